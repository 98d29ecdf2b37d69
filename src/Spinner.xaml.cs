/*
 * Numeric spinner control that keeps its value in the SpinnerValue dependency property and acts as
 * the data context of its inner TheSpinner element. Its commands step the value by one within
 * SpinnerValueMin and SpinnerValueMax. Text typed into the text box is parsed into SpinnerValue,
 * and unparsable text resets it to 0.
 */
using DbMain.Commands;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DbMain
{
    /// <summary>
    /// Interaction logic for Spinner.xaml
    /// </summary>
    public partial class Spinner : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public static readonly DependencyProperty SpinnerValueProperty = DependencyProperty.Register(
        "SpinnerValue", typeof(int), typeof(Spinner), new FrameworkPropertyMetadata());

        public int SpinnerValue
        {
            get { return (int)GetValue(SpinnerValueProperty); }
            set { SetValue(SpinnerValueProperty, value); }
        }

        /// <summary>
        /// Min and max both default to 100, so the host must set them for a usable range; with the
        /// defaults, Increase stops at 100, and Decrease does nothing from 100 or below.
        /// </summary>
        public static readonly DependencyProperty SpinnerValueMinProperty = DependencyProperty.Register(
        "SpinnerValueMin", typeof(int), typeof(Spinner), new FrameworkPropertyMetadata(100));

        public int SpinnerValueMin
        {
            get { return (int)GetValue(SpinnerValueMinProperty); }
            set { SetValue(SpinnerValueMinProperty, value); }
        }

        public static readonly DependencyProperty SpinnerValueMaxProperty = DependencyProperty.Register(
        "SpinnerValueMax", typeof(int), typeof(Spinner), new FrameworkPropertyMetadata(100));

        public int SpinnerValueMax
        {
            get { return (int)GetValue(SpinnerValueMaxProperty); }
            set { SetValue(SpinnerValueMaxProperty, value); }
        }


        public Spinner()
        {
            InitializeComponent();
            // Making this control TheSpinner's data context lets its XAML bind to the commands and
            // properties here.
            TheSpinner.DataContext = this;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The values are copied once on load; later changes to these properties are not pushed
            // to TheSpinner by this method.
            TheSpinner.Value = SpinnerValue;
            TheSpinner.Maximum = SpinnerValueMax;
            TheSpinner.Minimum = SpinnerValueMin;
        }
        /// <summary>
        /// Each get returns a new command instance, and with no predicate the command is always
        /// executable.
        /// </summary>
        public ICommand IncreaseLargeCommand
        {
            get
            {
                return new RelayCommandWith((arg) => IncreaseLarge(arg));
            }
        }
        public ICommand DecreaseLargeCommand
        {
            get
            {
                return new RelayCommandWith((arg) => DecreaseLarge(arg));
            }
        }

        private void IncreaseLarge(object arg)
        {
            // Increasing stops at SpinnerValueMax. The argument is not used.
            if (SpinnerValue < SpinnerValueMax) SpinnerValue++;
        }
        /// <summary>
        /// Decreasing stops at SpinnerValueMin; for example, with min 1 and value 1, nothing
        /// changes. The argument is not used.
        /// </summary>
        private void DecreaseLarge(object arg)
        {
            if (SpinnerValue > SpinnerValueMin) SpinnerValue--;
        }

        private void TbValue_TextChanged(object sender, TextChangedEventArgs e)
        {
            var sendingTextBox = sender as TextBox;
            int number;
            if (int.TryParse(sendingTextBox.Text, out number))
            {
                // Typed values are assigned as parsed, without comparing them to min or max.
                SpinnerValue = number;
            }
            else
            {
                // Unparsable text, including an empty box or a number beyond int range, resets
                // both the value and the text to 0; setting Text raises TextChanged again, which
                // then parses "0".
                SpinnerValue = 0;
                sendingTextBox.Text = "0";
            }
        }
    }
}
