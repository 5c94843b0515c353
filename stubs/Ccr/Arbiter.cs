// Stand-in for the CCR (Concurrency and Coordination Runtime) of the robotics runtime: the Arbiter
// factory. Written from the calls the project makes; not the runtime's own code.
using System;
using Microsoft.Ccr.Core.Arbiters;
using System.Collections.Generic;

namespace Microsoft.Ccr.Core
{
    public static class Arbiter
    {
        public static void Activate(DispatcherQueue dispatcherQueue, params ITask[] tasks)
        {
            foreach (ITask task in tasks)
            {
                dispatcherQueue.Enqueue(task);
            }
        }

        public static Receiver<T> Receive<T>(bool persist, Port<T> port, Handler<T> handler)
        {
            return new Receiver<T>(persist, port, null, handler);
        }

        public static Receiver<T> Receive<T>(bool persist, Port<T> port, Handler<T> handler, Predicate<T> predicate)
        {
            return new Receiver<T>(persist, port, predicate, handler);
        }

        public static Receiver<T> ReceiveWithIterator<T>(bool persist, Port<T> port, IteratorHandler<T> handler)
        {
            return new Receiver<T>(persist, port, null, handler);
        }

        public static Receiver<T> ReceiveWithIterator<T>(bool persist, Port<T> port, IteratorHandler<T> handler, Predicate<T> predicate)
        {
            return new Receiver<T>(persist, port, predicate, handler);
        }

        public static Choice Choice(params ReceiverTask[] receivers)
        {
            return new Choice(receivers);
        }

        public static Choice Choice<T0, T1>(PortSet<T0, T1> resultPort, Handler<T0> handler0, Handler<T1> handler1)
        {
            return new Choice(
                new Receiver<T0>(false, resultPort.P0, null, handler0),
                new Receiver<T1>(false, resultPort.P1, null, handler1));
        }

        /// <summary>The same choice with the handlers in the other order (the second port's first).</summary>
        public static Choice Choice<T0, T1>(PortSet<T0, T1> resultPort, Handler<T1> handler1, Handler<T0> handler0)
        {
            return Choice(resultPort, handler0, handler1);
        }

        public static MultipleItemReceiver MultipleItemReceive<T>(bool persist, Port<T> port, int itemCount, Handler<T[]> handler)
        {
            return new MultipleItemReceiver(persist, itemCount, delegate(List<object> items)
            {
                T[] array = new T[items.Count];
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = (T)items[i];
                }
                return new Task<T[]>(array, handler);
            }, port);
        }

        public static Interleave Interleave(TeardownReceiverGroup teardown, ExclusiveReceiverGroup exclusive, ConcurrentReceiverGroup concurrent)
        {
            return new Interleave(teardown, exclusive, concurrent);
        }
    }
}
