using System;
using System.Windows.Input;
namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// A command whose sole purpose is to relay its functionality to other
    /// objects by invoking delegates. The default return value for the CanExecute
    /// method is 'true'.
    /// </summary>
    public class RelayCommand : ICommand
    {
        #region Fields
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;
        #endregion // Fields

        #region Constructors
        /// <summary>
        /// Creates a new command that can always execute.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        /// <summary>
        /// Creates a new command.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <param name="canExecute">The execution status logic.</param>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // A command without an action is rejected at construction rather than failing on
            // Execute.
            if (execute == null)
                throw new ArgumentNullException("execute");
            _execute = execute;
            _canExecute = canExecute;
        }
        #endregion // Constructors

        #region ICommand Members
        /// <summary>
        /// Handles determining if the current command can be executed.
        /// </summary>
        /// <param name="parameters">The parameter that represents the command instance.</param>
        /// <returns>True if the command instance can be executed; otherwise False.</returns>
        [System.Diagnostics.DebuggerStepThrough]
        public bool CanExecute(object parameters)
        {
            return _canExecute == null || _canExecute(parameters);
        }
        /// <summary>
        /// Occurs when changes occur that affect the ability to execute the current command.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Hooking CommandManager.RequerySuggested lets WPF requery CanExecute on focus and
            // input changes without manual raising.
            add
            {
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }
        /// <summary>
        /// Executes the current command.
        /// </summary>
        /// <param name="parameters">The parameter that represents the command instance.</param>
        public void Execute(object parameters)
        {
            _execute(parameters);
        }
        #endregion
    }
}
