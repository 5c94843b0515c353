// Stand-in for the CCR (Concurrency and Coordination Runtime) of the robotics runtime: tasks, dispatcher
// and dispatcher queues. Written from the calls the project makes; not the runtime's own code.
using System;
using Microsoft.Ccr.Core.Arbiters;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Ccr.Core
{
    public delegate void Handler();
    public delegate void Handler<T0>(T0 parameter0);
    public delegate void Handler<T0, T1>(T0 parameter0, T1 parameter1);
    public delegate IEnumerator<ITask> IteratorHandler();
    public delegate IEnumerator<ITask> IteratorHandler<T0>(T0 parameter0);
    public delegate IEnumerator<ITask> IteratorHandler<T0, T1>(T0 parameter0, T1 parameter1);

    /// <summary>A unit of work. Executing it may give an iterator that the queue then drives.</summary>
    public interface ITask
    {
        DispatcherQueue TaskQueue { get; set; }
        IEnumerator<ITask> Execute();
    }

    public abstract class TaskCommon : ITask
    {
        public DispatcherQueue TaskQueue { get; set; }
        public abstract IEnumerator<ITask> Execute();
    }

    public class Task : TaskCommon
    {
        readonly Handler _handler;
        public Task(Handler handler) { _handler = handler; }
        public override IEnumerator<ITask> Execute() { _handler(); return null; }
    }

    public class Task<T0> : TaskCommon
    {
        readonly Handler<T0> _handler;
        readonly T0 _p0;
        public Task(T0 parameter0, Handler<T0> handler) { _p0 = parameter0; _handler = handler; }
        public override IEnumerator<ITask> Execute() { _handler(_p0); return null; }
    }

    public class Task<T0, T1> : TaskCommon
    {
        readonly Handler<T0, T1> _handler;
        readonly T0 _p0;
        readonly T1 _p1;
        public Task(T0 parameter0, T1 parameter1, Handler<T0, T1> handler) { _p0 = parameter0; _p1 = parameter1; _handler = handler; }
        public override IEnumerator<ITask> Execute() { _handler(_p0, _p1); return null; }
    }

    public class IterativeTask : TaskCommon
    {
        readonly IteratorHandler _handler;
        public IterativeTask(IteratorHandler handler) { _handler = handler; }
        public override IEnumerator<ITask> Execute() { return _handler(); }
    }

    public class IterativeTask<T0> : TaskCommon
    {
        readonly IteratorHandler<T0> _handler;
        readonly T0 _p0;
        public IterativeTask(T0 parameter0, IteratorHandler<T0> handler) { _p0 = parameter0; _handler = handler; }
        public override IEnumerator<ITask> Execute() { return _handler(_p0); }
    }

    public class IterativeTask<T0, T1> : TaskCommon
    {
        readonly IteratorHandler<T0, T1> _handler;
        readonly T0 _p0;
        readonly T1 _p1;
        public IterativeTask(T0 parameter0, T1 parameter1, IteratorHandler<T0, T1> handler) { _p0 = parameter0; _p1 = parameter1; _handler = handler; }
        public override IEnumerator<ITask> Execute() { return _handler(_p0, _p1); }
    }

    /// <summary>A pool of worker threads (the process thread pool).</summary>
    public class Dispatcher
    {
        public Dispatcher() : this(0, "Dispatcher") { }
        /// <summary>
        /// Unlike the CCR Dispatcher, which starts threadCount threads of its own, this one creates
        /// no threads: it only raises the process thread pool's minimum worker count to threadCount
        /// and keeps the name.
        /// </summary>
        public Dispatcher(int threadCount, string threadPoolName)
        {
            Name = threadPoolName;
            if (threadCount > 0)
            {
                int workers, ports;
                ThreadPool.GetMinThreads(out workers, out ports);
                ThreadPool.SetMinThreads(Math.Max(workers, threadCount), ports);
            }
        }
        public string Name { get; private set; }
    }

    /// <summary>Runs tasks on the dispatcher's threads; drives iterator tasks step by step.</summary>
    public class DispatcherQueue : IDisposable
    {
        static DispatcherQueue()
        {
            int workers, ports;
            ThreadPool.GetMinThreads(out workers, out ports);
            ThreadPool.SetMinThreads(Math.Max(workers, 16), ports);
        }

        public DispatcherQueue() : this("DefaultQueue", null) { }
        public DispatcherQueue(string name) : this(name, null) { }
        public DispatcherQueue(string name, Dispatcher dispatcher)
        {
            Name = name;
            Dispatcher = dispatcher;
        }

        public string Name { get; private set; }
        public Dispatcher Dispatcher { get; private set; }
        public bool IsDisposed { get; private set; }

        public virtual bool Enqueue(ITask task)
        {
            ReceiverTask receiver = task as ReceiverTask;
            if (receiver != null)
            {
                receiver.TaskQueue = this;
                receiver.Activate();
                return true;
            }
            Run(task, null);
            return true;
        }

        public void EnqueueTimer(TimeSpan timeSpan, Port<DateTime> timerPort)
        {
            Timer timer = null;
            timer = new Timer(delegate(object state)
            {
                timer.Dispose();
                timerPort.Post(DateTime.Now);
            }, null, Timeout.Infinite, Timeout.Infinite);
            timer.Change((long)Math.Max(0, timeSpan.TotalMilliseconds), Timeout.Infinite);
        }

        /// <summary>Runs the task on a worker; done is called once it and its iterator have finished.</summary>
        internal void Run(ITask task, Handler done)
        {
            if (IsDisposed)
            {
                return;
            }
            Dispatch(delegate() { Execute(task, done); });
        }

        /// <summary>Hands work to a worker thread of the pool.</summary>
        protected virtual void Dispatch(Handler work)
        {
            // Work always goes to the process thread pool, even for a queue given a Dispatcher; in
            // the CCR such a queue runs its tasks on that dispatcher's own threads.
            ThreadPool.QueueUserWorkItem(delegate(object state) { work(); });
        }

        internal void Execute(ITask task, Handler done)
        {
            IEnumerator<ITask> iterator = null;
            try
            {
                task.TaskQueue = this;
                iterator = task.Execute();
            }
            catch (Exception exception)
            {
                Report(exception);
            }
            if (iterator == null)
            {
                Finish(done);
                return;
            }
            Step(iterator, done);
        }

        /// <summary>Resumes an iterator until it yields an arbiter that must wait, or ends.</summary>
        internal void Step(IEnumerator<ITask> iterator, Handler done)
        {
            while (true)
            {
                bool more;
                try
                {
                    more = iterator.MoveNext();
                }
                catch (Exception exception)
                {
                    Report(exception);
                    more = false;
                }
                if (!more)
                {
                    iterator.Dispose();
                    Finish(done);
                    return;
                }
                ITask yielded = iterator.Current;
                if (yielded == null)
                {
                    continue;
                }
                ReceiverTask receiver = yielded as ReceiverTask;
                if (receiver != null)
                {
                    if (receiver.TaskQueue == null)
                    {
                        receiver.TaskQueue = this;
                    }
                    receiver.Completed = delegate() { Step(iterator, done); };
                    receiver.Activate();
                    return;
                }
                Run(yielded, delegate() { Step(iterator, done); });
                return;
            }
        }

        static void Finish(Handler done)
        {
            if (done == null)
            {
                return;
            }
            try
            {
                done();
            }
            catch (Exception exception)
            {
                Report(exception);
            }
        }

        internal static void Report(Exception exception)
        {
            Console.Error.WriteLine("[CCR] unhandled exception in task: " + exception);
        }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
