/*
 * Serves one accepted TCP client for the reconstruction service. The constructor wraps the client
 * stream in a reader and at once starts a thread running ReceiveLoop, and Shutdown closes the
 * reader before aborting that thread.
 */
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace EvdeMex.Robotics.Reconstruction.Network.Connections
{
    partial class ClientConnection
    {
        SimplyReconstruction _service;
        Thread _thread;
        TcpClient _client;
        StreamReader _reader;
        
        public ClientConnection(TcpClient c, SimplyReconstruction service)
        {
            _service = service;
            _client = c;
            _reader = new StreamReader(_client.GetStream());
            _thread = new Thread(new ThreadStart(ReceiveLoop));
            _thread.Start();
        }
        
        public void Shutdown()
        {
            _reader.Close();
            _thread.Abort();
        }
    }
}
