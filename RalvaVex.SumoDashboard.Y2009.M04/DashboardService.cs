/*
 * Declares the dashboard service's contract types: a read-only pair of player names for a begin
 * event, an empty data-contract state, an operations port that accepts only the default lookup and
 * drop messages, and the contract identifier.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System.Windows.Forms;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp.Attributes;
using System.Security.Policy;
using Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;
using Microsoft.Robotics.RalvaVex.SumoDashboard;
using Microsoft.Dss.Services.Subscriptions;


namespace Microsoft.Robotics.RalvaVex.SumoDashboard
{
	/// <summary>
	/// Both names are set once in the constructor and have getters only, so an instance never
	/// changes after creation.
	/// </summary>
	public class BeginEvent {
		string player1;
		string player2;
		public BeginEvent(String player1, String player2) {
			this.player1 = player1;
			this.player2 = player2;
		}
		public string Player1 {
			get { return player1; }
		}
		public string Player2 {
			get { return player2; }
		}
	}

	/// <summary>
	/// Has no members, so a serialized state carries no data.
	/// </summary>
	[DataContract]
	public class SumoDashboardServiceState
	{

	}

	/// <summary>
	/// Sumo Dashboard operations port
	/// </summary>
	public class SumoDashboardServiceOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop>
	{
	}

	#region Service Contract

	public sealed class Contract
	{
		public const string Identifier = "http://www.robochamps.com/dashboard/2009/04/sumo.html";
	}

	#endregion
}
