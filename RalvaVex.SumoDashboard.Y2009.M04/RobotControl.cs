/*
 * Panel for one robot in a match, showing the player's name, picture and score, a webcam view, two
 * bumper indicators and four cliff-signal indicators. Name and score are kept in labels. The
 * picture and webcam are handed out as their controls for the caller to fill. ConnectToIRobot
 * points every sensor indicator at one iRobot service, and each indicator picks its sensor through
 * the Filter set during layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvdeMex.Robotics.IRobotControls.IRobotAnalogBox;
using EvdeMex.Robotics.IRobotControls.IRobotContactBox;
using EvdeMex.Robotics.RoboticsCommonControls.WebcamView;

namespace Microsoft.Robotics.RalvaVex.SumoDashboard
{
    /// <summary>
    /// The panel of one robot: its player's name, picture and score, its webcam, bumpers and cliff sensors
    /// </summary>
    public class RobotControl : UserControl
    {
        /// <summary>
        /// Backing value for Score; the label shows its text form, so change both through the
        /// setter.
        /// </summary>
        private int _score;
        private IContainer components = null;
        private Label _nameLabel;
        private Label _scoreLabel;
        private PictureBox _image;
        private WebcamView _webcamView;
        private IRobotContactBox _bumpLeft;
        private IRobotContactBox _bumpRight;
        private IRobotAnalogBox _cliffLeft;
        private IRobotAnalogBox _cliffFrontLeft;
        private IRobotAnalogBox _cliffFrontRight;
        private IRobotAnalogBox _cliffRight;

        public RobotControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name of the player that controls the robot
        /// </summary>
        public string RobotName
        {
            get { return _nameLabel.Text; }
            set { _nameLabel.Text = value; }
        }

        /// <summary>
        /// Rounds won in the match
        /// </summary>
        public int Score
        {
            get { return _score; }
            // Setting the score also rewrites the label: for example, Score = 2 shows "2". The
            // label starts at "0" to match the default of zero.
            set
            {
                _score = value;
                _scoreLabel.Text = _score.ToString();
            }
        }

        /// <summary>
        /// Picture of the player
        /// </summary>
        public PictureBox Image
        {
            // Read-only: callers set the picture on the returned PictureBox, which zooms it to fit
            // 120 by 104.
            get { return _image; }
        }

        /// <summary>
        /// View of the robot's camera
        /// </summary>
        public WebcamView WebcamView
        {
            get { return _webcamView; }
        }

        /// <summary>
        /// Connect the bumper and cliff indicators to the iRobot service of the robot
        /// </summary>
        public void ConnectToIRobot(string serviceUri)
        {
            // All six indicators share one service address. Each one's Filter names the field it
            // shows, such as BumpLeft or CliffFrontLeftSignal, and the cliff boxes scale their
            // signals against a MaxValue of 1200.
            _bumpLeft.Connect(serviceUri);
            _bumpRight.Connect(serviceUri);
            _cliffLeft.Connect(serviceUri);
            _cliffFrontLeft.Connect(serviceUri);
            _cliffFrontRight.Connect(serviceUri);
            _cliffRight.Connect(serviceUri);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null here, so the base control disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._nameLabel = new System.Windows.Forms.Label();
            this._scoreLabel = new System.Windows.Forms.Label();
            this._image = new System.Windows.Forms.PictureBox();
            this._webcamView = new EvdeMex.Robotics.RoboticsCommonControls.WebcamView.WebcamView();
            this._bumpLeft = new EvdeMex.Robotics.IRobotControls.IRobotContactBox.IRobotContactBox();
            this._bumpRight = new EvdeMex.Robotics.IRobotControls.IRobotContactBox.IRobotContactBox();
            this._cliffLeft = new EvdeMex.Robotics.IRobotControls.IRobotAnalogBox.IRobotAnalogBox();
            this._cliffFrontLeft = new EvdeMex.Robotics.IRobotControls.IRobotAnalogBox.IRobotAnalogBox();
            this._cliffFrontRight = new EvdeMex.Robotics.IRobotControls.IRobotAnalogBox.IRobotAnalogBox();
            this._cliffRight = new EvdeMex.Robotics.IRobotControls.IRobotAnalogBox.IRobotAnalogBox();
            ((System.ComponentModel.ISupportInitialize)(this._image)).BeginInit();
            this.SuspendLayout();
            // 
            // _nameLabel
            // 
            this._nameLabel.BackColor = System.Drawing.Color.Transparent;
            this._nameLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._nameLabel.ForeColor = System.Drawing.Color.White;
            this._nameLabel.Location = new System.Drawing.Point(3, 6);
            this._nameLabel.Name = "_nameLabel";
            this._nameLabel.Size = new System.Drawing.Size(264, 20);
            this._nameLabel.TabIndex = 0;
            this._nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _scoreLabel
            // 
            this._scoreLabel.BackColor = System.Drawing.Color.Transparent;
            this._scoreLabel.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._scoreLabel.ForeColor = System.Drawing.Color.White;
            this._scoreLabel.Location = new System.Drawing.Point(3, 140);
            this._scoreLabel.Name = "_scoreLabel";
            this._scoreLabel.Size = new System.Drawing.Size(120, 44);
            this._scoreLabel.TabIndex = 1;
            this._scoreLabel.Text = "0";
            this._scoreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _image
            // 
            this._image.BackColor = System.Drawing.Color.Transparent;
            this._image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._image.Location = new System.Drawing.Point(3, 32);
            this._image.Name = "_image";
            this._image.Size = new System.Drawing.Size(120, 104);
            this._image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._image.TabIndex = 2;
            this._image.TabStop = false;
            // 
            // _webcamView
            // 
            this._webcamView.Location = new System.Drawing.Point(273, 32);
            this._webcamView.Name = "_webcamView";
            this._webcamView.Size = new System.Drawing.Size(168, 126);
            this._webcamView.TabIndex = 3;
            // 
            // _bumpLeft
            // 
            this._bumpLeft.Filter = "BumpLeft";
            this._bumpLeft.Location = new System.Drawing.Point(150, 40);
            this._bumpLeft.Name = "_bumpLeft";
            this._bumpLeft.Size = new System.Drawing.Size(40, 20);
            this._bumpLeft.TabIndex = 4;
            // 
            // _bumpRight
            // 
            this._bumpRight.Filter = "BumpRight";
            this._bumpRight.Location = new System.Drawing.Point(206, 40);
            this._bumpRight.Name = "_bumpRight";
            this._bumpRight.Size = new System.Drawing.Size(40, 20);
            this._bumpRight.TabIndex = 5;
            // 
            // _cliffLeft
            // 
            this._cliffLeft.Filter = "CliffLeftSignal";
            this._cliffLeft.Location = new System.Drawing.Point(140, 90);
            this._cliffLeft.MaxValue = 1200;
            this._cliffLeft.Name = "_cliffLeft";
            this._cliffLeft.Size = new System.Drawing.Size(20, 20);
            this._cliffLeft.TabIndex = 6;
            // 
            // _cliffFrontLeft
            // 
            this._cliffFrontLeft.Filter = "CliffFrontLeftSignal";
            this._cliffFrontLeft.Location = new System.Drawing.Point(170, 70);
            this._cliffFrontLeft.MaxValue = 1200;
            this._cliffFrontLeft.Name = "_cliffFrontLeft";
            this._cliffFrontLeft.Size = new System.Drawing.Size(20, 20);
            this._cliffFrontLeft.TabIndex = 7;
            // 
            // _cliffFrontRight
            // 
            this._cliffFrontRight.Filter = "CliffFrontRightSignal";
            this._cliffFrontRight.Location = new System.Drawing.Point(206, 70);
            this._cliffFrontRight.MaxValue = 1200;
            this._cliffFrontRight.Name = "_cliffFrontRight";
            this._cliffFrontRight.Size = new System.Drawing.Size(20, 20);
            this._cliffFrontRight.TabIndex = 8;
            // 
            // _cliffRight
            // 
            this._cliffRight.Filter = "CliffRightSignal";
            this._cliffRight.Location = new System.Drawing.Point(236, 90);
            this._cliffRight.MaxValue = 1200;
            this._cliffRight.Name = "_cliffRight";
            this._cliffRight.Size = new System.Drawing.Size(20, 20);
            this._cliffRight.TabIndex = 9;
            // 
            // RobotControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._nameLabel);
            this.Controls.Add(this._scoreLabel);
            this.Controls.Add(this._image);
            this.Controls.Add(this._webcamView);
            this.Controls.Add(this._bumpLeft);
            this.Controls.Add(this._bumpRight);
            this.Controls.Add(this._cliffLeft);
            this.Controls.Add(this._cliffFrontLeft);
            this.Controls.Add(this._cliffFrontRight);
            this.Controls.Add(this._cliffRight);
            this.Name = "RobotControl";
            this.Size = new System.Drawing.Size(444, 199);
            ((System.ComponentModel.ISupportInitialize)(this._image)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
