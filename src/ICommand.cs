/*
 * Declares the one Execute method that CommandEntry.Run calls for each action, returning an exit
 * code.
 */
namespace LorraRex
{
    internal interface ICommand
    {
        int Execute(string parameter);
    }
}
