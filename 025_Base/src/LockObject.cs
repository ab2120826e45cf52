/*
 * Pairs a monitor object with a Locked flag so LockHelper can run a delegate under that monitor
 * and, when told not to wait, return at once if another call is already running on the same
 * LockObject. LockHelper sets the flag after entering the monitor and clears it before leaving, so
 * through LockHelper it is true only while an action runs.
 */
using System;
using System.Threading;

/// <summary>
/// 锁定对象的封装
/// </summary>
public class LockObject
{
    public LockObject()
    {
        // Each LockObject gets its own monitor, so two instances never block each other.
        obj = new object();
    }
    /// <summary>
    /// 只读属性，锁定对象
    /// </summary>
    public object ObjLock { get { return obj; } }
    /// <summary>
    /// 获取和设置锁定状态
    /// </summary>
    public bool Locked { get; set; }
    /// <summary>
    /// 锁定对象
    /// </summary>
    private object obj;
}

/// <summary>
/// 锁定帮助类
/// </summary>
public class LockHelper
{

    /// <summary>
    /// 锁定并且执行一个表达式
    /// </summary>
    /// <typeparam name="T">表达式的执行返回值类型</typeparam>
    /// <param name="obj">锁定对象</param>
    /// <param name="wait">如果锁定对象已是锁定状态是否等待</param>
    /// <param name="action">实际执行的方法</param>
    /// <returns>返回执行结果</returns>
    public static T Lock<T>(LockObject obj, bool wait, ActionEx<T> action)
    {
        if(obj == null || action == null)
        {
            return default(T);
        }
        // With wait false and Locked set, the method returns default(T) at once, e.g. 0 for int or
        // null for a reference type, which looks the same as a real result of that value.
        if (!wait && obj.Locked)
        {
            return default(T);
        }
        bool lockTaken = false;
        object objLock = null;
        try
        {
            // Assigning objLock inside the call and passing lockTaken by ref lets the outer
            // finally release the monitor only if Enter actually took it.
            Monitor.Enter(objLock = obj.ObjLock, ref lockTaken);
            obj.Locked = true;
            try
            {
                return action();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Cleared in the inner finally, before Monitor.Exit, so the flag is false again
                // whether action returns or throws.
                obj.Locked = false;
            }
        }
        finally
        {
            if (lockTaken)
            {
                Monitor.Exit(objLock);
            }
        }
    }
    /// <summary>
    /// 锁定对象并且执行一个方法
    /// </summary>
    /// <param name="obj">锁定对象</param>
    /// <param name="wait">如果锁定对象已是锁定状态是否等待</param>
    /// <param name="action">实际执行的方法</param>
    public static void Lock(LockObject obj, bool wait, Action action)
    {
        if (obj == null || action == null)
        {
            return;
        }
        // Same flow as Lock<T> with nothing to return: a busy LockObject with wait false just
        // skips action.
        if (!wait && obj.Locked)
        {
            return;
        }
        bool lockTaken = false;
        object objLock = null;
        try
        {
            Monitor.Enter(objLock = obj.ObjLock, ref lockTaken);
            obj.Locked = true;
            try
            {
                action();
            }
            catch
            {
                throw;
            }
            finally
            {
                obj.Locked = false;
            }
        }
        finally
        {
            if (lockTaken)
            {
                Monitor.Exit(objLock);
            }
        }
    }
    /// <summary>
    /// The return type is covariant (out T), so an ActionEx&lt;string&gt; can be passed where an
    /// ActionEx&lt;object&gt; is expected.
    /// </summary>
    public delegate T ActionEx<out T>();
}
