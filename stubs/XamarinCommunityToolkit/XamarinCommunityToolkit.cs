// Stand-in for Xamarin.CommunityToolkit, which no registry here serves: the members the app calls
// (Popup, ShowPopupAsync, SemanticEffect, InvertedBoolConverter, XCT.Init) and its XAML namespace.
// How a popup is drawn is the platform's part: the phone host listens to PopupOpened.
using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.UI.Views")]
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Effects")]
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Converters")]

namespace Xamarin.CommunityToolkit.UI.Views
{
    /// <summary>
    /// A view shown above the current page until it is dismissed; Result completes with the value
    /// given to Dismiss.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class Popup : VisualElement
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(Popup), null,
            propertyChanged: (b, o, n) => { if (n is View view) view.Parent = (Popup)b; });
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(Popup), Color.Default);
        public static readonly BindableProperty SizeProperty = BindableProperty.Create(nameof(Size), typeof(Size), typeof(Popup), default(Size));

        readonly TaskCompletionSource<object> _result = new TaskCompletionSource<object>();

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        [TypeConverter(typeof(PopupSizeTypeConverter))]
        public Size Size
        {
            get => (Size)GetValue(SizeProperty);
            set => SetValue(SizeProperty, value);
        }

        public Task<object> Result => _result.Task;

        public event EventHandler<object> Dismissed;

        /// <summary>Closes the popup once; later calls are ignored.</summary>
        public void Dismiss(object result)
        {
            if (_result.TrySetResult(result))
            {
                Dismissed?.Invoke(this, result);
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (Content != null)
            {
                SetInheritedBindingContext(Content, BindingContext);
            }
        }
    }

    /// <summary>Reads "width, height".</summary>
    public class PopupSizeTypeConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            var parts = (value ?? string.Empty).Split(',');
            if (parts.Length == 2
                && double.TryParse(parts[0], NumberStyles.Number, CultureInfo.InvariantCulture, out double width)
                && double.TryParse(parts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out double height))
            {
                return new Size(width, height);
            }
            throw new InvalidOperationException($"Cannot convert \"{value}\" into {typeof(Size)}");
        }
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class NavigationExtensions
    {
        /// <summary>Raised for each popup to show; the platform draws it until it is dismissed.</summary>
        public static event EventHandler<Popup> PopupOpened;

        public static Task<object> ShowPopupAsync(this INavigation navigation, Popup popup)
        {
            PopupOpened?.Invoke(navigation, popup);
            return popup.Result;
        }
    }
}

namespace Xamarin.CommunityToolkit.Effects
{
    public enum SemanticInclusion
    {
        Default,
        Include,
        Exclude,
        ExcludeWithChildren
    }

    /// <summary>What a screen reader says for an element, and whether it reads it and its children.</summary>
    public static class SemanticEffect
    {
        public static readonly BindableProperty DescriptionProperty =
            BindableProperty.CreateAttached("Description", typeof(string), typeof(SemanticEffect), null);
        public static readonly BindableProperty SemanticInclusionProperty =
            BindableProperty.CreateAttached("SemanticInclusion", typeof(SemanticInclusion), typeof(SemanticEffect), SemanticInclusion.Default);

        public static string GetDescription(BindableObject view) => (string)view.GetValue(DescriptionProperty);
        public static void SetDescription(BindableObject view, string value) => view.SetValue(DescriptionProperty, value);
        public static SemanticInclusion GetSemanticInclusion(BindableObject view) => (SemanticInclusion)view.GetValue(SemanticInclusionProperty);
        public static void SetSemanticInclusion(BindableObject view, SemanticInclusion value) => view.SetValue(SemanticInclusionProperty, value);
    }
}

namespace Xamarin.CommunityToolkit.Converters
{
    public class InvertedBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        /// <summary>On a phone this registers the toolkit's renderers; here there are none.</summary>
        public static void Init()
        {
        }
    }
}
