// Stand-in for the CCR (Concurrency and Coordination Runtime) of the robotics runtime: receivers and
// arbiters (Choice, Interleave, multiple item receive). Written from the calls the project makes.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Ccr.Core.Arbiters;

namespace Microsoft.Ccr.Core
{
    /// <summary>Runs the first of its branches to receive a message; the others are dropped.</summary>
    public class Choice : ReceiverTask
    {
        readonly ReceiverTask[] _branches;

        public Choice(params ReceiverTask[] branches)
        {
            _branches = branches;
            foreach (ReceiverTask branch in branches)
            {
                branch.Parent = this;
            }
        }

        /// <summary>A choice over the two ports of a result port set that leaves the message in its port.</summary>
        internal static Choice Peek<T0, T1>(PortSet<T0, T1> portSet)
        {
            Port<T0> p0 = portSet.P0;
            Port<T1> p1 = portSet.P1;
            return new Choice(
                new Receiver<T0>(false, p0, null, delegate(T0 item) { p0.Post(item); }),
                new Receiver<T1>(false, p1, null, delegate(T1 item) { p1.Post(item); }));
        }

        protected override void Register()
        {
            foreach (ReceiverTask branch in _branches)
            {
                if (IsDone)
                {
                    break;
                }
                branch.TaskQueue = TaskQueue;
                branch.Activate();
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            foreach (ReceiverTask branch in _branches)
            {
                branch.Cleanup();
            }
        }

        internal override bool ClaimForChild(ReceiverTask child)
        {
            return MarkDone() && (Parent == null || Parent.ClaimForChild(this));
        }

        internal override bool Evaluate(object item, out ITask task)
        {
            task = null;
            return false;
        }

        internal override void ScheduleChild(ReceiverTask child, ITask task)
        {
            foreach (ReceiverTask branch in _branches)
            {
                if (branch != child)
                {
                    branch.Cleanup();
                }
            }
            if (Parent != null)
            {
                Parent.ScheduleChild(this, task);
                return;
            }
            TaskQueue.Run(task, delegate()
            {
                Handler completed = Completed;
                if (completed != null)
                {
                    completed();
                }
            });
        }
    }

    public abstract class ReceiverGroup
    {
        readonly List<ReceiverTask> _receivers;

        protected ReceiverGroup(ReceiverTask[] receivers)
        {
            _receivers = new List<ReceiverTask>(receivers);
        }

        internal List<ReceiverTask> Receivers
        {
            get { return _receivers; }
        }
    }

    public class TeardownReceiverGroup : ReceiverGroup
    {
        public TeardownReceiverGroup(params ReceiverTask[] receivers) : base(receivers) { }
    }

    public class ExclusiveReceiverGroup : ReceiverGroup
    {
        public ExclusiveReceiverGroup(params ReceiverTask[] receivers) : base(receivers) { }
    }

    public class ConcurrentReceiverGroup : ReceiverGroup
    {
        public ConcurrentReceiverGroup(params ReceiverTask[] receivers) : base(receivers) { }
    }

    /// <summary>
    /// Reader/writer scheduling of its receivers' tasks: concurrent ones run together, an exclusive one runs
    /// alone (an iterator holds the lock until it ends), a teardown one runs alone and retires the interleave.
    /// </summary>
    public class Interleave : ReceiverTask
    {
        readonly object _lock = new object();
        readonly TeardownReceiverGroup _teardown;
        readonly ExclusiveReceiverGroup _exclusive;
        readonly ConcurrentReceiverGroup _concurrent;
        readonly Queue<ITask> _pendingExclusive = new Queue<ITask>();
        readonly Queue<ITask> _pendingConcurrent = new Queue<ITask>();
        bool _exclusiveRunning;
        int _concurrentRunning;
        bool _registered;
        volatile bool _tearingDown;

        public Interleave()
            : this(new TeardownReceiverGroup(), new ExclusiveReceiverGroup(), new ConcurrentReceiverGroup())
        {
        }

        public Interleave(TeardownReceiverGroup teardown, ExclusiveReceiverGroup exclusive, ConcurrentReceiverGroup concurrent)
        {
            _teardown = teardown;
            _exclusive = exclusive;
            _concurrent = concurrent;
            IsPersistent = true;
            Adopt(teardown.Receivers);
            Adopt(exclusive.Receivers);
            Adopt(concurrent.Receivers);
        }

        void Adopt(List<ReceiverTask> receivers)
        {
            foreach (ReceiverTask receiver in receivers)
            {
                receiver.Parent = this;
            }
        }

        public override bool IsDone
        {
            get { return _tearingDown || base.IsDone; }
        }

        protected override void Register()
        {
            List<ReceiverTask> all = new List<ReceiverTask>();
            lock (_lock)
            {
                _registered = true;
                all.AddRange(_teardown.Receivers);
                all.AddRange(_exclusive.Receivers);
                all.AddRange(_concurrent.Receivers);
            }
            foreach (ReceiverTask receiver in all)
            {
                receiver.TaskQueue = TaskQueue;
                receiver.Activate();
            }
        }

        /// <summary>Adds the receivers of another (not activated) interleave to this one's groups.</summary>
        public void CombineWith(Interleave other)
        {
            List<ReceiverTask> added = new List<ReceiverTask>();
            bool registered;
            lock (_lock)
            {
                registered = _registered;
                Move(other._teardown.Receivers, _teardown.Receivers, added);
                Move(other._exclusive.Receivers, _exclusive.Receivers, added);
                Move(other._concurrent.Receivers, _concurrent.Receivers, added);
            }
            if (registered && !IsDone)
            {
                foreach (ReceiverTask receiver in added)
                {
                    receiver.TaskQueue = TaskQueue;
                    receiver.Activate();
                }
            }
        }

        void Move(List<ReceiverTask> from, List<ReceiverTask> to, List<ReceiverTask> added)
        {
            foreach (ReceiverTask receiver in from)
            {
                receiver.Parent = this;
                to.Add(receiver);
                added.Add(receiver);
            }
            from.Clear();
        }

        public override void Cleanup()
        {
            _tearingDown = true;
            base.Cleanup();
            List<ReceiverTask> all = new List<ReceiverTask>();
            lock (_lock)
            {
                all.AddRange(_teardown.Receivers);
                all.AddRange(_exclusive.Receivers);
                all.AddRange(_concurrent.Receivers);
            }
            foreach (ReceiverTask receiver in all)
            {
                receiver.Cleanup();
            }
        }

        internal override bool Evaluate(object item, out ITask task)
        {
            task = null;
            return false;
        }

        internal override bool ClaimForChild(ReceiverTask child)
        {
            if (IsDone)
            {
                return false;
            }
            lock (_lock)
            {
                if (_teardown.Receivers.Contains(child))
                {
                    _tearingDown = true;
                }
            }
            return true;
        }

        internal override void ScheduleChild(ReceiverTask child, ITask task)
        {
            lock (_lock)
            {
                if (_concurrent.Receivers.Contains(child))
                {
                    _pendingConcurrent.Enqueue(task);
                }
                else
                {
                    if (_teardown.Receivers.Contains(child))
                    {
                        task = new TeardownTask(this, task);
                    }
                    _pendingExclusive.Enqueue(task);
                }
            }
            Dispatch();
        }

        void Dispatch()
        {
            List<ITask> exclusive = new List<ITask>();
            List<ITask> concurrent = new List<ITask>();
            lock (_lock)
            {
                if (_exclusiveRunning)
                {
                    return;
                }
                if (_pendingExclusive.Count > 0)
                {
                    if (_concurrentRunning == 0)
                    {
                        _exclusiveRunning = true;
                        exclusive.Add(_pendingExclusive.Dequeue());
                    }
                }
                else
                {
                    while (_pendingConcurrent.Count > 0)
                    {
                        _concurrentRunning++;
                        concurrent.Add(_pendingConcurrent.Dequeue());
                    }
                }
            }
            foreach (ITask task in exclusive)
            {
                TaskQueue.Run(task, delegate()
                {
                    lock (_lock)
                    {
                        _exclusiveRunning = false;
                    }
                    Dispatch();
                });
            }
            foreach (ITask task in concurrent)
            {
                TaskQueue.Run(task, delegate()
                {
                    lock (_lock)
                    {
                        _concurrentRunning--;
                    }
                    Dispatch();
                });
            }
        }

        /// <summary>Runs a teardown handler, then retires the interleave.</summary>
        class TeardownTask : TaskCommon
        {
            readonly Interleave _owner;
            readonly ITask _inner;

            public TeardownTask(Interleave owner, ITask inner)
            {
                _owner = owner;
                _inner = inner;
            }

            public override IEnumerator<ITask> Execute()
            {
                _owner.Cleanup();
                _inner.TaskQueue = TaskQueue;
                return _inner.Execute();
            }
        }
    }
}

namespace Microsoft.Ccr.Core.Arbiters
{
    public enum ArbiterTaskState
    {
        Created,
        Active,
        Done
    }

    /// <summary>
    /// A receiver or arbiter. Executing it registers it on its ports; when it fires it schedules the task it
    /// makes from the message. A child of an arbiter hands its task to the arbiter instead.
    /// </summary>
    public abstract class ReceiverTask : ITask
    {
        int _done;

        public DispatcherQueue TaskQueue { get; set; }
        internal ReceiverTask Parent { get; set; }

        /// <summary>Called once the task made by a one-shot receiver (or arbiter) has finished.</summary>
        internal Handler Completed { get; set; }

        public virtual bool IsPersistent { get; protected set; }

        public ArbiterTaskState ArbiterState
        {
            get
            {
                if (IsDone)
                {
                    return ArbiterTaskState.Done;
                }
                return _active ? ArbiterTaskState.Active : ArbiterTaskState.Created;
            }
        }

        volatile bool _active;

        public virtual bool IsDone
        {
            get { return _done != 0 || (Parent != null && Parent.IsDone); }
        }

        /// <summary>Marks this receiver finished; true for the caller that finished it.</summary>
        internal bool MarkDone()
        {
            return Interlocked.Exchange(ref _done, 1) == 0;
        }

        public IEnumerator<ITask> Execute()
        {
            Activate();
            return null;
        }

        internal void Activate()
        {
            if (TaskQueue == null)
            {
                TaskQueue = Parent != null && Parent.TaskQueue != null ? Parent.TaskQueue : new DispatcherQueue();
            }
            _active = true;
            Register();
        }

        protected abstract void Register();

        public virtual void Cleanup()
        {
            MarkDone();
        }

        /// <summary>Called under the port's lock: takes the message if it wants it and gives the task to run.</summary>
        internal abstract bool Evaluate(object item, out ITask task);

        internal void Schedule(ITask task)
        {
            if (Parent != null)
            {
                Parent.ScheduleChild(this, task);
                return;
            }
            bool oneShot = !IsPersistent;
            TaskQueue.Run(task, delegate()
            {
                Handler completed = Completed;
                if (oneShot && completed != null)
                {
                    completed();
                }
            });
        }

        internal virtual void ScheduleChild(ReceiverTask child, ITask task)
        {
            Schedule(task);
        }

        /// <summary>Asks the parent whether a child may take a message (a choice lets only one do so).</summary>
        internal virtual bool ClaimForChild(ReceiverTask child)
        {
            return !IsDone;
        }

        protected bool ClaimFromParent()
        {
            return Parent == null ? true : Parent.ClaimForChild(this);
        }
    }

    /// <summary>Receives messages of one type from a port, with an optional predicate.</summary>
    public class Receiver<T> : ReceiverTask
    {
        readonly Port<T> _port;
        readonly Predicate<T> _predicate;
        readonly Handler<T> _handler;
        readonly IteratorHandler<T> _iteratorHandler;

        public Receiver(bool persist, Port<T> port, Predicate<T> predicate, Handler<T> handler)
        {
            IsPersistent = persist;
            _port = port;
            _predicate = predicate;
            _handler = handler;
        }

        public Receiver(bool persist, Port<T> port, Predicate<T> predicate, IteratorHandler<T> handler)
        {
            IsPersistent = persist;
            _port = port;
            _predicate = predicate;
            _iteratorHandler = handler;
        }

        protected override void Register()
        {
            _port.RegisterReceiver(this);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _port.UnregisterReceiver(this);
        }

        internal override bool Evaluate(object item, out ITask task)
        {
            task = null;
            if (IsDone)
            {
                return false;
            }
            T message = (T)item;
            if (_predicate != null && !_predicate(message))
            {
                return false;
            }
            if (!ClaimFromParent())
            {
                return false;
            }
            if (!IsPersistent && !MarkDone())
            {
                return false;
            }
            if (_iteratorHandler != null)
            {
                task = new IterativeTask<T>(message, _iteratorHandler);
            }
            else
            {
                task = new Task<T>(message, _handler);
            }
            return true;
        }
    }

    /// <summary>Gathers a number of messages from one port (or from the two ports of a port set).</summary>
    public class MultipleItemReceiver : ReceiverTask
    {
        readonly object _lock = new object();
        readonly IPortReceive[] _ports;
        readonly int _count;
        readonly List<object> _items = new List<object>();
        readonly Func<List<object>, ITask> _makeTask;

        internal MultipleItemReceiver(bool persist, int count, Func<List<object>, ITask> makeTask, params IPortReceive[] ports)
        {
            IsPersistent = persist;
            _count = count;
            _makeTask = makeTask;
            _ports = ports;
        }

        protected override void Register()
        {
            foreach (IPortReceive port in _ports)
            {
                port.RegisterReceiver(this);
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            foreach (IPortReceive port in _ports)
            {
                port.UnregisterReceiver(this);
            }
        }

        internal override bool Evaluate(object item, out ITask task)
        {
            task = null;
            lock (_lock)
            {
                if (IsDone)
                {
                    return false;
                }
                if (_items.Count + 1 < _count)
                {
                    _items.Add(item);
                    return true;
                }
                if (!ClaimFromParent())
                {
                    return false;
                }
                if (!IsPersistent && !MarkDone())
                {
                    return false;
                }
                _items.Add(item);
                task = _makeTask(new List<object>(_items));
                _items.Clear();
                return true;
            }
        }
    }
}
