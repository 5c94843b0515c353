// Stand-in for the CCR of the robotics runtime: port sets of 2 to 11 message types (generated).
using System;
using Microsoft.Ccr.Core.Arbiters;

namespace Microsoft.Ccr.Core
{
    public class PortSet<T0, T1> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();

        public PortSet()
        {
            InitializePorts(_p0, _p1);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1> portSet) { return portSet._p1; }

        public static implicit operator Choice(PortSet<T0, T1> portSet) { return Choice.Peek(portSet); }
    }

    public class PortSet<T0, T1, T2> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2> portSet) { return portSet._p2; }
    }

    public class PortSet<T0, T1, T2, T3> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();
        readonly Port<T3> _p3 = new Port<T3>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2, _p3);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3> portSet) { return portSet._p2; }

        public Port<T3> P3 { get { return _p3; } }
        public void Post(T3 item) { _p3.Post(item); }
        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3> portSet) { return portSet._p3; }
    }

    public class PortSet<T0, T1, T2, T3, T4> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();
        readonly Port<T3> _p3 = new Port<T3>();
        readonly Port<T4> _p4 = new Port<T4>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2, _p3, _p4);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3, T4> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3, T4> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3, T4> portSet) { return portSet._p2; }

        public Port<T3> P3 { get { return _p3; } }
        public void Post(T3 item) { _p3.Post(item); }
        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3, T4> portSet) { return portSet._p3; }

        public Port<T4> P4 { get { return _p4; } }
        public void Post(T4 item) { _p4.Post(item); }
        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4> portSet) { return portSet._p4; }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();
        readonly Port<T3> _p3 = new Port<T3>();
        readonly Port<T4> _p4 = new Port<T4>();
        readonly Port<T5> _p5 = new Port<T5>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2, _p3, _p4, _p5);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3, T4, T5> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3, T4, T5> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3, T4, T5> portSet) { return portSet._p2; }

        public Port<T3> P3 { get { return _p3; } }
        public void Post(T3 item) { _p3.Post(item); }
        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3, T4, T5> portSet) { return portSet._p3; }

        public Port<T4> P4 { get { return _p4; } }
        public void Post(T4 item) { _p4.Post(item); }
        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4, T5> portSet) { return portSet._p4; }

        public Port<T5> P5 { get { return _p5; } }
        public void Post(T5 item) { _p5.Post(item); }
        public static implicit operator Port<T5>(PortSet<T0, T1, T2, T3, T4, T5> portSet) { return portSet._p5; }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();
        readonly Port<T3> _p3 = new Port<T3>();
        readonly Port<T4> _p4 = new Port<T4>();
        readonly Port<T5> _p5 = new Port<T5>();
        readonly Port<T6> _p6 = new Port<T6>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2, _p3, _p4, _p5, _p6);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet._p2; }

        public Port<T3> P3 { get { return _p3; } }
        public void Post(T3 item) { _p3.Post(item); }
        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet._p3; }

        public Port<T4> P4 { get { return _p4; } }
        public void Post(T4 item) { _p4.Post(item); }
        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet._p4; }

        public Port<T5> P5 { get { return _p5; } }
        public void Post(T5 item) { _p5.Post(item); }
        public static implicit operator Port<T5>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet._p5; }

        public Port<T6> P6 { get { return _p6; } }
        public void Post(T6 item) { _p6.Post(item); }
        public static implicit operator Port<T6>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet._p6; }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();
        readonly Port<T3> _p3 = new Port<T3>();
        readonly Port<T4> _p4 = new Port<T4>();
        readonly Port<T5> _p5 = new Port<T5>();
        readonly Port<T6> _p6 = new Port<T6>();
        readonly Port<T7> _p7 = new Port<T7>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2, _p3, _p4, _p5, _p6, _p7);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7> portSet) { return portSet._p2; }

        public Port<T3> P3 { get { return _p3; } }
        public void Post(T3 item) { _p3.Post(item); }
        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7> portSet) { return portSet._p3; }

        public Port<T4> P4 { get { return _p4; } }
        public void Post(T4 item) { _p4.Post(item); }
        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7> portSet) { return portSet._p4; }

        public Port<T5> P5 { get { return _p5; } }
        public void Post(T5 item) { _p5.Post(item); }
        public static implicit operator Port<T5>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7> portSet) { return portSet._p5; }

        public Port<T6> P6 { get { return _p6; } }
        public void Post(T6 item) { _p6.Post(item); }
        public static implicit operator Port<T6>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7> portSet) { return portSet._p6; }

        public Port<T7> P7 { get { return _p7; } }
        public void Post(T7 item) { _p7.Post(item); }
        public static implicit operator Port<T7>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7> portSet) { return portSet._p7; }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();
        readonly Port<T3> _p3 = new Port<T3>();
        readonly Port<T4> _p4 = new Port<T4>();
        readonly Port<T5> _p5 = new Port<T5>();
        readonly Port<T6> _p6 = new Port<T6>();
        readonly Port<T7> _p7 = new Port<T7>();
        readonly Port<T8> _p8 = new Port<T8>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2, _p3, _p4, _p5, _p6, _p7, _p8);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p2; }

        public Port<T3> P3 { get { return _p3; } }
        public void Post(T3 item) { _p3.Post(item); }
        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p3; }

        public Port<T4> P4 { get { return _p4; } }
        public void Post(T4 item) { _p4.Post(item); }
        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p4; }

        public Port<T5> P5 { get { return _p5; } }
        public void Post(T5 item) { _p5.Post(item); }
        public static implicit operator Port<T5>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p5; }

        public Port<T6> P6 { get { return _p6; } }
        public void Post(T6 item) { _p6.Post(item); }
        public static implicit operator Port<T6>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p6; }

        public Port<T7> P7 { get { return _p7; } }
        public void Post(T7 item) { _p7.Post(item); }
        public static implicit operator Port<T7>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p7; }

        public Port<T8> P8 { get { return _p8; } }
        public void Post(T8 item) { _p8.Post(item); }
        public static implicit operator Port<T8>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet._p8; }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();
        readonly Port<T3> _p3 = new Port<T3>();
        readonly Port<T4> _p4 = new Port<T4>();
        readonly Port<T5> _p5 = new Port<T5>();
        readonly Port<T6> _p6 = new Port<T6>();
        readonly Port<T7> _p7 = new Port<T7>();
        readonly Port<T8> _p8 = new Port<T8>();
        readonly Port<T9> _p9 = new Port<T9>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2, _p3, _p4, _p5, _p6, _p7, _p8, _p9);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p2; }

        public Port<T3> P3 { get { return _p3; } }
        public void Post(T3 item) { _p3.Post(item); }
        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p3; }

        public Port<T4> P4 { get { return _p4; } }
        public void Post(T4 item) { _p4.Post(item); }
        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p4; }

        public Port<T5> P5 { get { return _p5; } }
        public void Post(T5 item) { _p5.Post(item); }
        public static implicit operator Port<T5>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p5; }

        public Port<T6> P6 { get { return _p6; } }
        public void Post(T6 item) { _p6.Post(item); }
        public static implicit operator Port<T6>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p6; }

        public Port<T7> P7 { get { return _p7; } }
        public void Post(T7 item) { _p7.Post(item); }
        public static implicit operator Port<T7>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p7; }

        public Port<T8> P8 { get { return _p8; } }
        public void Post(T8 item) { _p8.Post(item); }
        public static implicit operator Port<T8>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p8; }

        public Port<T9> P9 { get { return _p9; } }
        public void Post(T9 item) { _p9.Post(item); }
        public static implicit operator Port<T9>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> portSet) { return portSet._p9; }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> : PortSet
    {
        readonly Port<T0> _p0 = new Port<T0>();
        readonly Port<T1> _p1 = new Port<T1>();
        readonly Port<T2> _p2 = new Port<T2>();
        readonly Port<T3> _p3 = new Port<T3>();
        readonly Port<T4> _p4 = new Port<T4>();
        readonly Port<T5> _p5 = new Port<T5>();
        readonly Port<T6> _p6 = new Port<T6>();
        readonly Port<T7> _p7 = new Port<T7>();
        readonly Port<T8> _p8 = new Port<T8>();
        readonly Port<T9> _p9 = new Port<T9>();
        readonly Port<T10> _p10 = new Port<T10>();

        public PortSet()
        {
            InitializePorts(_p0, _p1, _p2, _p3, _p4, _p5, _p6, _p7, _p8, _p9, _p10);
        }

        public Port<T0> P0 { get { return _p0; } }
        public void Post(T0 item) { _p0.Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p0; }

        public Port<T1> P1 { get { return _p1; } }
        public void Post(T1 item) { _p1.Post(item); }
        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p1; }

        public Port<T2> P2 { get { return _p2; } }
        public void Post(T2 item) { _p2.Post(item); }
        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p2; }

        public Port<T3> P3 { get { return _p3; } }
        public void Post(T3 item) { _p3.Post(item); }
        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p3; }

        public Port<T4> P4 { get { return _p4; } }
        public void Post(T4 item) { _p4.Post(item); }
        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p4; }

        public Port<T5> P5 { get { return _p5; } }
        public void Post(T5 item) { _p5.Post(item); }
        public static implicit operator Port<T5>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p5; }

        public Port<T6> P6 { get { return _p6; } }
        public void Post(T6 item) { _p6.Post(item); }
        public static implicit operator Port<T6>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p6; }

        public Port<T7> P7 { get { return _p7; } }
        public void Post(T7 item) { _p7.Post(item); }
        public static implicit operator Port<T7>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p7; }

        public Port<T8> P8 { get { return _p8; } }
        public void Post(T8 item) { _p8.Post(item); }
        public static implicit operator Port<T8>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p8; }

        public Port<T9> P9 { get { return _p9; } }
        public void Post(T9 item) { _p9.Post(item); }
        public static implicit operator Port<T9>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p9; }

        public Port<T10> P10 { get { return _p10; } }
        public void Post(T10 item) { _p10.Post(item); }
        public static implicit operator Port<T10>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> portSet) { return portSet._p10; }
    }
}
