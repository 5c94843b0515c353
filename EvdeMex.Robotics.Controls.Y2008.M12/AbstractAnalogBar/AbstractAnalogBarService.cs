using System.Windows.Forms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvdeMex.Robotics.Controls.AbstractAnalogBar
{
	/// <summary>
	/// Service attached to abstract analog bar
	/// </summary>
	[Contract(Contract.Identifier)]
	[Description("Service attached to AnalogBar control")]
	[DisplayName("EvdeMex AnalogBar Control Service")]
	public abstract class AbstractAnalogBarService : ControlService
	{
		public AbstractAnalogBarService(DsspServiceCreationPort creationPort)
			: base(creationPort)
		{
		}

		/// <summary>
		/// Runs on every state Update. The persistent receiver handles Connect requests from the
		/// control's port one at a time.
		/// </summary>
		protected override void OnControlAssociation(AbstractControl control)
		{
			// Throws InvalidCastException if the associated control is not an AbstractAnalogBar.
			_analogBar = (AbstractAnalogBar) control;

			// listen connect requests
			Activate(Arbiter.Interleave(
				new TeardownReceiverGroup(),
				new ExclusiveReceiverGroup(
					Arbiter.ReceiveWithIterator(true, _analogBar.Port, new IteratorHandler<Connect>(ConnectHandler))
				),
				new ConcurrentReceiverGroup()
			));
		}
		
		/// <summary>
		/// Method invoked when an analog bar object is connected
		/// </summary>
		/// <param name="connect">Connect request</param>
		protected abstract IEnumerator<ITask> ConnectHandler(Connect connect);

		/// <summary>
		/// Updates the control value in the WinForms thread
		/// </summary>
		/// <param name="value">New value of the AnalogBar</param>
		protected void UpdateValue(double value)
		{
			// The control is only touched on the WinForms thread, so SetValue is marshalled there.
			this.WinFormsServicePort.FormInvoke(
				delegate()
				{
					_analogBar.SetValue(value);
				}
			);
		}
		
		/// <summary>
		/// Controlled bar
		/// </summary>
		AbstractAnalogBar _analogBar = null;
	}
}
