/*
 * Extends the engine's multi-shape entity proxy with a trigger kind taken from the nested
 * TriggerType enum. CopyTo copies the kind, Clone goes through this class's CopyTo, and the binary
 * form stores it as a 32-bit integer after the base payload.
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
    [XmlRoot("SimplyTriggerEntity", Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
    [DataContract(Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
    public class SimplyTriggerEntity : Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity, IDssSerializable, ICloneable    {
        
        /// <summary>
        /// The enum carries its own XML and contract attributes so it can appear in messages under
        /// the same namespace as the entities.
        /// </summary>
        [XmlRoot("TriggerType", Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
        [DataContract(Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
        public enum TriggerType
        {
            /// <summary>
            /// With no explicit values, bumper is 0 and simstarted is 1; these integers are what
            /// Serialize writes, so reordering the members changes stored data.
            /// </summary>
            bumper,
            simstarted
        }
		
        /// <summary>
        /// Defaults to bumper, the zero value, on a new instance.
        /// </summary>
        TriggerType _Type;

        public SimplyTriggerEntity() : base()
        {
        }

        [DataMember(Order = -1)]
        public TriggerType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public override void CopyTo (IDssSerializable target)
        {
            base.CopyTo (target);
            SimplyTriggerEntity targetCopy = (SimplyTriggerEntity)target;
            targetCopy._Type = this._Type;
        }

        public override object Clone ()
        {
            SimplyTriggerEntity targetCopy = new SimplyTriggerEntity();
            this.CopyTo(targetCopy);
            return targetCopy;
        }

        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
            writer.Write((int)_Type);
        }

        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            // The cast accepts any integer; a value other than 0 or 1 yields a TriggerType with no
            // named member instead of an error.
            _Type = (TriggerType)reader.ReadInt32();
            return this;
        }
    }
}
