/*
 * Hosts a Windows Forms dashboard for a sumo match and ties it to an existing referee partner
 * service. Start builds the form and then runs InitializeWinForm. That method reads the referee
 * state, starts the base service, registers lasting concurrent receivers for referee notifications
 * and form events, and subscribes to the referee. If the referee reports exactly two slots, it
 * also connects both robot views. Referee notifications are passed to the form on its UI thread.
 * Start and qualify requests from the form register two players, wait for two announcements that
 * arrive through FormExit, and then ask the referee to start the match, showing any fault on the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.ControlPanel;
using Microsoft.Ccr.Core;
using Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;
using W3C.Soap;

namespace Microsoft.Robotics.RalvaVex.SumoDashboard
{
    /// <summary>
    /// Dashboard Utility for Sumo
    /// </summary>
    [DisplayName("RoboChamps Sumo Challenge Dashboard")]
    [Description("The Dashboard Service for the RoboChamps Sumo Challenge")]
    [Contract(Contract.Identifier)]
    public class SumoDashboardService : EvdeMex.Robotics.Controls.DashboardService
    {
        /// <summary>
        /// Built in Start and handed back unchanged by CreateForm.
        /// </summary>
        private MainForm _mainForm;

        /// <summary>
        /// Port that the form posts StartEvent, QualifyEvent, QualifyConfirmEvent and ExitEvent to;
        /// the receivers for it are added in InitializeWinForm.
        /// </summary>
        FormOperations _formOperations = new FormOperations();
        /// <summary>
        /// Counts player announcements: OnPlayerAnnounce posts one item per announcement, and
        /// OnStartMatch(BeginEvent) clears it and then waits for two items.
        /// </summary>
        Port<EmptyValue> FormExit = new Port<EmptyValue>();
        SumoDashboardServiceState _state = new SumoDashboardServiceState();

        /// <summary>
        /// _main port
        /// </summary>
        [ServicePort("/sumodashboard", AllowMultipleInstances = false)]
        SumoDashboardServiceOperations _mainPort = new SumoDashboardServiceOperations();

        /// <summary>
        /// Referee found at startup (UseExisting), used for Get, Subscribe, RegisterPlayers and
        /// StartMatch.
        /// </summary>
        [Partner("Referee", Contract = Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        SumoRefereeOperations refOps = new SumoRefereeOperations();

        /// <summary>
        /// Notification port handed to refOps.Subscribe; the six referee notification receivers
        /// listen on it.
        /// </summary>
        SumoRefereeOperations subReferee = new SumoRefereeOperations();

        /// <summary>
        /// Service constructor
        /// </summary>
        public SumoDashboardService(DsspServiceCreationPort creationPort) :
                base(creationPort)
        {
        }

        /// <summary>
        /// The form is created here, before InitializeWinForm calls base.Start, so that CreateForm
        /// already has an instance to return.
        /// </summary>
        protected override void Start()
        {
            _mainForm = new MainForm(_formOperations);
            SpawnIterator(InitializeWinForm);
        }

        /// <summary>
        /// Initialize the WinForm on WinForm thread
        /// </summary>
        /// <returns></returns>
        IEnumerator<ITask> InitializeWinForm()
        {
            Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.SumoRefereeState refState = null;
            // If Get faults, the fault is logged and refState stays null, so the slot connection
            // step below is skipped.
            yield return Arbiter.Choice(
                refOps.Get(),
                delegate(Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.SumoRefereeState success)
                {
                    refState = success; // assigns to local scope (yuck, CCR sorely lacking convenience)
                },
                delegate(Fault fault)
                {
                    LogError(fault);
                }
            );

            // hook up quickly so we will get events the instant we spawn the UI
            base.Start();
            // Every receiver is persistent (true) and sits in the concurrent group, so handlers
            // can overlap one another, including two form requests running at once.
            MainPortInterleave.CombineWith(Arbiter.Interleave(
                new TeardownReceiverGroup(),
                new ExclusiveReceiverGroup(),
                new ConcurrentReceiverGroup(
                    Arbiter.ReceiveWithIterator<Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.PlayerAnnounce>(true, subReferee, OnPlayerAnnounce),
                    Arbiter.ReceiveWithIterator<Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartMatch>(true, subReferee, OnStartMatch),
                    Arbiter.ReceiveWithIterator<Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.EndMatch>(true, subReferee, OnEndMatch),
                    Arbiter.ReceiveWithIterator<Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartRound>(true, subReferee, OnStartRound),
                    Arbiter.ReceiveWithIterator<Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.EndRound>(true, subReferee, OnEndRound),
                    Arbiter.ReceiveWithIterator<Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.TimeUpdate>(true, subReferee, OnTimeUpdate),
                    Arbiter.ReceiveWithIterator<StartEvent>(true, _formOperations, OnStartMatch),
                    Arbiter.ReceiveWithIterator<QualifyEvent>(true, _formOperations, OnQualificationMatch),
                    Arbiter.ReceiveWithIterator<QualifyConfirmEvent>(true, _formOperations, OnQualifyMatchConfirm),
                    Arbiter.ReceiveWithIterator<ExitEvent>(true, _formOperations, OnExit)
                )));
            // The Subscribe response is not awaited; notifications queue on subReferee and reach
            // the receivers registered above.
            refOps.Subscribe(subReferee);

            // Slot 0 feeds RobotControl1 and slot 1 feeds RobotControl2; any other slot count
            // leaves both controls unconnected.
            if (refState != null && refState.Slots.Length == 2)
            {
                WinFormsServicePort.FormInvoke(delegate()
                {
                    _mainForm.RobotControl1.ConnectToIRobot(refState.Slots[0].RobotService);
                    _mainForm.RobotControl1.WebcamView.Connect(refState.Slots[0].CameraService);
                    _mainForm.RobotControl2.ConnectToIRobot(refState.Slots[1].RobotService);
                    _mainForm.RobotControl2.WebcamView.Connect(refState.Slots[1].CameraService);

                });
            }



        }

        /// <summary>
        /// CreateForm override 
        /// </summary>
        /// <returns></returns>
        protected override Form CreateForm()
        {
            // Same instance created in Start.
            return _mainForm;
        }

        
        // HANDLERS
        
        IEnumerator<ITask> OnPlayerAnnounce(
            Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.PlayerAnnounce playerAnnounce)
        {
            // Posting a token before updating the form counts this announcement toward the two
            // that OnStartMatch(BeginEvent) waits for; any two announcements satisfy it, not
            // necessarily from different players.
            FormExit.Post(EmptyValue.SharedInstance);

            WinFormsServicePort.FormInvoke(delegate()
            {
                _mainForm.OnPlayerAnnounce(playerAnnounce);
            });

            yield break;
        }

        /// <summary>
        /// Each referee notification handler marshals the message to the form's UI thread with
        /// FormInvoke and finishes at once with yield break.
        /// </summary>
        IEnumerator<ITask> OnStartMatch(
            Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartMatch startMatch)
        {
            WinFormsServicePort.FormInvoke(delegate()
            {
                _mainForm.OnStartMatch(startMatch);
            });
            yield break;
        }

        IEnumerator<ITask> OnEndMatch(
            Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.EndMatch endMatch)
        {
            WinFormsServicePort.FormInvoke(delegate()
            {
                _mainForm.OnEndMatch(endMatch);
            });
            yield break;
        }

        IEnumerator<ITask> OnStartRound(
            Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.StartRound startRound)
        {
            WinFormsServicePort.FormInvoke(delegate()
            {
                _mainForm.OnStartRound(startRound);
            });
            yield break;
        }

        IEnumerator<ITask> OnEndRound(
            Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.EndRound endRound)
        {
            WinFormsServicePort.FormInvoke(delegate()
            {
                _mainForm.OnEndRound(endRound);
            });
            yield break;
        }
        /// <summary>
        /// Time updates go to the form in the same way as the other notifications.
        /// </summary>
        IEnumerator<ITask> OnTimeUpdate(
            Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.TimeUpdate timeUpdate)
        {
            WinFormsServicePort.FormInvoke(delegate()
            {
                _mainForm.OnTimeUpdate(timeUpdate);
            });

            yield break;
        }

        /// <summary>
        /// Full start sequence: register the players and wait for their announcements, then call
        /// StartMatch(false). A fault from either step is stored in f and shown once on the form.
        /// </summary>
        IEnumerator<ITask> OnStartMatch(StartEvent e)
        {
            Fault f = null;
            PortSet<EmptyValue, Fault> responsePort = new PortSet<EmptyValue, Fault>();

            // this might fail before the window is visible
            this.SpawnIterator<BeginEvent, PortSet<EmptyValue, Fault>>(e, responsePort, OnStartMatch);
            // The StartEvent is passed in as a BeginEvent, and the shared iterator reports success
            // or fault on responsePort.
            yield return Arbiter.Choice(
                responsePort,
                delegate(EmptyValue empty)
                {
                    // nothing to do
                },
                delegate(Fault fault)
                {
                    f = fault;
                }
            );

            // The referee is only asked to start after both players have announced in time.
            if (f == null)
            {
                PortSet<DefaultUpdateResponseType, Fault> response = refOps.StartMatch(false);

                yield return Arbiter.Choice(
                    response,
                    delegate(DefaultUpdateResponseType da)
                    {
                        // good
                    },
                    delegate(Fault fault)
                    {
                        f = fault;
                    }
                );
            }

            if (f != null)
            {
                WinFormsServicePort.FormInvoke(delegate()
                {
                    _mainForm.OnStartMatchError(f);
                });
            }

            yield break;
        }

        /// <summary>
        /// Shared by the start and qualify paths: clear old announcement tokens, register two
        /// player URIs, then wait for two announcements or a timeout.
        /// </summary>
        IEnumerator<ITask> OnStartMatch(BeginEvent e, PortSet<EmptyValue, Fault> responsePort)
        {
            // Clears tokens left from an earlier match so they are not counted toward this one.
            FormExit.Clear();

            System.Uri normalizedUri = new System.Uri(ServiceInfo.AliasList[0]);

            Fault f = null;
            yield return Arbiter.Choice(
              refOps.RegisterPlayers(new string[] { 
              string.Format("{0}://{1}{2}/{3}",normalizedUri.Scheme, normalizedUri.Authority, "/mountpoint", e.Player1),
              string.Format("{0}://{1}{2}/{3}",normalizedUri.Scheme, normalizedUri.Authority, "/mountpoint", e.Player2),
            }),
                delegate(DefaultUpdateResponseType success)
                {
                },
                delegate(Fault fault)
                {
                    f = fault;
                }
            );

            // A registration fault goes straight to the caller without waiting for announcements.
            if (null != f)
            {
                responsePort.Post(f);
            }
            else
            {


                // Choice runs only one branch: two tokens on FormExit within 5000 ms post success,
                // and otherwise the timeout posts a ResponseTimeout fault.
                yield return Arbiter.Choice(
                    Arbiter.MultipleItemReceive<EmptyValue>(false, FormExit, 2, empty => { responsePort.Post(EmptyValue.SharedInstance); }),
                    Arbiter.Receive<DateTime>(false, TimeoutPort(5000), delegate(DateTime date) { responsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Sender, DsspFaultCodes.ResponseTimeout, "Timeout while waiting for players to announce")); })
                    );
            }


            yield break;
        }


        /// <summary>
        /// Same registration and wait as a normal start, but on success it asks the form for
        /// confirmation instead of starting; OnQualifyMatchConfirm does the actual start.
        /// </summary>
        IEnumerator<ITask> OnQualificationMatch(QualifyEvent e)
        {

            Fault f = null;
            PortSet<EmptyValue, Fault> responsePort = new PortSet<EmptyValue, Fault>();

            // this might fail before the window is visible
            SpawnIterator<BeginEvent, PortSet<EmptyValue, Fault>>(e, responsePort, OnStartMatch);
            yield return Arbiter.Choice(
                responsePort,
                delegate(EmptyValue empty)
                {
                    // nothing to do
                },
                delegate(Fault fault)
                {
                    f = fault;
                }
            );

            if (f != null)
            {
                WinFormsServicePort.FormInvoke(delegate()
                {
                    _mainForm.OnStartMatchError(f);
                });
            }
            else
            {
                WinFormsServicePort.FormInvoke(delegate()
                {
                    _mainForm.QualificationConfirm();
                });
            }
        }

        /// <summary>
        /// Runs after the user confirms qualification and starts the match with StartMatch(true);
        /// only a fault is shown on the form.
        /// </summary>
        IEnumerator<ITask> OnQualifyMatchConfirm(QualifyConfirmEvent e)
        {
            Fault f = null;

            PortSet<DefaultUpdateResponseType, Fault> response = refOps.StartMatch(true);

            yield return Arbiter.Choice(
                response,
                delegate(DefaultUpdateResponseType da)
                {
                    // good
                },
                delegate(Fault fault)
                {
                    f = fault;
                }
            );

            if (f != null)
            {
                WinFormsServicePort.FormInvoke(delegate()
                {
                    _mainForm.OnStartMatchError(f);
                });
            }
        }

        /// <summary>
        /// Exit from the form is handled by posting a DsspDefaultDrop to ControlPanelPort.
        /// </summary>
        IEnumerator<ITask> OnExit(ExitEvent e)
        {
            ControlPanelPort.Post(new DsspDefaultDrop());

            yield break;
        }

        /// <summary>
        /// Hides the base method and forwards to base.LogError; the Get fault handler in
        /// InitializeWinForm calls it.
        /// </summary>
        private void LogError(Fault fault)
        {
            base.LogError(fault);
        }

    }
}
