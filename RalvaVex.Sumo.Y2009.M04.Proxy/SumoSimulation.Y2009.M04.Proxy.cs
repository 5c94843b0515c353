/*
 * Client-side operation port for the sumo simulation service, which CombinedOperationsPort creates
 * and registers under the contract Identifier. Each method wraps a request body in its operation
 * message, posts it to the matching member port of this PortSet, and returns that operation's
 * response port. Exactly one success reply or one W3C.Soap.Fault later arrives on that port. Each
 * of the nine operations has four overloads: one builds a default body and one takes the caller's
 * body, and each of those either returns the PortSet directly or returns a Choice and hands back
 * the posted operation through an out parameter. No state is kept between calls, and this code
 * imposes no call order.
 */
using System;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.DsspHttpUtilities;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using xml=System.Xml;
using Microsoft.Ccr.Core;
using submgr=Microsoft.Dss.Services.SubscriptionManager;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.Transforms;
#pragma warning disable 1591
namespace Microsoft.Robotics.RalvaVex.Sumo.Proxy
{
    ///<summary>
    ///Operation Port for SumoSimulation
    ///</summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
	public  class SumoSimulationOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Reset, Arm, RobotOut, PushButton, StartRecording, StopRecording>
    {
#region Constructors
		///<summary>
		///Default constructor
		///</summary>
		public SumoSimulationOperations()
		{
		}
#endregion
#region Methods Calling Operation Directly Asynchronously
#region For Lookup
        ///<summary>
        /// DsspDefaultLookup
        ///</summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
		    // A fresh, empty LookupRequestType is the whole request; this overload gives the
		    // caller no way to set any of its fields.
		    LookupRequestType body = new LookupRequestType();
		    DsspDefaultLookup op = new DsspDefaultLookup(body);
            // base.Post picks the DsspDefaultLookup member port of this PortSet from the message
            // type; it returns at once and the reply comes later.
            base.Post(op);
		    // The caller receives either a LookupResponse or a Fault here, and sees it only after
		    // attaching a receiver to this port.
		    return op.ResponsePort;
        }
        
        ///<summary>
        /// DsspDefaultLookup
        ///</summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
		    // The request is the same as in the parameterless overload; the difference is that the
		    // operation object goes back to the caller.
		    LookupRequestType body = new LookupRequestType();
		    // The out value is set before posting, so the caller holds the very message that was
		    // sent, along with its body and response port.
		    operation = new DsspDefaultLookup(body);
            base.Post(operation);
		    // The same response port is returned as a Choice, ready to be activated with one
		    // handler for success and one for fault.
		    return operation.ResponsePort;
        }
        
        ///<summary>
        /// DsspDefaultLookup
        ///</summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body does not throw; it is replaced by a default request, so passing null
            // behaves like the parameterless overload.
            if (body == null)
            {
		        body = new LookupRequestType();
            }
		    DsspDefaultLookup op = new DsspDefaultLookup(body);
            // A non-null body is posted as given, so any fields the caller filled in reach the
            // service unchanged.
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        /// DsspDefaultLookup
        ///</summary>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            // The null rule is the same as in the overload above; here the built operation is also
            // handed back through operation.
            if (body == null)
            {
		        body = new LookupRequestType();
            }
		    operation = new DsspDefaultLookup(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
#endregion
#region For Drop
        ///<summary>
        /// DsspDefaultDrop
        ///</summary>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
        {
		    // Drop follows the same pattern as Lookup but replies with DefaultDropResponseType or
		    // a Fault.
		    DropRequestType body = new DropRequestType();
		    DsspDefaultDrop op = new DsspDefaultDrop(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        /// DsspDefaultDrop
        ///</summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
		    DropRequestType body = new DropRequestType();
		    operation = new DsspDefaultDrop(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
        ///<summary>
        /// DsspDefaultDrop
        ///</summary>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null body falls back to an empty DropRequestType, which matches the parameterless
            // overload.
            if (body == null)
            {
		        body = new DropRequestType();
            }
		    DsspDefaultDrop op = new DsspDefaultDrop(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        /// DsspDefaultDrop
        ///</summary>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null)
            {
		        body = new DropRequestType();
            }
		    // The operation is assigned before Post so the out value refers to the posted message.
		    operation = new DsspDefaultDrop(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
#endregion
#region For Subscribe
        ///<summary>
        ///Subscribe
        ///</summary>
        public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
		    // Each Subscribe overload fills in the body and notification port before posting, so
		    // the message is complete when it leaves this method.
		    SubscribeRequestType body = new SubscribeRequestType();
		    Subscribe op = new Subscribe(body);
		    // Notifications from the service are sent to this port; it is carried on the operation
		    // object, not inside the request body.
		    op.NotificationPort = notificationPort;
		    // Because types is a params array, a call that lists no types passes an empty array,
		    // not null, and TypeFilter becomes empty; only an explicit null leaves TypeFilter
		    // unset.
		    if(types != null)
		    {
		        // The filter holds one string per requested type, in the same order; passing two
		        // types gives two entries, index 0 and index 1.
		        body.TypeFilter = new string[types.Length];
		        for (int i = 0; i < types.Length; i++)
		        {
		            // Each entry is the description that DsspServiceBase.GetTypeFilterDescription
		            // produces for that notification type.
		            body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
		        }
		    }
            // Posting happens only after the filter loop, so a type that makes the description
            // call throw means nothing is posted.
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///Subscribe
        ///</summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params Type[] types)
        {
		    SubscribeRequestType body = new SubscribeRequestType();
		    // This matches the overload above, except that the caller also gets the Subscribe
		    // operation back.
		    operation = new Subscribe(body);
		    operation.NotificationPort = notificationPort;
		    if(types != null)
		    {
		        body.TypeFilter = new string[types.Length];
		        for (int i = 0; i < types.Length; i++)
		        {
		            body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
		        }
		    }
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
        ///<summary>
        ///Subscribe
        ///</summary>
        public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params Type[] types)
        {
            // A caller's body keeps its other fields, but its TypeFilter is overwritten whenever
            // types is non-null, which includes the empty array from a call that names no types.
            if (body == null)
            {
		        body = new SubscribeRequestType();
            }
		    Subscribe op = new Subscribe(body);
		    op.NotificationPort = notificationPort;
		    if(types != null)
		    {
		        // The new array replaces any earlier filter on the body rather than adding to it.
		        body.TypeFilter = new string[types.Length];
		        for (int i = 0; i < types.Length; i++)
		        {
		            body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
		        }
		    }
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///Subscribe
        ///</summary>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params Type[] types)
        {
            // A null body becomes a default request; the filter and notification port are then
            // applied exactly as in the other overloads.
            if (body == null)
            {
		        body = new SubscribeRequestType();
            }
		    operation = new Subscribe(body);
		    // The notification port is set on the out operation before posting, just as in the
		    // overloads that return a PortSet.
		    operation.NotificationPort = notificationPort;
		    if(types != null)
		    {
		        body.TypeFilter = new string[types.Length];
		        for (int i = 0; i < types.Length; i++)
		        {
		            body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
		        }
		    }
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
#endregion
#region For Reset
        ///<summary>
        ///Reset
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> Reset()
        {
		    // Reset, Arm, RobotOut, StartRecording and StopRecording all reply with
		    // DefaultUpdateResponseType or a Fault.
		    ResetRequest body = new ResetRequest();
		    Reset op = new Reset(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///Reset
        ///</summary>
        public virtual Choice Reset(out Reset operation)
        {
		    ResetRequest body = new ResetRequest();
		    operation = new Reset(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
        ///<summary>
        ///Reset
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> Reset(ResetRequest body)
        {
            // A null body is replaced by a default ResetRequest, which matches Reset().
            if (body == null)
            {
		        body = new ResetRequest();
            }
		    Reset op = new Reset(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///Reset
        ///</summary>
        public virtual Choice Reset(ResetRequest body, out Reset operation)
        {
            if (body == null)
            {
		        body = new ResetRequest();
            }
		    // The operation is assigned before Post so the caller's out value is the posted
		    // message.
		    operation = new Reset(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
#endregion
#region For Arm
        ///<summary>
        ///Arm
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> Arm()
        {
		    // No arguments are taken here, so the request carries only the defaults of ArmRequest.
		    ArmRequest body = new ArmRequest();
		    Arm op = new Arm(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///Arm
        ///</summary>
        public virtual Choice Arm(out Arm operation)
        {
		    ArmRequest body = new ArmRequest();
		    operation = new Arm(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
        ///<summary>
        ///Arm
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> Arm(ArmRequest body)
        {
            // A null body falls back to a default ArmRequest.
            if (body == null)
            {
		        body = new ArmRequest();
            }
		    Arm op = new Arm(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///Arm
        ///</summary>
        public virtual Choice Arm(ArmRequest body, out Arm operation)
        {
            if (body == null)
            {
		        body = new ArmRequest();
            }
		    operation = new Arm(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
#endregion
#region For RobotOut
        ///<summary>
        ///RobotOut
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> RobotOut()
        {
		    // No arguments are taken here, so the request carries only the defaults of
		    // RobotOutRequest.
		    RobotOutRequest body = new RobotOutRequest();
		    RobotOut op = new RobotOut(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///RobotOut
        ///</summary>
        public virtual Choice RobotOut(out RobotOut operation)
        {
		    RobotOutRequest body = new RobotOutRequest();
		    operation = new RobotOut(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
        ///<summary>
        ///RobotOut
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> RobotOut(RobotOutRequest body)
        {
            // A null body falls back to a default RobotOutRequest.
            if (body == null)
            {
		        body = new RobotOutRequest();
            }
		    RobotOut op = new RobotOut(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///RobotOut
        ///</summary>
        public virtual Choice RobotOut(RobotOutRequest body, out RobotOut operation)
        {
            if (body == null)
            {
		        body = new RobotOutRequest();
            }
		    operation = new RobotOut(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
#endregion
#region For PushButton
        ///<summary>
        ///PushButton
        ///</summary>
        public virtual PortSet<DefaultSubmitResponseType, W3C.Soap.Fault> PushButton(Button button)
        {
		    // The chosen button is passed to the request constructor; Button defines None, Play
		    // and Advance.
		    PushButtonRequest body = new PushButtonRequest(button);
		    PushButton op = new PushButton(body);
            // PushButton is answered with DefaultSubmitResponseType, unlike the update-style
            // operations in this port.
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///PushButton
        ///</summary>
        public virtual Choice PushButton(Button button, out PushButton operation)
        {
		    PushButtonRequest body = new PushButtonRequest(button);
		    operation = new PushButton(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
        ///<summary>
        ///PushButton
        ///</summary>
        public virtual PortSet<DefaultSubmitResponseType, W3C.Soap.Fault> PushButton(PushButtonRequest body)
        {
            // With a null body the replacement comes from the parameterless PushButtonRequest
            // constructor, so the caller picks no button in that case.
            if (body == null)
            {
		        body = new PushButtonRequest();
            }
		    PushButton op = new PushButton(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///PushButton
        ///</summary>
        public virtual Choice PushButton(PushButtonRequest body, out PushButton operation)
        {
            if (body == null)
            {
		        body = new PushButtonRequest();
            }
		    // The operation is assigned before Post so the out value refers to the posted message.
		    operation = new PushButton(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
#endregion
#region For StartRecording
        ///<summary>
        ///StartRecording
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> StartRecording()
        {
		    // The request carries only the defaults of StartRecordingRequest; the reply is an
		    // update response or a Fault.
		    StartRecordingRequest body = new StartRecordingRequest();
		    StartRecording op = new StartRecording(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///StartRecording
        ///</summary>
        public virtual Choice StartRecording(out StartRecording operation)
        {
		    StartRecordingRequest body = new StartRecordingRequest();
		    operation = new StartRecording(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
        ///<summary>
        ///StartRecording
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> StartRecording(StartRecordingRequest body)
        {
            // A null body falls back to a default StartRecordingRequest.
            if (body == null)
            {
		        body = new StartRecordingRequest();
            }
		    StartRecording op = new StartRecording(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///StartRecording
        ///</summary>
        public virtual Choice StartRecording(StartRecordingRequest body, out StartRecording operation)
        {
            if (body == null)
            {
		        body = new StartRecordingRequest();
            }
		    operation = new StartRecording(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
#endregion
#region For StopRecording
        ///<summary>
        ///StopRecording
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> StopRecording(string filename)
        {
		    // The filename is passed to the request constructor exactly as given, so null or empty
		    // values reach the service unchanged.
		    StopRecordingRequest body = new StopRecordingRequest(filename);
		    StopRecording op = new StopRecording(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///StopRecording
        ///</summary>
        public virtual Choice StopRecording(string filename, out StopRecording operation)
        {
		    // This matches the overload above, but it also hands the posted StopRecording
		    // operation back to the caller.
		    StopRecordingRequest body = new StopRecordingRequest(filename);
		    operation = new StopRecording(body);
            base.Post(operation);
		    return operation.ResponsePort;
        }
        
        ///<summary>
        ///StopRecording
        ///</summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> StopRecording(StopRecordingRequest body)
        {
            if (body == null)
            {
		        // A null body is replaced by a request from the parameterless constructor, which
		        // carries no filename from the caller.
		        body = new StopRecordingRequest();
            }
		    StopRecording op = new StopRecording(body);
            base.Post(op);
		    return op.ResponsePort;
        }
        
        ///<summary>
        ///StopRecording
        ///</summary>
        public virtual Choice StopRecording(StopRecordingRequest body, out StopRecording operation)
        {
            if (body == null)
            {
		        body = new StopRecordingRequest();
            }
		    operation = new StopRecording(body);
            base.Post(operation);
		    // As elsewhere, the port comes back as a Choice so that success and fault can be
		    // handled by separate receivers.
		    return operation.ResponsePort;
        }
        
#endregion
#endregion
	}
	
}

#pragma warning restore 1591
