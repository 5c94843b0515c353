/*
 * Serializable player state returned by Get and shared with the control loop, plus the bright-blob
 * result built from camera frames.
 */
using System.Drawing;

using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;


using System;

namespace Microsoft.Robotics.RalvaVex.RCChallenger
{
    /// <summary>
    /// RCChallenger player state
    /// </summary>
    [DataContract]
    public class RCChallengerState
    {
        /// <summary>
        /// Current behaviour mode; any value above Ready counts as active.
        /// </summary>
        [DataMember]
        public SumoState State;

        /// <summary>
        /// Latest accepted blob result, null until a frame has been processed.
        /// </summary>
        [DataMember]
        public ImageProcessResult ImageResult = null;

        [DataMember]
        public int LeftSpeed = 0;

        [DataMember]
        public int RightSpeed = 0;

        [DataMember]
        public bool PlayButton = false;

        [DataMember]
        public bool AdvanceButton = false;

        /// <summary>
        /// Bumpers and LineDetected are checked first to choose a state; the side flags then pick
        /// the reaction.
        /// </summary>
        [DataMember]
        public bool Bumpers = false;
        [DataMember]
        public bool LeftBumper = false;
        [DataMember]
        public bool RightBumper = false;

        [DataMember]
        public bool LineDetected = false;
        [DataMember]
        public bool LineLeft = false;
        [DataMember]
        public bool LineFrontLeft = false;
        [DataMember]
        public bool LineRight = false;
        [DataMember]
        public bool LineFrontRight = false;

        /// <summary>
        /// Timestamp of the newest accepted frame; frames that are not newer are discarded.
        /// </summary>
        [DataMember]
        public DateTime LastImage = DateTime.MinValue;

        public RCChallengerState()
        {
        }
    }

    [DataContract]
    public class ImageProcessResult
    {
        [DataMember]
        public int XMean = 0;

        [DataMember]
        public int YMean = 0;

        [DataMember]
        public int Area = 0;

        [DataMember]
        public DateTime TimeStamp;

        /// <summary>
        /// Has no DataMember attribute, so it is not serialized; Tracking saves it to disk only
        /// when it is set.
        /// </summary>
        internal Bitmap annotatedBitmap = null;

        public ImageProcessResult()
        {
        }
    }

}
