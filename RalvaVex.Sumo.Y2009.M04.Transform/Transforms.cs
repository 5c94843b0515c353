/*
 * Converts objects in both directions between two parallel type families: the types in the Proxy
 * namespaces and their source counterparts. The types covered are the Sumo request messages, the
 * Sumo payload and IR sensor entities, and the simulation and physical-model types nested inside
 * those entities. The static constructor calls Register, which hands TransformBase one converter
 * for each proxy type and one for each source type. Each converter casts its object argument,
 * builds a new result, copies fields across and calls the matching converter for every nested
 * member, so one call copies a whole object tree. Converters toward source set a missing nested
 * member to null explicitly; converters toward proxy skip the assignment.
 */
namespace Dss.Transforms.TransformMicrosoft
{
    using Microsoft;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.Transforms;
    using System;
    using W3C.Soap;
    
    
    /// <summary>
    /// Has only static members: six shared request instances, the registration routine and fifty
    /// converter methods of the form object(object). This signature lets each method group be
    /// wrapped in a Microsoft.Dss.Core.Attributes.Transform. Method names ending in 0 turn a source
    /// object into a proxy object, and the others turn a proxy object into a source object. The
    /// request converters spell out both directions in their names.
    /// </summary>
    public class Transforms : TransformBase
    {
        /// <summary>
        /// Proxy ResetRequest that the source-to-proxy Reset converter hands out on every call. The
        /// converter never reads its input, so no per-call state exists to copy.
        /// </summary>
        private static Microsoft.Robotics.RalvaVex.Sumo.Proxy.ResetRequest _cachedInstance0 = new Microsoft.Robotics.RalvaVex.Sumo.Proxy.ResetRequest();
        
        /// <summary>
        /// Source ResetRequest that the proxy-to-source Reset converter returns for every input.
        /// One object serves all conversions for the life of the type.
        /// </summary>
        private static Microsoft.Robotics.RalvaVex.Sumo.ResetRequest _cachedInstance = new Microsoft.Robotics.RalvaVex.Sumo.ResetRequest();
        
        /// <summary>
        /// Proxy ArmRequest returned by the source-to-proxy Arm converter. The numeric suffixes do
        /// not follow the order of the fields: this one is 2, while its source twin below is 1.
        /// </summary>
        private static Microsoft.Robotics.RalvaVex.Sumo.Proxy.ArmRequest _cachedInstance2 = new Microsoft.Robotics.RalvaVex.Sumo.Proxy.ArmRequest();
        
        /// <summary>
        /// Source ArmRequest returned by the proxy-to-source Arm converter, whatever the incoming
        /// proxy request holds.
        /// </summary>
        private static Microsoft.Robotics.RalvaVex.Sumo.ArmRequest _cachedInstance1 = new Microsoft.Robotics.RalvaVex.Sumo.ArmRequest();
        
        /// <summary>
        /// Proxy StartRecordingRequest shared by every source-to-proxy StartRecording conversion.
        /// </summary>
        private static Microsoft.Robotics.RalvaVex.Sumo.Proxy.StartRecordingRequest _cachedInstance4 = new Microsoft.Robotics.RalvaVex.Sumo.Proxy.StartRecordingRequest();
        
        /// <summary>
        /// Source StartRecordingRequest shared by every proxy-to-source StartRecording conversion.
        /// As with the other five cached fields, it is created by a static initializer, so it
        /// exists before the static constructor body runs.
        /// </summary>
        private static Microsoft.Robotics.RalvaVex.Sumo.StartRecordingRequest _cachedInstance3 = new Microsoft.Robotics.RalvaVex.Sumo.StartRecordingRequest();
        
        /// <summary>
        /// Registration happens the first time the type is touched, either by a static member
        /// access or by the runtime initialising the class. C# runs the static field initializers
        /// above before this body, so the six cached requests already exist when Register wires up
        /// the converters that return them.
        /// </summary>
        static Transforms()
        {
            // All converter registration goes through this one call. Code that uses the converters
            // only needs the type to be initialised, not an explicit call.
            Register();
        }
        
        /// <summary>
        /// Makes 50 registrations for 25 type pairs. Each AddProxyTransform call keys a proxy type
        /// to the converter that builds the source object. Each AddSourceTransform call keys the
        /// source type to the converter that builds the proxy object. A type added to one family
        /// without both lines here would have no converter in one direction.
        /// </summary>
        public static void Register()
        {
            // Reset pair. Both directions answer with a cached instance, so the conversion costs
            // no allocation per message.
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.Proxy.ResetRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_Proxy_ResetRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_ResetRequest));
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.ResetRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_ResetRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_ResetRequest));
            // Arm pair, which also uses cached instances in both directions.
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.Proxy.ArmRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_Proxy_ArmRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_ArmRequest));
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.ArmRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_ArmRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_ArmRequest));
            // RobotOutRequest pair. This request carries a Name, so each conversion builds a new
            // object instead of reusing a cached one.
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_Proxy_RobotOutRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_RobotOutRequest));
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.RobotOutRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_RobotOutRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_RobotOutRequest));
            // PushButtonRequest pair, carrying one Button value across two distinct Button types.
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_Proxy_PushButtonRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_PushButtonRequest));
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.PushButtonRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_PushButtonRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_PushButtonRequest));
            // StartRecordingRequest pair, answered from the cached instances.
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.Proxy.StartRecordingRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_Proxy_StartRecordingRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_StartRecordingRequest));
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.StartRecordingRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_StartRecordingRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_StartRecordingRequest));
            // StopRecordingRequest pair. Unlike StartRecording, it carries a Filename, so it is
            // copied per call.
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_Proxy_StopRecordingRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_StopRecordingRequest));
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.StopRecordingRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_StopRecordingRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_StopRecordingRequest));
            // PayloadEntity pair. These converters copy the inherited VisualEntity and Entity
            // members inline instead of delegating to the VisualEntity converters.
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_Proxy_PayloadEntity_TO_Microsoft_Robotics_RoboChamps_Sumo_PayloadEntity));
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.PayloadEntity), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_PayloadEntity_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_PayloadEntity));
            // SumoIRSensor pair, which adds WhichOne and IRValue to the same inherited field set
            // that PayloadEntity uses.
            AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_Proxy_SumoIRSensor_TO_Microsoft_Robotics_RoboChamps_Sumo_SumoIRSensor));
            AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.Sumo.SumoIRSensor), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_Sumo_SumoIRSensor_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_SumoIRSensor));
            // VisualEntity pair. Both method names read
            // Proxy_VisualEntity_TO_..._Proxy_VisualEntity, so only the key type shows the
            // direction. The method without a suffix is keyed to the proxy type; the one ending in
            // 0 is keyed to the source type.
            AddProxyTransform(typeof(Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity));
            AddSourceTransform(typeof(Microsoft.Robotics.Simulation.Engine.VisualEntity), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity0));
            // From here on every pair follows the same naming rule. The unsuffixed method serves
            // the proxy key and the suffix-0 method serves the source key, even though both names
            // mention only Proxy.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.Joint), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.Joint), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0));
            // JointProperties pair. Its converters also walk the Connectors array and the
            // Projection, Linear and Angular members.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.JointProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties0));
            // EntityJointConnector pair, reached from the JointProperties converters for each
            // array element.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.EntityJointConnector), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector0));
            // Vector3 pair. This is the leaf converter that nearly every other converter calls for
            // positions, axes, scales and velocities.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.Vector3), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.Vector3), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30));
            // JointProjectionProperties pair, three directly copied values.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.JointProjectionProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties0));
            // JointLinearProperties pair. It delegates to the drive, limit and Vector3 converters.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.JointLinearProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties0));
            // JointDriveProperties pair, which uses both the linear and the angular converters.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.JointDriveProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0));
            // SpringProperties pair, reached through both drive and limit properties.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.SpringProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0));
            // JointLimitProperties pair, used by MotionLimit and by all four angular limits.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.JointLimitProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0));
            // JointAngularProperties pair, the widest converter in the joint tree.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointAngularProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.JointAngularProperties), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties0));
            // Quaternion pair, used for Pose orientation and for the angular drive target.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.Quaternion), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.Quaternion), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion0));
            // Entity pair. Its converters carry over only State.
            AddProxyTransform(typeof(Microsoft.Robotics.Simulation.Proxy.Entity), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Proxy_Entity_TO_Microsoft_Robotics_Simulation_Proxy_Entity));
            AddSourceTransform(typeof(Microsoft.Robotics.Simulation.Entity), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Proxy_Entity_TO_Microsoft_Robotics_Simulation_Proxy_Entity0));
            // EntityState pair. Every entity-shaped converter, PayloadEntity and SumoIRSensor
            // included, routes its State through these.
            AddProxyTransform(typeof(Microsoft.Robotics.Simulation.Proxy.EntityState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState));
            AddSourceTransform(typeof(Microsoft.Robotics.Simulation.EntityState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0));
            // RenderingAssets pair, three directly copied members.
            AddProxyTransform(typeof(Microsoft.Robotics.Simulation.Proxy.RenderingAssets), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets));
            AddSourceTransform(typeof(Microsoft.Robotics.Simulation.RenderingAssets), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets0));
            // Pose pair, built from the Vector3 and Quaternion converters.
            AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.Pose), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose));
            AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.Pose), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0));
            // MassDensity pair, the last registration. It is reached from EntityState and nests a
            // Pose for the centre of mass.
            AddProxyTransform(typeof(Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity));
            AddSourceTransform(typeof(Microsoft.Robotics.Simulation.Physics.MassDensity), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0));
        }
        
        /// <summary>
        /// Proxy-to-source Reset conversion. The argument is not cast or read, so an input of any
        /// type, or null, never throws here.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_Proxy_ResetRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_ResetRequest(object transformFrom)
        {
            // Returns one shared source ResetRequest. A receiver that changes this object changes
            // what every later Reset conversion returns.
            return _cachedInstance;
        }
        
        /// <summary>
        /// Source-to-proxy Reset conversion. Like its twin, it ignores transformFrom completely.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_ResetRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_ResetRequest(object transformFrom)
        {
            // The same proxy ResetRequest object comes back each time, so two converted messages
            // compare equal by reference.
            return _cachedInstance0;
        }
        
        /// <summary>
        /// Proxy-to-source Arm conversion, answered without looking at the input.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_Proxy_ArmRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_ArmRequest(object transformFrom)
        {
            // Shared source ArmRequest. No field of the incoming proxy request reaches the result.
            return _cachedInstance1;
        }
        
        /// <summary>
        /// Source-to-proxy Arm conversion, answered from the cache in the same way.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_ArmRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_ArmRequest(object transformFrom)
        {
            // Shared proxy ArmRequest. It is stored in _cachedInstance2, not _cachedInstance1,
            // which holds the source side.
            return _cachedInstance2;
        }
        
        /// <summary>
        /// Builds a source RobotOutRequest from a proxy one. Name is the only member carried over.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_Proxy_RobotOutRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_RobotOutRequest(object transformFrom)
        {
            // A new object per call, so results from separate calls are independent of each other.
            Microsoft.Robotics.RalvaVex.Sumo.RobotOutRequest result = new Microsoft.Robotics.RalvaVex.Sumo.RobotOutRequest();
            // The explicit cast throws InvalidCastException if transformFrom is some other type. A
            // null argument passes the cast and fails at the Name read below.
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest source = ((Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest)(transformFrom));
            // Copied as is, with no conversion call, because both sides accept the same value
            // type.
            result.Name = source.Name;
            return result;
        }
        
        /// <summary>
        /// Reverse of the RobotOutRequest conversion: builds a proxy request from a source one with
        /// the same single-field copy.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_RobotOutRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_RobotOutRequest(object transformFrom)
        {
            // As in the other direction, the result is always a new object, never a cached one.
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest result = new Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest();
            Microsoft.Robotics.RalvaVex.Sumo.RobotOutRequest source = ((Microsoft.Robotics.RalvaVex.Sumo.RobotOutRequest)(transformFrom));
            // Name passes unchanged, so a round trip proxy to source to proxy keeps the same Name
            // value.
            result.Name = source.Name;
            return result;
        }
        
        /// <summary>
        /// Builds a source PushButtonRequest from a proxy one. The only member is Button.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_Proxy_PushButtonRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_PushButtonRequest(object transformFrom)
        {
            // A fresh request per call; the button value is the only state it carries.
            Microsoft.Robotics.RalvaVex.Sumo.PushButtonRequest result = new Microsoft.Robotics.RalvaVex.Sumo.PushButtonRequest();
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest source = ((Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest)(transformFrom));
            // The proxy Button and the source Button are distinct types, so the value is carried
            // across by an explicit cast instead of a plain assignment. For enum types, such a
            // cast keeps the underlying number, not the member name.
            result.Button = (Microsoft.Robotics.RalvaVex.Sumo.Button)source.Button;
            return result;
        }
        
        /// <summary>
        /// Reverse PushButtonRequest conversion, with the same explicit cast back into the proxy
        /// Button type.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_PushButtonRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_PushButtonRequest(object transformFrom)
        {
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest result = new Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest();
            Microsoft.Robotics.RalvaVex.Sumo.PushButtonRequest source = ((Microsoft.Robotics.RalvaVex.Sumo.PushButtonRequest)(transformFrom));
            // The cast mirrors the one in the other direction. Whatever underlying value the
            // source Button holds reaches the proxy Button unchanged.
            result.Button = (Microsoft.Robotics.RalvaVex.Sumo.Proxy.Button)source.Button;
            return result;
        }
        
        /// <summary>
        /// Proxy-to-source StartRecording conversion. The input is ignored, as in the Reset and Arm
        /// converters.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_Proxy_StartRecordingRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_StartRecordingRequest(object transformFrom)
        {
            // Shared source StartRecordingRequest from _cachedInstance3.
            return _cachedInstance3;
        }
        
        /// <summary>
        /// Source-to-proxy StartRecording conversion, answered from _cachedInstance4.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_StartRecordingRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_StartRecordingRequest(object transformFrom)
        {
            // The same proxy object is reused for every StartRecording message that passes through
            // this converter.
            return _cachedInstance4;
        }
        
        /// <summary>
        /// Builds a source StopRecordingRequest from a proxy one. Its Filename makes it differ from
        /// StartRecording, which is cached.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_Proxy_StopRecordingRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_StopRecordingRequest(object transformFrom)
        {
            // A new request per call, because each stop message can name a different file.
            Microsoft.Robotics.RalvaVex.Sumo.StopRecordingRequest result = new Microsoft.Robotics.RalvaVex.Sumo.StopRecordingRequest();
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest source = ((Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest)(transformFrom));
            // Filename is copied unchanged. A null Filename stays null, because no check or
            // conversion is applied.
            result.Filename = source.Filename;
            return result;
        }
        
        /// <summary>
        /// Reverse StopRecordingRequest conversion, again copying only Filename.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_StopRecordingRequest_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_StopRecordingRequest(object transformFrom)
        {
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest result = new Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest();
            Microsoft.Robotics.RalvaVex.Sumo.StopRecordingRequest source = ((Microsoft.Robotics.RalvaVex.Sumo.StopRecordingRequest)(transformFrom));
            // Same direct copy as the other direction, so Filename round-trips unchanged.
            result.Filename = source.Filename;
            return result;
        }
        
        /// <summary>
        /// Builds a source PayloadEntity from a proxy one. Only members declared on VisualEntity
        /// and Entity are copied; no member specific to PayloadEntity is set. The casts on each
        /// line reach those inherited members. They are copied inline here because the VisualEntity
        /// converter creates its own new VisualEntity and cannot fill this PayloadEntity. Any
        /// member added to that converter has to be added here and in the SumoIRSensor converter
        /// too.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_Proxy_PayloadEntity_TO_Microsoft_Robotics_RoboChamps_Sumo_PayloadEntity(object transformFrom)
        {
            // The result is built as a PayloadEntity, so the receiver gets the derived type even
            // though only base members are filled.
            Microsoft.Robotics.RalvaVex.Sumo.PayloadEntity result = new Microsoft.Robotics.RalvaVex.Sumo.PayloadEntity();
            // The cast throws InvalidCastException for a wrong type. The later reads through
            // VisualEntity and Entity casts assume the proxy PayloadEntity is one of those.
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity source = ((Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity)(transformFrom));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).Flags = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).Flags;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ChildCount;
            // ParentJoint may be absent. A null proxy joint gives a null source joint instead of a
            // failed conversion. A present one is deep-copied through the Joint converter, which
            // then copies its JointProperties tree.
            if ((((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ParentJoint != null))
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ParentJoint)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ParentJoint = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ServiceContract;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).MeshScale)));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).MeshRotation)));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).MeshTranslation)));
            // State is read through the Entity cast, because it is declared there. It is converted
            // by the EntityState converter only when present; otherwise the result's State is set
            // to null explicitly.
            if ((((Microsoft.Robotics.Simulation.Proxy.Entity)(source)).State != null))
            {
                ((Microsoft.Robotics.Simulation.Entity)(result)).State = ((Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)(source)).State)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Entity)(result)).State = null;
            }
            // The finished PayloadEntity holds new copies of the joint, state and mesh vectors,
            // with no nested object shared with the proxy source.
            return result;
        }
        
        /// <summary>
        /// Builds a proxy PayloadEntity from a source one, copying the same inherited members in
        /// reverse. Unlike the other direction, absent members are skipped and not set to null, so
        /// they keep whatever the new proxy object starts with.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_PayloadEntity_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_PayloadEntity(object transformFrom)
        {
            // A new proxy PayloadEntity per call. Every member not assigned below keeps its
            // constructor value.
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity result = new Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity();
            // A wrong input type throws at this cast before any member is read.
            Microsoft.Robotics.RalvaVex.Sumo.PayloadEntity source = ((Microsoft.Robotics.RalvaVex.Sumo.PayloadEntity)(transformFrom));
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).Flags = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).Flags;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).ChildCount;
            // ParentJoint is read once into a local and used for both the null test and the
            // conversion. The getter therefore runs a single time, whereas the proxy-to-source
            // side reads the property twice.
            Microsoft.Robotics.PhysicalModel.Joint tmpDereferencevar0 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).ParentJoint;
            // A null source joint leaves the proxy ParentJoint untouched instead of assigning
            // null.
            if ((tmpDereferencevar0 != null))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(tmpDereferencevar0)));
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).ServiceContract;
            // MeshScale, MeshRotation and MeshTranslation go through the Vector3 converter with no
            // null test. The converter reads X, Y and Z directly.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar1 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).MeshScale;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar1)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar2 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).MeshRotation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar2)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar3 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).MeshTranslation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar3)));
            // State is read once through the Entity cast, tested, then converted by the
            // EntityState suffix-0 converter.
            Microsoft.Robotics.Simulation.EntityState tmpDereferencevar4 = ((Microsoft.Robotics.Simulation.Entity)(source)).State;
            // A null State means no assignment, so the proxy entity keeps its default State.
            if ((tmpDereferencevar4 != null))
            {
                ((Microsoft.Robotics.Simulation.Proxy.Entity)(result)).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(tmpDereferencevar4)));
            }
            // The proxy result shares no nested object with the source. Joint, state and vectors
            // are all new copies.
            return result;
        }
        
        /// <summary>
        /// Builds a source SumoIRSensor from a proxy one. Unlike PayloadEntity, it carries two
        /// members of its own, WhichOne and IRValue, before the inherited VisualEntity and Entity
        /// members.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_Proxy_SumoIRSensor_TO_Microsoft_Robotics_RoboChamps_Sumo_SumoIRSensor(object transformFrom)
        {
            // A new sensor per call, filled below member by member.
            Microsoft.Robotics.RalvaVex.Sumo.SumoIRSensor result = new Microsoft.Robotics.RalvaVex.Sumo.SumoIRSensor();
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor source = ((Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor)(transformFrom));
            // WhichOne moves between two distinct nested Which types, so it needs an explicit
            // cast. For enums the underlying number is kept, so a value outside the target's named
            // members still passes through unchanged.
            result.WhichOne = (Microsoft.Robotics.RalvaVex.Sumo.SumoIRSensor.Which)source.WhichOne;
            // IRValue is copied directly, with no scaling or range check, so any reading the proxy
            // holds reaches the source sensor as is.
            result.IRValue = source.IRValue;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).Flags = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).Flags;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ChildCount;
            // Same ParentJoint handling as in the PayloadEntity converter. A present joint is
            // deep-copied; an absent one becomes an explicit null.
            if ((((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ParentJoint != null))
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ParentJoint)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ParentJoint = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).ServiceContract;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).MeshScale)));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).MeshRotation)));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(result)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(source)).MeshTranslation)));
            // State follows the PayloadEntity pattern: converted when present, set to null
            // otherwise.
            if ((((Microsoft.Robotics.Simulation.Proxy.Entity)(source)).State != null))
            {
                ((Microsoft.Robotics.Simulation.Entity)(result)).State = ((Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)(source)).State)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Entity)(result)).State = null;
            }
            // The returned sensor holds new copies of every nested object.
            return result;
        }
        
        /// <summary>
        /// Builds a proxy SumoIRSensor from a source one: the two sensor members first, then the
        /// inherited members in the source-to-proxy style that skips absent values.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_Sumo_SumoIRSensor_TO_Microsoft_Robotics_RoboChamps_Sumo_Proxy_SumoIRSensor(object transformFrom)
        {
            Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor result = new Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor();
            Microsoft.Robotics.RalvaVex.Sumo.SumoIRSensor source = ((Microsoft.Robotics.RalvaVex.Sumo.SumoIRSensor)(transformFrom));
            // Explicit cast back into the proxy Which type, mirroring the proxy-to-source
            // direction.
            result.WhichOne = (Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor.Which)source.WhichOne;
            // IRValue is copied unchanged, so a sensor reading survives a round trip through both
            // converters.
            result.IRValue = source.IRValue;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).Flags = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).Flags;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).ChildCount;
            // ParentJoint is read once into a local; a null joint leaves the proxy member at its
            // default.
            Microsoft.Robotics.PhysicalModel.Joint tmpDereferencevar5 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).ParentJoint;
            if ((tmpDereferencevar5 != null))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(tmpDereferencevar5)));
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).ServiceContract;
            // The three mesh vectors are converted unconditionally, each from a single read of its
            // property.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar6 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).MeshScale;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar6)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar7 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).MeshRotation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar7)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar8 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(source)).MeshTranslation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(result)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar8)));
            // State is read once and converted only when present.
            Microsoft.Robotics.Simulation.EntityState tmpDereferencevar9 = ((Microsoft.Robotics.Simulation.Entity)(source)).State;
            if ((tmpDereferencevar9 != null))
            {
                ((Microsoft.Robotics.Simulation.Proxy.Entity)(result)).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(tmpDereferencevar9)));
            }
            // A new proxy sensor. Members that were null on the source keep the proxy
            // constructor's values.
            return result;
        }
        
        /// <summary>
        /// Converts a proxy VisualEntity to a source VisualEntity. It fills the same member list
        /// that the PayloadEntity and SumoIRSensor converters copy inline, but on a new plain
        /// VisualEntity. It is registered under the proxy VisualEntity key despite its
        /// Proxy-to-Proxy name.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity(object transformFrom)
        {
            // The result is always a base VisualEntity, so a derived object arriving here would
            // lose its derived type in the copy.
            Microsoft.Robotics.Simulation.Engine.VisualEntity result = new Microsoft.Robotics.Simulation.Engine.VisualEntity();
            Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity source = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom));
            // Flags and ChildCount are copied as is; this converter applies no conversion or
            // validation to them.
            result.Flags = source.Flags;
            // ChildCount is copied as a plain value. No child objects are read or converted here,
            // so the count may describe children that the copy does not hold.
            result.ChildCount = source.ChildCount;
            // A present joint goes through the Joint converter, which deep-copies its properties.
            if ((source.ParentJoint != null))
            {
                // The cast restates the Joint converter's result type, because every converter
                // returns object.
                result.ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(source.ParentJoint)));
            }
            else
            {
                // An absent proxy joint is recorded as an explicit null on the source entity.
                result.ParentJoint = null;
            }
            // ReferenceFrame and ServiceContract pass unchanged, with no converter call.
            result.ReferenceFrame = source.ReferenceFrame;
            result.ServiceContract = source.ServiceContract;
            // The mesh scale is converted without a null test, like the other two mesh vectors
            // below.
            result.MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.MeshScale)));
            // Mesh rotation goes through the same Vector3 converter, so a rotation is copied
            // component by component.
            result.MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.MeshRotation)));
            // Mesh translation is the last of the three vectors converted unconditionally.
            result.MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.MeshTranslation)));
            // State is present or absent independently of ParentJoint, so each gets its own test.
            if ((source.State != null))
            {
                // The EntityState converter deep-copies name, assets, pose, velocities, mass data
                // and flags.
                result.State = ((Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(source.State)));
            }
            else
            {
                // The explicit null here matches the ParentJoint branch: every absent nested
                // member on the source side is set, not skipped.
                result.State = null;
            }
            // A new VisualEntity with no nested object shared with the proxy input.
            return result;
        }
        
        /// <summary>
        /// Converts a source VisualEntity to a proxy VisualEntity. It is the suffix-0 member of the
        /// pair and is registered under the source VisualEntity key.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity0(object transformFrom)
        {
            // A new base proxy VisualEntity. Members skipped below keep this constructor's values.
            Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity result = new Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity();
            Microsoft.Robotics.Simulation.Engine.VisualEntity source = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom));
            // Flags are copied as is, as in the other direction.
            result.Flags = source.Flags;
            result.ChildCount = source.ChildCount;
            // One read of ParentJoint feeds both the null test and the conversion.
            Microsoft.Robotics.PhysicalModel.Joint tmpDereferencevar10 = source.ParentJoint;
            if ((tmpDereferencevar10 != null))
            {
                // Converted through the Joint suffix-0 converter, which in turn copies
                // JointProperties toward proxy.
                result.ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(tmpDereferencevar10)));
            }
            // ReferenceFrame is carried unchanged, as a plain copy.
            result.ReferenceFrame = source.ReferenceFrame;
            result.ServiceContract = source.ServiceContract;
            // Each mesh vector is read into its own local before conversion. The three locals are
            // used only once.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar11 = source.MeshScale;
            result.MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar11)));
            // Rotation follows the same read-then-convert pattern as scale.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar12 = source.MeshRotation;
            result.MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar12)));
            // Translation is the third and last unconditional vector conversion.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar13 = source.MeshTranslation;
            result.MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar13)));
            // State is read once and handed to the EntityState suffix-0 converter only when
            // present.
            Microsoft.Robotics.Simulation.EntityState tmpDereferencevar14 = source.State;
            if ((tmpDereferencevar14 != null))
            {
                // A non-null State becomes a new proxy EntityState with its own Pose, velocities
                // and mass data.
                result.State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(tmpDereferencevar14)));
            }
            // Skipped members are never assigned null here, so their values depend on the proxy
            // constructor.
            return result;
        }
        
        /// <summary>
        /// Converts a proxy Joint to a source Joint. The only member copied is State, which holds
        /// the JointProperties tree.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(object transformFrom)
        {
            // A new Joint per call, so two entities that share one proxy joint object each get
            // their own source Joint.
            Microsoft.Robotics.PhysicalModel.Joint result = new Microsoft.Robotics.PhysicalModel.Joint();
            Microsoft.Robotics.PhysicalModel.Proxy.Joint source = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(transformFrom));
            // A joint without properties stays a joint without properties instead of failing.
            if ((source.State != null))
            {
                // Deep-copies the JointProperties: name, connectors, force limits, projection, and
                // linear and angular settings.
                result.State = ((Microsoft.Robotics.PhysicalModel.JointProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties(source.State)));
            }
            else
            {
                // Explicit null, following the proxy-to-source pattern.
                result.State = null;
            }
            // The returned Joint owns its new JointProperties copy.
            return result;
        }
        
        /// <summary>
        /// Converts a source Joint to a proxy Joint. It is reached from both VisualEntity-shaped
        /// source-to-proxy converters.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Joint result = new Microsoft.Robotics.PhysicalModel.Proxy.Joint();
            Microsoft.Robotics.PhysicalModel.Joint source = ((Microsoft.Robotics.PhysicalModel.Joint)(transformFrom));
            // State is read once; the local serves both the null test and the conversion.
            Microsoft.Robotics.PhysicalModel.JointProperties tmpDereferencevar15 = source.State;
            if ((tmpDereferencevar15 != null))
            {
                // Hands the properties to the JointProperties suffix-0 converter for the
                // proxy-side copy.
                result.State = ((Microsoft.Robotics.PhysicalModel.Proxy.JointProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties0(tmpDereferencevar15)));
            }
            // If State was null, the proxy Joint keeps its constructor default for State.
            return result;
        }
        
        /// <summary>
        /// Converts proxy JointProperties to source JointProperties. The copy is deep: the
        /// Connectors array is rebuilt element by element, and each nested property group is
        /// converted through its own converter or set to null.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties(object transformFrom)
        {
            // A new JointProperties object. Nothing from the proxy side is reused by reference
            // except directly copied values.
            Microsoft.Robotics.PhysicalModel.JointProperties result = new Microsoft.Robotics.PhysicalModel.JointProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointProperties source = ((Microsoft.Robotics.PhysicalModel.Proxy.JointProperties)(transformFrom));
            // Name passes unchanged.
            result.Name = source.Name;
            // A null Connectors array stays null on the result; a non-null array, even an empty
            // one, is rebuilt.
            if ((source.Connectors != null))
            {
                // The length is taken once. The new array always matches it, so indices line up
                // one to one.
                int length2 = source.Connectors.Length;
                // The new source array has the same length. With length 0 the loop below never
                // runs, and the result gets an empty array, not null.
                Microsoft.Robotics.PhysicalModel.EntityJointConnector[] transformedSource1 = new Microsoft.Robotics.PhysicalModel.EntityJointConnector[length2];
                // Walks every index. Example: proxy connectors [a, null, b] become [convert(a),
                // null, convert(b)]; the null keeps its slot.
                for (int p0Index1 = 0; (p0Index1 < length2); p0Index1++)
                {
                    // item is reset for each index, so a null slot cannot inherit the previous
                    // element's conversion.
                    Microsoft.Robotics.PhysicalModel.EntityJointConnector item = null;
                    // Only non-null connectors are converted, because the connector converter
                    // reads fields that a null cannot provide.
                    if ((source.Connectors[p0Index1] != null))
                    {
                        // Each connector becomes a new source EntityJointConnector with its three
                        // vectors copied.
                        item = ((Microsoft.Robotics.PhysicalModel.EntityJointConnector)(Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector(source.Connectors[p0Index1])));
                    }
                    else
                    {
                        // A null proxy slot maps to a null source slot at the same index.
                        item = null;
                    }
                    // Stored at the same index it came from, so connector order is preserved.
                    transformedSource1[p0Index1] = item;
                }
                // The rebuilt array is assigned only after every element is converted, so the
                // result never holds a half-filled array.
                result.Connectors = transformedSource1;
            }
            else
            {
                // Explicit null when the proxy had no connector array at all.
                result.Connectors = null;
            }
            // MaximumForce, MaximumTorque and EnableCollisions are plain values, copied as is.
            result.MaximumForce = source.MaximumForce;
            result.MaximumTorque = source.MaximumTorque;
            result.EnableCollisions = source.EnableCollisions;
            // Projection is optional. Present values are converted, and absent values become null.
            if ((source.Projection != null))
            {
                result.Projection = ((Microsoft.Robotics.PhysicalModel.JointProjectionProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties(source.Projection)));
            }
            else
            {
                result.Projection = null;
            }
            // Linear is optional in the same way. When present, it brings along its drives, motion
            // limit and target vectors.
            if ((source.Linear != null))
            {
                result.Linear = ((Microsoft.Robotics.PhysicalModel.JointLinearProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties(source.Linear)));
            }
            else
            {
                result.Linear = null;
            }
            // Angular is optional too. When present, it brings along four limits, three drives, an
            // orientation target, a velocity target and a gear ratio.
            if ((source.Angular != null))
            {
                result.Angular = ((Microsoft.Robotics.PhysicalModel.JointAngularProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties(source.Angular)));
            }
            else
            {
                result.Angular = null;
            }
            // The result owns new copies of every nested group and connector.
            return result;
        }
        
        /// <summary>
        /// Converts source JointProperties to proxy JointProperties: the same copy as the other
        /// direction, but absent members are skipped instead of being set to null.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointProperties result = new Microsoft.Robotics.PhysicalModel.Proxy.JointProperties();
            Microsoft.Robotics.PhysicalModel.JointProperties source = ((Microsoft.Robotics.PhysicalModel.JointProperties)(transformFrom));
            result.Name = source.Name;
            // The connector array is read once into a local, which is used for the null test, the
            // length and each element.
            Microsoft.Robotics.PhysicalModel.EntityJointConnector[] tmpDereferencevar16 = source.Connectors;
            if ((tmpDereferencevar16 != null))
            {
                // As in the other direction, the new array matches the source length, and an empty
                // source array yields an empty proxy array.
                int length3 = tmpDereferencevar16.Length;
                // A fresh proxy array. No slot is shared with the source array.
                Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector[] transformedSource2 = new Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector[length3];
                // One pass over every index, converting or leaving null, so index i of the result
                // corresponds to index i of the source.
                for (int p0Index2 = 0; (p0Index2 < length3); p0Index2++)
                {
                    Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector item0 = null;
                    // Each element is read once into a local before the null test.
                    Microsoft.Robotics.PhysicalModel.EntityJointConnector tmpDereferencevar17 = tmpDereferencevar16[p0Index2];
                    // A null source connector leaves item0 at null, so the proxy slot is null.
                    if ((tmpDereferencevar17 != null))
                    {
                        // Converted through the EntityJointConnector suffix-0 converter, which
                        // copies the name and three vectors.
                        item0 = ((Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector)(Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector0(tmpDereferencevar17)));
                    }
                    // Every slot is written, including null ones, so the result array has no stale
                    // entries.
                    transformedSource2[p0Index2] = item0;
                }
                // Assigned only when the source array existed. Otherwise Connectors keeps the
                // proxy constructor's value.
                result.Connectors = transformedSource2;
            }
            // The force, torque and collision values are copied exactly as in the other direction.
            result.MaximumForce = source.MaximumForce;
            result.MaximumTorque = source.MaximumTorque;
            result.EnableCollisions = source.EnableCollisions;
            // Projection, Linear and Angular are each read once and converted only when present;
            // absent ones are not assigned.
            Microsoft.Robotics.PhysicalModel.JointProjectionProperties tmpDereferencevar18 = source.Projection;
            if ((tmpDereferencevar18 != null))
            {
                result.Projection = ((Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties0(tmpDereferencevar18)));
            }
            // The Linear group goes to the JointLinearProperties suffix-0 converter when present.
            Microsoft.Robotics.PhysicalModel.JointLinearProperties tmpDereferencevar19 = source.Linear;
            if ((tmpDereferencevar19 != null))
            {
                result.Linear = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties0(tmpDereferencevar19)));
            }
            // The Angular group goes to the JointAngularProperties suffix-0 converter when
            // present.
            Microsoft.Robotics.PhysicalModel.JointAngularProperties tmpDereferencevar20 = source.Angular;
            if ((tmpDereferencevar20 != null))
            {
                result.Angular = ((Microsoft.Robotics.PhysicalModel.Proxy.JointAngularProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties0(tmpDereferencevar20)));
            }
            // Members left unassigned here depend on the proxy JointProperties constructor.
            return result;
        }
        
        /// <summary>
        /// Converts a proxy EntityJointConnector to a source one: the entity name plus three
        /// vectors.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.EntityJointConnector result = new Microsoft.Robotics.PhysicalModel.EntityJointConnector();
            Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector source = ((Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector)(transformFrom));
            // EntityName is copied unchanged.
            result.EntityName = source.EntityName;
            // JointNormal, JointAxis and JointConnectPoint are converted with no null test. Each
            // goes through the Vector3 converter, which reads X, Y and Z.
            result.JointNormal = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.JointNormal)));
            result.JointAxis = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.JointAxis)));
            result.JointConnectPoint = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.JointConnectPoint)));
            return result;
        }
        
        /// <summary>
        /// Converts a source EntityJointConnector to a proxy one with the same four members.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector result = new Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector();
            Microsoft.Robotics.PhysicalModel.EntityJointConnector source = ((Microsoft.Robotics.PhysicalModel.EntityJointConnector)(transformFrom));
            result.EntityName = source.EntityName;
            // Each vector is read once into a local and passed to the Vector3 suffix-0 converter.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar21 = source.JointNormal;
            result.JointNormal = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar21)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar22 = source.JointAxis;
            result.JointAxis = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar22)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar23 = source.JointConnectPoint;
            result.JointConnectPoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar23)));
            return result;
        }
        
        /// <summary>
        /// Converts a proxy Vector3 to a source Vector3. It is called from almost every other
        /// converter, so a change here affects every position, axis, scale and velocity copied by
        /// this class.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Vector3 result = new Microsoft.Robotics.PhysicalModel.Vector3();
            Microsoft.Robotics.PhysicalModel.Proxy.Vector3 source = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(transformFrom));
            // The three components are copied directly, with no scaling or rounding. For example,
            // (1.5, 0, -2) stays (1.5, 0, -2).
            result.X = source.X;
            result.Y = source.Y;
            result.Z = source.Z;
            return result;
        }
        
        /// <summary>
        /// Converts a source Vector3 to a proxy Vector3 by the same three plain copies. A round
        /// trip therefore leaves each component unchanged.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Vector3 result = new Microsoft.Robotics.PhysicalModel.Proxy.Vector3();
            Microsoft.Robotics.PhysicalModel.Vector3 source = ((Microsoft.Robotics.PhysicalModel.Vector3)(transformFrom));
            result.X = source.X;
            result.Y = source.Y;
            result.Z = source.Z;
            return result;
        }
        
        /// <summary>
        /// Converts proxy JointProjectionProperties to source: one mode and two thresholds.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointProjectionProperties result = new Microsoft.Robotics.PhysicalModel.JointProjectionProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties source = ((Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties)(transformFrom));
            // The mode and both thresholds are copied as is, with no range check.
            result.ProjectionMode = source.ProjectionMode;
            result.ProjectionDistanceThreshold = source.ProjectionDistanceThreshold;
            result.ProjectionAngleThreshold = source.ProjectionAngleThreshold;
            return result;
        }
        
        /// <summary>
        /// Converts source JointProjectionProperties to proxy by the same three direct copies.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties result = new Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties();
            Microsoft.Robotics.PhysicalModel.JointProjectionProperties source = ((Microsoft.Robotics.PhysicalModel.JointProjectionProperties)(transformFrom));
            result.ProjectionMode = source.ProjectionMode;
            result.ProjectionDistanceThreshold = source.ProjectionDistanceThreshold;
            result.ProjectionAngleThreshold = source.ProjectionAngleThreshold;
            return result;
        }
        
        /// <summary>
        /// Converts proxy JointLinearProperties to source. It copies three motion modes, up to
        /// three drives, an optional motion limit and two target vectors.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointLinearProperties result = new Microsoft.Robotics.PhysicalModel.JointLinearProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties source = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties)(transformFrom));
            // The three motion modes are copied without conversion.
            result.XMotionMode = source.XMotionMode;
            result.YMotionMode = source.YMotionMode;
            result.ZMotionMode = source.ZMotionMode;
            // Each axis drive is tested on its own, so any mix of present and absent X, Y and Z
            // drives is preserved.
            if ((source.XDrive != null))
            {
                result.XDrive = ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(source.XDrive)));
            }
            else
            {
                result.XDrive = null;
            }
            if ((source.YDrive != null))
            {
                result.YDrive = ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(source.YDrive)));
            }
            else
            {
                result.YDrive = null;
            }
            if ((source.ZDrive != null))
            {
                result.ZDrive = ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(source.ZDrive)));
            }
            else
            {
                result.ZDrive = null;
            }
            // The motion limit becomes a new JointLimitProperties when present, including its
            // optional spring, and null otherwise.
            if ((source.MotionLimit != null))
            {
                result.MotionLimit = ((Microsoft.Robotics.PhysicalModel.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(source.MotionLimit)));
            }
            else
            {
                result.MotionLimit = null;
            }
            // The position and velocity targets are converted unconditionally through the Vector3
            // converter.
            result.DriveTargetPosition = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.DriveTargetPosition)));
            result.DriveTargetVelocity = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.DriveTargetVelocity)));
            return result;
        }
        
        /// <summary>
        /// Converts source JointLinearProperties to proxy. Absent drives and limits are skipped
        /// instead of being set to null.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties result = new Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties();
            Microsoft.Robotics.PhysicalModel.JointLinearProperties source = ((Microsoft.Robotics.PhysicalModel.JointLinearProperties)(transformFrom));
            result.XMotionMode = source.XMotionMode;
            result.YMotionMode = source.YMotionMode;
            result.ZMotionMode = source.ZMotionMode;
            // Each drive is read once into a local and converted by the JointDriveProperties
            // suffix-0 converter only when present.
            Microsoft.Robotics.PhysicalModel.JointDriveProperties tmpDereferencevar24 = source.XDrive;
            if ((tmpDereferencevar24 != null))
            {
                result.XDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(tmpDereferencevar24)));
            }
            Microsoft.Robotics.PhysicalModel.JointDriveProperties tmpDereferencevar25 = source.YDrive;
            if ((tmpDereferencevar25 != null))
            {
                result.YDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(tmpDereferencevar25)));
            }
            Microsoft.Robotics.PhysicalModel.JointDriveProperties tmpDereferencevar26 = source.ZDrive;
            if ((tmpDereferencevar26 != null))
            {
                result.ZDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(tmpDereferencevar26)));
            }
            // The motion limit follows the same read-once, convert-if-present pattern.
            Microsoft.Robotics.PhysicalModel.JointLimitProperties tmpDereferencevar27 = source.MotionLimit;
            if ((tmpDereferencevar27 != null))
            {
                result.MotionLimit = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(tmpDereferencevar27)));
            }
            // The two target vectors are converted without a null test, each from a single read.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar28 = source.DriveTargetPosition;
            result.DriveTargetPosition = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar28)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar29 = source.DriveTargetVelocity;
            result.DriveTargetVelocity = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar29)));
            return result;
        }
        
        /// <summary>
        /// Converts proxy JointDriveProperties to source: the mode, an optional spring and the
        /// force limit. Both the linear and the angular converters use it.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointDriveProperties result = new Microsoft.Robotics.PhysicalModel.JointDriveProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties source = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(transformFrom));
            // Mode is copied as is.
            result.Mode = source.Mode;
            // A drive without a spring stays without one. A present spring becomes a new
            // SpringProperties.
            if ((source.Spring != null))
            {
                result.Spring = ((Microsoft.Robotics.PhysicalModel.SpringProperties)(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties(source.Spring)));
            }
            else
            {
                result.Spring = null;
            }
            // ForceLimit is copied unchanged, after the spring handling; the order has no effect,
            // because the members are independent.
            result.ForceLimit = source.ForceLimit;
            return result;
        }
        
        /// <summary>
        /// Converts source JointDriveProperties to proxy. An absent spring is skipped instead of
        /// being set to null.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties result = new Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties();
            Microsoft.Robotics.PhysicalModel.JointDriveProperties source = ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(transformFrom));
            result.Mode = source.Mode;
            // The spring is read once, tested, and passed to the SpringProperties suffix-0
            // converter.
            Microsoft.Robotics.PhysicalModel.SpringProperties tmpDereferencevar30 = source.Spring;
            if ((tmpDereferencevar30 != null))
            {
                result.Spring = ((Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties)(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0(tmpDereferencevar30)));
            }
            result.ForceLimit = source.ForceLimit;
            return result;
        }
        
        /// <summary>
        /// Converts proxy SpringProperties to source: three plain values, copied with no
        /// conversion. It is a leaf of the joint tree.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.SpringProperties result = new Microsoft.Robotics.PhysicalModel.SpringProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties source = ((Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties)(transformFrom));
            // Spring coefficient, damper coefficient and equilibrium position are copied as is,
            // with no range check.
            result.SpringCoefficient = source.SpringCoefficient;
            result.DamperCoefficient = source.DamperCoefficient;
            result.EquilibriumPosition = source.EquilibriumPosition;
            return result;
        }
        
        /// <summary>
        /// Converts source SpringProperties to proxy with the same three direct copies.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties result = new Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties();
            Microsoft.Robotics.PhysicalModel.SpringProperties source = ((Microsoft.Robotics.PhysicalModel.SpringProperties)(transformFrom));
            result.SpringCoefficient = source.SpringCoefficient;
            result.DamperCoefficient = source.DamperCoefficient;
            result.EquilibriumPosition = source.EquilibriumPosition;
            return result;
        }
        
        /// <summary>
        /// Converts proxy JointLimitProperties to source. It is shared by the linear motion limit
        /// and all four angular limits.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointLimitProperties result = new Microsoft.Robotics.PhysicalModel.JointLimitProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties source = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties)(transformFrom));
            // LimitThreshold and Restitution are copied as is.
            result.LimitThreshold = source.LimitThreshold;
            result.Restitution = source.Restitution;
            // The nested spring is optional. It is converted when present and set to null
            // otherwise.
            if ((source.Spring != null))
            {
                result.Spring = ((Microsoft.Robotics.PhysicalModel.SpringProperties)(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties(source.Spring)));
            }
            else
            {
                result.Spring = null;
            }
            return result;
        }
        
        /// <summary>
        /// Converts source JointLimitProperties to proxy. An absent spring is skipped.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties result = new Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties();
            Microsoft.Robotics.PhysicalModel.JointLimitProperties source = ((Microsoft.Robotics.PhysicalModel.JointLimitProperties)(transformFrom));
            result.LimitThreshold = source.LimitThreshold;
            result.Restitution = source.Restitution;
            // The spring is read once and converted only when present.
            Microsoft.Robotics.PhysicalModel.SpringProperties tmpDereferencevar31 = source.Spring;
            if ((tmpDereferencevar31 != null))
            {
                result.Spring = ((Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties)(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0(tmpDereferencevar31)));
            }
            return result;
        }
        
        /// <summary>
        /// Converts proxy JointAngularProperties to source. Each limit and drive is handled on its
        /// own. If two members reference the same proxy object, the result gets two separate
        /// copies, because every conversion builds a new object.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointAngularProperties result = new Microsoft.Robotics.PhysicalModel.JointAngularProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointAngularProperties source = ((Microsoft.Robotics.PhysicalModel.Proxy.JointAngularProperties)(transformFrom));
            // Swing1Mode, Swing2Mode and TwistMode are copied without conversion.
            result.Swing1Mode = source.Swing1Mode;
            result.Swing2Mode = source.Swing2Mode;
            result.TwistMode = source.TwistMode;
            // The four limits (Swing1, Swing2, UpperTwist and LowerTwist) are each converted when
            // present and set to null when absent.
            if ((source.Swing1Limit != null))
            {
                result.Swing1Limit = ((Microsoft.Robotics.PhysicalModel.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(source.Swing1Limit)));
            }
            else
            {
                result.Swing1Limit = null;
            }
            if ((source.Swing2Limit != null))
            {
                result.Swing2Limit = ((Microsoft.Robotics.PhysicalModel.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(source.Swing2Limit)));
            }
            else
            {
                result.Swing2Limit = null;
            }
            if ((source.UpperTwistLimit != null))
            {
                result.UpperTwistLimit = ((Microsoft.Robotics.PhysicalModel.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(source.UpperTwistLimit)));
            }
            else
            {
                result.UpperTwistLimit = null;
            }
            if ((source.LowerTwistLimit != null))
            {
                result.LowerTwistLimit = ((Microsoft.Robotics.PhysicalModel.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(source.LowerTwistLimit)));
            }
            else
            {
                result.LowerTwistLimit = null;
            }
            // The three drives (Swing, Twist and Slerp) follow the same present-or-null pattern
            // through the JointDriveProperties converter.
            if ((source.SwingDrive != null))
            {
                result.SwingDrive = ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(source.SwingDrive)));
            }
            else
            {
                result.SwingDrive = null;
            }
            if ((source.TwistDrive != null))
            {
                result.TwistDrive = ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(source.TwistDrive)));
            }
            else
            {
                result.TwistDrive = null;
            }
            if ((source.SlerpDrive != null))
            {
                result.SlerpDrive = ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(source.SlerpDrive)));
            }
            else
            {
                result.SlerpDrive = null;
            }
            // The orientation target uses the Quaternion converter and the velocity target the
            // Vector3 converter, both without a null test.
            result.DriveTargetOrientation = ((Microsoft.Robotics.PhysicalModel.Quaternion)(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion(source.DriveTargetOrientation)));
            result.DriveTargetVelocity = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.DriveTargetVelocity)));
            // GearRatio is copied as is.
            result.GearRatio = source.GearRatio;
            return result;
        }
        
        /// <summary>
        /// Converts source JointAngularProperties to proxy. Each optional limit and drive is read
        /// once and skipped when null.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointAngularProperties result = new Microsoft.Robotics.PhysicalModel.Proxy.JointAngularProperties();
            Microsoft.Robotics.PhysicalModel.JointAngularProperties source = ((Microsoft.Robotics.PhysicalModel.JointAngularProperties)(transformFrom));
            result.Swing1Mode = source.Swing1Mode;
            result.Swing2Mode = source.Swing2Mode;
            result.TwistMode = source.TwistMode;
            // The four limits go through the JointLimitProperties suffix-0 converter, each guarded
            // by its own null test.
            Microsoft.Robotics.PhysicalModel.JointLimitProperties tmpDereferencevar32 = source.Swing1Limit;
            if ((tmpDereferencevar32 != null))
            {
                result.Swing1Limit = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(tmpDereferencevar32)));
            }
            Microsoft.Robotics.PhysicalModel.JointLimitProperties tmpDereferencevar33 = source.Swing2Limit;
            if ((tmpDereferencevar33 != null))
            {
                result.Swing2Limit = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(tmpDereferencevar33)));
            }
            Microsoft.Robotics.PhysicalModel.JointLimitProperties tmpDereferencevar34 = source.UpperTwistLimit;
            if ((tmpDereferencevar34 != null))
            {
                result.UpperTwistLimit = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(tmpDereferencevar34)));
            }
            Microsoft.Robotics.PhysicalModel.JointLimitProperties tmpDereferencevar35 = source.LowerTwistLimit;
            if ((tmpDereferencevar35 != null))
            {
                result.LowerTwistLimit = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(tmpDereferencevar35)));
            }
            // The three drives go through the JointDriveProperties suffix-0 converter under the
            // same guard.
            Microsoft.Robotics.PhysicalModel.JointDriveProperties tmpDereferencevar36 = source.SwingDrive;
            if ((tmpDereferencevar36 != null))
            {
                result.SwingDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(tmpDereferencevar36)));
            }
            Microsoft.Robotics.PhysicalModel.JointDriveProperties tmpDereferencevar37 = source.TwistDrive;
            if ((tmpDereferencevar37 != null))
            {
                result.TwistDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(tmpDereferencevar37)));
            }
            Microsoft.Robotics.PhysicalModel.JointDriveProperties tmpDereferencevar38 = source.SlerpDrive;
            if ((tmpDereferencevar38 != null))
            {
                result.SlerpDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(tmpDereferencevar38)));
            }
            // The orientation and velocity targets are converted unconditionally from single
            // reads.
            Microsoft.Robotics.PhysicalModel.Quaternion tmpDereferencevar39 = source.DriveTargetOrientation;
            result.DriveTargetOrientation = ((Microsoft.Robotics.PhysicalModel.Proxy.Quaternion)(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion0(tmpDereferencevar39)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar40 = source.DriveTargetVelocity;
            result.DriveTargetVelocity = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar40)));
            // GearRatio is the last member and is copied unchanged.
            result.GearRatio = source.GearRatio;
            return result;
        }
        
        /// <summary>
        /// Converts a proxy Quaternion to a source Quaternion, used by Pose and by the angular
        /// drive target.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Quaternion result = new Microsoft.Robotics.PhysicalModel.Quaternion();
            Microsoft.Robotics.PhysicalModel.Proxy.Quaternion source = ((Microsoft.Robotics.PhysicalModel.Proxy.Quaternion)(transformFrom));
            // All four components are copied directly, with no normalisation. For example, (0, 0,
            // 0, 2) stays (0, 0, 0, 2) and is not rescaled to unit length.
            result.X = source.X;
            result.Y = source.Y;
            result.Z = source.Z;
            result.W = source.W;
            return result;
        }
        
        /// <summary>
        /// Converts a source Quaternion to a proxy one with the same four plain copies.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Quaternion result = new Microsoft.Robotics.PhysicalModel.Proxy.Quaternion();
            Microsoft.Robotics.PhysicalModel.Quaternion source = ((Microsoft.Robotics.PhysicalModel.Quaternion)(transformFrom));
            result.X = source.X;
            result.Y = source.Y;
            result.Z = source.Z;
            result.W = source.W;
            return result;
        }
        
        /// <summary>
        /// Converts a proxy Entity to a source Entity. Only State is carried over; the result is a
        /// base Entity.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Proxy_Entity_TO_Microsoft_Robotics_Simulation_Proxy_Entity(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Entity result = new Microsoft.Robotics.Simulation.Entity();
            Microsoft.Robotics.Simulation.Proxy.Entity source = ((Microsoft.Robotics.Simulation.Proxy.Entity)(transformFrom));
            // A present State is deep-copied, and an absent one becomes an explicit null.
            if ((source.State != null))
            {
                result.State = ((Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(source.State)));
            }
            else
            {
                result.State = null;
            }
            return result;
        }
        
        /// <summary>
        /// Converts a source Entity to a proxy Entity. If State is absent it is skipped, and the
        /// proxy constructor's value stays.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Proxy_Entity_TO_Microsoft_Robotics_Simulation_Proxy_Entity0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Proxy.Entity result = new Microsoft.Robotics.Simulation.Proxy.Entity();
            Microsoft.Robotics.Simulation.Entity source = ((Microsoft.Robotics.Simulation.Entity)(transformFrom));
            // State is read once, then tested and converted through the EntityState suffix-0
            // converter.
            Microsoft.Robotics.Simulation.EntityState tmpDereferencevar41 = source.State;
            if ((tmpDereferencevar41 != null))
            {
                result.State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(tmpDereferencevar41)));
            }
            return result;
        }
        
        /// <summary>
        /// Converts proxy EntityState to source: name, optional assets, pose, two velocities,
        /// optional mass data and flags. The PayloadEntity, SumoIRSensor, VisualEntity and Entity
        /// converters all funnel their State through it.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(object transformFrom)
        {
            Microsoft.Robotics.Simulation.EntityState result = new Microsoft.Robotics.Simulation.EntityState();
            Microsoft.Robotics.Simulation.Proxy.EntityState source = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(transformFrom));
            // Name is copied unchanged.
            result.Name = source.Name;
            // Assets are optional. Present ones become a new RenderingAssets, and absent ones
            // become null.
            if ((source.Assets != null))
            {
                result.Assets = ((Microsoft.Robotics.Simulation.RenderingAssets)(Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets(source.Assets)));
            }
            else
            {
                result.Assets = null;
            }
            // Pose and the two velocities are converted with no null test, through the Pose and
            // Vector3 converters.
            result.Pose = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(source.Pose)));
            result.Velocity = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.Velocity)));
            result.AngularVelocity = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.AngularVelocity)));
            // MassDensity is optional. When present it is deep-copied, including its
            // centre-of-mass Pose.
            if ((source.MassDensity != null))
            {
                result.MassDensity = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(source.MassDensity)));
            }
            else
            {
                result.MassDensity = null;
            }
            // Flags are copied as is.
            result.Flags = source.Flags;
            return result;
        }
        
        /// <summary>
        /// Converts source EntityState to proxy. Assets and MassDensity are skipped when null, and
        /// the other members are always converted.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Proxy.EntityState result = new Microsoft.Robotics.Simulation.Proxy.EntityState();
            Microsoft.Robotics.Simulation.EntityState source = ((Microsoft.Robotics.Simulation.EntityState)(transformFrom));
            result.Name = source.Name;
            // Assets are read once and converted by the RenderingAssets suffix-0 converter only
            // when present.
            Microsoft.Robotics.Simulation.RenderingAssets tmpDereferencevar42 = source.Assets;
            if ((tmpDereferencevar42 != null))
            {
                result.Assets = ((Microsoft.Robotics.Simulation.Proxy.RenderingAssets)(Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets0(tmpDereferencevar42)));
            }
            // The pose is read once and converted unconditionally. The Pose suffix-0 converter
            // then copies its position and orientation.
            Microsoft.Robotics.PhysicalModel.Pose tmpDereferencevar43 = source.Pose;
            result.Pose = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(tmpDereferencevar43)));
            // Linear and angular velocity each go through the Vector3 suffix-0 converter from
            // single reads.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar44 = source.Velocity;
            result.Velocity = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar44)));
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar45 = source.AngularVelocity;
            result.AngularVelocity = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar45)));
            // MassDensity is read once and converted only when present.
            Microsoft.Robotics.Simulation.Physics.MassDensity tmpDereferencevar46 = source.MassDensity;
            if ((tmpDereferencevar46 != null))
            {
                result.MassDensity = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(tmpDereferencevar46)));
            }
            // Flags are copied last, unchanged.
            result.Flags = source.Flags;
            return result;
        }
        
        /// <summary>
        /// Converts proxy RenderingAssets to source: Mesh, DefaultTexture and Effect, all copied as
        /// is.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets(object transformFrom)
        {
            Microsoft.Robotics.Simulation.RenderingAssets result = new Microsoft.Robotics.Simulation.RenderingAssets();
            Microsoft.Robotics.Simulation.Proxy.RenderingAssets source = ((Microsoft.Robotics.Simulation.Proxy.RenderingAssets)(transformFrom));
            // All three members pass through with no conversion, so whatever references they hold
            // go across unchanged.
            result.Mesh = source.Mesh;
            result.DefaultTexture = source.DefaultTexture;
            result.Effect = source.Effect;
            return result;
        }
        
        /// <summary>
        /// Converts source RenderingAssets to proxy with the same three direct copies.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Proxy.RenderingAssets result = new Microsoft.Robotics.Simulation.Proxy.RenderingAssets();
            Microsoft.Robotics.Simulation.RenderingAssets source = ((Microsoft.Robotics.Simulation.RenderingAssets)(transformFrom));
            result.Mesh = source.Mesh;
            result.DefaultTexture = source.DefaultTexture;
            result.Effect = source.Effect;
            return result;
        }
        
        /// <summary>
        /// Converts a proxy Pose to a source Pose. It is used by EntityState and by the MassDensity
        /// centre of mass.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Pose result = new Microsoft.Robotics.PhysicalModel.Pose();
            Microsoft.Robotics.PhysicalModel.Proxy.Pose source = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(transformFrom));
            // Position goes through the Vector3 converter with no null test.
            result.Position = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.Position)));
            // Orientation goes through the Quaternion converter and is copied as four plain
            // components.
            result.Orientation = ((Microsoft.Robotics.PhysicalModel.Quaternion)(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion(source.Orientation)));
            return result;
        }
        
        /// <summary>
        /// Converts a source Pose to a proxy Pose. Each part is read once before conversion.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Pose result = new Microsoft.Robotics.PhysicalModel.Proxy.Pose();
            Microsoft.Robotics.PhysicalModel.Pose source = ((Microsoft.Robotics.PhysicalModel.Pose)(transformFrom));
            // Position and orientation are both converted unconditionally, through the Vector3 and
            // Quaternion suffix-0 converters.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar47 = source.Position;
            result.Position = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar47)));
            Microsoft.Robotics.PhysicalModel.Quaternion tmpDereferencevar48 = source.Orientation;
            result.Orientation = ((Microsoft.Robotics.PhysicalModel.Proxy.Quaternion)(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion0(tmpDereferencevar48)));
            return result;
        }
        
        /// <summary>
        /// Converts proxy MassDensity to source: mass, inertia tensor, centre of mass, density and
        /// two damping values.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.MassDensity result = new Microsoft.Robotics.Simulation.Physics.MassDensity();
            Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity source = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(transformFrom));
            // Mass is copied as is, with no check for zero or negative values.
            result.Mass = source.Mass;
            // The inertia tensor is stored as a Vector3 and converted through that converter.
            result.InertiaTensor = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(source.InertiaTensor)));
            // The centre of mass is a full Pose, so it brings along both a position and an
            // orientation.
            result.CenterOfMass = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(source.CenterOfMass)));
            // Density and the two damping values are copied as is.
            result.Density = source.Density;
            result.LinearDamping = source.LinearDamping;
            result.AngularDamping = source.AngularDamping;
            return result;
        }
        
        /// <summary>
        /// Converts source MassDensity to proxy with the same members. The tensor and centre of
        /// mass are each read once before conversion.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity result = new Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity();
            Microsoft.Robotics.Simulation.Physics.MassDensity source = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(transformFrom));
            result.Mass = source.Mass;
            // The inertia tensor goes through the Vector3 suffix-0 converter.
            Microsoft.Robotics.PhysicalModel.Vector3 tmpDereferencevar49 = source.InertiaTensor;
            result.InertiaTensor = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmpDereferencevar49)));
            // The centre of mass goes through the Pose suffix-0 converter, which copies position
            // and orientation.
            Microsoft.Robotics.PhysicalModel.Pose tmpDereferencevar50 = source.CenterOfMass;
            result.CenterOfMass = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(tmpDereferencevar50)));
            result.Density = source.Density;
            result.LinearDamping = source.LinearDamping;
            result.AngularDamping = source.AngularDamping;
            // Returns a new proxy MassDensity. Its scalar values are identical to the source
            // values, and its vector and pose members are new copies.
            return result;
        }
    }
}
