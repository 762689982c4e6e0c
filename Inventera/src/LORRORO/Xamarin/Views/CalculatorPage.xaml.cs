/*
 * Code-behind for a calculator popup that loads its compiled XAML layout and exposes the binding
 * context as its view model.
 */
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LORRORO.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculatorPage : Popup
    {
        private string mathOperator;
        private double firstNumber;
        private double secondNumber;

        /// <summary>
        /// The cast throws if BindingContext holds another type, and returns null while no context
        /// is set.
        /// </summary>
        public CalculatorPageViewModel ViewModel => (CalculatorPageViewModel)BindingContext;

        int currentState = 1;

        public CalculatorPage()
        {
            InitializeComponent();
        }
    }
}
