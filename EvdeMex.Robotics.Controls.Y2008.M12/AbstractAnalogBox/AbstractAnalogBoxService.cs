using System;
using System.Windows.Forms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvdeMex.Robotics.Controls.AbstractAnalogBox
{
	/// <summary>
	/// Service attached to abstract analog box control
	/// </summary>
	[Contract(Contract.Identifier)]
	[Description("Service attached to AnalogBox control")]
	[DisplayName("EvdeMex AnalogBox Control Service")]
	public abstract class AbstractAnalogBoxService : ControlService
	{
		public AbstractAnalogBoxService(DsspServiceCreationPort creationPort)
			: base(creationPort)
		{
		}

		/// <summary>
		/// Runs on every state Update. The persistent receiver handles Connect requests from the
		/// control's port one at a time.
		/// </summary>
		protected override void OnControlAssociation(AbstractControl control)
		{
			// Throws InvalidCastException if the associated control is not an AbstractAnalogBox.
			_box = (AbstractAnalogBox) control;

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
		/// Method invoked when an analog box object is connected
		/// </summary>
		/// <param name="connect">Connect request</param>
		protected abstract IEnumerator<ITask> ConnectHandler(Connect connect);
		
		protected string Filter
		{
			get { return _filter; }
		}
		
		/// <summary>
		/// Updates the control value in the WinForms thread
		/// </summary>
		/// <param name="value">New value of the AnalogBox</param>
		protected void UpdateValue(int value)
		{
			// The control is only touched on the WinForms thread, so SetValue is marshalled there.
			this.WinFormsServicePort.FormInvoke(
				delegate()
				{
					_box.SetValue(value);
				}
			);
		}

		/// <summary>
		/// Controlled box
		/// </summary>
		AbstractAnalogBox _box = null;
		String _filter;
	}
}
