/*
 * Extension helpers for tasks: IsAlive reports whether a task has not yet finished, and DisposeEx
 * cancels the token source carried in an AsyncStateClass state before disposing the task, ignoring
 * errors from both steps.
 */
using System.Threading.Tasks;
using System.Threading;

public static class TaskExtend
{
    public static bool IsAlive(this Task task)
    {
        // A null task, or one that is Faulted, Canceled or RanToCompletion, yields false.
        if (task != null && (task.Status == TaskStatus.Created
        || task.Status == TaskStatus.WaitingForActivation
        || task.Status == TaskStatus.WaitingToRun
        || task.Status == TaskStatus.Running
        || task.Status == TaskStatus.WaitingForChildrenToComplete))
        {
            return true;
        }
        return false;
    }

    public static void DisposeEx(this Task task)
    {
        if (task != null && task.AsyncState is AsyncStateClass)
        {
            try
            {
                AsyncStateClass state = task.AsyncState as AsyncStateClass;
                // Skips cancelling when cancellation was already requested.
                if (state.TokenSource != null && !state.TokenSource.IsCancellationRequested)
                {
                    state.TokenSource.Cancel();
                }
            }
            catch
            {

            }
        }
        try
        {
            // A null task or an unfinished one throws here, and the catch ignores it.
            task.Dispose();
        }
        catch
        {

        }
    }
}

/// <summary>
/// Passed as the task's AsyncState so that DisposeEx can find the token source.
/// </summary>
public class AsyncStateClass
{
    public CancellationTokenSource TokenSource
    {
        get;
        set;
    }
}
