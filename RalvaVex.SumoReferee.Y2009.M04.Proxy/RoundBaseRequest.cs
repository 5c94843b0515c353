namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using W3C.Soap;
    using System.Xml.Serialization;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;

    /// <summary>
    /// RoundBaseRequest
    /// </summary>
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="RoundBaseRequest")]
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    public class RoundBaseRequest : IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// This is the base for StartRoundRequest and EndRoundRequest. Its Round bytes are written
        /// before any subclass fields.
        /// </summary>
        public RoundBaseRequest()
        {
        }
        
        private Round _Round;
        [DataMember(Order=-1)]
        public Round Round
        {
            get
            {
                return _Round;
            }
            set
            {
                _Round = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            RoundBaseRequest targetTyped = (RoundBaseRequest)target;
            {
                
                if ((_Round != null))
                {
                    // The Round is copied into a new instance so the target does not share it with
                    // the source.
                    Round newObjectValue = new Round();
                    _Round.CopyTo(newObjectValue);
                    targetTyped._Round = newObjectValue;
                }
            }
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            RoundBaseRequest newInstance = new RoundBaseRequest();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A null Round is one zero byte. Otherwise a 1 byte is followed by the Round's own
            // fields.
            if ((_Round == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                _Round.Serialize(writer);
            }
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                // Deserialize returns the instance as object, so the result is cast back to Round.
                _Round = ((Round)(new Round().Deserialize(reader)));
            }
            return this;
        }
    }
}
