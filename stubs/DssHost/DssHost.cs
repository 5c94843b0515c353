// Stand-in for the robotics runtime's host program:
//   mono bin/DssHost.exe -manifest:<file> [-manifest:<file> ...] [-port:<n>]
// starts a node at http://localhost:<n>/ with the assemblies of its own folder, creates the services each
// manifest lists, and runs until the node's control panel is dropped (or the process is stopped).
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Dss.Services.ManifestLoader;

namespace Microsoft.Dss.Hosting
{
    public static class DssHost
    {
        const int DefaultPort = 50000;

        public static int Main(string[] args)
        {
            int port = DefaultPort;
            List<string> manifests = new List<string>();
            // Only the manifest and port options are accepted; any other argument, such as the
            // real DssHost's tcpport option, ends the program with the usage line.
            foreach (string arg in args)
            {
                string value;
                if (Option(arg, "manifest", "m", out value))
                {
                    manifests.Add(value);
                }
                else if (Option(arg, "port", "p", out value) && int.TryParse(value, out port))
                {
                }
                else
                {
                    Console.Error.WriteLine("usage: DssHost -manifest:<file> [-manifest:<file> ...] [-port:<n>]");
                    return 1;
                }
            }

            DssNode node = new DssNode(port, AppDomain.CurrentDomain.BaseDirectory);
            node.Start();
            foreach (string manifest in manifests)
            {
                string file = File.Exists(manifest) ? manifest : Path.Combine(node.Directory, manifest);
                if (!File.Exists(file))
                {
                    Console.Error.WriteLine("DssHost: no manifest {0}", manifest);
                    return 1;
                }
                foreach (CreateResultType result in node.LoadManifest(file))
                {
                    Console.WriteLine("DssHost: {0} {1}", result.Result ? "started" : "FAILED", result.Result ? result.Info.Service : result.Info.Contract);
                }
            }
            node.Stopped.WaitOne();
            WinFormsAdapter.Exit();
            Console.WriteLine("DssHost: node stopped");
            return 0;
        }

        static bool Option(string arg, string name, string shortName, out string value)
        {
            value = null;
            foreach (string prefix in new string[] { "-", "/" })
            {
                foreach (string option in new string[] { name, shortName })
                {
                    string start = prefix + option + ":";
                    if (arg.StartsWith(start, StringComparison.OrdinalIgnoreCase))
                    {
                        value = arg.Substring(start.Length);
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
