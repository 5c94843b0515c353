using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using EvdeMex.Robotics.Reconstruction;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.Simulation.Engine;
using Xunit;
using engineproxy = Microsoft.Robotics.Simulation.Engine.Proxy;

namespace Sumo.Tests
{
    /// <summary>The tests that use the process's one simulated world run one after the other.</summary>
    [CollectionDefinition("Simulation")]
    public class SimulationCollection
    {
    }

    /// <summary>A node with the simulation engine service; disposing it drops the node and so ends the world.</summary>
    public sealed class SimulationNode : IDisposable
    {
        public SimulationNode()
        {
            Node = Runtime.StartNode();
            EngineUri = Node.CreateService(new ServiceInfoType(engineproxy.Contract.Identifier));
        }

        public DssNode Node { get; private set; }
        public string EngineUri { get; private set; }

        public static VisualEntity Entity(string name)
        {
            VisualEntity entity = null;
            // An entity can be found before it is initialized, so both conditions must hold.
            Runtime.Until(() => (entity = SimulationEngine.Find(name)) != null && entity.HasBeenInitialized, "the entity " + name);
            return entity;
        }

        /// <summary>Collects a parse's progress: the insertions announced, then an answer for each.</summary>
        public static List<object> Progress(ParseProgressPort progress)
        {
            List<object> reports = new List<object>();
            Runtime.Until(delegate()
            {
                InsertionStart start;
                ObjectInserted inserted;
                InsertionError error;
                // The start report is put first whenever it arrives, since the count check below
                // looks for it at index 0.
                if (progress.P0.Test(out start)) reports.Insert(0, start);
                while (progress.P1.Test(out inserted)) reports.Add(inserted);
                while (progress.P2.Test(out error)) reports.Add(error);
                // The wait is done once there is one answer per announced insertion. For example,
                // a Count of 3 needs 4 reports: the start plus any mix of insertions and errors.
                return reports.Count > 0 && reports[0] is InsertionStart && reports.Count == ((InsertionStart)reports[0]).Count + 1;
            }, "the insertions");
            return reports;
        }

        /// <summary>Runs the action while the engine's error log is captured, and gives what it logged.</summary>
        public static string ErrorsDuring(Action action)
        {
            TextWriter original = Console.Error;
            StringWriter errors = new StringWriter();
            // The writer is synchronized because the engine may log from several threads at once.
            Console.SetError(TextWriter.Synchronized(errors));
            try
            {
                action();
            }
            finally
            {
                // The original writer is put back even if the action throws.
                Console.SetError(original);
            }
            return errors.ToString();
        }

        public void Dispose()
        {
            Node.Shutdown();
            // Shutdown returns before the services have ended. Waiting for the engine to end means
            // the next node starts a new world.
            Runtime.Until(() => Node.Find(EngineUri) == null, "the engine to end");
        }
    }
}
