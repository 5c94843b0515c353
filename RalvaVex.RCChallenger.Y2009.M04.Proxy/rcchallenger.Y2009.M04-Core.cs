/*
 * Defines the data shapes and message port through which other services read a sumo-playing
 * robot's state: its behavior mode, motor speeds, button, bumper and boundary-line readings, and
 * the latest image-processing summary. RCChallengerState and ImageProcessResult each copy
 * themselves field by field in CopyTo, which Clone relies on, and each has a hand-written binary
 * format in which Serialize and Deserialize must handle the same fields in the same order.
 * RCChallengerOperations wraps posting of lookup, drop and Get messages. Contract.CreateService
 * asks a constructor service to start an instance, and CombinedOperationsPort registers the
 * operations port under the contract identifier.
 */
namespace Microsoft.Robotics.RalvaVex.RCChallenger.Proxy
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using dssp = Microsoft.Dss.ServiceModel.Dssp;
    using dss = Microsoft.Dss.ServiceModel.Dss;
    using drop = Microsoft.Dss.ServiceModel.DsspServiceBase;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Core.Attributes;

	/// <summary>
	/// The snapshot that a Get request answers with. Every field is a value type except
	/// ImageResult, which is the only member that CopyTo and the binary format treat specially,
	/// through a null check and a presence flag.
	/// </summary>
	[DataContract(Namespace="http://www.robochamps.com/referee/2009/04/rcchallenger.html")]
	[XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/rcchallenger.html", ElementName="RCChallengerState")]
	public class RCChallengerState: System.ICloneable, Microsoft.Dss.Core.IDssSerializable
	{
        public RCChallengerState()
        {
        }
        /// <summary>
        /// Holds SumoState values 1 to 5, but a freshly constructed state holds 0, which no member
        /// of the enum names, until something assigns State.
        /// </summary>
        SumoState _State;
        
        /// defines the current state of the player
        [DataMember(Order=-1)]
        public SumoState State
        {
            get { return _State; }
            set { _State = value; }
        }
        
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned; Serialize and CopyTo pass it through
        /// unchanged.
        /// </summary>
        System.DateTime _LastImage;
        
        ///time last image was processed
        [DataMember(Order=-1)]
        public System.DateTime LastImage
        {
            get { return _LastImage; }
            set { _LastImage = value; }
        }
        
        /// <summary>
        /// The only reference-typed field. It stays null until assigned, and CopyTo, Serialize and
        /// Deserialize each branch on whether it is present.
        /// </summary>
        ImageProcessResult _ImageResult;
        
        ///most recently image processed
        [DataMember(Order=-1)]
        public ImageProcessResult ImageResult
        {
            get { return _ImageResult; }
            set { _ImageResult = value; }
        }
        
        int _LeftSpeed;
        
        ///latest speed for left motor
        [DataMember(Order=-1)]
        public int LeftSpeed
        {
            get { return _LeftSpeed; }
            set { _LeftSpeed = value; }
        }
        
        int _RightSpeed;
        
        ///latest speed for right motor
        [DataMember(Order=-1)]
        public int RightSpeed
        {
            get { return _RightSpeed; }
            set { _RightSpeed = value; }
        }
        
        bool _PlayButton;
        
        ///latest state of play button
        [DataMember(Order=-1)]
        public bool PlayButton
        {
            get { return _PlayButton; }
            set { _PlayButton = value; }
        }
        
        bool _AdvanceButton;
        
        ///latest state of advance button
        [DataMember(Order=-1)]
        public bool AdvanceButton
        {
            get { return _AdvanceButton; }
            set { _AdvanceButton = value; }
        }
        
        /// <summary>
        /// Stored on its own: nothing in this class derives it from LeftBumper or RightBumper, so
        /// the writer of the state must keep the three consistent.
        /// </summary>
        bool _Bumpers;
        
        ///have either bumper detected a collision latest
        [DataMember(Order=-1)]
        public bool Bumpers
        {
            get { return _Bumpers; }
            set { _Bumpers = value; }
        }
        
        bool _LeftBumper;
        
        ///latest state of left bumper
        [DataMember(Order=-1)]
        public bool LeftBumper
        {
            get { return _LeftBumper; }
            set { _LeftBumper = value; }
        }
        
        bool _RightBumper;
        
        ///latest state of right bumper
        [DataMember(Order=-1)]
        public bool RightBumper
        {
            get { return _RightBumper; }
            set { _RightBumper = value; }
        }
        
        /// <summary>
        /// Like Bumpers, this is not computed here from the four line flags; it is copied and
        /// serialized as an independent boolean.
        /// </summary>
        bool _LineDetected;
        
        ///True if any of the following is detected: LineLeft, LineFrontLeft, LineRight, LineFrontRight
        [DataMember(Order=-1)]
        public bool LineDetected
        {
            get { return _LineDetected; }
            set { _LineDetected = value; }
        }
        
        bool _LineLeft;
        
        ///latest boundary detected on left
        [DataMember(Order=-1)]
        public bool LineLeft
        {
            get { return _LineLeft; }
            set { _LineLeft = value; }
        }
        
        bool _LineFrontLeft;
        
        ///latest boundary detected on front left
        [DataMember(Order=-1)]
        public bool LineFrontLeft
        {
            get { return _LineFrontLeft; }
            set { _LineFrontLeft = value; }
        }
        
        /// <summary>
        /// Written ninth of the ten booleans in Serialize and read ninth in Deserialize, between
        /// LineFrontLeft and LineFrontRight.
        /// </summary>
        bool _LineRight;

        [DataMember(Order = -1)]
        public bool LineRight
        {
            get { return _LineRight; }
            set { _LineRight = value; }
        }

        bool _LineFrontRight;
        
        ///latest boundary detected on front right
        [DataMember(Order=-1)]
        public bool LineFrontRight
        {
            get { return _LineFrontRight; }
            set { _LineFrontRight = value; }
        }

        /// <summary>
        /// The cast throws InvalidCastException when target is not an RCChallengerState. Value
        /// fields are assigned directly, and the image result is copied into a new object so that
        /// the source and the target never share it.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
		    RCChallengerState typedTarget = (RCChallengerState)target;
			typedTarget._State = this._State;
			typedTarget._LastImage = this._LastImage;
			// When the source has no image result, the target keeps whatever ImageResult it
			// already had. Clone is unaffected, because its target is always new and starts out
			// null.
			if (this._ImageResult != null) 
			{
			    // A separate instance is created here so that later changes to either state's
			    // ImageResult do not show through in the other.
			    Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult imageResultCopy = new Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult();
				this._ImageResult.CopyTo((IDssSerializable)imageResultCopy);
				typedTarget._ImageResult = imageResultCopy;
			}
			typedTarget._LeftSpeed = this._LeftSpeed;
			typedTarget._RightSpeed = this._RightSpeed;
			typedTarget._PlayButton = this._PlayButton;
			typedTarget._AdvanceButton = this._AdvanceButton;
			typedTarget._Bumpers = this._Bumpers;
			typedTarget._LeftBumper = this._LeftBumper;
			typedTarget._RightBumper = this._RightBumper;
			typedTarget._LineDetected = this._LineDetected;
			typedTarget._LineLeft = this._LineLeft;
			typedTarget._LineFrontLeft = this._LineFrontLeft;
			typedTarget._LineRight = this._LineRight;
			typedTarget._LineFrontRight = this._LineFrontRight;
        }
        
        /// Clone method for duplicating the state. Note that this is a deep copy operation, and can be expensive for certain classes that contain lots of member variables.
        public virtual object Clone()
        {
            // Copying into a new instance gives the clone its own ImageResult, or null when the
            // source has none.
            Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.RCChallengerState cloneTarget = new Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.RCChallengerState();
            this.CopyTo(cloneTarget);
            return cloneTarget;
        }

        /// <summary>
        /// Layout: State as int32, then LastImage through the DSS DateTime helper, then one
        /// presence byte with the nested ImageResult after it when present, then two int32 speeds,
        /// then ten one-byte booleans. For example, with no image result, 1 + 8 + 10 = 19 bytes
        /// follow the DateTime.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The enum is written as its underlying int. Deserialize casts the int back without
            // checking it, so any value, even one outside 1 to 5, round-trips unchanged.
            writer.Write((int)this._State);
            Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeDateTime(this._LastImage, writer);
            // Writes a single byte as a presence marker: 0 means no image result follows, and 1
            // means ImageProcessResult.Serialize writes its fields next.
            if (this._ImageResult == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
                this._ImageResult.Serialize(writer);
            }
            writer.Write((int)this._LeftSpeed);
            writer.Write((int)this._RightSpeed);
            writer.Write((bool)this._PlayButton);
            writer.Write((bool)this._AdvanceButton);
            writer.Write((bool)this._Bumpers);
            writer.Write((bool)this._LeftBumper);
            writer.Write((bool)this._RightBumper);
            writer.Write((bool)this._LineDetected);
            writer.Write((bool)this._LineLeft);
            writer.Write((bool)this._LineFrontLeft);
            writer.Write((bool)this._LineRight);
            writer.Write((bool)this._LineFrontRight);
        }

        /// <summary>
        /// Fills this instance in place and returns it. Every read must mirror Serialize in order
        /// and width, or every later field is misaligned. A stream that ends early makes
        /// BinaryReader throw EndOfStreamException partway through, leaving the fields read so far
        /// already overwritten.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            this._State = (SumoState)(reader.ReadInt32());
            this._LastImage = Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeDateTime(reader);
            // Any nonzero byte counts as present. When the byte is 0, the existing _ImageResult is
            // left as it was rather than set to null, so a reused instance can keep an earlier
            // result.
            if (reader.ReadByte() != 0)
            {
                // A fresh ImageProcessResult reads its own fields from the same stream position.
                // Its Deserialize returns itself, which is why the result is cast back.
                this._ImageResult = (ImageProcessResult)(new ImageProcessResult().Deserialize(reader));
            }
            // Speeds come back as raw int32 values. No range is checked here, so whatever was
            // written is restored exactly.
            this._LeftSpeed = (int)(reader.ReadInt32());
            this._RightSpeed = (int)(reader.ReadInt32());
            this._PlayButton = (bool)(reader.ReadBoolean());
            this._AdvanceButton = (bool)(reader.ReadBoolean());
            this._Bumpers = (bool)(reader.ReadBoolean());
            this._LeftBumper = (bool)(reader.ReadBoolean());
            this._RightBumper = (bool)(reader.ReadBoolean());
            this._LineDetected = (bool)(reader.ReadBoolean());
            this._LineLeft = (bool)(reader.ReadBoolean());
            this._LineFrontLeft = (bool)(reader.ReadBoolean());
            this._LineRight = (bool)(reader.ReadBoolean());
            this._LineFrontRight = (bool)(reader.ReadBoolean());
            return this;
        }
    }

	/// <summary>
	/// Three integer measurements and a timestamp. All four fields are value types, so the
	/// field-by-field CopyTo already produces a complete, independent copy.
	/// </summary>
	[DataContract(Namespace="http://www.robochamps.com/referee/2009/04/rcchallenger.html")]
	[XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/rcchallenger.html", ElementName="ImageProcessResult")]
	public class ImageProcessResult: System.ICloneable, Microsoft.Dss.Core.IDssSerializable
	{
        public ImageProcessResult()
        {
        }
        /// <summary>
        /// A plain int with no bound enforced here; CopyTo and the binary format carry it as is.
        /// </summary>
        int _XMean;

        ///x mean location blue colored pixels were blue
        [DataMember(Order=-1)]
        public int XMean
        {
            get { return _XMean; }
            set { _XMean = value; }
        }
        
        int _YMean;
        
        ///y mean location of blue colored pixels were blue
        [DataMember(Order=-1)]
        public int YMean
        {
            get { return _YMean; }
            set { _YMean = value; }
        }
        
        int _Area;
        
        ///the area of image that was considered blue
        [DataMember(Order=-1)]
        public int Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        
        System.DateTime _TimeStamp;
        
        ///time stamp when image was processed
        [DataMember(Order=-1)]
        public System.DateTime TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }
        
        /// <summary>
        /// Throws InvalidCastException for a target of any other type. There is no nested reference
        /// to copy, so four assignments are enough.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
			ImageProcessResult typedTarget = (ImageProcessResult)target;
			typedTarget._XMean = this._XMean;
			typedTarget._YMean = this._YMean;
			typedTarget._Area = this._Area;
			typedTarget._TimeStamp = this._TimeStamp;
        }
        
        /// Clone method for duplicating the state. Note that this is a deep copy operation, and can be expensive for certain classes that contain lots of member variables.
        public virtual object Clone()
        {
            // Clone creates a new instance and fills it through CopyTo, matching the pattern in
            // RCChallengerState.
            Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult cloneTarget = new Microsoft.Robotics.RalvaVex.RCChallenger.Proxy.ImageProcessResult();
            this.CopyTo(cloneTarget);
            return cloneTarget;
        }

        /// <summary>
        /// Writes 12 bytes for the three ints, then the timestamp through the DSS DateTime helper.
        /// Inside an RCChallengerState stream, these bytes sit right after the presence byte.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write((int)this._XMean);
            writer.Write((int)this._YMean);
            writer.Write((int)this._Area);
            Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeDateTime(this._TimeStamp, writer);
        }

        /// <summary>
        /// Reads in exactly the order Serialize writes and returns this, so a caller can construct,
        /// deserialize and cast in one expression.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            this._XMean = (int)(reader.ReadInt32());
            this._YMean = (int)(reader.ReadInt32());
            this._Area = (int)(reader.ReadInt32());
            this._TimeStamp = Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeDateTime(reader);
            return this;
        }
    }

	/// <summary>
	/// Members are written to the binary stream as their int values, so renumbering one would
	/// change how existing serialized data decodes. Numbering starts at 1, leaving 0 unnamed.
	/// </summary>
	[DataContract(Namespace="http://www.robochamps.com/referee/2009/04/rcchallenger.html")]
	[XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/rcchallenger.html", ElementName="SumoState")]
	public enum SumoState
	{
        Ready = 1,
        
        Contact = 2,
        
        AvoidBoundary = 3,
        
        Tracking = 4,
        
        Wander = 5,
    }

    /// <summary>
    /// rcchallenger Get Operation
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<dssp.GetRequestType, Microsoft.Ccr.Core.PortSet<RCChallengerState, W3C.Soap.Fault>>
    {
                /// <summary>
        /// Default Get Constructor
        /// </summary>
        public Get() : 
                base()
        {
        }
        
        /// <summary>
        /// Get Constructor
        /// </summary>
        public Get(dssp.GetRequestType body) : 
                base(body)
        {
        }
        
                /// <summary>
        /// Get Constructor
        /// </summary>
        public Get(dssp.GetRequestType body, Microsoft.Ccr.Core.PortSet<RCChallengerState, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// rcchallenger Operations Port
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class RCChallengerOperations : Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Get>{
        /// <summary>
        /// Messages are posted through the PortSet base, which routes each one to the inner port
        /// for its type: default lookup, default drop or Get. Anything listening on this port
        /// receives them there.
        /// </summary>
        public RCChallengerOperations()
        {
        }
        
        // Posts a default lookup message to the specified port. 
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
            // Builds an empty lookup request so the caller doesn't need one. Posting is
            // asynchronous, and the returned port later receives either a LookupResponse or a
            // Fault.
            dssp.LookupRequestType body = new dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup oper = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(oper);
            return oper.ResponsePort;
        }		
        
        // Posts a default lookup message to the specified port. 
		public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
        {
            // The out parameter hands back the posted message itself. Converting its response port
            // to a CCR Choice lets the caller handle success and fault in a single receive.
            dssp.LookupRequestType body = new dssp.LookupRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return (Microsoft.Ccr.Core.Choice)operation.ResponsePort;
        }
        
        // Posts a default lookup message to the specified port. 
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(dssp.LookupRequestType body)
        {
            // A null body is replaced with an empty request, so a message is always posted with a
            // body, whichever overload is used.
            if (body == null) {
                body = new dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup oper = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(oper);
            return oper.ResponsePort;
        }		
        
        // Posts a default lookup message to the specified port. 
		public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
        {
            // Same null replacement as the overload above; this one also returns the operation
            // through the out parameter and a Choice over its response.
            if (body == null) {
                body = new dssp.LookupRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return (Microsoft.Ccr.Core.Choice)operation.ResponsePort;
        }
               
        // Posts a default drop message to the specified port. 
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType,W3C.Soap.Fault> DsspDefaultDrop()
        {
            // Posts the standard DSS drop request, which asks the service to shut down. The
            // returned port receives DefaultDropResponseType or a Fault.
            dssp.DropRequestType body = new dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop oper = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(oper);
            return oper.ResponsePort;
        }		
        
        // Posts a default drop message to the specified port. 
		public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
        {
            // Matches the lookup Choice overload: the posted drop message comes back through
            // operation, and its response port is returned as a Choice.
            dssp.DropRequestType body = new dssp.DropRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return (Microsoft.Ccr.Core.Choice)operation.ResponsePort;
        }
        
        // Posts a default drop message to the specified port. 
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(dssp.DropRequestType body)
        {
            // A null body becomes an empty DropRequestType before posting, as in the other
            // body-taking overloads.
            if (body == null) {
                body = new dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop oper = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(oper);
            return oper.ResponsePort;
        }		
        
        // Posts a default drop message to the specified port. 
		public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(dssp.DropRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
        {
            // Null handling matches the other drop overload; the posted message is exposed through
            // the out parameter.
            if (body == null) {
                body = new dssp.DropRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return (Microsoft.Ccr.Core.Choice)operation.ResponsePort;
        }
        		
        /// <summary>
        /// Post
        /// </summary>
        /// <returns>PortSet of RCChallengerState, W3C.Soap.Fault</returns>
        public virtual Microsoft.Ccr.Core.PortSet<RCChallengerState, W3C.Soap.Fault> Get()
        {
            // Requests the current RCChallengerState. The reply, a state or a Fault, arrives later
            // on the returned port, not before this method returns.
            dssp.GetRequestType body = new dssp.GetRequestType();
            Get oper = new Get(body);
            this.Post(oper);
            return oper.ResponsePort;
        }
        
        /// <summary>
        /// Post Choice
        /// </summary>
        /// <returns>Choice of RCChallengerState, W3C.Soap.Fault</returns>
		public virtual Microsoft.Ccr.Core.Choice Get(out Get operation)
        {
            // Same request as the parameterless Get, but it also returns the posted message and a
            // Choice, so success and fault can be handled together.
            dssp.GetRequestType body = new dssp.GetRequestType();
            operation = new Get(body);
            this.Post(operation);
            return (Microsoft.Ccr.Core.Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Post
        /// </summary>
        /// <returns>PortSet of RCChallengerState, W3C.Soap.Fault</returns>
        public virtual Microsoft.Ccr.Core.PortSet<RCChallengerState, W3C.Soap.Fault> Get(dssp.GetRequestType body)
        {
            // A null body is replaced with a default GetRequestType, so posting never sends a Get
            // without one.
            if (body == null) {
                body = new dssp.GetRequestType();
            }
            Get oper = new Get(body);
            this.Post(oper);
            return oper.ResponsePort;
        }		
        
        /// <summary>
        /// Post Choice
        /// </summary>
        /// <returns>Choice of RCChallengerState, W3C.Soap.Fault</returns>
		public virtual Microsoft.Ccr.Core.Choice Get(dssp.GetRequestType body, out Get operation)
        {
            // Null handling matches the other body-taking overload; the posted operation is
            // returned through the out parameter.
            if (body == null) {
                body = new dssp.GetRequestType();
            }
            operation = new Get(body);
            this.Post(operation);
            return (Microsoft.Ccr.Core.Choice)operation.ResponsePort;
        }
        		
    }    
        
    /// <summary>
    /// rcchallenger Contract
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    [DisplayName("RCChallenger Service")]
    [Description("An implementation of a Sumo player service.")]
    public class Contract
    {
        /// <summary>
        /// The Dss Service Contract Identifier, an identifier is an absolute URI which uniquely identifies a Dss Service
        /// </summary>
        public const String Identifier = "http://www.robochamps.com/referee/2009/04/rcchallenger.html";
        
        /// <summary>
        /// Common Create for the Contract that takes the PartnerTypes as parameters
        /// </summary>
        public static dssp.DsspResponsePort<dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params dssp.PartnerType[] partners)
        {
            // Builds a ServiceInfoType from the contract Identifier and the given service string,
            // attaches any partners, and posts a Create to the constructor port. The returned port
            // later receives a CreateResponse or a fault.
            dssp.DsspResponsePort<dssp.CreateResponse> operationResult = new dssp.DsspResponsePort<dssp.CreateResponse>();
            dssp.ServiceInfoType serviceInfo = new dssp.ServiceInfoType(Identifier, service);
            // The params array is null only when a caller passes null explicitly. An empty array
            // still replaces PartnerList with an empty list, while null leaves PartnerList as the
            // constructor set it.
            if (partners != null) {  serviceInfo.PartnerList = new List<dssp.PartnerType>(partners); }
            Microsoft.Dss.Services.Constructor.Create createRequest = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, operationResult);
            constructorServicePort.Post(createRequest);
            return operationResult;
        }
        
        /// <summary>
        /// Common Create for the Contract that takes the PartnerTypes as parameters
        /// </summary>
        public static dssp.DsspResponsePort<dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params dssp.PartnerType[] partners)
        {
            dssp.DsspResponsePort<dssp.CreateResponse> operationResult = new dssp.DsspResponsePort<dssp.CreateResponse>();
            // Same as the overload above, but the service argument to ServiceInfoType is null.
            dssp.ServiceInfoType serviceInfo = new dssp.ServiceInfoType(Identifier, null);
            if (partners != null) {  serviceInfo.PartnerList = new List<dssp.PartnerType>(partners); }
            Microsoft.Dss.Services.Constructor.Create createRequest = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, operationResult);
            constructorServicePort.Post(createRequest);
            return operationResult;
        }
    
    }  
    
    /// <summary>
    /// RCChallenger Operations Port
    /// </summary>
	public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
	{
		/// <summary>
		/// The field initializer runs before the constructor body, so this port already exists when
		/// it is put into the metadata array below.
		/// </summary>
		public RCChallengerOperations RCChallengerOperations = new RCChallengerOperations();
    
		public CombinedOperationsPort()
		{
			// Exactly one entry: the RCChallengerOperations port, registered under the contract
			// identifier and the name RCChallengerOperations.
			Microsoft.Dss.Core.DssOperationsPortMetadata[] operationsPortMetadata = new Microsoft.Dss.Core.DssOperationsPortMetadata[] {
                new Microsoft.Dss.Core.DssOperationsPortMetadata(RCChallengerOperations, "http://www.robochamps.com/referee/2009/04/rcchallenger.html", "RCChallengerOperations", "")
            };

			// The metadata must be passed to the DssCombinedOperationsPort base here; without this
			// call, the combined port would have no operations port registered.
			base.Initialize(operationsPortMetadata);
		}
	}
}
