/*
 * Task helpers: IsAlive reports whether a task is still pending or running, and DisposeEx cancels
 * the CancellationTokenSource held by an AsyncStateClass in the task's AsyncState before disposing
 * the task, swallowing errors in both steps.
 */
using System.Threading.Tasks;
using System.Threading;

namespace BelviFen.UI.Base
{
    using Task = global::System.Threading.Tasks.Task;
    public static class TaskExtend
    {

        public static bool IsAlive(this Task task)
        {
            if (task != null)
            {
                // Null and the final states RanToCompletion, Faulted and Canceled all give false.
                if (task.Status == TaskStatus.Running 
                    || task.Status == TaskStatus.Created
                    || task.Status == TaskStatus.WaitingForActivation
                    || task.Status == TaskStatus.WaitingForChildrenToComplete
                    || task.Status == TaskStatus.WaitingToRun)
                {
                    return true;
                }
            }
            return false;
        }


        public static void DisposeEx(this Task task)
        {

            if (task != null)
            {
                // Only tasks whose state is an AsyncStateClass get their token cancelled; other
                // tasks are just disposed.
                if (task.AsyncState is AsyncStateClass)
                {
                    try
                    {

                        AsyncStateClass state = task.AsyncState as AsyncStateClass;
                        if (state.TokenSource != null)
                        {
                            if (!state.TokenSource.IsCancellationRequested)
                            {
                                state.TokenSource.Cancel();
                            }
                        }
                    }
                    catch
                    { }

                }

                // Task.Dispose throws InvalidOperationException for a task not yet in a final
                // state; the catch absorbs that and leaves the task undisposed.
                try
                {
                    task.Dispose();
                }
                catch
                { }
            }

        }

    }

    /// <summary>
    /// State object passed when creating a task so that DisposeEx can reach its token source.
    /// </summary>
    public class AsyncStateClass
    {

        public CancellationTokenSource TokenSource { get; set; }

    }
}
