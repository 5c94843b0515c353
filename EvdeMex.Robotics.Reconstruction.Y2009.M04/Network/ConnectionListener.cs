using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;
using EvdeMex.Robotics.Reconstruction.Network.Connections;

namespace EvdeMex.Robotics.Reconstruction.Network
{
    /// <summary>
    /// Accepts TCP clients on port 23846 on every interface and gives each one a ClientConnection.
    /// </summary>
    class ConnectionListener
    {
        SimplyReconstruction _mainService; // main service given to each client connection

        List<ClientConnection> _dispatcher; // list of the client connections
        bool _run; // if we continue the socket or not
        TcpListener _listener; // socket listening for new clients

        // start the network
        // listen for new clients until the network is shut down
        public ConnectionListener(SimplyReconstruction service)
        {
            _mainService = service;
            _run = true;
            _dispatcher = new List<ClientConnection>();


            _listener = new TcpListener(IPAddress.Any, 23846);
            // A background thread does not keep the process alive after the main threads end.
            new System.Threading.Thread(Listen) { IsBackground = true }.Start();
        }

        void Listen()
        {
            while (true == _run)
            {
                _listener.Start();
                // Pending() is polled, not a blocking accept, so the loop can see _run turn false.
                if (_listener.Pending())
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    System.Console.WriteLine("New connection");
                    _dispatcher.Add(new ClientConnection(client, _mainService));

                }

                // Checks for clients about ten times a second.
                System.Threading.Thread.Sleep(100);

            }
            _listener.Stop();
        }

        // Shutdown the network
        // tell the client connections to shutdown
        // then stop the listening loop
        public void Shutdown()
        {
            int i = 0;
            while (i < _dispatcher.Count)
            {
                _dispatcher[i].Shutdown();
                ++i;
            }
            // The listening loop notices this within about 100 ms, leaves, and stops the listener.
            _run = false;
        }
       
    }
}
