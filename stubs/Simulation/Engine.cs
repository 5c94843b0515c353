// Stand-in for the simulation engine of the robotics runtime (Microsoft.Robotics.Simulation.Engine): a service
// whose frame loop, on its own thread, initializes inserted entities, runs their deferred tasks, updates them
// with the real elapsed time, steps the physics stand-in and renders with a device that draws nothing; it
// records entity poses between BeginRecording and FinishRecording. The engine's window is not rebuilt, and
// there is one simulated world per process, as there was one simulator per host.
// Written from the project's calls; not the runtime's own code.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Xna.Framework.Graphics;
using W3C.Soap;
using xna = Microsoft.Xna.Framework;

namespace Microsoft.Robotics.Simulation.Engine
{
    #region Values and helpers
    public static class TypeConversion
    {
        public static xna.Vector3 ToXNA(Vector3 value)
        {
            return new xna.Vector3(value.X, value.Y, value.Z);
        }

        public static xna.Quaternion ToXNA(Quaternion value)
        {
            return new xna.Quaternion(value.X, value.Y, value.Z, value.W);
        }

        public static Vector3 FromXNA(xna.Vector3 value)
        {
            return new Vector3(value.X, value.Y, value.Z);
        }

        public static Quaternion FromXNA(xna.Quaternion value)
        {
            return new Quaternion(value.X, value.Y, value.Z, value.W);
        }
    }

    /// <summary>Where the simulator finds its media files: the media folder beside the assemblies.</summary>
    public static class PathManager
    {
        public static string MediaDirectory
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(PathManager).Assembly.CodeBase).LocalPath), "media"); }
        }

        public static string GetFullPathForMediaFile(string file)
        {
            if (Path.IsPathRooted(file) || File.Exists(file))
            {
                return Path.GetFullPath(file);
            }
            return Path.Combine(MediaDirectory, file);
        }
    }

    [DataContract]
    public class CameraView
    {
        [DataMember]
        public Vector3 EyePosition;

        [DataMember]
        public Vector3 LookAtPoint;
    }

    /// <summary>Textures and meshes for entities: the size of a texture is read from its file, or blank.</summary>
    public class ResourceCache
    {
        /// <summary>
        /// Only the image's size is used; its pixels never reach the texture, whereas the runtime's
        /// resource cache loads the image into it.
        /// </summary>
        public Texture CreateTextureFromFile(GraphicsDevice device, string file)
        {
            int width = 1;
            int height = 1;
            string path = file == null ? null : PathManager.GetFullPathForMediaFile(file);
            if (path != null && File.Exists(path))
            {
                ReadSize(path, ref width, ref height);
            }
            Texture2D texture = new Texture2D(device, width, height);
            texture.Name = file;
            return texture;
        }

        static void ReadSize(string path, ref int width, ref int height)
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    byte[] header = new byte[20];
                    if (stream.Read(header, 0, 20) == 20 && Encoding.ASCII.GetString(header, 0, 4) == "DDS ")
                    {
                        height = BitConverter.ToInt32(header, 12);
                        width = BitConverter.ToInt32(header, 16);
                        return;
                    }
                    stream.Position = 0;
                    using (Image image = Image.FromStream(stream))
                    {
                        width = image.Width;
                        height = image.Height;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>A mesh of one part with the default texture and a plain material (the file is not decoded).</summary>
        public VisualEntityMesh CreateMesh(GraphicsDevice device, string file, string defaultTexture)
        {
            return Mesh(file, defaultTexture == null ? null : CreateTextureFromFile(device, defaultTexture));
        }

        /// <summary>
        /// The heights, material index and tile position are ignored; only the shape's name and
        /// texture reach the mesh, while the runtime builds the mesh from the height samples.
        /// </summary>
        public VisualEntityMesh CreateHeightFieldMesh(GraphicsDevice device, HeightFieldShapeProperties shape, int materialIndex, int column, int row, int columns, int rows)
        {
            return Mesh(shape.Name, shape.TextureFileName == null ? null : CreateTextureFromFile(device, shape.TextureFileName));
        }

        static VisualEntityMesh Mesh(string name, Texture texture)
        {
            MeshMaterial material = new MeshMaterial();
            material.AmbientColor = new ColorValue(0.2f, 0.2f, 0.2f);
            material.DiffuseColor = new ColorValue(0.8f, 0.8f, 0.8f);
            material.SpecularColor = new ColorValue(1, 1, 1);
            return new VisualEntityMesh(name, new Texture[] { texture }, new MeshMaterial[] { material });
        }
    }
    #endregion

    /// <summary>A camera: its view follows its pose, or the engine's camera view for the main camera.</summary>
    [DataContract]
    public class CameraEntity : VisualEntity
    {
        public enum CameraModelType { FirstPerson, AttachedChild }

        public CameraEntity()
        {
            ViewSizeX = 320;
            ViewSizeY = 240;
        }

        /// <summary>
        /// fieldOfView and cameraModel are not kept here; the runtime's camera builds its
        /// projection from the field of view.
        /// </summary>
        public CameraEntity(int viewSizeX, int viewSizeY, float fieldOfView, CameraModelType cameraModel)
        {
            ViewSizeX = viewSizeX;
            ViewSizeY = viewSizeY;
        }

        [DataMember]
        public int ViewSizeX { get; set; }

        [DataMember]
        public int ViewSizeY { get; set; }

        [DataMember]
        public bool IsRealTimeCamera { get; set; }

        [DataMember]
        public int UpdateInterval { get; set; }

        public xna.Vector3 LookAt { get; set; }
        public xna.Matrix ViewMatrix { get; private set; }

        internal void SetView(Vector3 eye, Vector3 lookAt)
        {
            Position = TypeConversion.ToXNA(eye);
            LookAt = TypeConversion.ToXNA(lookAt);
            ViewMatrix = xna.Matrix.CreateLookAt(Position, LookAt, xna.Vector3.Up);
        }

        public override void Update(FrameUpdate update)
        {
            base.Update(update);
            LookAt = xna.Vector3.Transform(new xna.Vector3(0, 0, -1), World);
            ViewMatrix = xna.Matrix.Invert(World);
        }
    }

    #region Operations
    public class InsertSimulationEntity : Insert<VisualEntity, PortSet<DefaultInsertResponseType, Fault>>
    {
        public InsertSimulationEntity() { }
        public InsertSimulationEntity(VisualEntity entity) : base(entity) { }
    }

    public class UpdateCameraView : Update<CameraView, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public UpdateCameraView() { }
        public UpdateCameraView(CameraView view) : base(view) { }
    }

    [DataContract]
    public class BeginRecordingRequest
    {
    }

    [DataContract]
    public class FinishRecordingRequest
    {
        public FinishRecordingRequest() { }

        public FinishRecordingRequest(string filename)
        {
            Filename = filename;
        }

        [DataMember]
        public string Filename;
    }

    public class BeginRecording : Update<BeginRecordingRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public BeginRecording() { }
        public BeginRecording(BeginRecordingRequest body) : base(body) { }
    }

    public class FinishRecording : Update<FinishRecordingRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public FinishRecording() { }
        public FinishRecording(FinishRecordingRequest body) : base(body) { }
    }

    [ServicePort]
    public class SimulationEnginePort : PortSet<DsspDefaultLookup, DsspDefaultDrop, InsertSimulationEntity, UpdateCameraView, BeginRecording, FinishRecording>
    {
        public PortSet<DefaultInsertResponseType, Fault> Insert(VisualEntity entity)
        {
            InsertSimulationEntity insert = new InsertSimulationEntity(entity);
            Post(insert);
            return insert.ResponsePort;
        }

        public PortSet<DefaultUpdateResponseType, Fault> Update(CameraView view)
        {
            UpdateCameraView update = new UpdateCameraView(view);
            Post(update);
            return update.ResponsePort;
        }
    }
    #endregion

    /// <summary>The simulation engine service; all its instances in a process share the one simulated world.</summary>
    [Contract(Proxy.Contract.Identifier)]
    public class SimulationEngine : DsspServiceBase
    {
        const int FrameMilliseconds = 20;

        static readonly SimulationEnginePort _globalInstancePort = new SimulationEnginePort();
        static readonly ResourceCache _resourceCache = new ResourceCache();
        static readonly object _lock = new object();
        static readonly List<VisualEntity> _entities = new List<VisualEntity>();
        static readonly List<InsertSimulationEntity> _pending = new List<InsertSimulationEntity>();
        static readonly CameraEntity _camera = new CameraEntity(800, 600, (float)(Math.PI / 4), CameraEntity.CameraModelType.FirstPerson);
        static PhysicsEngine _physicsEngine = new PhysicsEngine();
        static GraphicsDevice _device = new GraphicsDevice(800, 600);
        static Thread _loop;
        static int _instances;
        static StringBuilder _recording;

        [ServicePort("/simulationengine", AllowMultipleInstances = false)]
        SimulationEnginePort _mainPort = _globalInstancePort;

        public SimulationEngine(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        public static SimulationEnginePort GlobalInstancePort
        {
            get { return _globalInstancePort; }
        }

        public static ResourceCache ResourceCache
        {
            get { return _resourceCache; }
        }

        protected override void Start()
        {
            base.Start();
            lock (_lock)
            {
                _instances++;
                if (_loop == null)
                {
                    _loop = new Thread(Loop);
                    _loop.IsBackground = true;
                    _loop.Name = "SimulationEngine";
                    _loop.Start();
                }
            }
        }

        #region Handlers
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void InsertHandler(InsertSimulationEntity insert)
        {
            VisualEntity entity = insert.Body;
            string error = null;
            lock (_lock)
            {
                if (entity == null || entity.State == null)
                {
                    error = "No entity to insert";
                }
                else if (string.IsNullOrEmpty(entity.State.Name))
                {
                    // a nameless entity is named after its type
                    string name = entity.GetType().Name;
                    for (int i = 1; Find(name) != null; i++)
                    {
                        name = entity.GetType().Name + i;
                    }
                    entity.State.Name = name;
                }
                if (error == null && Find(entity.State.Name) != null)
                {
                    error = "An entity named " + entity.State.Name + " exists already";
                }
                if (error == null)
                {
                    _pending.Add(insert);
                }
            }
            if (error != null)
            {
                insert.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Sender, DsspFaultCodes.OperationFailed, error));
            }
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void UpdateCameraViewHandler(UpdateCameraView update)
        {
            lock (_lock)
            {
                _camera.SetView(update.Body.EyePosition, update.Body.LookAtPoint);
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void BeginRecordingHandler(BeginRecording begin)
        {
            lock (_lock)
            {
                _recording = new StringBuilder();
            }
            begin.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void FinishRecordingHandler(FinishRecording finish)
        {
            string recording;
            lock (_lock)
            {
                recording = _recording == null ? null : _recording.ToString();
                _recording = null;
            }
            if (recording == null)
            {
                finish.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Sender, DsspFaultCodes.OperationFailed, "No recording in progress"));
                return;
            }
            try
            {
                File.WriteAllText(finish.Body.Filename, recording);
                finish.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            }
            catch (Exception exception)
            {
                finish.ResponsePort.Post(Fault.FromException(exception));
            }
        }

        /// <summary>The world ends with the last engine service of the process.</summary>
        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public void DropHandler(DsspDefaultDrop drop)
        {
            List<VisualEntity> removed = new List<VisualEntity>();
            lock (_lock)
            {
                if (--_instances == 0)
                {
                    removed.AddRange(_entities);
                    _entities.Clear();
                    _pending.Clear();
                    _recording = null;
                }
            }
            foreach (VisualEntity entity in removed)
            {
                Dispose(entity);
            }
            DefaultDropHandler(drop);
        }
        #endregion

        #region The world
        /// <summary>The entity of this name in the world (children included), or null.</summary>
        public static VisualEntity Find(string name)
        {
            lock (_lock)
            {
                foreach (VisualEntity entity in _entities)
                {
                    VisualEntity found = Find(entity, name);
                    if (found != null)
                    {
                        return found;
                    }
                }
                foreach (InsertSimulationEntity insert in _pending)
                {
                    if (insert.Body.State.Name == name)
                    {
                        return insert.Body;
                    }
                }
            }
            return null;
        }

        static VisualEntity Find(VisualEntity entity, string name)
        {
            if (entity.State.Name == name)
            {
                return entity;
            }
            foreach (VisualEntity child in entity.Children.ToArray())
            {
                VisualEntity found = Find(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        static void Dispose(VisualEntity entity)
        {
            foreach (VisualEntity child in entity.Children.ToArray())
            {
                Dispose(child);
            }
            try
            {
                entity.Dispose();
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine("SimulationEngine: disposing {0}: {1}", entity.State.Name, exception.Message);
            }
        }
        #endregion

        #region Frame loop
        static void Loop()
        {
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            while (true)
            {
                Thread.Sleep(FrameMilliseconds);
                double now = clock.Elapsed.TotalSeconds;
                Frame(new FrameUpdate(now - last, now));
                last = now;
            }
        }

        static void Frame(FrameUpdate update)
        {
            List<InsertSimulationEntity> inserted;
            List<VisualEntity> entities;
            lock (_lock)
            {
                inserted = new List<InsertSimulationEntity>(_pending);
                _pending.Clear();
            }
            foreach (InsertSimulationEntity insert in inserted)
            {
                string error = InitializeTree(insert.Body);
                if (error == null)
                {
                    lock (_lock)
                    {
                        _entities.Add(insert.Body);
                    }
                    insert.ResponsePort.Post(DefaultInsertResponseType.Instance);
                }
                else
                {
                    Console.Error.WriteLine("SimulationEngine: cannot insert {0}: {1}", insert.Body.State.Name, error);
                    insert.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.OperationFailed, error));
                }
            }
            lock (_lock)
            {
                entities = new List<VisualEntity>(_entities);
            }
            foreach (VisualEntity entity in entities)
            {
                Visit(entity, RunDeferredTasks);
            }
            foreach (VisualEntity entity in entities)
            {
                Visit(entity, delegate(VisualEntity e) { e.Update(update); });
            }
            _physicsEngine.Step();
            MatrixTransforms transforms = new MatrixTransforms();
            transforms.View = _camera.ViewMatrix;
            // The projection is the identity here, not the perspective from the main camera's
            // field of view that the runtime renders with.
            transforms.Projection = xna.Matrix.Identity;
            foreach (VisualEntity entity in entities)
            {
                Visit(entity, delegate(VisualEntity e)
                {
                    if ((e.Flags & VisualEntityProperties.DisableRendering) == 0)
                    {
                        e.Render(VisualEntity.RenderMode.Normal, transforms, _camera);
                    }
                });
            }
            Record(update, entities);
        }

        /// <summary>Initializes the entity, then its children; answers the first error.</summary>
        static string InitializeTree(VisualEntity entity)
        {
            try
            {
                entity.Initialize(_device, _physicsEngine);
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
            if (!string.IsNullOrEmpty(entity.InitError))
            {
                return entity.InitError;
            }
            foreach (VisualEntity child in entity.Children.ToArray())
            {
                string error = InitializeTree(child);
                if (error != null)
                {
                    return error;
                }
            }
            return null;
        }

        static void RunDeferredTasks(VisualEntity entity)
        {
            ITask task;
            while (entity.DeferredTaskQueue.Test(out task))
            {
                task.Execute();
            }
        }

        /// <summary>Calls the action on the entity and its children; an error is logged, not fatal to the loop.</summary>
        static void Visit(VisualEntity entity, Action<VisualEntity> action)
        {
            try
            {
                action(entity);
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine("SimulationEngine: {0}: {1}", entity.State.Name, exception);
            }
            foreach (VisualEntity child in entity.Children.ToArray())
            {
                Visit(child, action);
            }
        }

        /// <summary>Appends one line per entity: time, name, position and orientation.</summary>
        static void Record(FrameUpdate update, List<VisualEntity> entities)
        {
            lock (_lock)
            {
                if (_recording == null)
                {
                    return;
                }
                foreach (VisualEntity entity in entities)
                {
                    Pose pose = entity.State.Pose;
                    _recording.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0:F3} {1} {2} {3} {4} {5} {6} {7} {8}",
                        update.ApplicationTime, entity.State.Name, pose.Position.X, pose.Position.Y, pose.Position.Z,
                        pose.Orientation.X, pose.Orientation.Y, pose.Orientation.Z, pose.Orientation.W));
                }
            }
        }
        #endregion
    }
}
