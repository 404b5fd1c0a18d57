using System;
using System.Windows.Input;

namespace Privevex.Noah.InternalComponents
{
    /// <summary>
    /// An ICommand that runs the Action it was made from. The windows of this library hand it
    /// their command handlers, so a button bound to the command calls that handler.
    /// </summary>
    public class RelayCommand : ICommand
    {
        #region Members

        private readonly Action<object> _execute;

        #endregion

        public RelayCommand(Action<object> execute)
        {
            this._execute = execute;
        }

        #region Public Members

        /// <summary>
        /// The command can always run, so CanExecute never changes and this event is never raised.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            this._execute(parameter);
        }

        #endregion
    }
}
