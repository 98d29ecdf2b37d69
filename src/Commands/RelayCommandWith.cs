/*
 * Wraps a delegate as a WPF command. Execute forwards its parameter to the action, and CanExecute
 * asks the optional predicate, answering true when there is none.
 */
using System;
using System.Windows.Input;

namespace DbMain.Commands
{
    public class RelayCommandWith : ICommand
    {
        #region Fields

        readonly Action<object> _execute;
        readonly Predicate<object> _canExecute;

        #endregion // Fields

        #region Constructors

        public RelayCommandWith(Action<object> execute)
            : this(execute, null)
        {
        }

        public RelayCommandWith(Action<object> execute, Predicate<object> canExecute)
        {
            // A command must have an action; only the predicate may be null.
            if (execute == null)
                throw new ArgumentNullException("execute");

            _execute = execute;
            _canExecute = canExecute;
        }
        #endregion // Constructors

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return _canExecute == null ? true : _canExecute(parameter);
        }

        /// <summary>
        /// Handlers join CommandManager.RequerySuggested, so WPF re-checks CanExecute whenever it
        /// suggests a requery; this class never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        #endregion // ICommand Members
    }
}
