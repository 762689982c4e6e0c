using LORRORO.Xamarin.Resources;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

namespace LORRORO.Xamarin.Views
{
    /// <summary>
    /// View model for the calculator popup. _current_state drives key handling: 1 after Clear, -1
    /// while the shown value is being typed, 2 while it is the result of =, -2 right after an
    /// operator key, when the next digit starts a new number.
    /// </summary>
    public class CalculatorPageViewModel : INotifyPropertyChanged
    {
        #region Backing Variables

        private string _title;
        private Color _op_btn_background;
        private Color _op_btn_text_color;
        private Color _num_btn_background;
        private Color _num_btn_text_color;
        private Color _clear_btn_background;
        private Color _clear_btn_text_color;
        private Color _accept_btn_background;
        private Color _accept_btn_text_color;
        private double _result;
        private string _display_text;
        private string _dialog_title;
        private int _btn_font_size;

        /// <summary>
        /// Define the variables for the maths operators and store the active state for checking and update - thus we can simulate a mathematical operation
        /// </summary>
        //mathematical operators
        private string _mathOperator;
        private double _firstNumber;
        private double _secondNumber;
        //state (is first or second number?)
        private int _current_state = 1;

        #endregion Backing Variables

        #region Public Properties

        public string Title
        {
            get { return _title; }
            set { if (_title != value) { _title = value; FirePropertyChanged(); } }
        }

        public double CalculatedResult
        {
            get
            {
                return _result;
            }
            set
            {
                if (_result != value)
                {
                    _result = value;
                    FirePropertyChanged();
                    // Any change of the shown value moves the state to -1, including changes made
                    // while typing digits, so NumberKeyPressed sees -1 by the time it checks the
                    // state.
                    _current_state = -1; //set to replace
                }
                // Written even when the value is unchanged, so Clear still resets the display to
                // "0" when the result is already 0. The constructor relies on this to give
                // DisplayText a non-null start value before any key is pressed.
                DisplayText = _result.ToString();
            }

        }
        public string DisplayText
        {
            get { return _display_text; }
            set { if (_display_text != value) { _display_text = value; FirePropertyChanged(); } }
        }
        public string DialogTitle
        {
            get { return _dialog_title; }
            set { if (_dialog_title != value) { _dialog_title = value; FirePropertyChanged(); } }
        }

        /// <summary>
        /// Read from the current culture on every get and never announced through PropertyChanged.
        /// </summary>
        public string DecimalSeparator
        {
            get { return Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator; }
        }

        public Color OperatorButtonBackground
        {
            get { return _op_btn_background; }
            set { if (_op_btn_background != value) { _op_btn_background = value; FirePropertyChanged(); } }
        }

        public Color OperatorButtonTextColor
        {
            get { return _op_btn_text_color; }
            set { if (_op_btn_text_color != value) { _op_btn_text_color = value; FirePropertyChanged(); } }
        }

        public Color NumberButtonBackground
        {
            get { return _num_btn_background; }
            set { if (_num_btn_background != value) { _num_btn_background = value; FirePropertyChanged(); } }
        }

        public Color NumberButtonTextColor
        {
            get { return _num_btn_text_color; }
            set { if (_num_btn_text_color != value) { _num_btn_text_color = value; FirePropertyChanged(); } }
        }

        public Color ClearButtonBackground
        {
            get { return _clear_btn_background; }
            set { if (_clear_btn_background != value) { _clear_btn_background = value; FirePropertyChanged(); } }
        }

        public Color ClearButtonTextColor
        {
            get { return _clear_btn_text_color; }
            set { if (_clear_btn_text_color != value) { _clear_btn_text_color = value; FirePropertyChanged(); } }
        }

        public Color AcceptButtonBackground
        {
            get { return _accept_btn_background; }
            set { if (_accept_btn_background != value) { _accept_btn_background = value; FirePropertyChanged(); } }
        }

        public Color AcceptButtonTextColor
        {
            get { return _accept_btn_text_color; }
            set { if (_accept_btn_text_color != value) { _accept_btn_text_color = value; FirePropertyChanged(); } }
        }

        public int ButtonFontSize
        {
            get { return _btn_font_size; }
            set { if (_btn_font_size != value) { _btn_font_size = value; FirePropertyChanged(); } }
        }

        #endregion Public Properties

        #region Members

        public Page ParentPage { get; set; }
        #endregion Members

        #region Commands

        public ICommand NumberKeyPressed { set; get; }

        public ICommand OperatorKeyPressed { set; get; }

        public ICommand ResultKeyPressed { set; get; }

        public ICommand ClearKeyPressed { set; get; }

        /// <summary>
        /// Accept button command 
        /// </summary>
        public ICommand AcceptAndDismissCommand { set; get; }

        /// <summary>
        /// Cancel button command
        /// </summary>
        public ICommand CancelCommand { set; get; }

        #endregion Commands

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        private void FirePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event EventHandler OnAcceptAndDismiss;

        #endregion Events

        #region Constructor

        /// <summary>
        /// Create an instance of the view model for the calculator dialog window
        /// </summary>
        public CalculatorPageViewModel()
        {
            Title = MXCommonResources.CalculatorTitle;
            ClearButtonBackground = Color.Pink;
            ClearButtonTextColor = Color.White;
            AcceptButtonBackground = Color.ForestGreen;
            AcceptButtonTextColor = Color.White;
            NumberButtonBackground = Color.DarkGray;
            NumberButtonTextColor = Color.White;
            OperatorButtonBackground = Color.Yellow;
            OperatorButtonTextColor = Color.Black;
            ButtonFontSize = 32;


            // The command parameter must be the pressed Button, since its Text is what gets
            // appended to the display.
            NumberKeyPressed = new Command<Button>((pressedKey) =>
            {
                //don't allow adding decimal separator more than once
                if (DisplayText.Contains(DecimalSeparator) && pressedKey.Text == DecimalSeparator)
                {
                    return;
                }

                //we don't want to start if a user has picked an operator already, we want to add to the display
                if (DisplayText == "0" && pressedKey.Text != DecimalSeparator)
                {
                    // A leading "0" is replaced by the first digit, but kept before the decimal
                    // separator so that "0," becomes a fraction.
                    DisplayText = "";
                }
                else if (_current_state < 0 && _current_state < -1)
                {
                    // Only state -2 or lower reaches here: the first digit after an operator
                    // starts a fresh number instead of extending the shown result.
                    DisplayText = "";
                    _current_state = -1; //now we replace
                }
                DisplayText += pressedKey?.Text;
                // Parses with the current culture. Text that does not parse, such as a lone ",",
                // stays on the display and leaves the stored numbers untouched.
                string typed = DisplayText;
                if (double.TryParse(typed, out double value))
                {
                    CalculatedResult = value;
                    // The setter shows the number's own text; the typed text is kept, so a
                    // trailing separator or zero such as "1," or "1,0" stays while decimals follow.
                    DisplayText = typed;
                    // When the value changed, CalculatedResult has just set the state to -1, so
                    // the value lands in _secondNumber. The shown value reaches _firstNumber
                    // through ResultKeyPressed.
                    if (_current_state == 1)
                    {
                        _firstNumber = value;
                    }
                    else
                    {
                        _secondNumber = value;
                    }
                }

            });

            OperatorKeyPressed = new Command<Button>((operatorKey) =>
            {
                // For chaining: in 2 + 3 +, the second + first evaluates 2 + 3 = 5, so the new
                // operator applies to 5. After =, in state 2, it applies to the result as it is.
                if (_current_state == -1)
                {
                    //calculate result first
                    ResultKeyPressed.Execute(null);
                }
                // Set after the evaluation above, because Calculate's result passes through
                // CalculatedResult, which sets the state to -1.
                _current_state = -2; //operator selected and result is displayed - we will add to the result if the user wants
                // The key text must be one of ÷, ×, + or - for Calculate to act on it.
                _mathOperator = operatorKey.Text;
            });

            ClearKeyPressed = new Command(() =>
            {
                _mathOperator = null;
                _firstNumber = 0; _secondNumber = 0; CalculatedResult = 0;
                // Must follow the CalculatedResult assignment, whose setter can set the state to
                // -1.
                _current_state = 1;
            });

            ResultKeyPressed = new Command(() =>
            {
                // Acts only in state -1 or 2, so pressing = directly after an operator does nothing.
                // With no operator pending, it just copies the shown value into _firstNumber.
                if (_current_state == -1 || _current_state == 2)
                {
                    if (_mathOperator != null)
                    {
                        CalculatedResult = Calculate(_firstNumber, _secondNumber, _mathOperator);
                    }
                    // Keeping the result as the first operand repeats the last operation on each
                    // further press: 2 + 3 = shows 5, and = again shows 8.
                    _firstNumber = CalculatedResult;
                    _current_state = 2;
                }
            });

            AcceptAndDismissCommand = new Command(() =>
            {
                // Only raises the event; this command does not close the popup.
                OnAcceptAndDismiss?.Invoke(this, new EventArgs());
            });

            // The parameter must be the Popup itself. Dismissing with null hands the caller no
            // result, which tells cancel apart from accept.
            CancelCommand = new Command<Popup>((e) =>
            {
                e.Dismiss(null);
            });

            //this performs init for us like resetting displays etc.
            ClearKeyPressed.Execute(null);

        }

        #endregion Constructor

        /// <summary>
        /// Applies one operator to two operands. An unknown or null operator returns value1
        /// unchanged.
        /// </summary>
        public static double Calculate(double value1, double value2, string mathOperator)
        {
            double result = value1;
            switch (mathOperator)
            {
                case "÷":
                    // Double division does not throw: x ÷ 0 gives infinity, and 0 ÷ 0 gives NaN.
                    result = value1 / value2;
                    break;
                case "×":
                    result = value1 * value2;
                    break;
                case "+":
                    result = value1 + value2;
                    break;
                case "-":
                    result = value1 - value2;
                    break;
                default:
                    break;

            }

            return result;
        }
    }
}
