namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    using System;
    using System.IO;
    using W3C.Soap;
    using System.Xml.Serialization;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;

    /// <summary>
    /// EndMatchRequest
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="EndMatchRequest")]
    public class EndMatchRequest : IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// This request carries no fields, so its binary form is empty: Serialize writes nothing
        /// and Deserialize consumes no bytes from the stream.
        /// </summary>
        public EndMatchRequest()
        {
        }

        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException if target is not an EndMatchRequest, even
            // though nothing is copied afterwards.
            EndMatchRequest targetTyped = (EndMatchRequest)target;
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            EndMatchRequest newInstance = new EndMatchRequest();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Returns this so a caller can cast the result of new
            // EndMatchRequest().Deserialize(reader) directly.
            return this;
        }
    }
}
