/*
 * Gives every control a fresh GUID id when it is constructed and registers it in a process-wide
 * static map. A control service can then find its control from the id carried in its state.
 * Disposing the control removes the entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;

namespace EvdeMex.Robotics.Controls
{
	/// <summary>
	/// Abstract control class intended to be a base class for all inputable controls
	/// </summary>
	public class AbstractControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Shared by all instances and reached from both the form and service handlers, so every
		/// access takes a lock on it.
		/// </summary>
		static Dictionary<String, AbstractControl> _controls = new Dictionary<String, AbstractControl>();
		
		private String _serviceId;
		
		public AbstractControl()
			: base()
		{
			lock (_controls) {
				_serviceId = Guid.NewGuid().ToString();
				_controls.Add(_serviceId, this);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			// Unregisters only on explicit disposal, so a disposed control can no longer be looked
			// up.
			if (disposing) {
				lock (_controls) {
					_controls.Remove(_serviceId);
				}
			}
			base.Dispose(disposing);
		}
			
		/// <summary>
		/// Throws instead of returning null when the id is unknown, for example after the control
		/// was disposed.
		/// </summary>
		internal static AbstractControl GetControlById(String serviceId)
		{
			AbstractControl control;
			
			lock (_controls) {
				if (!_controls.ContainsKey(serviceId)) {
					throw new Exception(String.Format("Service {0} not found", serviceId));
				}
				
				control = _controls[serviceId];
			}
			
			return control;
		}
		
		public String Id
		{
			get { return _serviceId; }
		}
		
		public virtual String ServiceContract
		{
			// Subclasses must override this, because the dashboard reads it to choose which
			// service to create for the control.
			get { throw new Exception(String.Format("Please implement ServiceContract property in {0}", this.GetType().Name)); }
		}

	}
}
