namespace NorneLio.Wpf.Extensions.Base
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// A command that always can run and hands its parameter to the action.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommandWithRS(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute(parameter);
    }
}
