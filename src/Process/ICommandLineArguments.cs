/*
 * Typed lookup of command-line arguments by name with a fallback default, plus the arguments that
 * were not recognized.
 */
namespace Core.Shared.Interfaces.Process;

public interface ICommandLineArguments
{
    string[] UnrecognizedArguments
    {
        get;
    }

    T GetArgumentValue<T>(
        string argumentName,
        T      defaultValue);
}
