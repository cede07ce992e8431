/*
 * Wraps delegates as WPF commands that can always execute, and hands CanExecuteChanged subscribers
 * to CommandManager.RequerySuggested. The parameterless form discards the parameter.
 */
using System.Windows.Input;

namespace System.Windows
{
    /// <summary>
    /// 无参数命令
    /// </summary>
    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action execute)
            : base(parameter => execute())
        {
        }
    }

    /// <summary>
    /// 带参数命令:参数为绑定的 CommandParameter
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> execute;

        public RelayCommand(Action<T> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // The bound CommandParameter is cast to T, so a parameter of another type throws
            // InvalidCastException.
            execute((T)parameter);
        }
    }
}
