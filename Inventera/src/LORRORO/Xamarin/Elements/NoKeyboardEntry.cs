/*
 * On gaining focus, the entry saves its current background and text colours and shows the two
 * focused colours instead. On losing focus, it puts the saved colours back.
 */
using Xamarin.Forms;

namespace LORRORO.Xamarin.Elements
{
    /// <summary>
    /// An entry for scanned values: the soft keyboard stays hidden unless AllowSoftKeyboard is set,
    /// and while focused it shows the focused colours.
    /// </summary>
    public class NoKeyboardEntry : Entry
    {
        /// <summary>
        /// Both focused colours default to Color.Default, so an entry that sets neither shows
        /// default colours while focused rather than keeping its own.
        /// </summary>
        public static readonly BindableProperty FocusedBackgroundColorProperty =
            BindableProperty.Create(nameof(FocusedBackgroundColor), typeof(Color), typeof(NoKeyboardEntry), Color.Default);
        public static readonly BindableProperty FocusedTextColorProperty =
            BindableProperty.Create(nameof(FocusedTextColor), typeof(Color), typeof(NoKeyboardEntry), Color.Default);

        /// <summary>
        /// These hold the colours from the most recent focus, and the next unfocus restores them.
        /// </summary>
        private Color _background;
        private Color _text;

        public bool AllowSoftKeyboard { get; set; }

        public Color FocusedBackgroundColor
        {
            get => (Color)GetValue(FocusedBackgroundColorProperty);
            set => SetValue(FocusedBackgroundColorProperty, value);
        }

        public Color FocusedTextColor
        {
            get => (Color)GetValue(FocusedTextColorProperty);
            set => SetValue(FocusedTextColorProperty, value);
        }

        public NoKeyboardEntry()
        {
            Focused += (s, e) =>
            {
                // Saving has to come before the overwrite; otherwise the unfocus would restore the
                // focused colours.
                _background = BackgroundColor;
                _text = TextColor;
                BackgroundColor = FocusedBackgroundColor;
                TextColor = FocusedTextColor;
            };
            Unfocused += (s, e) =>
            {
                BackgroundColor = _background;
                TextColor = _text;
            };
        }
    }
}
