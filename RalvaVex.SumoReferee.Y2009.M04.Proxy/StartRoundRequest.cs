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
    /// StartRoundRequest
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="StartRoundRequest")]
    public class StartRoundRequest : RoundBaseRequest, IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// This class adds no fields of its own, so its wire form and copies are exactly those of
        /// RoundBaseRequest.
        /// </summary>
        public StartRoundRequest()
        {
        }

        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public override void CopyTo(IDssSerializable target)
        {
            // All state lives in the base. This cast only checks the target type, and it throws
            // InvalidCastException for a plain RoundBaseRequest after the base copy has already
            // run.
            base.CopyTo(target);
            StartRoundRequest targetTyped = (StartRoundRequest)target;
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public override object Clone()
        {
            StartRoundRequest newInstance = new StartRoundRequest();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            return this;
        }
    }
}
