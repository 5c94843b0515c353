using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Robotics.Services.GameController.Proxy;
using gamecontroller = Microsoft.Robotics.Services.GameController.Proxy;
using System.Security;
using W3C.Soap;

namespace EvdeMex.Robotics.Controls
{
	/// <summary>
	/// With KeyPreview on, the form receives key events before the focused child control.
	/// </summary>
	public class KeyAwareForm : Form
	{
		public KeyAwareForm() : base()
		{
			KeyPreview = true;
		}
	}

	/// <summary>
	/// A generic Dashboard that creates a form and connects its controls
	/// to their control services
	/// </summary>
	public abstract class DashboardService : DsspServiceBase
	{
		
		Form _form = null;

        /// <summary>
        /// Reuses a running GameController service or creates one.
        /// </summary>
        [Partner("GameController", Contract = gamecontroller.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
        protected GameControllerOperations _gameControllerPort = new GameControllerOperations();

		public DashboardService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }
		public DashboardService(DsspServiceBase source)
            : base(source)
        {
        }
		public DashboardService(ServiceEnvironment environment)
			: base(environment)
		{
			// Empty
		}

		protected override void Start()
		{
			base.Start();

			// Everything is a winform
			WinFormsServicePort.PostUnknownType(new RunForm(CreateWinFormsThread));
		}
		
		public IEnumerator<ITask> ConnectControl(AbstractControl control)
		{
			// Builds one service instance per control.
			ServiceInfoType createParams = new ServiceInfoType(control.ServiceContract);
			
			// Optional: add a unique identifier so we can retrieve the service later
			// This can be used to re-use existing services.
			createParams.Service = String.Format("http://localhost/{0}/{1}", control.GetType().Name.ToLower(), Guid.NewGuid().ToString());

			// create service from constructor
			Create createService = new Create(createParams);
			ConstructorPort.Post(createService);
			
			// suspend our ITask thread until the create completes.
			yield return Arbiter.Choice(
				createService.ResponsePort,
				delegate(CreateResponse response)
				{
					ControlServiceOperations controlServicePort = ServiceForwarder<ControlServiceOperations>(response.Service);
					// The new service learns which control it owns only through this Update.
					controlServicePort.Post(new Update(new ControlServiceState(control.Id)));
				},
				delegate(W3C.Soap.Fault fault)
				{
					// A creation fault ends this iterator with the exception.
					throw new Exception("Cannot create control service");
				}
			);
		}

		Form CreateWinFormsThread()
		{
			// Call method that should be overriden
			_form = CreateForm();
			
			// Associate controls
			ConnectControl(_form);

			return _form;
		}
	
		private void ConnectControl(Control parent)
		{
			// Check if control
			AbstractControl absControl = parent as AbstractControl;
			if (absControl != null) {
				// Each control's service is created in its own iterator, so creation finishes
				// after the form is returned.
				SpawnIterator<AbstractControl>(absControl, ConnectControl);
			}
			
			// Parse children
			foreach (Control child in parent.Controls) {
				// Recurses into every child, including the children of an AbstractControl, so
				// nested controls are connected too.
				ConnectControl(child);
			}
		}
		
		/// <summary>
		/// Return the dashboard form
		/// </summary>
		protected Form Dashboard
		{
			get { return _form; }
		}
		
		/// <summary>
		/// Create the dashboard
		/// </summary>
		protected abstract Form CreateForm();
	}

}
