/*
 * Converts light-source entities in both directions between the proxy type and the simulation
 * engine's own `LightSourceEntity` class. Both static methods take and return `object`, cast the
 * input, and build a fresh target object field by field. Plain values are assigned directly, while
 * colour, mesh vectors, parent joint and state go through the matching converter for each nested
 * type. The method without a trailing 0 runs proxy-to-engine, and the one ending in 0 runs
 * engine-to-proxy.
 */
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.PhysicalModel;

namespace Dss.Transforms.TransformEvdeMex
{

    public partial class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        /// <summary>
        /// Builds an engine `LightSourceEntity` from a proxy one; the unqualified type name
        /// resolves through the engine using directive.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity(object transformFrom)
        {
            LightSourceEntity transformTo = new LightSourceEntity();

            // The cast throws if `transformFrom` is another type, and a null argument fails at the
            // first property read below.
            Microsoft.Robotics.Simulation.Engine.Proxy.LightSourceEntity fromObj = (Microsoft.Robotics.Simulation.Engine.Proxy.LightSourceEntity)transformFrom;
            transformTo.Type = fromObj.Type;
            // Color is passed to the `Vector4` converter with no null check here, unlike the joint
            // and state further down.
            transformTo.Color = (Microsoft.Robotics.PhysicalModel.Vector4)Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(fromObj.Color);
            transformTo.SpotUmbra = fromObj.SpotUmbra;
            transformTo.FalloffStart = fromObj.FalloffStart;
            transformTo.FalloffEnd = fromObj.FalloffEnd;
            transformTo.CastsShadows = fromObj.CastsShadows;
            transformTo.Flags = fromObj.Flags;
            transformTo.ChildCount = fromObj.ChildCount;
            // The joint converter is only called for a non-null joint; a missing joint is written
            // as an explicit null on the engine side.
            if (fromObj.ParentJoint != null)
                transformTo.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(fromObj.ParentJoint);
			else transformTo.ParentJoint = null;
            // `ReferenceFrame` and `ServiceContract` are assigned directly, with no converter in
            // between.
            transformTo.ReferenceFrame = fromObj.ReferenceFrame;
            transformTo.ServiceContract = fromObj.ServiceContract;
            transformTo.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(fromObj.MeshScale);
            transformTo.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(fromObj.MeshRotation);
            transformTo.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(fromObj.MeshTranslation);
            // State follows the same pattern as `ParentJoint`: it is converted when present and
            // set to null otherwise.
            if (fromObj.State != null)
                transformTo.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(fromObj.State);
			else transformTo.State = null;

            return transformTo;
        }

        /// <summary>
        /// Reverse of the method above, producing a proxy `LightSourceEntity` from an engine one
        /// and calling the converters whose names end in 0.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Engine.Proxy.LightSourceEntity transformTo = new Microsoft.Robotics.Simulation.Engine.Proxy.LightSourceEntity();

            // Same cast rule as the other direction, but here the input must be the engine type.
            LightSourceEntity fromObj = (LightSourceEntity)transformFrom;
            transformTo.Type = fromObj.Type;
            // Each nested value is read into a local first and then handed to its converter.
            Microsoft.Robotics.PhysicalModel.Vector4 fromObj_1 = fromObj.Color;
            transformTo.Color = (Microsoft.Robotics.PhysicalModel.Proxy.Vector4)Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(fromObj_1);
            transformTo.SpotUmbra = fromObj.SpotUmbra;
            transformTo.FalloffStart = fromObj.FalloffStart;
            transformTo.FalloffEnd = fromObj.FalloffEnd;
            transformTo.CastsShadows = fromObj.CastsShadows;
            transformTo.Flags = fromObj.Flags;
            transformTo.ChildCount = fromObj.ChildCount;
            Microsoft.Robotics.PhysicalModel.Joint fromObj_2 = fromObj.ParentJoint;
            // When the engine joint is null, nothing is assigned, so the proxy keeps whatever its
            // constructor set.
            if (fromObj_2 != null)
                transformTo.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(fromObj_2);
            transformTo.ReferenceFrame = fromObj.ReferenceFrame;
            transformTo.ServiceContract = fromObj.ServiceContract;
            Microsoft.Robotics.PhysicalModel.Vector3 fromObj_3 = fromObj.MeshScale;
            transformTo.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(fromObj_3);
            Microsoft.Robotics.PhysicalModel.Vector3 fromObj_4 = fromObj.MeshRotation;
            transformTo.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(fromObj_4);
            Microsoft.Robotics.PhysicalModel.Vector3 fromObj_5 = fromObj.MeshTranslation;
            transformTo.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(fromObj_5);
            Microsoft.Robotics.Simulation.EntityState fromObj_6 = fromObj.State;
            // A null engine state is likewise skipped rather than written as null.
            if (fromObj_6 != null)
                transformTo.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(fromObj_6);

            // Returned as `object`, so callers cast the result to the proxy type.
            return transformTo;
        }
    }
}
