/*
 * Wraps a pair of delegates as a WPF ICommand: Execute calls the action, and CanExecute asks the
 * optional predicate, treating a missing predicate as always true.
 */
using System;
using System.Windows.Input;

namespace PasekPostępu.ViewModel
{
    public class MvvmCommand : ICommand
    {
        private readonly Func<object, Boolean> canExecute;
        private readonly Action<object> execute;

        public MvvmCommand(Action<object> execute, Func<object, Boolean> canExecute = null)
        {
            if (execute == null)
                throw new ArgumentException("Parametr 'execute' nie może być pusty (null)");

            this.execute = execute;
            this.canExecute = canExecute;
        }

        #region ICommand Members
        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter);
        }

        /// <summary>
        /// Forwards subscriptions to CommandManager.RequerySuggested so WPF asks CanExecute again
        /// after input events; with no predicate the answer cannot change, so no handlers are
        /// registered.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                if (canExecute != null)
                    CommandManager.RequerySuggested += value;
            }
            remove
            {
                if (canExecute != null)
                    CommandManager.RequerySuggested -= value;
            }
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
        #endregion
    }
}
