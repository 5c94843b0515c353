/*
 * Defines the shared state, port and messages of control services. The dashboard posts an Update
 * carrying a control's id, and the service's handler stores that state and looks the control up by
 * that id.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using System.Security.Cryptography.X509Certificates;

namespace EvdeMex.Robotics.Controls
{
	/// <summary>
	/// ControlService state
	/// </summary>
	[DataContract]
	public class ControlServiceState
	{
		/// <summary>
		/// Id of the AbstractControl this service drives; it stays null when the parameterless
		/// constructor is used.
		/// </summary>
		String _controlId;
		
		public ControlServiceState() {}
		/// <summary>
		/// The dashboard builds the state with the control's Id so the service can find its
		/// control.
		/// </summary>
		public ControlServiceState(String controlId)
		{
			_controlId = controlId;
		}
		
		[DataMember]
		public string ControlId
		{
			get { return _controlId; }
			set { _controlId = value; }
		}
	}
	
	/// <summary>
	/// ControlService operation port
	/// </summary>
	[ServicePort]
	public class ControlServiceOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Update>
	{
	}
	
	/// <summary>
	/// The Get operation
	/// </summary>
	public class Get : Get<GetRequestType, PortSet<ControlServiceState, Fault>>
	{
		public Get() : base() {}
		public Get(GetRequestType body) : base(body) {}
		public Get(GetRequestType body, PortSet<ControlServiceState, Fault> responsePort) : base(body, responsePort) {}
	}
	
	/// <summary>
	/// The Update operation
	/// </summary>
	public class Update : Update<ControlServiceState, PortSet<DefaultUpdateResponseType, Fault>>
	{
		/// <summary>
		/// The control service handles only Update, and the body replaces its entire state.
		/// </summary>
		public Update() : base() {}
		public Update(ControlServiceState body) : base(body) {}
	}


	#region Service Contract Holder
	/// <summary>
	/// Exposing the service contract Uri as a constant
	/// </summary>
	public sealed class Contract
	{
		/// <summary>
		/// Identifies the base control service contract; each control family declares its own
		/// Contract class in its namespace.
		/// </summary>
		[DataMember]
		public const string Identifier = "http://www.evdemex.net/robotics/2008/12/controlservice.html";
	}
	#endregion
}
