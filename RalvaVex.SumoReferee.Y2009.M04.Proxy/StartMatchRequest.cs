namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    using System;
    using System.IO;
    using W3C.Soap;
    using System.Xml.Serialization;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;

    /// <summary>
    /// StartMatchRequest
    /// </summary>
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="StartMatchRequest")]
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    public class StartMatchRequest : IDssSerializable, ICloneable
    {
        
        public StartMatchRequest()
        {
        }
        
        /// <summary>
        /// Qualify is the only field, and DataMemberConstructor Order 1 ties it to this
        /// constructor's single parameter.
        /// </summary>
        public StartMatchRequest(bool qualify)
        {
            this._Qualify = qualify;
        }
        
        private bool _Qualify;
        [DataMemberConstructor(Order=1)]
        [DataMember(Order=-1)]
        public bool Qualify
        {
            get
            {
                return _Qualify;
            }
            set
            {
                _Qualify = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            StartMatchRequest targetTyped = (StartMatchRequest)target;
            targetTyped._Qualify = _Qualify;
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            StartMatchRequest newInstance = new StartMatchRequest();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A bool is written as one byte, so the whole request takes exactly 1 byte.
            // ReadBoolean treats any non-zero byte as true.
            writer.Write(_Qualify);
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Qualify = reader.ReadBoolean();
            return this;
        }
    }
}
