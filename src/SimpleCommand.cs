/*
 * An ICommand that is always executable and never raises CanExecuteChanged; Execute passes any
 * parameter, null included, straight to the action.
 */
using System.Windows.Input;

namespace SimpleExpense;

public class SimpleCommand : ICommand
{
    private readonly Action<object> _execute;

    public SimpleCommand(Action<object> execute) => _execute = execute;

    public event EventHandler? CanExecuteChanged;

    public bool CanExecute(object? parameter) => true;

    public void Execute(object? parameter) => _execute(parameter!);
}
