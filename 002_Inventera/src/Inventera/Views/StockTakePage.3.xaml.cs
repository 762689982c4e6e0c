using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Inventera.Views
{
    public partial class StockTakePage
    {
        /// <summary>
        /// Builds the template that shows a radio button as a framed label,
        /// highlighted while it is checked.
        /// </summary>
        private static ControlTemplate CreateRadioButtonTemplate()
        {
            // The factory runs once per radio button, so every button gets its own frame, label
            // and name scope.
            return new ControlTemplate(() =>
            {
                var textLabel = new Label
                {
                    StyleId = "TextLabel",
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                // Shows the radio button's Value, so each choice needs a Value with readable text.
                textLabel.SetBinding(Label.TextProperty, new TemplateBinding("Value"));

                var grid = new Grid
                {
                    Margin = new Thickness(0),
                    ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star } },
                    RowDefinitions = { new RowDefinition { Height = GridLength.Star } }
                };
                grid.Children.Add(textLabel);

                var frame = new Frame
                {
                    BorderColor = Color.Black,
                    HasShadow = false,
                    HeightRequest = 21,
                    WidthRequest = 120,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    Padding = new Thickness(0)
                };

                // Setters with TargetName "TextLabel" are resolved through this scope, so the
                // label must be registered under that exact name before the states are applied.
                var nameScope = new NameScope();
                NameScope.SetNameScope(frame, nameScope);
                ((INameScope)nameScope).RegisterName("TextLabel", textLabel);

                // "Checked" and "Unchecked" are the state names a RadioButton moves to inside the
                // "CheckedStates" group; other names would never be entered.
                var checkedState = new VisualState { Name = "Checked" };
                checkedState.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = Color.FromHex("#FF3300") });
                checkedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.SkyBlue });
                // The label gets its own background because its default would otherwise hide the
                // frame's highlight behind the text.
                checkedState.Setters.Add(new Setter { TargetName = "TextLabel", Property = VisualElement.BackgroundColorProperty, Value = Color.SkyBlue });

                // Unchecked resets only the background, so the border keeps whichever color it
                // last had once a checked button is cleared.
                var uncheckedState = new VisualState { Name = "Unchecked" };
                uncheckedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
                uncheckedState.Setters.Add(new Setter { TargetName = "TextLabel", Property = VisualElement.BackgroundColorProperty, Value = Color.White });

                var checkedStates = new VisualStateGroup { Name = "CheckedStates" };
                checkedStates.States.Add(checkedState);
                checkedStates.States.Add(uncheckedState);

                VisualStateManager.SetVisualStateGroups(frame, new VisualStateGroupList { checkedStates });

                frame.Content = grid;

                return frame;
            });
        }
    }
}
