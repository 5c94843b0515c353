/*
 * Converts the sumo referee's message and state objects in both directions between two parallel
 * type families: the Proxy namespace types and the local RoboChamps types. The static constructor
 * calls Register, which passes each type of both families to TransformBase's AddProxyTransform or
 * AddSourceTransform together with a delegate to the static converter for that type. Each
 * converter builds a new target, casts its object argument to the expected source type, and
 * assigns scalar members directly. It copies arrays of values into new arrays and calls the
 * matching converter for nested objects, so converting a SumoRefereeState also runs the Slot,
 * PlayerInformation, Match and Round converters. The two EndMatchRequest converters differ: they
 * ignore their argument and return one of the two static instances below.
 */
namespace Dss.Transforms.TransformMicrosoft
{
    using System;
    using Proxy = Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;
    using RoboChamps = Microsoft.Robotics.RalvaVex.SumoReferee;

    /// <summary>
    /// Class implementing type transforms
    /// </summary>
    public class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        /// <summary>
        /// Target returned by the local-to-proxy EndMatchRequest converter on every call. C# runs
        /// static field initializers before the static constructor body, so this object exists
        /// before Register makes any converter reachable.
        /// </summary>
        private static Proxy.EndMatchRequest _cachedInstance0 = new Proxy.EndMatchRequest();
        /// <summary>
        /// Target returned by the proxy-to-local EndMatchRequest converter on every call. Every
        /// caller gets this same object reference, so any change one caller makes to it is seen by
        /// every later caller. The field without a suffix holds the local type and the one ending
        /// in 0 holds the proxy type.
        /// </summary>
        private static RoboChamps.EndMatchRequest _cachedInstance = new RoboChamps.EndMatchRequest();
        /// <summary>
        /// C# runs a static constructor once per application domain, before the first use of any
        /// static member of the class, so the converters are registered the first time anything on
        /// Transforms is touched.
        /// </summary>
        static Transforms()
        {
            // Registers 24 delegates, two for each of 12 type pairs. Each proxy type is passed to
            // AddProxyTransform with its proxy-to-local converter, and each local type is passed
            // to AddSourceTransform with its local-to-proxy converter.
            Register();
        }

        /// <summary>
        /// Register transforms
        /// </summary>
        public static void Register()
        {
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.SumoRefereeState TO Microsoft.Robotics.RoboChamps.SumoReferee.SumoRefereeState */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.SumoRefereeState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_SumoRefereeState_TO_Microsoft_Robotics_RoboChamps_SumoReferee_SumoRefereeState));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.SumoRefereeState TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.SumoRefereeState */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.SumoRefereeState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_SumoRefereeState_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_SumoRefereeState));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Slot TO Microsoft.Robotics.RoboChamps.SumoReferee.Slot */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Slot), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Slot_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Slot));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Slot TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Slot */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Slot), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Slot_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Slot));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.PlayerInformation TO Microsoft.Robotics.RoboChamps.SumoReferee.PlayerInformation */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.PlayerInformation), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_PlayerInformation_TO_Microsoft_Robotics_RoboChamps_SumoReferee_PlayerInformation));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.PlayerInformation TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.PlayerInformation */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.PlayerInformation), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_PlayerInformation_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_PlayerInformation));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Match TO Microsoft.Robotics.RoboChamps.SumoReferee.Match */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Match), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Match_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Match));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Match TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Match */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Match), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Match_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Match));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Round TO Microsoft.Robotics.RoboChamps.SumoReferee.Round */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Round), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Round));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Round TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Round */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Round), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RegisterPlayersRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.RegisterPlayersRequest */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.RegisterPlayersRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_RegisterPlayersRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_RegisterPlayersRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.RegisterPlayersRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RegisterPlayersRequest */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.RegisterPlayersRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_RegisterPlayersRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_RegisterPlayersRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartMatchRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.StartMatchRequest */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartMatchRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_StartMatchRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_StartMatchRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.StartMatchRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartMatchRequest */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.StartMatchRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_StartMatchRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_StartMatchRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndMatchRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.EndMatchRequest */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.EndMatchRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_EndMatchRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_EndMatchRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.EndMatchRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndMatchRequest */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.EndMatchRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_EndMatchRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_EndMatchRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartRoundRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.StartRoundRequest */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartRoundRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_StartRoundRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_StartRoundRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.StartRoundRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartRoundRequest */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.StartRoundRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_StartRoundRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_StartRoundRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RoundBaseRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.RoundBaseRequest */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.RoundBaseRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_RoundBaseRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_RoundBaseRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.RoundBaseRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RoundBaseRequest */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.RoundBaseRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_RoundBaseRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_RoundBaseRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndRoundRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.EndRoundRequest */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.EndRoundRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_EndRoundRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_EndRoundRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.EndRoundRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndRoundRequest */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.EndRoundRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_EndRoundRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_EndRoundRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.TimeUpdateRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.TimeUpdateRequest */
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.TimeUpdateRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_TimeUpdateRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_TimeUpdateRequest));
            /* Microsoft.Robotics.RoboChamps.SumoReferee.TimeUpdateRequest TO Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.TimeUpdateRequest */
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoReferee.TimeUpdateRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoReferee_TimeUpdateRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_TimeUpdateRequest));
        }

        #region Transforms
        #region Proxy and service to local language representation


        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.SumoRefereeState to Microsoft.Robotics.RoboChamps.SumoReferee.SumoRefereeState
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.SumoRefereeState object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_SumoRefereeState_TO_Microsoft_Robotics_RoboChamps_SumoReferee_SumoRefereeState(object transformFrom)
        {
            // Proxy-to-local state conversion. An argument of another type makes the cast on the
            // next line throw InvalidCastException. A null argument passes the cast and then
            // throws NullReferenceException at the first member access.
            RoboChamps.SumoRefereeState to = new RoboChamps.SumoRefereeState();
            Proxy.SumoRefereeState from = (Proxy.SumoRefereeState)transformFrom;
            // A null Slots array stays null on the target. An empty array gives a new empty array,
            // because the loop body never runs when fromLength is 0.
            if (from.Slots != null)
            {
                int fromLength = from.Slots.Length;
                // The new array has the same length as the source and is filled index by index.
                // For example, three slots with the middle one null become [converted, null,
                // converted].
                RoboChamps.Slot[] transformedArray = new RoboChamps.Slot[fromLength];
                for (int i = 0; i < fromLength; i++)
                {
                    RoboChamps.Slot transformedArrayElement = null;
                    // Null entries are skipped rather than passed to the Slot converter, which
                    // would throw on a null argument after the cast.
                    if (from.Slots[i] != null)
                        transformedArrayElement = (RoboChamps.Slot)Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Slot_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Slot((Proxy.Slot)from.Slots[i]);
                    else
                        transformedArrayElement = null;

                    // Each position is written on every pass, so the target array keeps exactly
                    // the source's order and gaps.
                    transformedArray[i] = transformedArrayElement;
                }

                // The target receives a newly built array, so replacing entries in either state's
                // array later does not affect the other.
                to.Slots = transformedArray;
            }
            else
            {
                // This explicit null overwrites whatever the local SumoRefereeState constructor
                // put in Slots, so a null source always gives a null target.
                to.Slots = (RoboChamps.Slot[])null;
            }

            // A non-null Match is rebuilt by the Match converter, which in turn rebuilds each of
            // its Rounds. The target never references the proxy Match object.
            if (from.Match != null)
                to.Match = (Microsoft.Robotics.RalvaVex.SumoReferee.Match)Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Match_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Match(from.Match);
            else
                to.Match = (Microsoft.Robotics.RalvaVex.SumoReferee.Match)null;

            // The returned object is typed as object, because the Transform delegate signature
            // requires it; callers cast it back to RoboChamps.SumoRefereeState.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.SumoRefereeState to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.SumoRefereeState
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.SumoRefereeState object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_SumoRefereeState_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_SumoRefereeState(object transformFrom)
        {
            // Local-to-proxy state conversion. Unlike the reverse direction, a null Slots or Match
            // in the source is not assigned here. The proxy target keeps whatever its constructor
            // gave those members.
            Proxy.SumoRefereeState to = new Proxy.SumoRefereeState();
            RoboChamps.SumoRefereeState from = (Microsoft.Robotics.RalvaVex.SumoReferee.SumoRefereeState)transformFrom;
            // The array is read into a local once, so the null check, the length and every element
            // access all use the same array instance.
            Microsoft.Robotics.RalvaVex.SumoReferee.Slot[] fromArray = from.Slots;
            if (fromArray != null)
            {
                // A zero-length source gives a zero-length proxy array, not null.
                int fromLength = fromArray.Length;
                Proxy.Slot[] transformedArray = new Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Slot[fromLength];
                for (int i = 0; i < fromLength; i++)
                {
                    Proxy.Slot transformedArrayElement = null;
                    Microsoft.Robotics.RalvaVex.SumoReferee.Slot fromArrayElement = fromArray[i];
                    // A null element is left as the array's default null in the target, since the
                    // converter is only called for non-null elements.
                    if (fromArrayElement != null)
                        transformedArrayElement = (Proxy.Slot)Microsoft_Robotics_RoboChamps_SumoReferee_Slot_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Slot((Microsoft.Robotics.RalvaVex.SumoReferee.Slot)fromArrayElement);
                    // Index i in the target always corresponds to index i in the source, so slot
                    // order is kept.
                    transformedArray[i] = transformedArrayElement;
                }

                // This is only reached when the source array is non-null. In the null case, the
                // target's Slots is left untouched.
                to.Slots = transformedArray;
            }

            // The Match is read once into a local before the null check and the conversion,
            // matching the pattern used for the array above.
            Microsoft.Robotics.RalvaVex.SumoReferee.Match fromMember1 = from.Match;
            // A non-null Match is converted into a new proxy Match, including its Rounds. A null
            // Match leaves the target's Match as the constructor set it.
            if (fromMember1 != null)
                to.Match = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Match)Microsoft_Robotics_RoboChamps_SumoReferee_Match_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Match(fromMember1);
            // Callers must cast the result to Proxy.SumoRefereeState.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Slot to Microsoft.Robotics.RoboChamps.SumoReferee.Slot
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Slot object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Slot_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Slot(object transformFrom)
        {
            // Proxy-to-local Slot conversion, called directly by the state converter for each
            // non-null slot and registered on its own for standalone Slot objects.
            RoboChamps.Slot to = new RoboChamps.Slot();
            Proxy.Slot from = (Proxy.Slot)transformFrom;
            // The four plain members are assigned one after another. For value types and strings
            // this carries the value across. Any other reference type would be shared between
            // source and target, not duplicated.
            to.Number = from.Number;
            to.Entity = from.Entity;
            to.RobotService = from.RobotService;
            to.CameraService = from.CameraService;
            // The nested Player is rebuilt through the PlayerInformation converter, so its Picture
            // bytes end up in a new array.
            if (from.Player != null)
                to.Player = (Microsoft.Robotics.RalvaVex.SumoReferee.PlayerInformation)Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_PlayerInformation_TO_Microsoft_Robotics_RoboChamps_SumoReferee_PlayerInformation(from.Player);
            else
                to.Player = (Microsoft.Robotics.RalvaVex.SumoReferee.PlayerInformation)null;

            // The result holds no reference to the proxy Player object.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Slot to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Slot
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Slot object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Slot_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Slot(object transformFrom)
        {
            // Local-to-proxy Slot conversion. It follows the same member order as the reverse,
            // except a null Player is not written.
            Proxy.Slot to = new Proxy.Slot();
            RoboChamps.Slot from = (RoboChamps.Slot)transformFrom;
            // Number, Entity, RobotService and CameraService are carried across by plain
            // assignment, exactly as in the proxy-to-local direction.
            to.Number = from.Number;
            to.Entity = from.Entity;
            to.RobotService = from.RobotService;
            to.CameraService = from.CameraService;
            // The player is read once into a local so that the null test and the conversion use
            // the same reference.
            RoboChamps.PlayerInformation fromMember4 = from.Player;
            if (fromMember4 != null)
                to.Player = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.PlayerInformation)Microsoft_Robotics_RoboChamps_SumoReferee_PlayerInformation_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_PlayerInformation(fromMember4);
            // Callers cast the result to Proxy.Slot.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.PlayerInformation to Microsoft.Robotics.RoboChamps.SumoReferee.PlayerInformation
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.PlayerInformation object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_PlayerInformation_TO_Microsoft_Robotics_RoboChamps_SumoReferee_PlayerInformation(object transformFrom)
        {
            // Proxy-to-local PlayerInformation conversion. It copies the three leading members and
            // then the Picture bytes, followed by Service and Slot.
            RoboChamps.PlayerInformation to = new RoboChamps.PlayerInformation();
            Proxy.PlayerInformation from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.PlayerInformation)transformFrom;
            // Name, ApiKey and ICUser are assigned directly, with no validation or transformation.
            to.Name = from.Name;
            to.ApiKey = from.ApiKey;
            to.ICUser = from.ICUser;
            // A null Picture stays null on the target. An empty Picture gives a new zero-length
            // array, and BlockCopy with a count of 0 copies nothing.
            if (from.Picture != null)
            {
                int fromLength = from.Picture.Length;
                // A new buffer of the same length is allocated, so later edits to either player's
                // picture bytes do not show in the other.
                byte[] transformedArray = new Byte[fromLength];
                // BlockCopy counts in bytes, not elements. For a byte array, Buffer.ByteLength
                // equals Length, so a 1024-byte picture copies exactly 1024 bytes into the new
                // buffer.
                Buffer.BlockCopy((System.Array)from.Picture, 0, (System.Array)transformedArray, 0, Buffer.ByteLength((System.Array)from.Picture));
                // The target gets the new buffer, never the source array itself.
                to.Picture = transformedArray;
            }
            else
            {
                // Explicitly clears Picture so that a player without a picture on the proxy side
                // has none locally.
                to.Picture = (byte[])null;
            }

            // Service and Slot are assigned after the picture. Their order relative to Picture
            // does not affect the result, because each member is set independently.
            to.Service = from.Service;
            to.Slot = from.Slot;
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.PlayerInformation to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.PlayerInformation
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.PlayerInformation object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_PlayerInformation_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_PlayerInformation(object transformFrom)
        {
            // Local-to-proxy PlayerInformation conversion. It follows the same steps as the
            // reverse, except that a null Picture is not written.
            Proxy.PlayerInformation to = new Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.PlayerInformation();
            RoboChamps.PlayerInformation from = (Microsoft.Robotics.RalvaVex.SumoReferee.PlayerInformation)transformFrom;
            // The three leading members are assigned directly, as in the other direction.
            to.Name = from.Name;
            to.ApiKey = from.ApiKey;
            to.ICUser = from.ICUser;
            // The picture array is read once, so the length used for the allocation and the byte
            // count used for the copy come from the same array.
            byte[] fromMember3 = from.Picture;
            if (fromMember3 != null)
            {
                int fromLength = fromMember3.Length;
                // A new buffer is allocated, so the proxy player never shares its picture array
                // with the local player.
                byte[] transformedArray = new Byte[fromLength];
                // Copies Buffer.ByteLength bytes, which for a byte array equals the element count.
                // For example, a 3-byte picture copies 3 bytes.
                Buffer.BlockCopy((System.Array)fromMember3, 0, (System.Array)transformedArray, 0, Buffer.ByteLength((System.Array)fromMember3));
                // Only reached for a non-null picture. Otherwise the proxy's Picture keeps its
                // constructor value.
                to.Picture = transformedArray;
            }

            // Service and Slot are carried across by plain assignment.
            to.Service = from.Service;
            to.Slot = from.Slot;
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Match to Microsoft.Robotics.RoboChamps.SumoReferee.Match
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Match object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Match_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Match(object transformFrom)
        {
            // Proxy-to-local Match conversion. It copies CurrentRound, rebuilds every Round, and
            // then copies Qualification and the two times.
            RoboChamps.Match to = new RoboChamps.Match();
            Proxy.Match from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Match)transformFrom;
            // CurrentRound is copied as is. Nothing here checks it against the length of Rounds.
            to.CurrentRound = from.CurrentRound;
            // A null Rounds array stays null. An empty one becomes a new empty array.
            if (from.Rounds != null)
            {
                int fromLength = from.Rounds.Length;
                // One target slot per source round. For example, rounds [r1, null] become
                // [converted r1, null].
                RoboChamps.Round[] transformedArray = new RoboChamps.Round[fromLength];
                for (int i = 0; i < fromLength; i++)
                {
                    RoboChamps.Round transformedArrayElement = null;
                    // Null entries are left null instead of being passed to the Round converter.
                    if (from.Rounds[i] != null)
                        transformedArrayElement = (RoboChamps.Round)Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Round((Proxy.Round)from.Rounds[i]);
                    else
                        transformedArrayElement = null;

                    transformedArray[i] = transformedArrayElement;
                }

                // The target gets the newly built array, so changes to the proxy's Rounds array do
                // not reach it.
                to.Rounds = transformedArray;
            }
            else
            {
                // Explicitly writes null, overriding any constructor default for Rounds.
                to.Rounds = (RoboChamps.Round[])null;
            }
            // Qualification, StartTime and EndTime are assigned directly.
            to.Qualification = from.Qualification;
            // StartTime and EndTime are taken as they are, with no check that EndTime is not
            // before StartTime.
            to.StartTime = from.StartTime;
            to.EndTime = from.EndTime;
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Match to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Match
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Match object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Match_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Match(object transformFrom)
        {
            // Local-to-proxy Match conversion. A null Rounds array leaves the proxy's Rounds as
            // the constructor set it.
            Proxy.Match to = new Proxy.Match();
            RoboChamps.Match from = (Microsoft.Robotics.RalvaVex.SumoReferee.Match)transformFrom;
            // CurrentRound is assigned first. It does not depend on the conversion of the rounds
            // below.
            to.CurrentRound = from.CurrentRound;
            // The rounds array is read once into a local for the null test, the length and the
            // element reads.
            Microsoft.Robotics.RalvaVex.SumoReferee.Round[] fromArray = from.Rounds;
            if (fromArray != null)
            {
                int fromLength = fromArray.Length;
                // A proxy array of equal length is allocated, so positions line up one to one with
                // the local rounds.
                Proxy.Round[] transformedArray = new Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Round[fromLength];
                for (int i = 0; i < fromLength; i++)
                {
                    Proxy.Round transformedArrayElement = null;
                    Microsoft.Robotics.RalvaVex.SumoReferee.Round fromArrayElement = fromArray[i];
                    // A null element stays null in the proxy array, because the converter is
                    // skipped for it.
                    if (fromArrayElement != null)
                        transformedArrayElement = (Proxy.Round)Microsoft_Robotics_RoboChamps_SumoReferee_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round((Microsoft.Robotics.RalvaVex.SumoReferee.Round)fromArrayElement);
                    // Each round is written at the same index it came from.
                    transformedArray[i] = transformedArrayElement;
                }

                // Only assigned when the source array exists.
                to.Rounds = transformedArray;
            }

            // The remaining members are copied by plain assignment after the array, matching the
            // proxy-to-local order.
            to.Qualification = from.Qualification;
            to.StartTime = from.StartTime;
            to.EndTime = from.EndTime;
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Round to Microsoft.Robotics.RoboChamps.SumoReferee.Round
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Round object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Round(object transformFrom)
        {
            // Proxy-to-local Round conversion. It copies Number and Duration, then duplicates the
            // Winners array.
            RoboChamps.Round to = new RoboChamps.Round();
            Proxy.Round from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Round)transformFrom;
            // Number and Duration are plain assignments.
            to.Number = from.Number;
            to.Duration = from.Duration;
            // A null Winners array stays null. An empty one becomes a new zero-length array.
            if (from.Winners != null)
            {
                int fromLength = from.Winners.Length;
                int[] transformedArray = new Int32[fromLength];
                // BlockCopy takes a byte count, so Buffer.ByteLength is used instead of Length.
                // Winners {2, 5} is 8 bytes and copies both ints. Passing Length, which is 2,
                // would copy only 2 bytes, part of the first int.
                Buffer.BlockCopy((System.Array)from.Winners, 0, (System.Array)transformedArray, 0, Buffer.ByteLength((System.Array)from.Winners));
                // The target gets its own array, so editing one round's winners does not change
                // the other.
                to.Winners = transformedArray;
            }
            else
            {
                // Explicitly writes null, so a round with no winners list on the proxy side has
                // none locally.
                to.Winners = (Int32[])null;
            }

            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Round to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Round
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.Round object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round(object transformFrom)
        {
            // Local-to-proxy Round conversion. A null Winners array is not written, so the proxy
            // keeps its constructor value.
            Proxy.Round to = new Proxy.Round();
            RoboChamps.Round from = (Microsoft.Robotics.RalvaVex.SumoReferee.Round)transformFrom;
            // Number and Duration are carried across unchanged.
            to.Number = from.Number;
            to.Duration = from.Duration;
            // The array is read once so the allocation length and the byte count come from the
            // same instance.
            int[] fromMember2 = from.Winners;
            if (fromMember2 != null)
            {
                int fromLength = fromMember2.Length;
                int[] transformedArray = new Int32[fromLength];
                // For an int array, ByteLength is four times the element count. For example, three
                // winners means 12 bytes, copying all three values.
                Buffer.BlockCopy((System.Array)fromMember2, 0, (System.Array)transformedArray, 0, Buffer.ByteLength((System.Array)fromMember2));
                // The proxy round gets the new array, not the local one.
                to.Winners = transformedArray;
            }

            return to;
        }


        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RegisterPlayersRequest to Microsoft.Robotics.RoboChamps.SumoReferee.RegisterPlayersRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.RegisterPlayersRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_RegisterPlayersRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_RegisterPlayersRequest(object transformFrom)
        {
            // Proxy-to-local RegisterPlayersRequest conversion. Its only member is the array of
            // player manifest strings.
            RoboChamps.RegisterPlayersRequest to = new RoboChamps.RegisterPlayersRequest();
            Proxy.RegisterPlayersRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.RegisterPlayersRequest)transformFrom;
            // A null manifest array stays null. An empty one becomes a new empty array.
            if (from.PlayerManifests != null)
            {
                int fromLength = from.PlayerManifests.Length;
                String[] transformedArray = new String[fromLength];
                // CopyTo copies the string references into the new array starting at index 0. The
                // arrays are distinct, but each element refers to the same string object as in the
                // source.
                from.PlayerManifests.CopyTo((System.Array)transformedArray, 0);
                // Because the array is new, replacing or clearing entries on one request does not
                // affect the other.
                to.PlayerManifests = transformedArray;
            }
            else
            {
                // Explicitly writes null, overriding any constructor default.
                to.PlayerManifests = (String[])null;
            }

            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.RegisterPlayersRequest to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RegisterPlayersRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RegisterPlayersRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_RegisterPlayersRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_RegisterPlayersRequest(object transformFrom)
        {
            // Local-to-proxy RegisterPlayersRequest conversion. A null manifest array leaves the
            // proxy's array as the constructor set it.
            Proxy.RegisterPlayersRequest to = new Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.RegisterPlayersRequest();
            RoboChamps.RegisterPlayersRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.RegisterPlayersRequest)transformFrom;
            // The manifest array is read once into a local for the null test, the length and the
            // copy.
            String[] fromMember0 = from.PlayerManifests;
            if (fromMember0 != null)
            {
                int fromLength = fromMember0.Length;
                String[] transformedArray = new String[fromLength];
                // Copies every reference into a same-length array. For example, two manifest paths
                // give a two-element proxy array holding the same two strings.
                fromMember0.CopyTo((System.Array)transformedArray, 0);
                // Only reached for a non-null source array.
                to.PlayerManifests = transformedArray;
            }

            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartMatchRequest to Microsoft.Robotics.RoboChamps.SumoReferee.StartMatchRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.StartMatchRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_StartMatchRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_StartMatchRequest(object transformFrom)
        {
            // Proxy-to-local StartMatchRequest conversion. Qualify is its only copied member.
            RoboChamps.StartMatchRequest to = new RoboChamps.StartMatchRequest();
            Proxy.StartMatchRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartMatchRequest)transformFrom;
            // Plain assignment of Qualify, with no other state involved.
            to.Qualify = from.Qualify;
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.StartMatchRequest to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartMatchRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartMatchRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_StartMatchRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_StartMatchRequest(object transformFrom)
        {
            // Local-to-proxy StartMatchRequest conversion, the exact mirror of the method above.
            Proxy.StartMatchRequest to = new Proxy.StartMatchRequest();
            RoboChamps.StartMatchRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.StartMatchRequest)transformFrom;
            // Plain assignment of Qualify back to the proxy request.
            to.Qualify = from.Qualify;
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndMatchRequest to Microsoft.Robotics.RoboChamps.SumoReferee.EndMatchRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.EndMatchRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_EndMatchRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_EndMatchRequest(object transformFrom)
        {
            /* cached instance of to. no properties to copy*/
            return _cachedInstance;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.EndMatchRequest to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndMatchRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndMatchRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_EndMatchRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_EndMatchRequest(object transformFrom)
        {
            /* cached instance of to. no properties to copy*/
            return _cachedInstance0;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartRoundRequest to Microsoft.Robotics.RoboChamps.SumoReferee.StartRoundRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.StartRoundRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_StartRoundRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_StartRoundRequest(object transformFrom)
        {
            // Proxy-to-local StartRoundRequest conversion. Its Round member is reached through
            // RoundBaseRequest.
            RoboChamps.StartRoundRequest to = new RoboChamps.StartRoundRequest();
            Proxy.StartRoundRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartRoundRequest)transformFrom;
            // A non-null proxy Round is rebuilt by the Round converter. A null one becomes an
            // explicit null.
            if (from.Round != null)
                ((Microsoft.Robotics.RalvaVex.SumoReferee.RoundBaseRequest)to).Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Round)Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Round(from.Round);
            else
                ((Microsoft.Robotics.RalvaVex.SumoReferee.RoundBaseRequest)to).Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Round)null;

            // The result carries only the converted Round, since no other member is copied for
            // this request.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.StartRoundRequest to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartRoundRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.StartRoundRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_StartRoundRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_StartRoundRequest(object transformFrom)
        {
            // Local-to-proxy StartRoundRequest conversion. A null Round is not written on the
            // proxy.
            Proxy.StartRoundRequest to = new Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartRoundRequest();
            RoboChamps.StartRoundRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.StartRoundRequest)transformFrom;
            // Reads Round through the local RoundBaseRequest declaration, which mirrors the
            // base-typed write in the other direction.
            Microsoft.Robotics.RalvaVex.SumoReferee.Round fromMember0 = ((Microsoft.Robotics.RalvaVex.SumoReferee.RoundBaseRequest)from).Round;
            if (fromMember0 != null)
                ((Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.RoundBaseRequest)to).Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Round)Microsoft_Robotics_RoboChamps_SumoReferee_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round(fromMember0);
            // Callers cast the result to Proxy.StartRoundRequest.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RoundBaseRequest to Microsoft.Robotics.RoboChamps.SumoReferee.RoundBaseRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.RoundBaseRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_RoundBaseRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_RoundBaseRequest(object transformFrom)
        {
            // Proxy-to-local conversion for a plain RoundBaseRequest. It is registered on its own,
            // so objects whose runtime type is the base class also convert.
            RoboChamps.RoundBaseRequest to = new RoboChamps.RoundBaseRequest();
            Proxy.RoundBaseRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.RoundBaseRequest)transformFrom;
            // A null Round gives an explicit null. Otherwise the round is rebuilt along with its
            // Winners array.
            if (from.Round != null)
                to.Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Round)Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Round(from.Round);
            else
                to.Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Round)null;

            // Only the Round member is carried across.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.RoundBaseRequest to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RoundBaseRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.RoundBaseRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_RoundBaseRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_RoundBaseRequest(object transformFrom)
        {
            // Local-to-proxy conversion for a plain RoundBaseRequest. A null Round leaves the
            // proxy's Round as the constructor set it.
            Proxy.RoundBaseRequest to = new Proxy.RoundBaseRequest();
            RoboChamps.RoundBaseRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.RoundBaseRequest)transformFrom;
            // The round is read once, so the null test and the conversion use the same reference.
            Microsoft.Robotics.RalvaVex.SumoReferee.Round fromMember0 = from.Round;
            if (fromMember0 != null)
                to.Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Round)Microsoft_Robotics_RoboChamps_SumoReferee_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round(fromMember0);
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndRoundRequest to Microsoft.Robotics.RoboChamps.SumoReferee.EndRoundRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.EndRoundRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_EndRoundRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_EndRoundRequest(object transformFrom)
        {
            // Proxy-to-local EndRoundRequest conversion. It copies the request's own Winners
            // array, then its base Round.
            RoboChamps.EndRoundRequest to = new RoboChamps.EndRoundRequest();
            Proxy.EndRoundRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.EndRoundRequest)transformFrom;
            // A null Winners array stays null. An empty one becomes a new zero-length array.
            if (from.Winners != null)
            {
                int fromLength = from.Winners.Length;
                int[] transformedArray = new Int32[fromLength];
                // The byte count from Buffer.ByteLength is element count times 4. For example,
                // Winners {1} copies 4 bytes. This array is separate from the one inside Round,
                // which the Round converter copies on its own.
                Buffer.BlockCopy((System.Array)from.Winners, 0, (System.Array)transformedArray, 0, Buffer.ByteLength((System.Array)from.Winners));
                // The target gets its own Winners array, independent of the proxy's.
                to.Winners = transformedArray;
            }
            else
            {
                // Explicitly writes null, overriding any constructor default.
                to.Winners = (Int32[])null;
            }

            // Round is written through the RoundBaseRequest declaration, the same way as in the
            // StartRoundRequest converter.
            if (from.Round != null)
                ((Microsoft.Robotics.RalvaVex.SumoReferee.RoundBaseRequest)to).Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Round)Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Round(from.Round);
            else
                ((Microsoft.Robotics.RalvaVex.SumoReferee.RoundBaseRequest)to).Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Round)null;

            // Both the top-level Winners and the round's Winners end up as new arrays on the local
            // request.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.EndRoundRequest to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndRoundRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.EndRoundRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_EndRoundRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_EndRoundRequest(object transformFrom)
        {
            // Local-to-proxy EndRoundRequest conversion. Null Winners or a null Round is left as
            // the proxy constructor set it.
            Proxy.EndRoundRequest to = new Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.EndRoundRequest();
            RoboChamps.EndRoundRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.EndRoundRequest)transformFrom;
            // Winners is read once, so the allocation length and the byte count match.
            int[] fromMember0 = from.Winners;
            if (fromMember0 != null)
            {
                int fromLength = fromMember0.Length;
                int[] transformedArray = new Int32[fromLength];
                // For a two-winner array, ByteLength is 8, so both ints are copied.
                Buffer.BlockCopy((System.Array)fromMember0, 0, (System.Array)transformedArray, 0, Buffer.ByteLength((System.Array)fromMember0));
                // Only assigned when the local request has a Winners array.
                to.Winners = transformedArray;
            }

            // Round is read through the local base declaration, mirroring the write in the other
            // direction.
            Microsoft.Robotics.RalvaVex.SumoReferee.Round fromMember2 = ((Microsoft.Robotics.RalvaVex.SumoReferee.RoundBaseRequest)from).Round;
            if (fromMember2 != null)
                ((Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.RoundBaseRequest)to).Round = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Round)Microsoft_Robotics_RoboChamps_SumoReferee_Round_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_Round(fromMember2);
            // Callers cast the result to Proxy.EndRoundRequest.
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.TimeUpdateRequest to Microsoft.Robotics.RoboChamps.SumoReferee.TimeUpdateRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.TimeUpdateRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_TimeUpdateRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_TimeUpdateRequest(object transformFrom)
        {
            // Proxy-to-local TimeUpdateRequest conversion. RemainSeconds is its only copied
            // member.
            RoboChamps.TimeUpdateRequest to = new RoboChamps.TimeUpdateRequest();
            Proxy.TimeUpdateRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.TimeUpdateRequest)transformFrom;
            // Plain assignment, so the remaining-time value passes across unchanged.
            to.RemainSeconds = from.RemainSeconds;
            return to;
        }

        /// <summary>
        /// Transform from Microsoft.Robotics.RoboChamps.SumoReferee.TimeUpdateRequest to Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.TimeUpdateRequest
        /// </summary>
        /// <param name="transformFrom">Source object</param>
        /// <returns>transformed Microsoft.Robotics.RoboChamps.SumoReferee.Proxy.TimeUpdateRequest object</returns>
        public static object Microsoft_Robotics_RoboChamps_SumoReferee_TimeUpdateRequest_TO_Microsoft_Robotics_RoboChamps_SumoReferee_Proxy_TimeUpdateRequest(object transformFrom)
        {
            // Local-to-proxy TimeUpdateRequest conversion, the exact mirror of the method above.
            Proxy.TimeUpdateRequest to = new Proxy.TimeUpdateRequest();
            RoboChamps.TimeUpdateRequest from = (Microsoft.Robotics.RalvaVex.SumoReferee.TimeUpdateRequest)transformFrom;
            // Plain assignment of RemainSeconds back to the proxy request.
            to.RemainSeconds = from.RemainSeconds;
            return to;
        }
        #endregion /* Proxy and service to local language representation */
        #endregion

    }
}
