/*
 * A modal WPF dialog for entering a save description, carrying a language identifier, an
 * evaluation date and the cancel and discard button texts as dependency properties. Three
 * commands, each built lazily on first read, end the dialog by setting DialogResult: OK and
 * Discard set true and Cancel sets false. Discard also sets DiscardButtonPressed, so after
 * ShowDialog returns true the caller tells OK from Discard by reading that flag.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Privevex.Noah.InternalComponents
{
    /// <summary>
    /// Interaction logic for SaveDescriptionWindow.xaml
    /// </summary>
    public partial class SaveDescriptionWindow : Window
    {
        #region Members
        
        /// <summary>
        /// Backing fields for the lazily created commands. Each stays null until the matching
        /// property is first read.
        /// </summary>
        private ICommand _okCommand;
        private ICommand _cancelButtonCommand;
        private ICommand _discardButtonCommand;

        /// <summary>
        /// Defaults are language 0, null for Description and both button texts, default(DateTime)
        /// for EvaluationDate (which is DateTime.MinValue), and false for DiscardButtonPressed.
        /// </summary>
        public static readonly DependencyProperty LanguageIDProperty = DependencyProperty.Register("LanguageID", typeof(int), typeof(SaveDescriptionWindow), new PropertyMetadata(0));
        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(SaveDescriptionWindow), new PropertyMetadata(null));
        public static readonly DependencyProperty EvaluationDateProperty = DependencyProperty.Register("EvaluationDate", typeof(DateTime), typeof(SaveDescriptionWindow), new PropertyMetadata(default(DateTime)));
        public static readonly DependencyProperty CancelButtonTextProperty = DependencyProperty.Register("CancelButtonText", typeof(string), typeof(SaveDescriptionWindow), new PropertyMetadata(null));
        public static readonly DependencyProperty DiscardButtonTextProperty = DependencyProperty.Register("DiscardButtonText", typeof(string), typeof(SaveDescriptionWindow), new PropertyMetadata(null));
        public static readonly DependencyProperty DiscardButtonPressedProperty = DependencyProperty.Register("DiscardButtonPressed", typeof(bool), typeof(SaveDescriptionWindow), new PropertyMetadata(false));

        #endregion

        public SaveDescriptionWindow()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Creates the command on first read and returns the same instance afterwards, so a binding
        /// that reads it more than once gets one command object. CancelCommand and DiscardCommand
        /// follow the same pattern.
        /// </summary>
        public ICommand OkCommand
        {
            get
            {
                if (this._okCommand == null)
                    this._okCommand = new RelayCommand(this.OnOkCommand);
                return this._okCommand;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                if (this._cancelButtonCommand == null)
                    this._cancelButtonCommand = new RelayCommand(this.OnCancelCommand);
                return this._cancelButtonCommand;
            }
        }

        public ICommand DiscardCommand
        {
            get
            {
                if (this._discardButtonCommand == null)
                    this._discardButtonCommand = new RelayCommand(this.OnDiscardCommand);
                return this._discardButtonCommand;
            }
        }

        public int LanguageID
        {
            get { return ((int)(this.GetValue(SaveDescriptionWindow.LanguageIDProperty))); }
            set { this.SetValue(SaveDescriptionWindow.LanguageIDProperty, value); }
        }

        public string Description
        {
            get { return ((string)(this.GetValue(SaveDescriptionWindow.DescriptionProperty))); }
            set { this.SetValue(SaveDescriptionWindow.DescriptionProperty, value); }
        }

        public DateTime EvaluationDate
        {
            get { return ((DateTime)(this.GetValue(SaveDescriptionWindow.EvaluationDateProperty))); }
            set { this.SetValue(SaveDescriptionWindow.EvaluationDateProperty, value); }
        }

        public string CancelButtonText
        {
            get { return ((string)(this.GetValue(SaveDescriptionWindow.CancelButtonTextProperty))); }
            set { this.SetValue(SaveDescriptionWindow.CancelButtonTextProperty, value); }
        }

        public string DiscardButtonText
        {
            get { return ((string)(this.GetValue(SaveDescriptionWindow.DiscardButtonTextProperty))); }
            set { this.SetValue(SaveDescriptionWindow.DiscardButtonTextProperty, value); }
        }

        public bool DiscardButtonPressed
        {
            get { return ((bool)(this.GetValue(SaveDescriptionWindow.DiscardButtonPressedProperty))); }
            set { this.SetValue(SaveDescriptionWindow.DiscardButtonPressedProperty, value); }
        }

        #endregion
        #region Private Members

        private void OnOkCommand(object obj)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it and makes
            // ShowDialog return this value. WPF throws InvalidOperationException if the window was
            // opened with Show instead.
            this.DialogResult = true;
        }

        private void OnCancelCommand(object obj)
        {
            this.DialogResult = false;
        }

        private void OnDiscardCommand(object obj)
        {
            // The flag is set before DialogResult so it is already true while the window closes.
            // DialogResult true then makes the caller's ShowDialog return true, just as OK does.
            this.DiscardButtonPressed = true;
            this.DialogResult = true;
        }

        #endregion
    }
}
