/*
 * A borderless dashboard window that shows two robot slots, a round timer and announcements, and
 * turns the user's clicks into events posted on a FormOperations port. Whoever owns the port
 * reports match progress back by calling the On* methods, which update names, pictures, scores and
 * the status label. Start and Qualify each open a player-selection dialog and post an event
 * carrying both players' manifests. Both buttons then stay disabled until OnEndMatch,
 * OnStartMatchError or a declined QualificationConfirm enables them again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;
using W3C.Soap;

namespace Microsoft.Robotics.RalvaVex.SumoDashboard
{
    public class MainForm : Form
    {
        /// <summary>
        /// Windows sends WM_NCHITTEST to ask which part of the window is under the cursor.
        /// Answering HTCAPTION instead of HTCLIENT makes a drag anywhere on the form move it like a
        /// title bar, which the form needs because it has no border.
        /// </summary>
        const int WM_NCHITTEST = 0x0084;
        const int HTCLIENT = 1;
        const int HTCAPTION = 2;

        /// <summary>
        /// The port shared with the owner; the form handles no match logic itself and posts each
        /// user request here.
        /// </summary>
        private FormOperations _formPort;
        /// <summary>
        /// Filled in only by the slot-2 announcement and handed unchanged to QualifyForm, so it is
        /// null until that announcement arrives.
        /// </summary>
        private string _apiKey;
        private string _icUser;
        private IContainer components;
        private RobotControl _robotControl1;
        private RobotControl _robotControl2;
        private PictureBox _icLogo;
        private PictureBox _rcLogo;
        private Button _closeButton;
        private Button _minimizeButton;
        private Button _startButton;
        private Label _announceLabel;
        private Label _timeLabel;
        private PictureBox _clockPic;
        private Button _qualifyButton;
        private GroupBox _statusBox;

        public MainForm(FormOperations formPort)
        {
            _formPort = formPort;
            InitializeComponent();
        }

        /// <summary>
        /// WndProc override to facilitate dragging the form from anywhere that belongs to the Form.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so m.Result holds the real hit-test answer. Only a plain
            // client-area result is rewritten; every other result passes through unchanged.
            if (m.Msg == WM_NCHITTEST)
            {
                base.WndProc(ref m);
                if ((int)m.Result == HTCLIENT)
                {
                    m.Result = (IntPtr)HTCAPTION;
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// RobotControl1
        /// </summary>
        public RobotControl RobotControl1
        {
            get { return _robotControl1; }
        }

        /// <summary>
        /// RobotControl2
        /// </summary>
        public RobotControl RobotControl2
        {
            get { return _robotControl2; }

        }

        /// <summary>
        /// OnPlayerAnnounce
        /// </summary>		
        public void OnPlayerAnnounce(PlayerAnnounce playerAnnounce)
        {
            // Slots other than 1 or 2 are ignored. The picture bytes are decoded into an image for
            // the slot's control.
            if (playerAnnounce.Body.Slot == 1)
            {
                RobotControl1.RobotName = playerAnnounce.Body.Name;
                RobotControl1.Image.Image = System.Drawing.Image.FromStream(new MemoryStream(playerAnnounce.Body.Picture));
            }
            else if (playerAnnounce.Body.Slot == 2)
            {
                RobotControl2.RobotName = playerAnnounce.Body.Name;
                RobotControl2.Image.Image = System.Drawing.Image.FromStream(new MemoryStream(playerAnnounce.Body.Picture));

                // Only slot 2's announcement supplies these values, so they always reflect the
                // last player announced in that slot.
                _apiKey = playerAnnounce.Body.ApiKey;
                _icUser = playerAnnounce.Body.ICUser;
            }
        }

        /// <summary>
        /// StartMatch
        /// </summary>		
        public void OnStartMatch(StartMatch startMatch)
        {
            // Only the scores are reset here; the announcement label keeps its old text until the
            // next round starts.
            RobotControl1.Score = 0;
            RobotControl2.Score = 0;
        }

        /// <summary>
        /// OnEndMatch
        /// </summary>
        /// <param name="endMatch"></param>
        public void OnEndMatch(EndMatch endMatch)
        {
            _announceLabel.Text = String.Format("The match is over !");
            _startButton.Enabled = true;
            _qualifyButton.Enabled = true;
        }

        /// <summary>
        /// OnStartMatchError
        /// </summary>
        /// <param name="fault"></param>
        public void OnStartMatchError(Fault fault)
        {
            _startButton.Enabled = true;
            _qualifyButton.Enabled = true;
            // Both buttons are enabled again before the modal box appears, so the user can retry
            // once it is dismissed. Only the first reason text is shown.
            MessageBox.Show(fault.Reason[0].Value, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// OnStartRound
        /// </summary>
        /// <param name="startRound"></param>
        public void OnStartRound(StartRound startRound)
        {
            _announceLabel.Text = String.Format("Round {0}", startRound.Body.Round.Number);

        }

        /// <summary>
        /// OnEndRound
        /// </summary>
        /// <param name="endRound"></param>
        public void OnEndRound(EndRound endRound)
        {
            // Winners holds slot numbers. An empty array means the round timed out. A single entry
            // gives that slot one point, so [2] raises RobotControl2.Score from, say, 1 to 2. Two
            // or more entries change neither the label nor the scores.
            if (endRound.Body.Winners.Length == 0)
            {
                _announceLabel.Text = String.Format("Time is up !");
            }
            else if (endRound.Body.Winners.Length == 1)
            {
                if (endRound.Body.Winners[0] == 1)
                {
                    _announceLabel.Text = String.Format("{0} scores !", RobotControl1.RobotName);
                    RobotControl1.Score += 1;
                }
                else if (endRound.Body.Winners[0] == 2)
                {
                    _announceLabel.Text = String.Format("{0} scores !", RobotControl2.RobotName);
                    RobotControl2.Score += 1;
                }
            }
        }

        /// <summary>
        /// OnTimeUpdate
        /// </summary>
        /// <param name="timeUpdate"></param>
        public void OnTimeUpdate(TimeUpdate timeUpdate)
        {
            // The "00" format pads to at least two digits: 7 shows "07", and 125 shows "125".
            _timeLabel.Text = timeUpdate.Body.RemainSeconds.ToString("00");
        }

        /// <summary>
        /// QualificationConfirm
        /// </summary>
        public void QualificationConfirm()
        {
            // Shown modally, so the code below runs only after the dialog closes. Yes posts the
            // confirmation and keeps the buttons disabled for the qualification; any other result
            // enables them again.
            QualifyForm confirmForm = new QualifyForm();

            confirmForm.ApiKey = _apiKey;
            confirmForm.ICUser = _icUser;

            confirmForm.ShowDialog(this);

            if (confirmForm.DialogResult == DialogResult.Yes)
            {
                _formPort.Post(new QualifyConfirmEvent());
            }
            else
            {
                _startButton.Enabled = true;
                _qualifyButton.Enabled = true;
            }
        }

        /// <summary>
        /// Close the window
        /// </summary>
        private void _closeButton_Click(object sender, EventArgs e)
        {
            // ExitEvent is posted before Close so the owner hears about the exit while the window
            // goes away.
            _formPort.Post(new ExitEvent());
            Close();
        }

        /// <summary>
        /// Minimize the window
        /// </summary>
        private void _minimizeButton_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// _startButton_Click
        /// </summary>
        private void _startButton_Click(object sender, EventArgs e)
        {
            SelectPlayersForm selectPlayersForm = new SelectPlayersForm();

            // Cancel leaves everything as it was. On OK both buttons are disabled before posting,
            // so no second request can start until a match-end or error callback enables them.
            if (selectPlayersForm.ShowDialog(this) == DialogResult.OK)
            {
                _startButton.Enabled = false;
                _qualifyButton.Enabled = false;
                _formPort.Post(new StartEvent(selectPlayersForm.Player1Selector.Manifest, selectPlayersForm.Player2Selector.Manifest));
            }
        }

        /// <summary>
        /// _qualifyButton_Click
        /// </summary>		
        private void _qualifyButton_Click(object sender, EventArgs e)
        {
            SelectPlayersForm selectPlayersForm = new SelectPlayersForm();

            // Mirrors the Start path but posts QualifyEvent. The designer code creates this button
            // hidden and disabled.
            if (selectPlayersForm.ShowDialog(this) == DialogResult.OK)
            {
                _startButton.Enabled = false;
                _qualifyButton.Enabled = false;
                _formPort.Post(new QualifyEvent(selectPlayersForm.Player1Selector.Manifest, selectPlayersForm.Player2Selector.Manifest));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this._rcLogo = new System.Windows.Forms.PictureBox();
            this._icLogo = new System.Windows.Forms.PictureBox();
            this._closeButton = new System.Windows.Forms.Button();
            this._minimizeButton = new System.Windows.Forms.Button();
            this._startButton = new System.Windows.Forms.Button();
            this._announceLabel = new System.Windows.Forms.Label();
            this._timeLabel = new System.Windows.Forms.Label();
            this._clockPic = new System.Windows.Forms.PictureBox();
            this._qualifyButton = new System.Windows.Forms.Button();
            this._statusBox = new System.Windows.Forms.GroupBox();
            this._robotControl2 = new Microsoft.Robotics.RalvaVex.SumoDashboard.RobotControl();
            this._robotControl1 = new Microsoft.Robotics.RalvaVex.SumoDashboard.RobotControl();
            ((System.ComponentModel.ISupportInitialize)(this._rcLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._icLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clockPic)).BeginInit();
            this._statusBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _rcLogo
            // 
            this._rcLogo.BackColor = System.Drawing.Color.Transparent;
            this._rcLogo.Image = global::Microsoft.Robotics.RalvaVex.SumoDashboard.Properties.Resources.rc_logo;
            this._rcLogo.Location = new System.Drawing.Point(12, 12);
            this._rcLogo.Name = "_rcLogo";
            this._rcLogo.Size = new System.Drawing.Size(76, 104);
            this._rcLogo.TabIndex = 18;
            this._rcLogo.TabStop = false;
            // 
            // _icLogo
            // 
            this._icLogo.BackColor = System.Drawing.Color.Transparent;
            this._icLogo.Image = global::Microsoft.Robotics.RalvaVex.SumoDashboard.Properties.Resources.ic_logo;
            this._icLogo.Location = new System.Drawing.Point(105, 12);
            this._icLogo.Margin = new System.Windows.Forms.Padding(0);
            this._icLogo.Name = "_icLogo";
            this._icLogo.Size = new System.Drawing.Size(254, 104);
            this._icLogo.TabIndex = 17;
            this._icLogo.TabStop = false;
            // 
            // _closeButton
            // 
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.FlatAppearance.BorderSize = 0;
            this._closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._closeButton.Image = global::Microsoft.Robotics.RalvaVex.SumoDashboard.Properties.Resources.close;
            this._closeButton.Location = new System.Drawing.Point(441, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new System.Drawing.Size(15, 15);
            this._closeButton.TabIndex = 19;
            this._closeButton.UseVisualStyleBackColor = false;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // _minimizeButton
            // 
            this._minimizeButton.BackColor = System.Drawing.Color.Transparent;
            this._minimizeButton.FlatAppearance.BorderSize = 0;
            this._minimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._minimizeButton.Image = global::Microsoft.Robotics.RalvaVex.SumoDashboard.Properties.Resources.minmize;
            this._minimizeButton.Location = new System.Drawing.Point(420, 12);
            this._minimizeButton.Name = "_minimizeButton";
            this._minimizeButton.Size = new System.Drawing.Size(15, 15);
            this._minimizeButton.TabIndex = 20;
            this._minimizeButton.UseVisualStyleBackColor = false;
            this._minimizeButton.Click += new System.EventHandler(this._minimizeButton_Click);
            // 
            // _startButton
            // 
            this._startButton.BackColor = System.Drawing.Color.Transparent;
            this._startButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._startButton.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._startButton.ForeColor = System.Drawing.Color.White;
            this._startButton.Location = new System.Drawing.Point(379, 576);
            this._startButton.Name = "_startButton";
            this._startButton.Size = new System.Drawing.Size(75, 23);
            this._startButton.TabIndex = 21;
            this._startButton.Text = "Start";
            this._startButton.UseVisualStyleBackColor = false;
            this._startButton.Click += new System.EventHandler(this._startButton_Click);
            // 
            // _announceLabel
            // 
            this._announceLabel.BackColor = System.Drawing.Color.Transparent;
            this._announceLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._announceLabel.ForeColor = System.Drawing.Color.White;
            this._announceLabel.Location = new System.Drawing.Point(7, 14);
            this._announceLabel.Name = "_announceLabel";
            this._announceLabel.Size = new System.Drawing.Size(379, 19);
            this._announceLabel.TabIndex = 23;
            this._announceLabel.Text = "Waiting for the match to begin";
            this._announceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timeLabel
            // 
            this._timeLabel.BackColor = System.Drawing.Color.Transparent;
            this._timeLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._timeLabel.ForeColor = System.Drawing.Color.White;
            this._timeLabel.Location = new System.Drawing.Point(392, 13);
            this._timeLabel.Name = "_timeLabel";
            this._timeLabel.Size = new System.Drawing.Size(25, 20);
            this._timeLabel.TabIndex = 25;
            this._timeLabel.Text = "00";
            this._timeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _clockPic
            // 
            this._clockPic.BackColor = System.Drawing.Color.Transparent;
            this._clockPic.Image = global::Microsoft.Robotics.RalvaVex.SumoDashboard.Properties.Resources.clock;
            this._clockPic.Location = new System.Drawing.Point(418, 12);
            this._clockPic.Margin = new System.Windows.Forms.Padding(0);
            this._clockPic.Name = "_clockPic";
            this._clockPic.Size = new System.Drawing.Size(20, 20);
            this._clockPic.TabIndex = 26;
            this._clockPic.TabStop = false;
            // 
            // _qualifyButton
            // 
            this._qualifyButton.BackColor = System.Drawing.Color.Transparent;
            this._qualifyButton.Enabled = false;
            this._qualifyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._qualifyButton.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._qualifyButton.ForeColor = System.Drawing.Color.White;
            this._qualifyButton.Location = new System.Drawing.Point(298, 576);
            this._qualifyButton.Name = "_qualifyButton";
            this._qualifyButton.Size = new System.Drawing.Size(75, 23);
            this._qualifyButton.TabIndex = 27;
            this._qualifyButton.Text = "Qualify";
            this._qualifyButton.UseVisualStyleBackColor = false;
            this._qualifyButton.Visible = false;
            this._qualifyButton.Click += new System.EventHandler(this._qualifyButton_Click);
            // 
            // _statusBox
            // 
            this._statusBox.BackColor = System.Drawing.Color.Transparent;
            this._statusBox.Controls.Add(this._announceLabel);
            this._statusBox.Controls.Add(this._timeLabel);
            this._statusBox.Controls.Add(this._clockPic);
            this._statusBox.Location = new System.Drawing.Point(10, 122);
            this._statusBox.Name = "_statusBox";
            this._statusBox.Size = new System.Drawing.Size(444, 38);
            this._statusBox.TabIndex = 28;
            this._statusBox.TabStop = false;
            // 
            // _robotControl2
            // 
            this._robotControl2.BackColor = System.Drawing.Color.Transparent;
            this._robotControl2.Location = new System.Drawing.Point(10, 371);
            this._robotControl2.Name = "_robotControl2";
            this._robotControl2.RobotName = "Not Controlled";
            this._robotControl2.Score = 0;
            this._robotControl2.Size = new System.Drawing.Size(444, 199);
            this._robotControl2.TabIndex = 16;
            // 
            // _robotControl1
            // 
            this._robotControl1.BackColor = System.Drawing.Color.Transparent;
            this._robotControl1.Location = new System.Drawing.Point(10, 166);
            this._robotControl1.Name = "_robotControl1";
            this._robotControl1.RobotName = "Not Controlled";
            this._robotControl1.Score = 0;
            this._robotControl1.Size = new System.Drawing.Size(444, 199);
            this._robotControl1.TabIndex = 15;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Microsoft.Robotics.RalvaVex.SumoDashboard.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(466, 620);
            this.Controls.Add(this._statusBox);
            this.Controls.Add(this._qualifyButton);
            this.Controls.Add(this._startButton);
            this.Controls.Add(this._minimizeButton);
            this.Controls.Add(this._closeButton);
            this.Controls.Add(this._rcLogo);
            this.Controls.Add(this._icLogo);
            this.Controls.Add(this._robotControl2);
            this.Controls.Add(this._robotControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(466, 620);
            this.MinimumSize = new System.Drawing.Size(466, 620);
            this.Name = "MainForm";
            this.Text = "RoboChamps Sumo Challenge";
            ((System.ComponentModel.ISupportInitialize)(this._rcLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._icLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clockPic)).EndInit();
            this._statusBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
