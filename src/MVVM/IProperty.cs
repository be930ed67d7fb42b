/*
 * Named value holder with a read-only Name and a read-write Value of type T.
 */
namespace Core.Shared.Interfaces.MVVM;

public interface IProperty<T>
{
    string Name
    {
        get;
    }

    T Value
    {
        get;
        set;
    }
}
