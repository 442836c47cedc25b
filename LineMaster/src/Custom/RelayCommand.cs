/*
 * Generic ICommand that wraps a delegate and an optional predicate. It converts the untyped
 * command parameter to T with Convert.ChangeType, so a string "5" reaches an Action<int> as 5.
 */
using System;
using System.Windows.Input;

namespace LineMaster.Custom
{
    /// <summary>
    /// 参数传递支持
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute = null;
        private readonly Predicate<T> _canExecute = null;

        public RelayCommand(Action<T> execute, Predicate<T> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException("execute");
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            // With no predicate the command is always enabled.
            return (_canExecute == null) || (_canExecute((T)Convert.ChangeType(parameter, typeof(T))));
        }

        public event EventHandler CanExecuteChanged
        {
            // Hooking RequerySuggested lets WPF re-evaluate CanExecute on its own requery cycle.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public void Execute(object parameter)
        {
            _execute((T)Convert.ChangeType(parameter, typeof(T)));
        }
    }
}
