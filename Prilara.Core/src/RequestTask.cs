/*
 * Static hub for background status results: six private delegate fields hold the subscribers of
 * six public events, whose add and remove accessors update them without locks through a
 * compare-and-swap loop. Start is guarded by isStart, so it sets IsRunning and calls RequestNotify
 * only once per process. RequestTaskEventArgs<T> is the argument type of these events and carries
 * one typed Result.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 异步消息队列
/// </summary>
public class RequestTask
{

    //商品已完成监听委托
    private static EventHandler<RequestTaskEventArgs<int>> ProductAddableEvent;

    //出售中商品已完成监听委托
    private static EventHandler<RequestTaskEventArgs<int>> ProductOnsaleEvent;

    //消息已完成监听委托
    private static EventHandler<RequestTaskEventArgs<int>> MessageWaitReadEvent;

    //未支付订单已完成监听委托
    private static EventHandler<RequestTaskEventArgs<int>> OrderWaitPayEvent;

    //当月收入已完成监听委托
    private static EventHandler<RequestTaskEventArgs<double>> IncomeEvent;

    //在线已完成监听委托
    private static EventHandler<RequestTaskEventArgs<bool>> OnlineEvent;

    /// <summary>
    /// Set by the first Start and never cleared in this class, so every later Start returns at
    /// once.
    /// </summary>
    private static bool isStart;

    /// <summary>
    /// Publicly settable; Start writes it but never reads it, so clearing it does not let Start run
    /// again.
    /// </summary>
    public static bool IsRunning { get; set; }

    public static bool IsExiting = false;


    #region 进程监听

    /// <summary>
    /// 商品监听
    /// </summary>
    public static event EventHandler<RequestTaskEventArgs<int>> ProductAddableListener
    {
        // Lock-free subscribe: take a snapshot of the field, build a new combined delegate
        // (delegates are immutable, so the snapshot is untouched) and publish it with
        // CompareExchange only if the field still holds the snapshot. If another thread got in
        // first, CompareExchange returns that newer value and the loop retries from it, so no
        // subscriber is lost. Example: A and B are added at once to a null field; one thread
        // stores A, the other's exchange fails and returns A, and its retry stores A+B.
        add
        {
            // This first read only seeds the loop; if it is stale the exchange fails and costs one
            // more pass.
            EventHandler<RequestTaskEventArgs<int>> handler = ProductAddableEvent;
            EventHandler<RequestTaskEventArgs<int>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<int>> newHandler =
                   (EventHandler<RequestTaskEventArgs<int>>)Delegate.Combine(compareHandler, value);
                // CompareExchange returns what the field held before the call; only when that
                // equals compareHandler was newHandler written.
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<int>>>(ref ProductAddableEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
        // Mirror of add using Delegate.Remove: a handler that is not subscribed leaves the list
        // unchanged, a handler added twice loses only its last occurrence, and removing the last
        // subscriber stores null.
        remove
        {
            EventHandler<RequestTaskEventArgs<int>> handler = ProductAddableEvent;
            EventHandler<RequestTaskEventArgs<int>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<int>> newHandler =
                    (EventHandler<RequestTaskEventArgs<int>>)Delegate.Remove(compareHandler, value);
                // Each accessor must pass its own field by ref here and in its first read; mixing
                // fields would move subscribers onto another event.
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<int>>>(ref ProductAddableEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
    }


    /// <summary>
    /// 监听出售中商品
    /// </summary>
    public static event EventHandler<RequestTaskEventArgs<int>> ProductOnsaleListener
    {
        // Same compare-and-swap subscribe as ProductAddableListener, on ProductOnsaleEvent;
        // Delegate.Combine with a null value returns the current list, so subscribing null changes
        // nothing.
        add
        {
            EventHandler<RequestTaskEventArgs<int>> handler = ProductOnsaleEvent;
            EventHandler<RequestTaskEventArgs<int>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<int>> newHandler =
                   (EventHandler<RequestTaskEventArgs<int>>)Delegate.Combine(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<int>>>(ref ProductOnsaleEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
        // Unsubscribing from ProductOnsaleEvent follows the same retry rules: the loop exits only
        // after a successful swap, even when the removal changes nothing.
        remove
        {
            EventHandler<RequestTaskEventArgs<int>> handler = ProductOnsaleEvent;
            EventHandler<RequestTaskEventArgs<int>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<int>> newHandler =
                    (EventHandler<RequestTaskEventArgs<int>>)Delegate.Remove(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<int>>>(ref ProductOnsaleEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
    }


    /// <summary>
    /// 监听消息
    /// </summary>
    public static event EventHandler<RequestTaskEventArgs<int>> MessageWaitReadListener
    {
        // Subscribers to MessageWaitReadEvent join the same lock-free list; adding one handler
        // twice puts it twice in the invocation list.
        add
        {
            EventHandler<RequestTaskEventArgs<int>> handler = MessageWaitReadEvent;
            EventHandler<RequestTaskEventArgs<int>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<int>> newHandler =
                   (EventHandler<RequestTaskEventArgs<int>>)Delegate.Combine(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<int>>>(ref MessageWaitReadEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
        // One remove takes out one occurrence from MessageWaitReadEvent, so a handler added twice
        // needs two removes.
        remove
        {
            EventHandler<RequestTaskEventArgs<int>> handler = MessageWaitReadEvent;
            EventHandler<RequestTaskEventArgs<int>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<int>> newHandler =
                    (EventHandler<RequestTaskEventArgs<int>>)Delegate.Remove(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<int>>>(ref MessageWaitReadEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
    }

    /// <summary>
    /// 监听未支付
    /// </summary>
    public static event EventHandler<RequestTaskEventArgs<int>> OrderWaitPayListener
    {
        // OrderWaitPayEvent uses the same int result type as the three events above, so one
        // handler method can be added to all four.
        add
        {
            EventHandler<RequestTaskEventArgs<int>> handler = OrderWaitPayEvent;
            EventHandler<RequestTaskEventArgs<int>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<int>> newHandler =
                   (EventHandler<RequestTaskEventArgs<int>>)Delegate.Combine(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<int>>>(ref OrderWaitPayEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
        // Removal from OrderWaitPayEvent needs a delegate equal to the one added: same method and
        // same target object.
        remove
        {
            EventHandler<RequestTaskEventArgs<int>> handler = OrderWaitPayEvent;
            EventHandler<RequestTaskEventArgs<int>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<int>> newHandler =
                    (EventHandler<RequestTaskEventArgs<int>>)Delegate.Remove(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<int>>>(ref OrderWaitPayEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
    }


    /// <summary>
    /// 监听当月营业额
    /// </summary>
    public static event EventHandler<RequestTaskEventArgs<double>> IncomeListener
    {
        // IncomeEvent carries a double result, so its accessors repeat the pattern with
        // RequestTaskEventArgs<double> and cannot share a field with the int events.
        add
        {
            EventHandler<RequestTaskEventArgs<double>> handler = IncomeEvent;
            EventHandler<RequestTaskEventArgs<double>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<double>> newHandler =
                   (EventHandler<RequestTaskEventArgs<double>>)Delegate.Combine(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<double>>>(ref IncomeEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
        // Same retry loop as the other removes, applied to IncomeEvent.
        remove
        {
            EventHandler<RequestTaskEventArgs<double>> handler = IncomeEvent;
            EventHandler<RequestTaskEventArgs<double>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<double>> newHandler =
                    (EventHandler<RequestTaskEventArgs<double>>)Delegate.Remove(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<double>>>(ref IncomeEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
    }


    /// <summary>
    /// 监听在线状态
    /// </summary>
    public static event EventHandler<RequestTaskEventArgs<bool>> OnlineListener
    {
        // OnlineEvent carries a bool result through the same compare-and-swap add.
        add
        {
            EventHandler<RequestTaskEventArgs<bool>> handler = OnlineEvent;
            EventHandler<RequestTaskEventArgs<bool>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<bool>> newHandler =
                   (EventHandler<RequestTaskEventArgs<bool>>)Delegate.Combine(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<bool>>>(ref OnlineEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
        // Same compare-and-swap remove, on OnlineEvent; removing from an empty field keeps it
        // null.
        remove
        {
            EventHandler<RequestTaskEventArgs<bool>> handler = OnlineEvent;
            EventHandler<RequestTaskEventArgs<bool>> compareHandler;
            do
            {
                compareHandler = handler;
                EventHandler<RequestTaskEventArgs<bool>> newHandler =
                    (EventHandler<RequestTaskEventArgs<bool>>)Delegate.Remove(compareHandler, value);
                handler = System.Threading.Interlocked.CompareExchange<EventHandler<RequestTaskEventArgs<bool>>>(ref OnlineEvent, newHandler, compareHandler);
            } while (handler != compareHandler);
        }
    }
    #endregion


    /// <summary>
    /// Both flags are set before RequestNotify runs, so a nested or repeated Start during that call
    /// returns at once.
    /// </summary>
    public static void Start()
    {
        if (isStart)
        {
            return;
        }
        IsRunning = true;
        isStart = true;

        RequestNotify();
    }

    private static void RequestNotify()
    {
    }

    private static async void DoTask()
    {
    }
}

/// <summary>
/// 自定义的数据结果EventArgs
/// </summary>
/// <typeparam name="T"></typeparam>
public class RequestTaskEventArgs<T> : EventArgs
{
    /// <summary>
    /// Result is also settable, so when one instance is passed to several handlers, a change made
    /// by one is seen by the next.
    /// </summary>
    public RequestTaskEventArgs(T result)
    {
        this.Result = result;
    }
    public T Result
    {
        get;
        set;
    }
}
