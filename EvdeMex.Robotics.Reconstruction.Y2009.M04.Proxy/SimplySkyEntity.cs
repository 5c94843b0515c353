/*
 * Extends the engine's sky entity proxy with the same two fog settings as SimplySkyDomeEntity,
 * handled the same way. CopyTo copies both fields, Clone calls this class's CopyTo, and the binary
 * form is the base payload followed by start and end.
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
    [XmlRoot("SimplySkyEntity", Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
    [DataContract(Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
    public class SimplySkyEntity : Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity, IDssSerializable, ICloneable    {
        /// <summary>
        /// Zero by default; no check keeps start below end or within any range.
        /// </summary>
        float _SimpleFogStart;
        float _SimpleFogEnd;

        public SimplySkyEntity() : base()
        {
        }

        [DataMember(Order = -1)]
        public virtual float SimpleFogStart
        {
            get { return _SimpleFogStart; }
            set { _SimpleFogStart = value; }
        }
        [DataMember(Order = -1)]
        public virtual float SimpleFogEnd
        {
            get { return _SimpleFogEnd; }
            set { _SimpleFogEnd = value; }
        }

        public override void CopyTo (IDssSerializable target)
        {
            base.CopyTo (target);
            SimplySkyEntity targetCopy = (SimplySkyEntity)target;
            targetCopy._SimpleFogStart = this._SimpleFogStart;
            targetCopy._SimpleFogEnd = this._SimpleFogEnd;
        }

        public override object Clone ()
        {
            SimplySkyEntity targetCopy = new SimplySkyEntity();
            // Using this class's CopyTo instead of base.CopyTo is what copies the two fog fields
            // into the clone.
            this.CopyTo(targetCopy);
            return targetCopy;
        }

        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
            writer.Write(_SimpleFogStart);
            writer.Write(_SimpleFogEnd);
        }

        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            _SimpleFogStart = reader.ReadSingle();
            // Reads start then end as 4-byte floats, mirroring the write order; swapping these
            // lines would silently swap the values.
            _SimpleFogEnd = reader.ReadSingle();
            return this;
        }
    }
}
