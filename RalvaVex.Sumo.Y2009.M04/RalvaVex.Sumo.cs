namespace Microsoft.Robotics.RalvaVex.Sumo
{
    using System;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Robotics.Simulation.Engine;
    using bkdb = Microsoft.Dss.ServiceModel.Dssp;
    using W3C.Soap;


    /// <summary>
    /// Reports that a robot is out.
    /// </summary>
    [DataContract]
    public class RobotOutRequest
    {
        /// <summary>
        /// Null when the empty constructor is used and Name is never set.
        /// </summary>
        private string _nm;
        /// <summary>
        /// Creates a new instance of type RobotOutRequest.
        /// </summary>
        public RobotOutRequest() { }
        /// <summary>
        /// Creates a new instance of type RobotOutRequest.
        /// </summary>
        public RobotOutRequest(string name) { _nm = name; }
        /// <summary>
        /// The name of the robot.
        /// </summary>
        [DataMember]
        public string Name { get { return _nm; } set { _nm = value; } }
    }
    /// <summary>
    /// Robot Out Service Update
    /// </summary>
    public class RobotOut : Update<RobotOutRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Creates a new instance of type RobotOut.
        /// </summary>
        public RobotOut()
            : base()
        { 
        }
    }
    /// <summary>
    /// Requests that a button be pushed.
    /// </summary>
    [DataContract]
    public class PushButtonRequest
    {
        /// <summary>
        /// Null until a Button is assigned.
        /// </summary>
        private Button cb;
        /// <summary>
        /// Creates a new instance of PushButtonRequest
        /// </summary>
        public PushButtonRequest() { }
        /// <summary>
        /// The Button to Push
        /// </summary>
        [DataMemberConstructor]
        [DataMember]
        public Button Button { get { return cb; } set { cb = value; } }
    }
    /// <summary>
    /// Push Button Service Operation
    /// </summary>
    public class PushButton : Submit<PushButtonRequest, PortSet<DefaultSubmitResponseType, Fault>>
    { 
        /// <summary>
        /// Creates a new instance of type PushButton.
        /// </summary>
        public PushButton()
            : base()
        { }
        /// <summary>
        /// Creates a new instance of type PushButton.
        /// </summary>
        public PushButton(PushButtonRequest body)
            : base(body)
        { }
        /// <summary>
        /// Creates a new instance of type PushButton.
        /// </summary>
        public PushButton(PushButtonRequest body, PortSet<DefaultSubmitResponseType,Fault> responsePort)
            : base(body, responsePort)
        { }
    }
    /// <summary>
    /// Subscribe Service Operation
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Creates a new instance of type Subscribe.
        /// </summary>
        public Subscribe()
            : base()
        {
        }
    }
    /// <summary>
    /// Reset Service Operation: puts the robots back on their flags, disarmed
    /// </summary>
    public class Reset : Update<ResetRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Creates a new instance of type Reset.
        /// </summary>
        public Reset()
            : base()
        {
        }
    }
    /// <summary>
    /// Arm Service Operation: robots leaving the ring are reported from now on
    /// </summary>
    public class Arm : Update<ArmRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Creates a new instance of type Arm.
        /// </summary>
        public Arm()
            : base()
        {
        }
    }
    /// <summary>
    /// Start Recording Service Operation
    /// </summary>
    public class StartRecording : Update<StartRecordingRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Creates a new instance of type StartRecording.
        /// </summary>
        public StartRecording()
            : base()
        {
        }
    }
    /// <summary>
    /// Stop Recording Service Operation
    /// </summary>
    public class StopRecording : Update<StopRecordingRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Creates a new instance of type StopRecording.
        /// </summary>
        public StopRecording()
            : base()
        {
        }
    }
    /// <summary>
    /// Requests that recording of the simulation begin.
    /// </summary>
    [DataContract]
    public class StartRecordingRequest
    {
        /// <summary>
        /// Creates a new instance of type StartRecordingRequest
        /// </summary>
        public StartRecordingRequest()
        { }
    }
    /// <summary>
    /// Requests that recording stop and the log be written
    /// to the given file.
    /// </summary>
    [DataContract]
    public class StopRecordingRequest
    {
        /// <summary>
        /// Null when the empty constructor is used and Filename is never set.
        /// </summary>
        private string cn;
        /// <summary>
        /// Creates a new instance of type StopRecordingRequest
        /// </summary>
        public StopRecordingRequest()
        {
        }
        /// <summary>
        /// Creates a new instance of type StopRecordingRequest
        /// </summary>
        public StopRecordingRequest(string filename)
        { 
            cn = filename;
        }
        /// <summary>
        /// The filename for the log file
        /// </summary>
        [DataMemberConstructor]
        [DataMember]
        public string Filename { get { return cn; } set { cn = value; } }
    }
    /// <summary>
    /// SumoSimulation Service Operations Port
    /// </summary>
    [ServicePort()]
    public class SumoSimulationOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Reset, Arm,
            RobotOut,
            PushButton,
            StartRecording,
            StopRecording>
    {
        /// <summary>
        /// Creates a new instance of type SumoSimulationOperations.
        /// </summary>
        public SumoSimulationOperations() 
            : base() 
        { }
    }
    /// <summary>
    /// An entity that represents the sumo ir sensor.  The sumo demo
    /// called for an entity, rather than the IRobotCreateCliffSensor,
    /// so I created one.   
    /// </summary>
    [DataContract]
    public class SumoIRSensor : VisualEntity
    {
        /// <summary>
        /// Defaults to Which.Left, the enum's zero value, when the empty constructor is used and
        /// WhichOne is never set.
        /// </summary>
        private Which myWhich;
        /// <summary>
        /// After any Update with a parent, this holds only 1200 or 212.
        /// </summary>
        private int myValue;

        /// <summary>
        /// This is the sensor that this entity emulates.
        /// </summary>
        [DataContract]
        public enum Which { Left = 0, FrontLeft, FrontRight, Right };

        /// <summary>
        /// This entity being on the ground is represented
        /// by a total distance ^ 2 from the origin of less
        /// than this quantity.  This works since these ir
        /// sensors are positioned below the body and 
        /// above the plane.
        /// </summary>
        private const float PlanarDstSquared = 3.5344f;

        /// <summary>
        /// The height of the ir sensors from the origin.
        /// </summary>
        private const float PlanarH = 1.88f;

        /// <summary>
        /// Which ir sensor this one emulates
        /// </summary>
        [DataMember]
        public Which WhichOne
        {
            get { return myWhich; }
            set { myWhich = value; }
        }

        /// <summary>
        /// Last value computed for this ir sensor.
        /// </summary>
        [DataMember]
        public int IRValue
        {
            get { return myValue; }
            set { myValue = value; }
        }

        /// <summary>
        /// Empty constructor needed for the entity dispatcher
        /// </summary>
        public SumoIRSensor() { }
        
        /// <summary>
        /// A simple constructor
        /// </summary>
        /// <param name="positionOffset"></param>
        public SumoIRSensor(Microsoft.Robotics.PhysicalModel.Vector3 positionOffset, Which whichOne)
        {
            this.myWhich = whichOne;
            // This offset is relative to the parent, because Update transforms it by Parent.World
            // before measuring the distance.
            this.State.Pose.Position = positionOffset;
            // Reads 0 until the first Update that runs with a parent attached.
            this.myValue = 0;
        }

        /// <summary>
        /// Override the entity's update function and compute
        /// the distance from the worlds origin.  My thinking
        /// is that this works since the spinner and ir sensors
        /// are centered about the origin.  These guys are place
        /// below the robot (and where they are placed by convention)
        /// A total distance less than a defined threshold means 
        ///  that this sensor is on the board and should return
        ///  <= 1200.  
        /// </summary>
        /// <param name="update"></param>
        public override void Update(FrameUpdate update)
        {
            base.Update(update);
            // With no parent there is no world transform, so myValue keeps its previous value and
            // no cliff property is set. The parent must also be an IRobotCreate, or the cast below
            // throws InvalidCastException.
            if (this.Parent != null)
            {
                // take the sensor's world position
                Microsoft.Xna.Framework.Vector3 irPos
                    = new Microsoft.Xna.Framework.Vector3(State.Pose.Position.X,
                        State.Pose.Position.Y,
                        State.Pose.Position.Z);
                // transform it by its parents coordinate system
                Microsoft.Xna.Framework.Vector3 newPos =
                    Microsoft.Xna.Framework.Vector3.Transform(irPos,
                     Parent.World);
                // determine the distance of the sensor world position
                // from the origin
                float dstSquared = newPos.LengthSquared();
                // if greater than a certain quantity, we are not on 
                // the floor.
                if (dstSquared > PlanarDstSquared)
                {
                    // The squared length is compared against PlanarDstSquared, which is PlanarH
                    // squared (1.88 * 1.88 = 3.5344), so no square root is needed. A sensor
                    // farther than 1.88 from the world origin counts as off the floor and reads
                    // 1200.
                    myValue = 1200;
                }
                else
                {
                    // Within the threshold, or exactly on it, the sensor counts as on the floor
                    // and reads 212.
                    myValue = 212;
                }
                // set the appropriate ir sensor.
                IRobotCreate ir = (IRobotCreate)Parent;
                // A Which value outside the four named members updates myValue but sets no cliff
                // property on the robot.
                switch (myWhich)
                {
                    case Which.Left:
                        ir.CliffLeft = myValue;
                        break;
                    case Which.Right:
                        ir.CliffRight = myValue;
                        break;
                    case Which.FrontRight:
                        ir.CliffFrontRight = myValue;
                        break;
                    case Which.FrontLeft:
                        ir.CliffFrontLeft = myValue;
                        break;
                }
            }
        }

    }
    /// <summary>
    /// A payload entity that adds a box shape to the physics
    /// entity of its parent.
    /// </summary>
    [DataContract]
    public class PayloadEntity : VisualEntity
    { 
        /// <summary>
        /// Child classes can override this or provide other implementations:
        /// this one adds a box physics primitive to the parent entity.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="physicsEngine"></param>
        public override void Initialize(Microsoft.Xna.Framework.Graphics.GraphicsDevice device, Microsoft.Robotics.Simulation.Physics.PhysicsEngine physicsEngine)
        {
            try
            {
                // Cleared at the start so an error from an earlier call does not linger. Any
                // exception in this block replaces it.
                InitError = String.Empty;

                if (Parent == null)
                {
                    // This exception does not reach the caller. The catch below records it in
                    // InitError and leaves the entity uninitialized.
                    throw (new Exception("This entity must be a child of another entity."));
                }

                Flags |= VisualEntityProperties.UsePhysics;

                // The box pose offset (0, 0.14, 0.04) matches the Position set below, so the shape
                // added to the parent lines up with this payload. The box is 0.115 on each side.
                Microsoft.Robotics.Simulation.Physics.BoxShape boxShape =
                    new Microsoft.Robotics.Simulation.Physics.BoxShape(
                    new Microsoft.Robotics.Simulation.Physics.BoxShapeProperties(0.0f,
                    new Microsoft.Robotics.PhysicalModel.Pose(
                    new Microsoft.Robotics.PhysicalModel.Vector3(0,0.14f,0.04f)),
                    new Microsoft.Robotics.PhysicalModel.Vector3(0.115f, 0.115f, 0.115f))
                    );
                // hard code this
                this.Position = new Microsoft.Xna.Framework.Vector3(0, 0.14f, 0.04f);
                // Need to add the shape to the Parent entity (IRobotCreate), adding it to this
                // Entity (the payload) won't work since it is not 'DrawAndPhysics'
                base.Initialize(device, physicsEngine);

                // Runs only after base.Initialize succeeds, so a failure there leaves the parent's
                // physics entity without the box.
                Parent.AddShapeToPhysicsEntity(boxShape, null);
            }
            catch (Exception ex)
            {
                // Every failure, including a missing parent, is reported through
                // HasBeenInitialized and InitError instead of being thrown.
                HasBeenInitialized = false;
                InitError = ex.ToString();
            }
        }
    }
}
