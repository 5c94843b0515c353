using Microsoft.Dss.Core.Attributes;

using RoboticsCommon = Microsoft.Robotics.Services.IRobot;

namespace Microsoft.Robotics.RalvaVex.RCChallenger
{
    public partial class RCChallengerService
    {
        /// <summary>
        /// The cliff signals read 212 on the ring and 1200 past its edge: above this, a sensor sees the line.
        /// </summary>
        private const int _lineThreshold = 700;

        /// <summary>
        /// Called to update the state with the floor sensors: the line under each of them.
        /// </summary>
        /// <param name="cliffDetail"></param>
        public void RobotUpdateFloorSensorsHandler(RoboticsCommon.Roomba.Proxy.ReturnCliffDetail cliffDetail)
        {
            // Strictly greater: a reading of exactly 700 counts as ring. Between 212 and 1200, 700
            // leaves 488 below and 500 above.
            _state.LineLeft = cliffDetail.CliffLeftSignal > _lineThreshold;
            _state.LineFrontLeft = cliffDetail.CliffFrontLeftSignal > _lineThreshold;
            _state.LineFrontRight = cliffDetail.CliffFrontRightSignal > _lineThreshold;
            _state.LineRight = cliffDetail.CliffRightSignal > _lineThreshold;
            // Set last because it is derived from the four flags just written.
            _state.LineDetected = _state.LineLeft || _state.LineFrontLeft || _state.LineFrontRight || _state.LineRight;
        }

        /// <summary>
        /// Called to update the state with the bumpers.
        /// </summary>
        /// <param name="sensors"></param>
        public void RobotUpdateBumpersHandler(RoboticsCommon.Roomba.Proxy.ReturnSensors sensors)
        {
            // BumpsWheeldrops is a bit set; masking tests one bump bit, so wheel drops and the
            // other bumper do not affect it.
            _state.LeftBumper = (sensors.BumpsWheeldrops & RoboticsCommon.Roomba.Proxy.BumpsWheeldrops.BumpLeft) != 0;
            _state.RightBumper = (sensors.BumpsWheeldrops & RoboticsCommon.Roomba.Proxy.BumpsWheeldrops.BumpRight) != 0;
            _state.Bumpers = _state.LeftBumper || _state.RightBumper;
        }

        /// <summary>
        /// Get Handler: answers the player's state.
        /// </summary>
        /// <param name="get"></param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetHandler(Get get)
        {
            get.ResponsePort.Post(_state);
        }
    }
}
