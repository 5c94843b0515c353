namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    using System;
    using System.IO;
    using W3C.Soap;
    using System.Xml.Serialization;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;

    /// <summary>
    /// TimeUpdateRequest
    /// </summary>
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="TimeUpdateRequest")]
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    public class TimeUpdateRequest : IDssSerializable, ICloneable
    {
        
        public TimeUpdateRequest()
        {
        }
        
        /// <summary>
        /// RemainSeconds is written as an 8-byte IEEE double with no range check, so negative
        /// values, NaN and infinities pass through unchanged.
        /// </summary>
        private double _RemainSeconds;
        [DataMember(Order=-1)]
        public double RemainSeconds
        {
            get
            {
                return _RemainSeconds;
            }
            set
            {
                _RemainSeconds = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            TimeUpdateRequest targetTyped = (TimeUpdateRequest)target;
            targetTyped._RemainSeconds = _RemainSeconds;
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            TimeUpdateRequest newInstance = new TimeUpdateRequest();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // These 8 bytes are the request's whole binary form, so Deserialize must read exactly
            // one double.
            writer.Write(_RemainSeconds);
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _RemainSeconds = reader.ReadDouble();
            return this;
        }
    }
}
