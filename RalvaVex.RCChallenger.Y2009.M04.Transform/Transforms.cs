/*
 * Converts RCChallenger state and image-result objects between the service's own types and their
 * Proxy-namespace counterparts. The static constructor calls Register, which hands four converter
 * delegates to TransformBase: proxy-to-source converters through AddProxyTransform and
 * source-to-proxy converters through AddSourceTransform. Each converter builds a new target
 * object, casts its object argument to the expected source type, and copies members one by one.
 * The two state converters pass a non-null nested ImageResult to the matching image converter
 * rather than copying the reference.
 */
#pragma warning disable 1591
// Automatically generated Transform Stub


using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.Core.Attributes;
namespace Dss.Transforms.TransformMicrosoft
{
    public class Transforms: Microsoft.Dss.Core.Transforms.TransformBase
    {
        
        /// <summary>
        /// A static constructor runs once, before the class is first used, so the four converters
        /// are registered without an explicit call. Register stays public, and calling it again
        /// passes the same four delegates a second time.
        /// </summary>
        static Transforms()
        {
            Register();
        }
        
        public static void Register()
        {
            // Each registration is keyed by the type being converted from. Proxy types are paired
            // with proxy-to-source converters, and service types with source-to-proxy converters.
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.RCChallengerState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_RCChallengerState_TO_Microsoft_Robotics_RoboChamps_RCChallenger_RCChallengerState));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.RCChallenger.RCChallengerState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_RCChallenger_RCChallengerState_TO_Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_RCChallengerState));
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_ImageProcessResult_TO_Microsoft_Robotics_RoboChamps_RCChallenger_ImageProcessResult));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.RCChallenger.ImageProcessResult), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_RCChallenger_ImageProcessResult_TO_Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_ImageProcessResult));
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when transformFrom is another type. A null argument
        /// passes the cast but then fails with NullReferenceException when State is read.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_RCChallengerState_TO_Microsoft_Robotics_RoboChamps_RCChallenger_RCChallengerState(object transformFrom)
        {
            Microsoft.Robotics.RalvaVex.RCChallenger.RCChallengerState transformTo = new Microsoft.Robotics.RalvaVex.RCChallenger.RCChallengerState();
            Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.RCChallengerState v0;
            v0 = ((Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.RCChallengerState)(transformFrom));
            // An explicit cast between two enum types keeps the numeric value. A proxy State
            // holding 2 becomes the service SumoState with value 2, even when that enum defines no
            // member with that value.
            transformTo.@State = (Microsoft.Robotics.RalvaVex.RCChallenger.SumoState)v0.@State;
            transformTo.@LastImage = v0.@LastImage;
            // Checking for null first keeps null away from the image converter, which would throw
            // when reading XMean from a null value.
            if ((v0.@ImageResult != null))
            {
                transformTo.@ImageResult = ((Microsoft.Robotics.RalvaVex.RCChallenger.ImageProcessResult)(Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_ImageProcessResult_TO_Microsoft_Robotics_RoboChamps_RCChallenger_ImageProcessResult(v0.@ImageResult)));
            }
            else
            {
                transformTo.@ImageResult = null;
            }
            // The remaining members are assigned directly with no conversion, so the proxy and
            // service types must declare them with compatible types.
            transformTo.@LeftSpeed = v0.@LeftSpeed;
            transformTo.@RightSpeed = v0.@RightSpeed;
            transformTo.@PlayButton = v0.@PlayButton;
            transformTo.@AdvanceButton = v0.@AdvanceButton;
            transformTo.@Bumpers = v0.@Bumpers;
            transformTo.@LeftBumper = v0.@LeftBumper;
            transformTo.@RightBumper = v0.@RightBumper;
            transformTo.@LineDetected = v0.@LineDetected;
            transformTo.@LineLeft = v0.@LineLeft;
            transformTo.@LineFrontLeft = v0.@LineFrontLeft;
            transformTo.@LineRight = v0.@LineRight;
            transformTo.@LineFrontRight = v0.@LineFrontRight;
            return transformTo;
        }
        
        /// <summary>
        /// Mirrors the proxy-to-source converter, with the same cast and null behaviour for
        /// transformFrom.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_RCChallenger_RCChallengerState_TO_Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_RCChallengerState(object transformFrom)
        {
            Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.RCChallengerState transformTo = new Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.RCChallengerState();
            Microsoft.Robotics.RalvaVex.RCChallenger.RCChallengerState v0;
            v0 = ((Microsoft.Robotics.RalvaVex.RCChallenger.RCChallengerState)(transformFrom));
            transformTo.@State = (Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.SumoState)v0.@State;
            transformTo.@LastImage = v0.@LastImage;
            Microsoft.Robotics.RalvaVex.RCChallenger.ImageProcessResult v1;
            v1 = v0.@ImageResult;
            // This direction has no else branch. When the source ImageResult is null, the new
            // proxy object keeps whatever ImageResult value its constructor left.
            if ((v1 != null))
            {
                transformTo.@ImageResult = ((Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult)(Microsoft_Robotics_RoboChamps_RCChallenger_ImageProcessResult_TO_Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_ImageProcessResult(v1)));
            }
            transformTo.@LeftSpeed = v0.@LeftSpeed;
            transformTo.@RightSpeed = v0.@RightSpeed;
            transformTo.@PlayButton = v0.@PlayButton;
            transformTo.@AdvanceButton = v0.@AdvanceButton;
            transformTo.@Bumpers = v0.@Bumpers;
            transformTo.@LeftBumper = v0.@LeftBumper;
            transformTo.@RightBumper = v0.@RightBumper;
            transformTo.@LineDetected = v0.@LineDetected;
            transformTo.@LineLeft = v0.@LineLeft;
            transformTo.@LineFrontLeft = v0.@LineFrontLeft;
            transformTo.@LineRight = v0.@LineRight;
            transformTo.@LineFrontRight = v0.@LineFrontRight;
            return transformTo;
        }
        
        /// <summary>
        /// Copies only XMean, YMean, Area and TimeStamp. Callers are expected to filter out null,
        /// since a null argument would throw here.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_ImageProcessResult_TO_Microsoft_Robotics_RoboChamps_RCChallenger_ImageProcessResult(object transformFrom)
        {
            Microsoft.Robotics.RalvaVex.RCChallenger.ImageProcessResult transformTo = new Microsoft.Robotics.RalvaVex.RCChallenger.ImageProcessResult();
            Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult v0;
            v0 = ((Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult)(transformFrom));
            transformTo.@XMean = v0.@XMean;
            transformTo.@YMean = v0.@YMean;
            transformTo.@Area = v0.@Area;
            transformTo.@TimeStamp = v0.@TimeStamp;
            return transformTo;
        }
        
        /// <summary>
        /// This is the reverse of the proxy-to-image converter and copies the same four members, so
        /// a round trip through both converters leaves those four values unchanged.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_RCChallenger_ImageProcessResult_TO_Microsoft_Robotics_RoboChamps_RCChallenger_Proxy_ImageProcessResult(object transformFrom)
        {
            Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult transformTo = new Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult();
            Microsoft.Robotics.RalvaVex.RCChallenger.ImageProcessResult v0;
            v0 = ((Microsoft.Robotics.RalvaVex.RCChallenger.ImageProcessResult)(transformFrom));
            transformTo.@XMean = v0.@XMean;
            transformTo.@YMean = v0.@YMean;
            transformTo.@Area = v0.@Area;
            transformTo.@TimeStamp = v0.@TimeStamp;
            return transformTo;
        }
    }
}
