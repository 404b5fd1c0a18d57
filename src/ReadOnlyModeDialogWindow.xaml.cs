/*
 * A modal WPF dialog about read-only mode that exposes its captions, tooltips and choice flags as
 * dependency properties, so the window's markup can bind to them. Callers use one of the two
 * static ShowDialog methods. Each builds a fresh window, fills its properties, blocks on the
 * inherited instance ShowDialog and then reads state back. Only the OK click handler records a
 * result: it stores MessageBoxResult.OK in the private field and closes the window, and every
 * other way of closing leaves that field at None. The richer overload turns the stored result and
 * the checked flags into a small integer choice code.
 */
using System.Windows;

namespace Privevex.Noah.InternalComponents
{
    public partial class ReadOnlyModeDialogWindow : Window
    {
        #region Members
        /// <summary>
        /// Holds the outcome that the MessageBoxResult property returns. As an enum field it starts
        /// at MessageBoxResult.None and changes only when the OK handler runs, so a window closed
        /// by any other means still reports None.
        /// </summary>
        private MessageBoxResult _result;

        /// <summary>
        /// The four choice flags default to false, so a fresh window has nothing checked. The
        /// integer overload of ShowDialog reads Edit, Copy and New after the window closes, in that
        /// priority order.
        /// </summary>
        public static readonly DependencyProperty IsEditCheckedProperty = DependencyProperty.Register(nameof(IsEditChecked), typeof(bool), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(false));
        public static readonly DependencyProperty IsCopyCheckedProperty = DependencyProperty.Register(nameof(IsCopyChecked), typeof(bool), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(false));
        public static readonly DependencyProperty IsNewCheckedProperty = DependencyProperty.Register(nameof(IsNewChecked), typeof(bool), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(false));
        public static readonly DependencyProperty IsCancelCheckedProperty = DependencyProperty.Register(nameof(IsCancelChecked), typeof(bool), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(false));

        /// <summary>
        /// This is registered under the name Title but with this class as owner, so it is a
        /// property separate from Window.TitleProperty. Its value does not reach the window
        /// caption, and the new keyword only hides the inherited static field name.
        /// </summary>
        public static readonly new DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        /// <summary>
        /// Defaults to 0. Both ShowDialog overloads overwrite it with the caller's language
        /// identifier before the window is shown.
        /// </summary>
        public static readonly DependencyProperty LanguageIDProperty = DependencyProperty.Register(nameof(LanguageID), typeof(int), typeof(ReadOnlyModeDialogWindow), new PropertyMetadata(0));
        /// <summary>
        /// Text properties default to an empty string rather than null, so bindings show blank text
        /// when a caller leaves them unset. The second ShowDialog overload fills the
        /// ReadOnlyConfirmation texts, while neither overload assigns the ReadOnlyMode texts
        /// further down.
        /// </summary>
        public static readonly DependencyProperty ReadOnlyConfirmationCancelProperty = DependencyProperty.Register(nameof(ReadOnlyConfirmationCancel), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyConfirmationDescriptionProperty = DependencyProperty.Register(nameof(ReadOnlyConfirmationDescription), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyConfirmationOptionCopyProperty = DependencyProperty.Register(nameof(ReadOnlyConfirmationOptionCopy), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyConfirmationOptionCopyToolTipProperty = DependencyProperty.Register(nameof(ReadOnlyConfirmationOptionCopyToolTip), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyConfirmationOptionEditProperty = DependencyProperty.Register(nameof(ReadOnlyConfirmationOptionEdit), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyConfirmationOptionEditToolTipProperty = DependencyProperty.Register(nameof(ReadOnlyConfirmationOptionEditToolTip), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyConfirmationOptionNewProperty = DependencyProperty.Register(nameof(ReadOnlyConfirmationOptionNew), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyConfirmationOptionNewToolTipProperty = DependencyProperty.Register(nameof(ReadOnlyConfirmationOptionNewToolTip), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyModeProperty = DependencyProperty.Register(nameof(ReadOnlyMode), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyModeDescriptionProperty = DependencyProperty.Register(nameof(ReadOnlyModeDescription), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyModeOptionCancelProperty = DependencyProperty.Register(nameof(ReadOnlyModeOptionCancel), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyModeOptionNoProperty = DependencyProperty.Register(nameof(ReadOnlyModeOptionNo), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ReadOnlyModeOptionYesProperty = DependencyProperty.Register(nameof(ReadOnlyModeOptionYes), typeof(string), typeof(ReadOnlyModeDialogWindow), new UIPropertyMetadata(string.Empty));
        #endregion

        /// <summary>
        /// Loads the window's XAML markup. Both static ShowDialog methods create their window
        /// through this constructor, so their property values are applied after the markup is
        /// loaded.
        /// </summary>
        public ReadOnlyModeDialogWindow()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Gives the stored outcome once the dialog has closed. Reading it earlier gives None
        /// unless OK has already been clicked.
        /// </summary>
        public MessageBoxResult MessageBoxResult
        {
            get { return this._result; }
            private set { this._result = value; }
        }

        /// <summary>
        /// Each bool and int wrapper below casts the boxed value from GetValue. The cast holds on
        /// an unset property because every registration supplies a default of the matching type.
        /// </summary>
        public bool IsEditChecked
        {
            get { return ((bool)(this.GetValue(ReadOnlyModeDialogWindow.IsEditCheckedProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.IsEditCheckedProperty, value); }
        }

        public bool IsCopyChecked
        {
            get { return ((bool)(this.GetValue(ReadOnlyModeDialogWindow.IsCopyCheckedProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.IsCopyCheckedProperty, value); }
        }

        public bool IsNewChecked
        {
            get { return ((bool)(this.GetValue(ReadOnlyModeDialogWindow.IsNewCheckedProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.IsNewCheckedProperty, value); }
        }

        public bool IsCancelChecked
        {
            get { return ((bool)(this.GetValue(ReadOnlyModeDialogWindow.IsCancelCheckedProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.IsCancelCheckedProperty, value); }
        }

        /// <summary>
        /// Hides Window.Title. Code or bindings that reach Title through this type get the separate
        /// value, so setting it here alone leaves the caption bar text unchanged.
        /// </summary>
        public new string Title
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.TitleProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.TitleProperty, value); }
        }

        public int LanguageID
        {
            get { return ((int)(this.GetValue(ReadOnlyModeDialogWindow.LanguageIDProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.LanguageIDProperty, value); }
        }

        public string ReadOnlyConfirmationCancel
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationCancelProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationCancelProperty, value); }
        }

        public string ReadOnlyConfirmationDescription
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationDescriptionProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationDescriptionProperty, value); }
        }

        public string ReadOnlyConfirmationOptionCopy
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionCopyProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionCopyProperty, value); }
        }

        public string ReadOnlyConfirmationOptionCopyToolTip
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionCopyToolTipProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionCopyToolTipProperty, value); }
        }

        public string ReadOnlyConfirmationOptionEdit
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionEditProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionEditProperty, value); }
        }

        public string ReadOnlyConfirmationOptionEditToolTip
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionEditToolTipProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionEditToolTipProperty, value); }
        }

        public string ReadOnlyConfirmationOptionNew
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionNewProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionNewProperty, value); }
        }

        public string ReadOnlyConfirmationOptionNewToolTip
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionNewToolTipProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyConfirmationOptionNewToolTipProperty, value); }
        }

        public string ReadOnlyMode
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyModeProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyModeProperty, value); }
        }

        public string ReadOnlyModeDescription
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyModeDescriptionProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyModeDescriptionProperty, value); }
        }

        public string ReadOnlyModeOptionCancel
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyModeOptionCancelProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyModeOptionCancelProperty, value); }
        }

        public string ReadOnlyModeOptionNo
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyModeOptionNoProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyModeOptionNoProperty, value); }
        }

        public string ReadOnlyModeOptionYes
        {
            get { return ((string)(this.GetValue(ReadOnlyModeDialogWindow.ReadOnlyModeOptionYesProperty))); }
            set { this.SetValue(ReadOnlyModeDialogWindow.ReadOnlyModeOptionYesProperty, value); }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Shows the dialog with only the language set, leaving every text property at its empty
        /// default. It returns MessageBoxResult.OK if the OK handler ran, and MessageBoxResult.None
        /// for any other close, such as the window's own close button.
        /// </summary>
        public static MessageBoxResult ShowDialog(int languageID)
        {
            ReadOnlyModeDialogWindow window = new ReadOnlyModeDialogWindow();
            window.LanguageID = languageID;
            // Calls the inherited instance Window.ShowDialog, which blocks until the window
            // closes. Its nullable bool return is ignored because the outcome is read from the
            // stored result instead.
            window.ShowDialog();
            return window.MessageBoxResult;
        }

        /// <summary>
        /// Fills the confirmation texts and the caption, shows the window modally and returns a
        /// choice code instead of a MessageBoxResult. For example, OK clicked with Copy checked and
        /// Edit unchecked yields 2.
        /// </summary>
        public static int ShowDialog(string ReadOnlyConfirmationDescription,
                                      string ReadOnlyConfirmationOptionEdit, string ReadOnlyConfirmationOptionEditToolTip,
                                      string ReadOnlyConfirmationOptionCopy, string ReadOnlyConfirmationOptionCopyToolTip,
                                      string ReadOnlyConfirmationOptionNew, string ReadOnlyConfirmationOptionNewToolTip,
                                      string ReadOnlyConfirmationCancel, string title, int langaugeId)
        {
            ReadOnlyModeDialogWindow window = new ReadOnlyModeDialogWindow();
            window.ReadOnlyConfirmationDescription = ReadOnlyConfirmationDescription;
            window.ReadOnlyConfirmationOptionEdit = ReadOnlyConfirmationOptionEdit;
            window.ReadOnlyConfirmationOptionEditToolTip = ReadOnlyConfirmationOptionEditToolTip;
            window.ReadOnlyConfirmationOptionCopy = ReadOnlyConfirmationOptionCopy;
            window.ReadOnlyConfirmationOptionCopyToolTip = ReadOnlyConfirmationOptionCopyToolTip;
            window.ReadOnlyConfirmationOptionNew = ReadOnlyConfirmationOptionNew;
            window.ReadOnlyConfirmationOptionNewToolTip = ReadOnlyConfirmationOptionNewToolTip;
            window.ReadOnlyConfirmationCancel = ReadOnlyConfirmationCancel;
            // The class's own Title hides Window.Title, so the caption is set through the base type.
            ((Window)window).Title = title;
            window.LanguageID = langaugeId;
            window.ShowDialog();

            // 1 Edit, 2 Copy, 3 New; 0 for Cancel, for OK with nothing checked and for a window closed without OK.
            if (window.MessageBoxResult != MessageBoxResult.OK)
                return 0;
            // Flags are tested in the order Edit, Copy, New, so if several are true the first one
            // wins. With Edit false, Copy true and New true the method returns 2.
            if (window.IsEditChecked)
                return 1;
            if (window.IsCopyChecked)
                return 2;
            if (window.IsNewChecked)
                return 3;
            return 0;
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Has the routed-event handler signature. It records OK before closing so that the static
        /// ShowDialog methods, which resume once the window is closed, see OK in MessageBoxResult.
        /// </summary>
        private void OnOkClicked(object sender, RoutedEventArgs e)
        {
            this._result = MessageBoxResult.OK;
            Close();
        }

        #endregion
    }
}
