/*
 * Modal confirmation dialog that shows an API key and a user beneath a question and returns Yes or
 * No. Callers fill ApiKey and ICUser before showing it. Enter picks Yes and Escape picks No
 * through the accept and cancel buttons, each of which carries its DialogResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Robotics.RalvaVex.SumoDashboard
{
    /// <summary>
    /// Dialog confirming a qualification match with player 2's API key and user
    /// </summary>
    public class QualifyForm : Form
    {
        private IContainer components = null;
        private Label _questionLabel;
        private Label _apiKeyLabel;
        private Label _icUserLabel;
        private Button _yesButton;
        private Button _noButton;

        public QualifyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ApiKey
        /// </summary>
        public string ApiKey
        {
            // The value lives only in the label text, so reading it returns whatever was last
            // shown.
            get { return _apiKeyLabel.Text; }
            set { _apiKeyLabel.Text = value; }
        }

        /// <summary>
        /// ICUser
        /// </summary>
        public string ICUser
        {
            get { return _icUserLabel.Text; }
            set { _icUserLabel.Text = value; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null here, so cleanup rests on the base form, which disposes the
            // child controls it holds.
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
            this._questionLabel = new System.Windows.Forms.Label();
            this._apiKeyLabel = new System.Windows.Forms.Label();
            this._icUserLabel = new System.Windows.Forms.Label();
            this._yesButton = new System.Windows.Forms.Button();
            this._noButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _questionLabel
            // 
            this._questionLabel.Location = new System.Drawing.Point(12, 9);
            this._questionLabel.Name = "_questionLabel";
            this._questionLabel.Size = new System.Drawing.Size(366, 21);
            this._questionLabel.TabIndex = 0;
            this._questionLabel.Text = "Run a qualification match for this API key and user ?";
            this._questionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _apiKeyLabel
            // 
            this._apiKeyLabel.Location = new System.Drawing.Point(12, 36);
            this._apiKeyLabel.Name = "_apiKeyLabel";
            this._apiKeyLabel.Size = new System.Drawing.Size(366, 21);
            this._apiKeyLabel.TabIndex = 1;
            this._apiKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _icUserLabel
            // 
            this._icUserLabel.Location = new System.Drawing.Point(12, 63);
            this._icUserLabel.Name = "_icUserLabel";
            this._icUserLabel.Size = new System.Drawing.Size(366, 21);
            this._icUserLabel.TabIndex = 2;
            this._icUserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _yesButton
            // 
            this._yesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this._yesButton.Location = new System.Drawing.Point(222, 96);
            this._yesButton.Name = "_yesButton";
            this._yesButton.Size = new System.Drawing.Size(75, 23);
            this._yesButton.TabIndex = 3;
            this._yesButton.Text = "Yes";
            // 
            // _noButton
            // 
            this._noButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this._noButton.Location = new System.Drawing.Point(303, 96);
            this._noButton.Name = "_noButton";
            this._noButton.Size = new System.Drawing.Size(75, 23);
            this._noButton.TabIndex = 4;
            this._noButton.Text = "No";
            // 
            // QualifyForm
            // 
            this.AcceptButton = this._yesButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._noButton;
            this.ClientSize = new System.Drawing.Size(390, 131);
            this.Controls.Add(this._questionLabel);
            this.Controls.Add(this._apiKeyLabel);
            this.Controls.Add(this._icUserLabel);
            this.Controls.Add(this._yesButton);
            this.Controls.Add(this._noButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QualifyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Qualification";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
