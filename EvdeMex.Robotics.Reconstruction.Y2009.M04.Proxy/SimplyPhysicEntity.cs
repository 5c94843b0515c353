/*
 * Extends the engine's multi-shape entity proxy with one boolean flag, IsKinematic, and carries it
 * through every path. CopyTo copies it, Clone relies on that CopyTo, and Serialize appends it
 * after the base payload for Deserialize to read back in the same order.
 */
using W3C.Soap;
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Base;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Robotics.Simulation.Proxy;
using EvdeMex.Robotics.Reconstruction.Entities.Proxy;

namespace EvdeMex.Robotics.Reconstruction.Entities.Proxy
{
    [XmlRoot("SimplyPhysicEntity", Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
    [DataContract(Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
    public class SimplyPhysicEntity : Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity, IDssSerializable, ICloneable    {
        bool _IsKinematic;

        public SimplyPhysicEntity() : base()
        {
        }

        [DataMember(Order = -1)]
        public bool IsKinematic
        {
            get { return _IsKinematic; }
            set { _IsKinematic = value; }
        }

        public override void CopyTo (IDssSerializable target)
        {
            base.CopyTo (target);
            SimplyPhysicEntity targetCopy = (SimplyPhysicEntity)target;
            targetCopy._IsKinematic = this._IsKinematic;
        }

        public override object Clone ()
        {
            SimplyPhysicEntity targetCopy = new SimplyPhysicEntity();
            // Calling this class's CopyTo, not base.CopyTo, is what carries _IsKinematic into the
            // clone.
            CopyTo(targetCopy);
            return targetCopy;
        }

        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
            // BinaryWriter writes a bool as one byte, so the payload is the base bytes plus
            // exactly one byte.
            writer.Write(_IsKinematic);
        }

        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            // Must come after base.Deserialize; reading the flag first would take a byte from the
            // base data.
            _IsKinematic = reader.ReadBoolean();
            return this;
        }
    }
}
