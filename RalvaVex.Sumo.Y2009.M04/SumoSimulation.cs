/*
 * Runs a two-robot sumo match as a DSS service inside the robotics simulator and tells subscribers
 * when a robot crosses the ring edge. Start shows a splash screen, parses the scene, places the
 * camera, puts both robots on the scene flags and inserts an invisible ring of trigger boxes that
 * posts into _collisionPort. Reset puts the robots back, disarms the match and builds a fresh
 * interleave that sends trigger hits to CollisionHandler, but only while _start is true, which Arm
 * sets. CollisionHandler turns the hit shape's name into a RobotOut notification. Reset must run
 * once before any hit is reported, and Start must run before Reset because Reset uses both robots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

using System.Reflection;

using Microsoft.Ccr.Adapters.WinForms;
using W3C.Soap;

using Microsoft.Ccr.Core;
using Microsoft.Ccr.Core.Arbiters;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.SubscriptionManager;

using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.PhysicalModel;

using EvdeMex.Robotics.Reconstruction;
using EvdeMex.Robotics.Reconstruction.Splash;

namespace Microsoft.Robotics.RalvaVex.Sumo
{
	[Contract(Contract.Identifier)]
	[DisplayName("Sumo Simulation")]
	[Description("Sumo Simulation Service")]
	public class SumoSimulation : DsspServiceBase
	{
		/// <summary>
		/// Partner is created if absent; the handlers below reach the engine through
		/// SimulationEngine.GlobalInstancePort.
		/// </summary>
		[Partner("Engine", Contract = Microsoft.Robotics.Simulation.Engine.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
		private Microsoft.Robotics.Simulation.Engine.Proxy.SimulationEnginePort _engineport = new Microsoft.Robotics.Simulation.Engine.Proxy.SimulationEnginePort();

		/// <summary>
		/// Only one instance of this service may run, at /SumoSimulation.
		/// </summary>
		[ServicePort("/SumoSimulation", AllowMultipleInstances = false)]
		private SumoSimulationOperations _mainPort = new SumoSimulationOperations();

		/// <summary>
		/// Holds the subscriptions made by SubscribeHandler and sends the RobotOut notifications
		/// posted by CollisionHandler.
		/// </summary>
		[SubscriptionManagerPartner]
		private Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort _submgrPort = new Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort();

		[EmbeddedResource("Adv_bann0.mesh.bos")]
		private string _adv_bann0_mesh;

		[EmbeddedResource("sumo_env1.mesh.bos")]
		private string _sumo_env1_mesh;

		[EmbeddedResource("sumo_env1B.mesh.bos")]
		private string _sumo_env1B_mesh;

		[EmbeddedResource("color_addban.dds")]
		private string _color_addban;

		[EmbeddedResource("color_basegrey.dds")]
		private string _color_basegrey;

		[EmbeddedResource("color_sumoceilling1.dds")]
		private string _color_sumoceilling1;

		[EmbeddedResource("color_sumofloor1.dds")]
		private string _color_sumofloor1;

		[EmbeddedResource("color_sumograde1.dds")]
		private string _color_sumograde1;

		[EmbeddedResource("color_sumoring1.dds")]
		private string _color_sumoring1;

		[EmbeddedResource("color_sumoring2.dds")]
		private string _color_sumoring2;

		[EmbeddedResource("color_sumornement1.dds")]
		private string _color_sumornement1;

		[EmbeddedResource("color_sumosteel1.dds")]
		private string _color_sumosteel1;

		[EmbeddedResource("color_sumotextil0.dds")]
		private string _color_sumotextil0;

		[EmbeddedResource("color_sumowall1.dds")]
		private string _color_sumowall1;

		[EmbeddedResource("color_sumowall2.dds")]
		private string _color_sumowall2;

		[EmbeddedResource("color_sumowood1.dds")]
		private string _color_sumowood1;

		[EmbeddedResource("color_sumowood2.dds")]
		private string _color_sumowood2;

		[EmbeddedResource("skydome_sumo.dds")]
		private string _skydome_sumo;

		[EmbeddedResource("skydome_sumo_diff.dds")]
		private string _skydome_sumo_diff;

		/// <summary>
		/// Null until the first Reset; each later Reset shuts the previous one down through
		/// _shutdownPort before replacing it.
		/// </summary>
		private Interleave _mainInterleave;
		/// <summary>
		/// Shared by CreateRobot and by the Reset tasks to pick random starting headings.
		/// </summary>
		private Random _rand = new Random();
		/// <summary>
		/// Armed flag: Reset clears it and Arm sets it; both collision filters read it, so trigger
		/// hits while disarmed are not reported.
		/// </summary>
		private bool _start = false;

		/// <summary>
		/// Every trigger box in the ring posts here, and each message is the shape that touched it.
		/// </summary>
		private Port<Shape> _collisionPort = new Port<Shape>();
		/// <summary>
		/// A single Shutdown message here ends the current interleave through its teardown group.
		/// </summary>
		private Port<Shutdown> _shutdownPort = new Port<Shutdown>();

		private IRobotCreate _robot1;
		private IRobotCreate _robot2;
		private MultiShapeEntity _environmentTrigger;

		/// <summary>
		/// Set only after the engine accepts BeginRecording, and cleared by StopRecordingHandler.
		/// </summary>
		private bool _isRecording;

		public SumoSimulation(DsspServiceCreationPort creationPort)
			: base(creationPort)
		{
		}

		protected override void Start()
		{
			base.Start();

			// The same progress port goes to both the splash screen and the scene parser.
			ParseProgressPort parseProgress = new ParseProgressPort();

			LoadSplashScreen.ShowSplashScreen("Microsoft.Robotics.RoboChamps.Sumo.splash.png",
									   Assembly.GetExecutingAssembly(),
									   parseProgress,
									   TaskQueue,
									   WinFormsServicePort);

			SimplyReconstruction.Instance.Parse("Microsoft.Robotics.RoboChamps.Sumo.Scenes.Sumo", Assembly.GetExecutingAssembly(), parseProgress);

			// Applied by UpdateCameraView, which runs after Parse so the view is set on the loaded
			// scene.
			SimplyReconstruction.Instance.CameraView.EyePosition = new Vector3(-5.02f, 4.68f, 3.83f);
			SimplyReconstruction.Instance.CameraView.LookAtPoint = new Vector3(1.16f, -1.58f, -0.87f);
			SimplyReconstruction.Instance.UpdateCameraView();

			// Flag positions come from the parsed scene, so Parse must come first; the names
			// SumoBot1 and SumoBot2 become the prefixes the collision filters match.
			_robot1 = CreateRobot(0, "SumoBot1", SimplyReconstruction.Instance.GetFlagPosition("Flag #1"));
			SimulationEngine.GlobalInstancePort.Insert(_robot1);	

			_robot2 = CreateRobot(1, "SumoBot2", SimplyReconstruction.Instance.GetFlagPosition("Flag #2"));
			SimulationEngine.GlobalInstancePort.Insert(_robot2);

			// Ring is centred just above the origin; each box measures 0.2 by 0.4 by 0.02 and
			// reports into _collisionPort.
			_environmentTrigger = CreateEnvironment("Trigger", new Vector3(0f, 0.05f, 0f), new Vector3(0.2f, 0.4f, 0.02f), _collisionPort);
			SimulationEngine.GlobalInstancePort.Insert(_environmentTrigger);
		}

		[ServiceHandler(ServiceHandlerBehavior.Teardown)]
		public IEnumerator<ITask> DropHandler(DsspDefaultDrop drop)
		{
			// Posted only if Reset has built an interleave; nothing here waits for the shutdown
			// result.
			if (_mainInterleave != null)
			{
				_shutdownPort.Post(new Shutdown());
			}

			base.DefaultDropHandler(drop);

			yield break;
		}

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
		{
			// SubscribeHelper gets the request's own response port; success needs nothing more
			// here, and a failure is only logged.
			yield return Arbiter.Choice(SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort),
				delegate(SuccessResult success)
				{
				},
				delegate(Exception ex)
				{
					LogError(ex);
				});

			yield break;
		}

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> ResetHandler(Reset reset)
		{
			// Disarmed first, so the still-running filters ignore hits while the robots are moved
			// back.
			_start = false;

			// The position and rotation changes are posted to the robot's DeferredTaskQueue, not
			// set directly; the new yaw about Y is a random whole number from 0 to 359.
			_robot1.DeferredTaskQueue.Post(new Task(
				delegate()
				{
					_robot1.Position = TypeConversion.ToXNA(SimplyReconstruction.Instance.GetFlagPosition("Flag #1"));
			        _robot1.Rotation = new Microsoft.Xna.Framework.Vector3(0f, _rand.Next(0, 360), 0f);
				}));

			_robot2.DeferredTaskQueue.Post(new Task(
				delegate()
				{
					_robot2.Position = TypeConversion.ToXNA(SimplyReconstruction.Instance.GetFlagPosition("Flag #2"));
			        _robot2.Rotation = new Microsoft.Xna.Framework.Vector3(0f, _rand.Next(0, 360), 0f);
				}));

			// Waits until the old interleave confirms teardown before a new one is built, so two
			// interleaves never read _collisionPort together.
			if (_mainInterleave != null)
			{
				Shutdown shutdown = new Shutdown();
				_shutdownPort.Post(shutdown);

				yield return Arbiter.Receive(
					false,
					shutdown.ResultPort,
					delegate(SuccessResult shutdownValue)
					{
					});
			}

			// Both collision receivers take one message each (persist false) in an exclusive
			// group, so each robot can be reported out at most once per Reset and the handlers
			// never overlap.
			_mainInterleave = Arbiter.Interleave(
				new TeardownReceiverGroup(
					Arbiter.Receive<Shutdown>(
						false,
						_shutdownPort,
						delegate(Shutdown shutdown)
						{
							shutdown.ResultPort.Post(SuccessResult.Instance);
						}
					)
				),
				new ExclusiveReceiverGroup(
					Arbiter.ReceiveWithIterator<Shape>(
						false,
						_collisionPort,
						new IteratorHandler<Shape>(CollisionHandler),
						delegate(Shape shape)
						{
							// Example: a hit from "SumoBot1/LeftCliff" while armed passes because
							// it starts with "SumoBot1"; hits from shapes with no state or name
							// are rejected.
							return(_start && (shape.State != null) && shape.State.Name != null && shape.State.Name.StartsWith(_robot1.State.Name));
						}
					),
					Arbiter.ReceiveWithIterator<Shape>(
						false,
						_collisionPort,
						new IteratorHandler<Shape>(CollisionHandler),
						delegate(Shape shape)
						{
							return (_start && (shape.State != null) && shape.State.Name != null && shape.State.Name.StartsWith(_robot2.State.Name));
						}
					)
				),
				new ConcurrentReceiverGroup()
			);

			Activate(_mainInterleave);

			// Replies only after the new interleave is active.
			reset.ResponsePort.Post(DefaultUpdateResponseType.Instance);

			yield break;
		}

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> ArmHandler(Arm arm)
		{
			// Only the first Arm after a Reset succeeds; another Arm while armed gets a fault, and
			// only Reset clears the flag.
			if (!_start)
			{
		        _start = true;
			}
			else
			{
				arm.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Sender, DsspFaultCodes.OperationFailed, "Already armed !"));
				yield break;
			}

			arm.ResponsePort.Post(DefaultUpdateResponseType.Instance);
			yield break;
		}

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> RobotOutHandler(RobotOut robotOut)
		{
			// RobotOut exists as a notification only, so a direct request always gets an
			// ActionNotSupported fault.
			robotOut.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Sender, DsspFaultCodes.ActionNotSupported, "Only for notification"));
			yield break;
		}

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> PushButtonHandler(PushButton pushButton)
		{
			// Both robots always get the same values; Play and Advance clear each other and None
			// clears both, while any other value leaves the flags unchanged but still gets a
			// reply.
			switch (pushButton.Body.Button)
			{
				case Button.None:
					_robot1.PlayButtonPressed = false;
					_robot2.PlayButtonPressed = false;
					_robot1.AdvanceButtonPressed = false;
					_robot2.AdvanceButtonPressed = false;
					break;
				case Button.Play:
					_robot1.PlayButtonPressed = true;
					_robot2.PlayButtonPressed = true;
					_robot1.AdvanceButtonPressed = false;
					_robot2.AdvanceButtonPressed = false;
					break;
				case Button.Advance:
					_robot1.PlayButtonPressed = false;
					_robot2.PlayButtonPressed = false;
					_robot1.AdvanceButtonPressed = true;
					_robot2.AdvanceButtonPressed = true;
					break;
			}
			
			pushButton.ResponsePort.Post(DefaultSubmitResponseType.Instance);
			yield break;
		}

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> StartRecordingHandler(StartRecording startRecording)
        {
            // The engine's fault is passed straight back, and _isRecording stays false in that
            // case.
            BeginRecording bRec = new BeginRecording(new BeginRecordingRequest());
            SimulationEngine.GlobalInstancePort.Post(bRec);

            yield return Arbiter.Choice(bRec.ResponsePort,
                delegate(DefaultUpdateResponseType rsp)
                {
                    _isRecording = true;
                    startRecording.ResponsePort.Post(new DefaultUpdateResponseType());
                },
                delegate(Fault f)
                {
                    startRecording.ResponsePort.Post(f);
                }
            );
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> StopRecordingHandler(StopRecording stopRecording)
        {
            // The flag is cleared before the engine replies, so it stays false even if
            // FinishRecording fails.
            if (_isRecording)
            {
                _isRecording = false;
                FinishRecording fRec = new FinishRecording(new FinishRecordingRequest(stopRecording.Body.Filename));
                SimulationEngine.GlobalInstancePort.Post(fRec);

                yield return Arbiter.Choice(fRec.ResponsePort,
                    delegate(DefaultUpdateResponseType rsp)
                    {
                        _isRecording = false;
                        stopRecording.ResponsePort.Post(new DefaultUpdateResponseType());
                    },
                    delegate(Fault f)
                    {
                        stopRecording.ResponsePort.Post(f);
                    }
                );
                yield break;
            }

            // Reached only when no recording was started.
            stopRecording.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Sender, DsspFaultCodes.OperationFailed, "No pending recording"));
        }

	    #region Helpers
		
		/// <summary>
		/// Builds a trigger-only ring: 45 boxes at angles 0, 8, …, 352 degrees on a circle of
		/// radius 2.2 around the entity's position, each turned about Y by its own angle; example:
		/// angle 90 gives a box at (2.2, 0, 0).
		/// </summary>
		MultiShapeEntity CreateEnvironment(string name, Vector3 position, Vector3 boxDimensions, Port<Shape> collisionPort)
		{
			MultiShapeEntity environment = new MultiShapeEntity();

			environment.Position = TypeConversion.ToXNA(position);

            for (int angle = 0;  angle < 360; angle += 8)
            {
                    // Degrees to radians, e.g. 8 degrees becomes about 0.1396.
                    float pi_angle = angle * (float) Math.PI / 180.0f;

				BoxShape box = new BoxShape(
					new BoxShapeProperties(
						0,
						new Pose(
							new Vector3(
								(float) (2.2f * Math.Sin(pi_angle)),
								0,
								(float) (2.2f * Math.Cos(pi_angle))
							),
							Quaternion.FromAxisAngle(new AxisAngle(new Vector3(0, 1, 0), (float)pi_angle))
						),
						boxDimensions
					)
				);
				// As triggers the boxes do not push the robots; they only post the touching shape
				// to collisionPort.
				box.State.Advanced = new ShapeAdvancedProperties();
				box.State.Advanced.IsTrigger = true;
				box.State.Advanced.TriggerNotificationPort = collisionPort;
				environment.BoxShapes.Add(box);
			}

			// The ring is invisible; only its triggers matter.
			environment.Flags |= VisualEntityProperties.DisableRendering;
			environment.State.Name = name;
			environment.State.MassDensity.Mass = 0;
			environment.State.MassDensity.Density = 0;
			
			return environment;
		}

		IEnumerator<ITask> CollisionHandler(Shape shape)
		{
			// The robot name is the text before the first '/', e.g. "SumoBot2/FrontLeftCliff"
			// gives "SumoBot2"; a name without '/' makes IndexOf return -1 and Substring throw.
			string robotName = shape.State.Name.Substring(0, shape.State.Name.IndexOf('/'));

			// Sent to every subscriber registered through SubscribeHandler.
			SendNotification<RobotOut>(_submgrPort, new RobotOutRequest(robotName));

			yield break;
		}

		/// <summary>
		/// Every child gets the name "robot/part", which is what CollisionHandler splits on; which
		/// picks the payload mesh, 0 giving SumoPayload1 and any other value SumoPayload2.
		/// </summary>
		public IRobotCreate CreateRobot(int which, string name, Vector3 position)
		{
			// Create the model
            IRobotCreate model = new IRobotCreate(position);

			// Random starting yaw in radians between 0 and 2π; Reset later sets the heading
			// through Rotation instead.
			model.State.Pose.Orientation = Quaternion.FromAxisAngle(0, 1, 0, (float)(_rand.NextDouble() * 2.0 *  Math.PI));

			model.State.Assets.Mesh = "iRobot-Create.bos";
			model.State.Name = name;

			// Side sensors sit at x ±0.1429 and z -0.06, front sensors at x ±0.04 and z -0.15, all
			// 0.02 up.
			SumoIRSensor irLeft = new SumoIRSensor(new Vector3(-0.1429f, 0.02f, -0.06f), SumoIRSensor.Which.Left);
			irLeft.State.Name = model.State.Name + "/LeftCliff";
			model.InsertEntity(irLeft);

			SumoIRSensor irRight = new SumoIRSensor(new Vector3(0.1429f, 0.02f, -0.06f), SumoIRSensor.Which.Right);
			irRight.State.Name = model.State.Name + "/RightCliff";
			model.InsertEntity(irRight);

			SumoIRSensor irFLeft = new SumoIRSensor(new Vector3(-0.04f, 0.02f, -0.15f), SumoIRSensor.Which.FrontLeft);
			irFLeft.State.Name = model.State.Name + "/FrontLeftCliff";
			model.InsertEntity(irFLeft);

			SumoIRSensor irFRight = new SumoIRSensor(new Vector3(0.04f, 0.02f, -0.15f), SumoIRSensor.Which.FrontRight);
			irFRight.State.Name = model.State.Name + "/FrontRightCliff";
			model.InsertEntity(irFRight);

			// Create the camera
			CameraEntity cameraEntity = new CameraEntity(176, 144, (float)(27.0 * Math.PI / 180.0), CameraEntity.CameraModelType.AttachedChild);

			cameraEntity.State.Name = model.State.Name + "/SumoCam";
			cameraEntity.State.Pose.Position = new Vector3(0f, 0.17f, 0.005f);
			cameraEntity.Rotation = new Microsoft.Xna.Framework.Vector3(-8.0f, 0.0f, 0.0f);
			cameraEntity.State.Assets.Mesh = "WebCam.obj";
			cameraEntity.IsRealTimeCamera = true;
			// Real-time camera with an update interval of 350.
			cameraEntity.UpdateInterval = 350;

			// Insert the camera in the model
			model.InsertEntity(cameraEntity);

			PayloadEntity payload = new PayloadEntity();
			payload.State.Name = model.State.Name + "/Payload";
            if (which == 0)
                payload.State.Assets.Mesh = "SumoPayload1.obj";
            else
            	payload.State.Assets.Mesh = "SumoPayload2.obj";
			model.InsertEntity(payload);

			// Return the model
			return model;
		}

		#endregion
	}
}
