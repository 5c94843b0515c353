/*
 * Defines the message bodies, simulation entity types and operation types that a client uses to
 * talk to the sumo service through its proxy. Each request body and entity implements
 * IDssSerializable and ICloneable. Clone builds a fresh instance and fills it through CopyTo,
 * while Serialize and Deserialize write and read the same fields in the same order on a binary
 * stream, so those two must always change together. Request bodies with no fields write nothing
 * and read nothing. The operation classes at the end bind each body to a response port set: Reset,
 * Arm, RobotOut, StartRecording and StopRecording use Update, PushButton uses Submit, and
 * Subscribe uses the standard subscribe request.
 */
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;

namespace Microsoft.Robotics.RalvaVex.Sumo.Proxy
{
    
    /// <summary>
    /// Body of the Reset operation; it carries no data, so its binary form is zero bytes and a
    /// clone differs from the original only in identity.
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="ResetRequest")]
    public class ResetRequest : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Clone relies on this parameterless constructor to create the empty instance that CopyTo
        /// then fills.
        /// </summary>
        public ResetRequest()
        {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo( global::Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast is the only work done here: a non-null target of another type raises
            // InvalidCastException, and there are no fields to copy.
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.ResetRequest thisLocal = (global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.ResetRequest)target;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            // Clone goes through CopyTo so that the copying logic for this type lives in one
            // place.
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.ResetRequest retVal = new global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.ResetRequest();
            CopyTo(retVal);
            return retVal;
        }
        
        /// <summary>
        /// Writes nothing; Deserialize must read nothing as well to keep the stream in step.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Reads nothing and leaves the stream position unchanged, then returns this same instance
        /// rather than a new one.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }
    
    /// <summary>
    /// Body of the Arm operation; like ResetRequest it has no fields, an empty binary form and a
    /// CopyTo that only checks the target's type.
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="ArmRequest")]
    public class ArmRequest : IDssSerializable, System.ICloneable
    {
        public ArmRequest()
        {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo( global::Microsoft.Dss.Core.IDssSerializable target)
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.ArmRequest thisLocal = (global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.ArmRequest)target;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.ArmRequest retVal = new global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.ArmRequest();
            CopyTo(retVal);
            return retVal;
        }
        
        /// <summary>
        /// Empty binary form, matching the no-op read in Deserialize below.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }
    
    /// <summary>
    /// Body of the RobotOut operation, carrying one optional Name string whose null state survives
    /// the binary round trip through a one-byte flag.
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="RobotOutRequest")]
    public class RobotOutRequest : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Clone needs this empty constructor; a new instance starts with Name set to null.
        /// </summary>
        public RobotOutRequest()
        {
        }
        
        /// <summary>
        /// Backing field that CopyTo, Serialize and Deserialize read and write directly; it may be
        /// null.
        /// </summary>
        private System.String _Name;
        
        [DataMember(Order=-1)]
        public System.String Name
        {
            get 
            {
                return this._Name;
            }
            set 
            {
                this._Name = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo( global::Microsoft.Dss.Core.IDssSerializable target)
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest thisLocal = (global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest)target;
            // Strings are immutable, so sharing the reference gives the clone a value that cannot
            // change under it.
            thisLocal._Name = this._Name;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest retVal = new global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.RobotOutRequest();
            CopyTo(retVal);
            return retVal;
        }
        
        /// <summary>
        /// Layout is one flag byte, 0 for null and 1 otherwise, followed when 1 by the string in
        /// BinaryWriter's length-prefixed form. For example, with a UTF-8 writer, Name "Ab" writes
        /// 01, then the length byte 02, then the two character bytes, while a null Name writes the
        /// single byte 00.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // ----
            // Serialize Name
            //   serializing type System.String
            // ----
            if ( Name == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // Writing the field rather than the property gives the same value, since the
                // getter returns it unchanged.
                writer.Write(_Name);
            }
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // ----
            // Deserialize Name
            //   serializing type System.String
            // ----
            byte tempBoolCheck;
            // The flag byte must be read first; any nonzero value counts as present, not just 1.
            tempBoolCheck = reader.ReadByte();
            if ( (tempBoolCheck != 0) )
            {
                // When the flag is 0 this assignment is skipped, so _Name keeps whatever it held
                // before rather than being set to null; on a fresh instance that value is null.
                _Name = reader.ReadString();
            }
            
            return this;
        }
    }
    
    /// <summary>
    /// Body of the PushButton operation, holding one Button value that is sent as a 32-bit integer.
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="PushButtonRequest")]
    public class PushButtonRequest : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Used by Clone, which builds an empty instance and then fills it through CopyTo.
        /// </summary>
        public PushButtonRequest()
        {
        }
        
        /// <summary>
        /// Sets the same field that the Button property exposes, so new PushButtonRequest(b)
        /// matches an empty instance whose Button is then set to b.
        /// </summary>
        public PushButtonRequest(global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.Button button)
        {
            this._Button = button;
        }
        
        private global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.Button _Button;
        
        [DataMemberConstructor(Order=1)]
        [DataMember(Order=-1)]
        public global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.Button Button
        {
            get 
            {
                return this._Button;
            }
            set 
            {
                this._Button = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo( global::Microsoft.Dss.Core.IDssSerializable target)
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest thisLocal = (global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest)target;
            // Button is an enum, which is a value type, so this assignment copies it.
            thisLocal._Button = this._Button;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest retVal = new global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.PushButtonRequest();
            CopyTo(retVal);
            return retVal;
        }
        
        /// <summary>
        /// Writes exactly four bytes, the value cast to int in little-endian order; Deserialize
        /// reads them back with ReadInt32.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // ----
            // Serialize Button
            //   serializing enum type Microsoft.Robotics.RoboChamps.Sumo.Proxy.Button
            // ----
            writer.Write((int)Button);
        }
        
        /// <summary>
        /// The unchecked cast accepts any 32-bit value, including ones that match no named Button
        /// member, so the result is not guaranteed to be a defined member.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // ----
            // Deserialize Button
            //   serializing enum type Microsoft.Robotics.RoboChamps.Sumo.Proxy.Button
            // ----
            _Button = unchecked((global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.Button)reader.ReadInt32());
            return this;
        }
    }
    
    /// <summary>
    /// Body of the StartRecording operation; it has no fields and an empty binary form, like
    /// ResetRequest.
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="StartRecordingRequest")]
    public class StartRecordingRequest : IDssSerializable, System.ICloneable
    {
        public StartRecordingRequest()
        {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo( global::Microsoft.Dss.Core.IDssSerializable target)
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.StartRecordingRequest thisLocal = (global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.StartRecordingRequest)target;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.StartRecordingRequest retVal = new global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.StartRecordingRequest();
            CopyTo(retVal);
            return retVal;
        }
        
        /// <summary>
        /// Nothing is written, so Deserialize reads nothing.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }
    
    /// <summary>
    /// Body of the StopRecording operation, carrying one optional Filename that is encoded exactly
    /// like RobotOutRequest.Name.
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="StopRecordingRequest")]
    public class StopRecordingRequest : IDssSerializable, System.ICloneable
    {
        public StopRecordingRequest()
        {
        }
        
        /// <summary>
        /// Sets the backing field directly; a null filename is allowed and later serializes as the
        /// single flag byte 0.
        /// </summary>
        public StopRecordingRequest(System.String filename)
        {
            this._Filename = filename;
        }
        
        private System.String _Filename;
        
        [DataMemberConstructor(Order=1)]
        [DataMember(Order=-1)]
        public System.String Filename
        {
            get 
            {
                return this._Filename;
            }
            set 
            {
                this._Filename = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo( global::Microsoft.Dss.Core.IDssSerializable target)
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest thisLocal = (global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest)target;
            thisLocal._Filename = this._Filename;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest retVal = new global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.StopRecordingRequest();
            CopyTo(retVal);
            return retVal;
        }
        
        /// <summary>
        /// Uses the same flag-then-string layout as RobotOutRequest. For example, with a UTF-8
        /// writer, Filename "a.xml" writes 01, the length byte 05, then its five bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // ----
            // Serialize Filename
            //   serializing type System.String
            // ----
            if ( Filename == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Filename);
            }
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // ----
            // Deserialize Filename
            //   serializing type System.String
            // ----
            byte tempBoolCheck;
            tempBoolCheck = reader.ReadByte();
            // Any nonzero flag means a string follows; the flag and the string must be read in
            // this order or every later read on the stream is misaligned.
            if ( (tempBoolCheck != 0) )
            {
                // Skipped when the flag is 0, which leaves the previous Filename in place.
                _Filename = reader.ReadString();
            }
            
            return this;
        }
    }
    
    /// <summary>
    /// Simulation entity type that extends VisualEntity without adding fields, so all copying and
    /// serialization defer to the base class.
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="PayloadEntity")]
    public class PayloadEntity : global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity, IDssSerializable, System.ICloneable
    {
        public PayloadEntity()
        {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public override void CopyTo( global::Microsoft.Dss.Core.IDssSerializable target)
        {
            // Base fields are copied first; the cast afterwards adds a type check on the target
            // but copies nothing more.
            base.CopyTo(target);
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity thisLocal = (global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity)target;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public override object Clone()
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity retVal = new global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.PayloadEntity();
            // Calls the base CopyTo directly instead of this class's override; since the override
            // adds no copying, the clone holds the same data either way.
            base.CopyTo(retVal);
            return retVal;
        }
        
        public override void Serialize(System.IO.BinaryWriter writer)
        {
            // Only the base data is written, so the binary form of a PayloadEntity is identical to
            // that of its base type.
            base.Serialize(writer);
            
        }
        
        public override object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads the base data in the same order Serialize wrote it and returns this instance,
            // discarding the base call's return value.
            base.Deserialize(reader);
            return this;
        }
    }
    
    /// <summary>
    /// Simulation entity for one infrared sensor, adding which sensor it is and its current reading
    /// to the inherited VisualEntity data.
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="SumoIRSensor")]
    public class SumoIRSensor : global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity, IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Clone uses this constructor; a new sensor starts as Left with an IRValue of 0.
        /// </summary>
        public SumoIRSensor()
        {
        }
        
        /// <summary>
        /// Which of the four sensor positions this entity represents; it defaults to Left, the enum
        /// member with value 0.
        /// </summary>
        private global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor.Which _WhichOne;
        
        [DataMember(Order=-1)]
        public global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor.Which WhichOne
        {
            get 
            {
                return this._WhichOne;
            }
            set 
            {
                this._WhichOne = value;
            }
        }
        
        /// <summary>
        /// Latest reading as a plain 32-bit integer; the code places no range on it.
        /// </summary>
        private System.Int32 _IRValue;
        
        [DataMember(Order=-1)]
        public System.Int32 IRValue
        {
            get 
            {
                return this._IRValue;
            }
            set 
            {
                this._IRValue = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public override void CopyTo( global::Microsoft.Dss.Core.IDssSerializable target)
        {
            // Base fields go first so the clone also carries the inherited VisualEntity state;
            // both added fields are value types and copy by assignment.
            base.CopyTo(target);
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor thisLocal = (global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor)target;
            thisLocal._WhichOne = this._WhichOne;
            thisLocal._IRValue = this._IRValue;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public override object Clone()
        {
            global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor retVal = new global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor();
            CopyTo(retVal);
            return retVal;
        }
        
        /// <summary>
        /// Writes the base data, then WhichOne and IRValue as two four-byte little-endian integers.
        /// For example, FrontRight (value 2) with IRValue 300 appends 02 00 00 00 2C 01 00 00 after
        /// the base bytes.
        /// </summary>
        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
            // ----
            // Serialize WhichOne
            //   serializing enum type Microsoft.Robotics.RoboChamps.Sumo.Proxy.SumoIRSensor.Which
            // ----
            writer.Write((int)WhichOne);
            // ----
            // Serialize IRValue
            //   serializing type System.Int32
            // ----
            writer.Write(IRValue);
        }
        
        /// <summary>
        /// As in PushButtonRequest, the unchecked cast below lets any integer through, so WhichOne
        /// may hold a value outside the four members.
        /// </summary>
        public override object Deserialize(System.IO.BinaryReader reader)
        {
            // The read order must mirror Serialize exactly: base data, then WhichOne, then
            // IRValue. Swapping the two reads would take the reading as the sensor position.
            base.Deserialize(reader);
            // ----
            // Deserialize WhichOne
            //   serializing enum type Microsoft.Robotics.RoboChamps.Sumo.Proxy.SumoIRSensor.Which
            // ----
            _WhichOne = unchecked((global::Microsoft.Robotics.RalvaVex.Sumo.Proxy.SumoIRSensor.Which)reader.ReadInt32());
            // ----
            // Deserialize IRValue
            //   serializing type System.Int32
            // ----
            _IRValue = reader.ReadInt32();
            return this;
        }
        
        /// <summary>
        /// Names the sensor positions; with no explicit values they are numbered 0 to 3 in
        /// declaration order, and that number is the integer Serialize writes.
        /// </summary>
        [DataContract(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.robochamps.com/environments/2009/04/sumo.html", ElementName="Which")]
        public enum Which
        {
            /// <summary>
            /// Value 0, and so the default for a new SumoIRSensor.
            /// </summary>
            Left,
            FrontLeft,
            FrontRight,
            Right,
        }
    }
    
    /// <summary>
    /// Subscribe operation message that pairs the standard subscription request with a port set
    /// receiving either a SubscribeResponseType or a Fault. IncludeInSchema=false keeps this
    /// wrapper type out of the XML schema.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    /// <summary>
    /// Sumo Subscribe Operation Type
    /// </summary>
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Sumo Subscribe Operation Type
        /// </summary>
        public Subscribe() : 
                base()
        {
        }
        
        /// <summary>
        /// Sumo Subscribe Operation Type
        /// </summary>
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Sumo Subscribe Operation Type
        /// </summary>
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Update operation whose body is the fieldless ResetRequest; the reply arrives on its port set
    /// as either a DefaultUpdateResponseType or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    /// <summary>
    /// Sumo Reset Operation Type
    /// </summary>
    public class Reset : Microsoft.Dss.ServiceModel.Dssp.Update<ResetRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Sumo Reset Operation Type
        /// </summary>
        public Reset() : 
                base()
        {
        }
        
        /// <summary>
        /// Sumo Reset Operation Type
        /// </summary>
        public Reset(ResetRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Sumo Reset Operation Type
        /// </summary>
        public Reset(ResetRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Update operation carrying the fieldless ArmRequest, answered like Reset with a default
    /// update response or a Fault. The three constructors let a caller supply nothing, only a body,
    /// or a body plus its own response port.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    /// <summary>
    /// Sumo Arm Operation Type
    /// </summary>
    public class Arm : Microsoft.Dss.ServiceModel.Dssp.Update<ArmRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Sumo Arm Operation Type
        /// </summary>
        public Arm() : 
                base()
        {
        }
        
        /// <summary>
        /// Sumo Arm Operation Type
        /// </summary>
        public Arm(ArmRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Sumo Arm Operation Type
        /// </summary>
        public Arm(ArmRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Update operation carrying a RobotOutRequest, so its Name travels in the null-flagged string
    /// layout defined above.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    /// <summary>
    /// Sumo RobotOut Operation Type
    /// </summary>
    public class RobotOut : Microsoft.Dss.ServiceModel.Dssp.Update<RobotOutRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Sumo RobotOut Operation Type
        /// </summary>
        public RobotOut() : 
                base()
        {
        }
        
        /// <summary>
        /// Sumo RobotOut Operation Type
        /// </summary>
        public RobotOut(RobotOutRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Sumo RobotOut Operation Type
        /// </summary>
        public RobotOut(RobotOutRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Unlike the other operations this is a Submit, so its port set expects
    /// DefaultSubmitResponseType rather than the update response; the body holds the Button value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    /// <summary>
    /// Sumo PushButton Operation Type
    /// </summary>
    public class PushButton : Microsoft.Dss.ServiceModel.Dssp.Submit<PushButtonRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultSubmitResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Sumo PushButton Operation Type
        /// </summary>
        public PushButton() : 
                base()
        {
        }
        
        /// <summary>
        /// Sumo PushButton Operation Type
        /// </summary>
        public PushButton(PushButtonRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Sumo PushButton Operation Type
        /// </summary>
        public PushButton(PushButtonRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultSubmitResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Update operation with the fieldless StartRecordingRequest body, replying with a default
    /// update response or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    /// <summary>
    /// Sumo StartRecording Operation Type
    /// </summary>
    public class StartRecording : Microsoft.Dss.ServiceModel.Dssp.Update<StartRecordingRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Sumo StartRecording Operation Type
        /// </summary>
        public StartRecording() : 
                base()
        {
        }
        
        /// <summary>
        /// Sumo StartRecording Operation Type
        /// </summary>
        public StartRecording(StartRecordingRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Sumo StartRecording Operation Type
        /// </summary>
        public StartRecording(StartRecordingRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Update operation whose StopRecordingRequest body carries the Filename; its reply port set
    /// takes either the default update response or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    /// <summary>
    /// Sumo StopRecording Operation Type
    /// </summary>
    public class StopRecording : Microsoft.Dss.ServiceModel.Dssp.Update<StopRecordingRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Sumo StopRecording Operation Type
        /// </summary>
        public StopRecording() : 
                base()
        {
        }
        
        /// <summary>
        /// Sumo StopRecording Operation Type
        /// </summary>
        public StopRecording(StopRecordingRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Sumo StopRecording Operation Type
        /// </summary>
        public StopRecording(StopRecordingRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
}
