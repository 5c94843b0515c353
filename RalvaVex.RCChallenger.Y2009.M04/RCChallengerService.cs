/*
 * Runs a sumo player that announces itself to a referee and then drives a robot from a control
 * loop that reschedules itself. StartActions sends the announcement, stops the wheels and
 * schedules the first cycle. In each MainControlLoop cycle the service requests a camera frame
 * every third time, reads the robot sensors, picks a state by priority, sets wheel speeds and
 * schedules the next cycle. QueryFrameHandler and ProcessImage turn each frame into a bright-blob
 * position kept in the shared state, and the Tracking branch steers toward it. ChallengerDrive
 * sends every wheel command issued from the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;

using W3C.Soap;

using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

using Microsoft.Ccr.Core;
using Microsoft.Ccr.Core.Arbiters;

using RoboticsCommon = Microsoft.Robotics.Services.IRobot;

using Microsoft.Robotics.Services.WebCam.Proxy;

using Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;

namespace Microsoft.Robotics.RalvaVex.RCChallenger
{
    /// <summary>
    /// RCChallengerService implementation
    /// </summary>
    [DisplayName("RCChallenger Service")]
    [Description("An implementation of a Sumo player service.")]
    [Contract(Contract.Identifier)]
    [ActivationSettings(ExecutionUnitsPerDispatcher = 2, ShareDispatcher = false)]
    public partial class RCChallengerService : DsspServiceBase
    {
        /// <summary>
        /// Passed to the referee as the first argument of PlayerAnnounce.
        /// </summary>
        private const string _playerConfigFileName = "RCChallenger";

        private const int _timeOutMsec = 600;
        private const int _driveTimeMsec = 5001;

        /// <summary>
        /// Number of control loop cycles run so far
        /// </summary>
        private int _iLoop = 0;

        /// <summary>
        /// Timestamp of the image that produced _rErrorLast; double.MinValue in either error field
        /// marks that no sample is held.
        /// </summary>
        private DateTime _timeLogLast = DateTime.MinValue;
        private double _rErrorLast = double.MinValue;
        /// <summary>
        /// Previous error sample and its timestamp; its difference from _rErrorLast gives the rate
        /// term in Tracking.
        /// </summary>
        private DateTime _timeLogTail = DateTime.MinValue;
        private double _rErrorTail = double.MinValue;

        /// <summary>
        /// Used as the target cycle length in milliseconds, not as a wheel speed.
        /// </summary>
        private const int _refereeDriveSpeed = 50;
        /// <summary>
        /// Wheel speed magnitude for the in-place spin while wandering.
        /// </summary>
        private const int _bumpScanMin = 120;

        /// <summary>
        /// Wheel speed for the in-place turn away from a boundary line.
        /// </summary>
        private const int _forwardSpeed = 350;
        /// <summary>
        /// Base speed of both wheels while tracking, before steering corrections.
        /// </summary>
        private const int _contactSpeed = 400;
        /// <summary>
        /// Speed used on bumper contact and when backing off a boundary.
        /// </summary>
        private const int _evadeSpeed = 800;

        /// <summary>
        /// Gains for the current error and for its change since the previous image.
        /// </summary>
        private const double _PropConstant = 1.5;
        private const double _VelocityConstant = 0.5;

        /// <summary>
        /// Sign of the latest tracking error, kept at 1 or -1 so that Wander spins toward the side
        /// where the target was last seen.
        /// </summary>
        private int _sSense = 1;

        [ServiceState]
        RCChallengerState _state = new RCChallengerState();

        [ServicePort("/rcchallenger", AllowMultipleInstances = true)]
        RCChallengerOperations _mainPort = new RCChallengerOperations();

        [Partner("Referee", Contract = Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        SumoRefereeOperations _refereePort = new SumoRefereeOperations();

        [Partner("IRobot", Contract = Microsoft.Robotics.Services.IRobot.Lite.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        RoboticsCommon.Lite.Proxy.IRobotLiteOperations _robotPort = new RoboticsCommon.Lite.Proxy.IRobotLiteOperations();

        [Partner("robotcam", Contract = Microsoft.Robotics.Services.WebCam.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        WebCamOperations _webCamPort = new WebCamOperations();

        /// <summary>
        /// Service Constructor
        /// </summary>
        public RCChallengerService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            base.Start();

            // Announce the player to the referee and start the control loop.
            SpawnIterator(StartActions);
        }

        /// <summary>
        /// Puts the player in Ready, announces it to the referee with an embedded picture, stops
        /// the wheels and starts the loop.
        /// </summary>
        IEnumerator<ITask> StartActions()
        {
            _state.LastImage = DateTime.MinValue;
            _state.State = SumoState.Ready;

            // Loads the embedded picture and saves it in its own format, so the referee gets the
            // image bytes.
            using (Bitmap playerImage = (Bitmap)Bitmap.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("Microsoft.Robotics.RoboChamps.RCChallenger.Resources.PlayerImage.bmp")))
            {
                MemoryStream imageStream = new MemoryStream();
                playerImage.Save(imageStream, playerImage.RawFormat);
                imageStream.Close();

                // Waits for the referee's reply; a fault is logged and startup goes on regardless.
                yield return Arbiter.Choice(
                    _refereePort.PlayerAnnounce(_playerConfigFileName, "RCChallenger", "RCChallenger", imageStream.ToArray(), ServiceInfo.Service),
                    delegate(DefaultUpdateResponseType player) { /* No action is required on success. */ },
                    delegate(Fault fault) { LogError(fault); });
            }

            // The drive call takes the right speed first, then the left.
            _state.RightSpeed = _state.LeftSpeed = 0;
            _robotPort.CreateDriveDirect(_state.RightSpeed, _state.LeftSpeed);

            // The first cycle runs after 10 ms, and each cycle then schedules the next one.
            ScheduleControlLoop(10);
        }

        /// <summary>
        /// Runs the main control loop once the given delay has elapsed,
        /// unless the service is shutting down.
        /// </summary>
        /// <param name="delayMsec"></param>
        void ScheduleControlLoop(int delayMsec)
        {
            // Once the main interleave has finished, the service is being dropped, so the chain of
            // cycles ends here.
            if (MainPortInterleave.ArbiterState == ArbiterTaskState.Done)
            {
                return;
            }

            // Adds a one-shot exclusive receiver on a timeout port, so each timer fires one cycle
            // and that cycle never overlaps other exclusive handlers.
            MainPortInterleave.CombineWith(
                Arbiter.Interleave(
                    new TeardownReceiverGroup(),
                    new ExclusiveReceiverGroup(
                        Arbiter.ReceiveWithIterator<DateTime>(false, TimeoutPort(delayMsec), MainControlLoop)),
                    new ConcurrentReceiverGroup()));
        }

        /// <summary>
        /// Passes one sensor snapshot to the floor, bumper and button handlers, which set the flags
        /// that MainControlLoop reads.
        /// </summary>
        void RobotUpdateHandler(
            RoboticsCommon.Roomba.Proxy.RoombaState state)
        {
            RobotUpdateFloorSensorsHandler(state.CliffDetail);
            RobotUpdateBumpersHandler(state.Sensors);
            RobotUpdateButtonsHandler(state.Pose);
            return;
        }

        /// <summary>
        /// Called to update the state with the value of the buttons on the robot.
        /// </summary>
        /// <param name="pose"></param>
        public void RobotUpdateButtonsHandler(RoboticsCommon.Roomba.Proxy.ReturnPose pose)
        {
            // Bit value 1 sets PlayButton and bit value 4 sets AdvanceButton; a button byte of 5
            // sets both.
            _state.PlayButton = (((int)pose.ButtonsCreate & 1) == 1);
            _state.AdvanceButton = (((int)pose.ButtonsCreate & 4) == 4);
        }

        private IEnumerator<ITask> MainControlLoop(DateTime signal)
        {
            // Start time of this cycle, used at the end to hold the period near 50 ms.
            DateTime lastTick = DateTime.Now;

            _iLoop++;

            // A frame is requested only on cycles 3, 6, 9 and so on, so ImageResult may come from
            // an earlier cycle.
            if (_iLoop % 3 == 0)
            {
                yield return Arbiter.Choice(
                    _webCamPort.QueryFrame(),
                    QueryFrameHandler,
                    RobotRequestFailureHandler);
            }

            // The sensor reply arrives before the state update below, so the flags reflect this
            // cycle.
            yield return Arbiter.Choice(
                    _robotPort.Get(),
                    RobotUpdateHandler,
                    RobotRequestFailureHandler);

            //
            // Update State
            //
            if (_state.State == SumoState.Ready)
            {
                // Ready is left only when the play button is pressed.
                if (_state.PlayButton)
                {
                    _state.State = SumoState.Wander;
                }
            }
            else if (_state.State > SumoState.Ready)
            {
                // Priority runs advance button, then bumpers, then boundary line, then a blob of
                // more than 50 pixels, and otherwise Wander.
                if (_state.AdvanceButton)
                {
                    _state.State = SumoState.Ready;
                }
                else
                if (_state.Bumpers)
                {
                    _state.State = SumoState.Contact;
                }
                else
                if (_state.LineDetected)
                {
                    _state.State = SumoState.AvoidBoundary;
                }
                else
                if (_state.ImageResult != null &&
                    _state.ImageResult.Area > 50)
                {
                    _state.State = SumoState.Tracking;
                }
                else
                {
                    _state.State = SumoState.Wander;
                }
            }

            //
            // React to state
            //
            switch (_state.State)
            {
                // Stops and clears the error tail; ChallengerDrive also forces zero speeds while
                // in Ready.
                case SumoState.Ready:
                    ChallengerDrive(0, 0);
                    _rErrorTail = double.MinValue;
                    break;

                case SumoState.Contact:
                    // Both bumpers drive straight at evade speed. A single bumper slows the wheel
                    // on its own side by 80: the right bumper gives left 800 and right 720.
                    if (_state.LeftBumper && _state.RightBumper)
                    {
                        ChallengerDrive(_evadeSpeed, _evadeSpeed);
                    }
                    else if (_state.RightBumper)
                    {
                        ChallengerDrive(_evadeSpeed, _evadeSpeed - 80);
                    }
                    else
                    {
                        ChallengerDrive(_evadeSpeed - 80, _evadeSpeed);
                    }
                    break;

                case SumoState.AvoidBoundary:
                    // Both front sensors reverse at full evade speed; otherwise the robot spins in
                    // place away from the sensing side. When no listed sensor is set, no command
                    // is sent and the previous speeds continue.
                    if (_state.LineFrontLeft && _state.LineFrontRight)
                    {
                        ChallengerDrive(-_evadeSpeed, -_evadeSpeed);
                    }
                    else if (_state.LineFrontLeft || _state.LineLeft)
                    {
                        ChallengerDrive(_forwardSpeed, -_forwardSpeed);
                    }
                    else if (_state.LineFrontRight || _state.LineRight)
                    {
                        ChallengerDrive(-_forwardSpeed, _forwardSpeed);
                    }
                    break;

                case SumoState.Tracking:
                    // The error history moves on only when empty or when a newer image has
                    // arrived, so cycles that reuse the same frame keep the same rate term.
                    if (_rErrorLast == double.MinValue || _timeLogLast.CompareTo(_state.LastImage) < 0)
                    {
                        _timeLogTail = _timeLogLast;
                        _rErrorTail = _rErrorLast;
                        // The error is 87 minus the blob's mean X, so an XMean of 100 gives -13.
                        _rErrorLast = ((double)(87 - _state.ImageResult.XMean));
                        _timeLogLast = _state.LastImage;
                    }

                    // On first entry the tail copies the current sample, which makes the rate term
                    // zero.
                    if (_rErrorTail == double.MinValue)
                    {
                        _timeLogTail = _timeLogLast;
                        _rErrorTail = _rErrorLast;
                    }

                    double rErrorDelta = _rErrorLast - _rErrorTail;
                    // With error -13 and tail -5, delta is -8, so left = 400 + 19.5 + 4 and right
                    // = 400 - 19.5 - 4, truncated to 423 and 376.
                    int iLeft = (int)((double)_contactSpeed - (_rErrorLast * _PropConstant) - rErrorDelta * _VelocityConstant);
                    int iRigh = (int)((double)_contactSpeed + (_rErrorLast * _PropConstant) + rErrorDelta * _VelocityConstant); ;

                    ChallengerDrive(iLeft, iRigh);

                    // Saves the annotated image under the relative BMP folder, with the loop
                    // count, speeds, error and delta in the file name.
                    if (_state.ImageResult.annotatedBitmap != null)
                        _state.ImageResult.annotatedBitmap.Save("BMP\\Image_"   + 
                                                _iLoop.ToString()        + 
                                                "_l"             + iLeft  + 
                                                "_r"             + iRigh  + 
                                                "_e"             + _rErrorLast + 
                                                "_d"             + rErrorDelta + 
                                                ".bmp");       

                    // A zero error is mapped to 1 so that Wander always spins.
                    _sSense = Math.Sign(_rErrorLast);
                    if (_sSense == 0)
                    {
                        _sSense = 1;
                    }
                    break;

                case SumoState.Wander:
                    // Clears both error samples, so the next entry into Tracking starts with a
                    // zero rate term.
                    _rErrorLast = double.MinValue;
                    _rErrorTail = double.MinValue;
                    // Spins in place; with _sSense at 1 the left wheel gets -120 and the right
                    // +120.
                    ChallengerDrive(-_sSense * _bumpScanMin, +_sSense * _bumpScanMin);
                    break;
            }

            //
            // Keep each cycle at 50 ms.
            //
            int loopDelay = (_refereeDriveSpeed - (int)DateTime.Now.Subtract(lastTick).TotalMilliseconds);

            // A cycle that took 12 ms waits 38 ms; one that ran past 50 ms is clamped to 1 ms so
            // the next cycle is still scheduled.
            if (loopDelay < 1)
            {
                loopDelay = 1;
            }

            // Scheduling happens last, which keeps one pending timer at a time.
            ScheduleControlLoop(loopDelay);
            yield break;
        }

        /// <summary>
        /// Stores a frame's blob result only if the frame is under 1000 ms old and newer than the
        /// stored image; exceptions are logged so the loop is not stopped.
        /// </summary>
        private void QueryFrameHandler(QueryFrameResponse response)
        {
            try
            {
                if (response.Frame == null)
                {
                    return;
                }

                ImageProcessResult iprsLast = null;
                DateTime timeIt = DateTime.Now;
                double msDelay = timeIt.Subtract(response.TimeStamp).TotalMilliseconds;
                if (msDelay < 1000)
                {
                    iprsLast = ProcessImage(
                        response.Size.Width,
                        response.Size.Height,
                        response.Frame);
                    double msDelta = DateTime.Now.Subtract(timeIt).TotalMilliseconds;

                    if (iprsLast != null)
                    {
                        iprsLast.TimeStamp = response.TimeStamp;
                        // This check keeps an older frame from replacing a newer one, and
                        // LastImage drives the error update in Tracking.
                        if (iprsLast.TimeStamp > _state.LastImage)
                        {
                            _state.ImageResult = iprsLast;
                            _state.LastImage = iprsLast.TimeStamp;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Finds the centroid of bright pixels below the top quarter of a frame with three bytes
        /// per pixel. A pixel counts when its three bytes sum to more than 660, and Area is the
        /// number of such pixels. With no bright pixels, both means stay 0 and Area is 0.
        /// </summary>
        private ImageProcessResult ProcessImage(int iWidth, int iHeight, byte[] rsData)
        {
            if (rsData == null || iWidth < 1 || iHeight < 1 || rsData.Length < 1)
            {
                return null;
            }

            int iPointer = 0;
            int iValueCutoff = 660;

            int iXsum = 0;
            int iYsum = 0;
            int iPtsum = 0;

            // Skips the top quarter of the frame; a height of 144 starts at row 36.
            int iY = (iHeight / 4);

            for ( ; iY < iHeight; iY++)
            {
                // Each row starts at iY*iWidth*3 bytes, which matches rows packed with no gap
                // between them.
                iPointer = (iY * iWidth) * 3;
                for (int iX = 0; iX < iWidth; iX++)
                {
                    int iR = rsData[iPointer++];
                    int iG = rsData[iPointer++];
                    int iB = rsData[iPointer++];

                    if ((iR + iG + iB) > iValueCutoff)
                    {
                        iXsum += iX;
                        iYsum += iY;
                        iPtsum++;
                    }
                }
            }

            if (iPtsum > 0)
            {
                // Integer division truncates, so bright pixels at X 10 and 13 give an XMean of 11.
                iXsum /= iPtsum;
                iYsum /= iPtsum;
            }

            return new ImageProcessResult() { XMean = iXsum, YMean = iYsum, Area = iPtsum };
        }

        /// <summary>
        /// Posts nothing when both requested speeds equal the stored ones. Outside the active
        /// states it stores and sends zeros, whatever was asked. The command carries the right
        /// speed before the left.
        /// </summary>
        private void ChallengerDrive(int nLeftSpeed, int nRigtSpeed)
        {
            if (_state.LeftSpeed == nLeftSpeed && _state.RightSpeed == nRigtSpeed)
            {
                return;
            }

            if (_state.State > SumoState.Ready)
            {
                _state.LeftSpeed = nLeftSpeed;
                _state.RightSpeed = nRigtSpeed;
            }
            else
            {
                _state.LeftSpeed = _state.RightSpeed = 0;
            }

            Microsoft.Robotics.Services.IRobot.Create.Proxy.CreateDriveDirect driveRequest = 
                new Microsoft.Robotics.Services.IRobot.Create.Proxy.CreateDriveDirect(
                    new Microsoft.Robotics.Services.IRobot.Create.Proxy.CmdDriveDirect(
                     _state.RightSpeed,_state.LeftSpeed), null);

            _robotPort.Post(driveRequest);
        }

        /// <summary>
        /// Logs faults from frame and sensor requests; the cycle goes on with the state it already
        /// has.
        /// </summary>
        private void RobotRequestFailureHandler(global::W3C.Soap.Fault fault)
        {
            LogError(fault);
        }
    }
}
