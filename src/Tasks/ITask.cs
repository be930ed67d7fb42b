/*
 * Exposes a Task alongside a SetTaskCompleted method.
 */
using System.Threading.Tasks;

namespace Core.Shared.Interfaces.Tasks;

public interface ITask
{
    Task Task
    {
        get;
    }

    void SetTaskCompleted();
}
