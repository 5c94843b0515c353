using System;
using System.Windows.Forms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvdeMex.Robotics.Controls.AbstractContactBox
{
	/// <summary>
	/// Service attached to abstract contact box
	/// </summary>
	[Contract(Contract.Identifier)]
	[Description("Service attached to ContactBox control")]
	[DisplayName("EvdeMex ContactBox Control Service")]
	public abstract class AbstractContactBoxService : ControlService
	{
		public AbstractContactBoxService(DsspServiceCreationPort creationPort)
			: base(creationPort)
		{
		}

		/// <summary>
		/// Runs on every state Update. The persistent receiver handles Connect requests from the
		/// control's port one at a time.
		/// </summary>
		protected override void OnControlAssociation(AbstractControl control)
		{
			// Throws InvalidCastException if the associated control is not an AbstractContactBox.
			_box = (AbstractContactBox) control;

			// listen connect requests
			Activate(Arbiter.Interleave(
				new TeardownReceiverGroup(),
				new ExclusiveReceiverGroup(
					Arbiter.ReceiveWithIterator(true, _box.Port, new IteratorHandler<Connect>(ConnectHandler))
				),
				new ConcurrentReceiverGroup()
			));

			// Retreive filter in winforms thread
			WinFormsServicePort.FormInvoke(
				delegate()
				{
					// The filter is read on the WinForms thread; Filter returns null until this
					// delegate has run.
					_filter = _box.Filter;
				}
			);
		}

		/// <summary>
		/// Method invoked when a contact box object is connected
		/// </summary>
		/// <param name="connect">Connect request</param>
		protected abstract IEnumerator<ITask> ConnectHandler(Connect connect);
		
		protected void UpdateControl(bool pressed)
		{
			// The control is only touched on the WinForms thread, so the pressed state is
			// marshalled there.
			this.WinFormsServicePort.FormInvoke(
				delegate()
				{
					_box.UpdateControl(pressed);
				}
			);
		}
		
		protected string Filter
		{
			get { return _filter; }
		}

		/// <summary>
		/// Controlled box
		/// </summary>
		AbstractContactBox _box = null;
		String _filter;
	}
}
