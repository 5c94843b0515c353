using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace EvdeMex.Robotics.Controls
{
	/// <summary>
	/// Control service
	/// </summary>
	public abstract class ControlService : DsspServiceBase
	{
		/// <summary>
		/// Called when the service is associated to its control
		/// </summary>
		/// <param name="control">Associated control</param>
		protected abstract void OnControlAssociation(AbstractControl control);

		/// <summary>
		/// Allows one service instance per dashboard control on the same path.
		/// </summary>
		[ServicePort("/ControlService", AllowMultipleInstances=true)]
		protected ControlServiceOperations _mainPort = new ControlServiceOperations();
		
		// state
		[ServiceState]
		protected ControlServiceState _state = null;


		public ControlService(DsspServiceCreationPort creationPort)
            : base(creationPort)
		{
		}
		public ControlService(DsspServiceBase source)
            : base(source)
		{
		}
		public ControlService(ServiceEnvironment environment):
			base(environment)
		{
			// empty
		}
		
		/// <summary>
		/// Service is started
		/// </summary>
		protected override void Start()
		{
			// base.Start sets up MainPortInterleave, so it must run before CombineWith.
			base.Start();

			// Listen on the main port for requests and call the appropriate handler.
			MainPortInterleave.CombineWith(
				Arbiter.Interleave(
					new TeardownReceiverGroup(),
					new ExclusiveReceiverGroup(
						Arbiter.ReceiveWithIterator<Update>(true, _mainPort, UpdateHandler)
					),
					new ConcurrentReceiverGroup()
				)
			);
        }
		
		/// <summary>
		/// Handler called to bind to existing State
		/// </summary>
		/// <param name="update">Update containing the service state</param>
		/// <returns>An enumarator</returns>
		public IEnumerator<ITask> UpdateHandler(Update update)
		{
			// Set the state
			_state = update.Body;
			
			// Association repeats on every Update, so the service re-binds to whichever control
			// the new state names.
			OnControlAssociation(AbstractControl.GetControlById(_state.ControlId));
			yield break;
		}
	}
}
