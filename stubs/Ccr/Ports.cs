// Stand-in for the CCR (Concurrency and Coordination Runtime) of the robotics runtime: ports and messages.
// Written from the calls the project makes; not the runtime's own code.
using System;
using Microsoft.Ccr.Core.Arbiters;
using System.Collections.Generic;

namespace Microsoft.Ccr.Core
{
    public interface IPort
    {
        void PostUnknownType(object item);
        bool TryPostUnknownType(object item);
    }

    public interface IPortReceive
    {
        void Clear();
        void RegisterReceiver(ReceiverTask receiver);
        void UnregisterReceiver(ReceiverTask receiver);
    }

    public interface IPortSet : IPort
    {
        ICollection<IPort> Ports { get; }
    }

    /// <summary>A queue of messages of one type; receivers registered on it consume them.</summary>
    public class Port<T> : IPort, IPortReceive
    {
        readonly object _lock = new object();
        readonly LinkedList<T> _items = new LinkedList<T>();
        readonly List<ReceiverTask> _receivers = new List<ReceiverTask>();

        public virtual void Post(T item)
        {
            ReceiverTask fired = null;
            ITask task = null;
            lock (_lock)
            {
                for (int i = 0; i < _receivers.Count; i++)
                {
                    ReceiverTask receiver = _receivers[i];
                    if (receiver.IsDone)
                    {
                        _receivers.RemoveAt(i--);
                        continue;
                    }
                    if (receiver.Evaluate(item, out task))
                    {
                        if (receiver.IsDone)
                        {
                            _receivers.Remove(receiver);
                        }
                        fired = receiver;
                        break;
                    }
                }
                if (fired == null)
                {
                    _items.AddLast(item);
                }
            }
            if (fired != null && task != null)
            {
                fired.Schedule(task);
            }
        }

        public void PostUnknownType(object item)
        {
            Post((T)item);
        }

        public bool TryPostUnknownType(object item)
        {
            if (!(item is T))
            {
                return false;
            }
            Post((T)item);
            return true;
        }

        public T Test()
        {
            T item;
            Test(out item);
            return item;
        }

        public bool Test(out T item)
        {
            lock (_lock)
            {
                if (_items.Count == 0)
                {
                    item = default(T);
                    return false;
                }
                item = _items.First.Value;
                _items.RemoveFirst();
                return true;
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                _items.Clear();
            }
        }

        public void RegisterReceiver(ReceiverTask receiver)
        {
            List<ITask> fired = new List<ITask>();
            lock (_lock)
            {
                LinkedListNode<T> node = _items.First;
                while (node != null && !receiver.IsDone)
                {
                    LinkedListNode<T> next = node.Next;
                    ITask task;
                    if (receiver.Evaluate(node.Value, out task))
                    {
                        _items.Remove(node);
                        if (task != null)
                        {
                            fired.Add(task);
                        }
                    }
                    node = next;
                }
                if (!receiver.IsDone)
                {
                    _receivers.Add(receiver);
                }
            }
            foreach (ITask task in fired)
            {
                receiver.Schedule(task);
            }
        }

        public void UnregisterReceiver(ReceiverTask receiver)
        {
            lock (_lock)
            {
                _receivers.Remove(receiver);
            }
        }

        public static implicit operator T(Port<T> port)
        {
            return port.Test();
        }
    }

    /// <summary>A group of ports, one per message type; a message goes to the port of its type.</summary>
    public class PortSet : IPortSet
    {
        IPort[] _ports;

        protected void InitializePorts(params IPort[] ports)
        {
            _ports = ports;
        }

        public ICollection<IPort> Ports
        {
            get { return _ports; }
        }

        public IPort this[Type type]
        {
            get
            {
                foreach (IPort port in _ports)
                {
                    if (port.GetType().GetGenericArguments()[0] == type)
                    {
                        return port;
                    }
                }
                return null;
            }
        }

        public void PostUnknownType(object item)
        {
            if (!TryPostUnknownType(item))
            {
                throw new PortNotFoundException("No port of this set takes " + (item == null ? "null" : item.GetType().FullName));
            }
        }

        public bool TryPostUnknownType(object item)
        {
            if (item == null)
            {
                return false;
            }
            IPort exact = this[item.GetType()];
            if (exact != null)
            {
                exact.PostUnknownType(item);
                return true;
            }
            foreach (IPort port in _ports)
            {
                if (port.TryPostUnknownType(item))
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class PortNotFoundException : Exception
    {
        public PortNotFoundException(string message) : base(message) { }
    }

    public sealed class EmptyValue
    {
        public static readonly EmptyValue SharedInstance = new EmptyValue();
    }

    public sealed class SuccessResult
    {
        public static readonly SuccessResult Instance = new SuccessResult();
    }

    public class Shutdown
    {
        readonly SuccessFailurePort _resultPort = new SuccessFailurePort();
        public SuccessFailurePort ResultPort { get { return _resultPort; } }
    }

    public class SuccessFailurePort : PortSet<SuccessResult, Exception>
    {
    }
}
