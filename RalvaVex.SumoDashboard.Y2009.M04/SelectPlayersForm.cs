/*
 * Lists player manifest files from a Players folder next to the running assembly in a drop-down,
 * and hosts two such lists in a fixed-size dialog so one manifest can be chosen for each player
 * slot. Each list scans the disk once, when it is constructed, so both selectors in the dialog
 * scan the folder separately. Callers read each selector's Manifest through the dialog's
 * properties after the dialog closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Robotics.RalvaVex.SumoDashboard
{
    /// <summary>
    /// Chooses a player among the manifests found under the Players folder of the node
    /// </summary>
    public class PlayerSelector : ComboBox
    {
        const string PlayersFolder = "Players";

        public PlayerSelector()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;

            // The search root is the folder holding the assembly file that defines PlayerSelector,
            // not the process's working directory.
            string root = Path.GetDirectoryName(typeof(PlayerSelector).Assembly.Location);
            string players = Path.Combine(root, PlayersFolder);
            if (Directory.Exists(players))
            {
                // The search is recursive, so manifests in nested subfolders of Players are listed
                // too.
                string[] manifests = Directory.GetFiles(players, "*.manifest.xml", SearchOption.AllDirectories);
                // Sorting ordinal and case-insensitive gives the same item order whatever order
                // the file system returns.
                Array.Sort(manifests, StringComparer.OrdinalIgnoreCase);
                foreach (string manifest in manifests)
                {
                    // Cuts the root and the separator after it, then uses forward slashes: root R
                    // with file R\Players\Sumo\a.manifest.xml becomes
                    // "Players/Sumo/a.manifest.xml".
                    Items.Add(manifest.Substring(root.Length + 1).Replace(Path.DirectorySeparatorChar, '/'));
                }
            }
            // With no manifests found the list stays empty and unselected, and Manifest then
            // returns null.
            if (Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Path of the chosen player's manifest under the mount point
        /// </summary>
        public string Manifest
        {
            get { return SelectedItem as string; }
        }
    }

    /// <summary>
    /// Dialog choosing the players of the two slots
    /// </summary>
    public class SelectPlayersForm : Form
    {
        private IContainer components = null;
        private Label _player1Label;
        private Label _player2Label;
        private PlayerSelector _player1Selector;
        private PlayerSelector _player2Selector;
        private Button _okButton;
        private Button _cancelButton;

        public SelectPlayersForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Player1Selector
        /// </summary>
        public PlayerSelector Player1Selector
        {
            get { return _player1Selector; }
        }

        /// <summary>
        /// Player2Selector
        /// </summary>
        public PlayerSelector Player2Selector
        {
            get { return _player2Selector; }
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
            this._player1Label = new System.Windows.Forms.Label();
            this._player2Label = new System.Windows.Forms.Label();
            this._player1Selector = new Microsoft.Robotics.RalvaVex.SumoDashboard.PlayerSelector();
            this._player2Selector = new Microsoft.Robotics.RalvaVex.SumoDashboard.PlayerSelector();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _player1Label
            // 
            this._player1Label.Location = new System.Drawing.Point(12, 15);
            this._player1Label.Name = "_player1Label";
            this._player1Label.Size = new System.Drawing.Size(60, 21);
            this._player1Label.TabIndex = 0;
            this._player1Label.Text = "Player 1";
            this._player1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _player1Selector
            // 
            this._player1Selector.Location = new System.Drawing.Point(78, 15);
            this._player1Selector.Name = "_player1Selector";
            this._player1Selector.Size = new System.Drawing.Size(300, 21);
            this._player1Selector.TabIndex = 1;
            // 
            // _player2Label
            // 
            this._player2Label.Location = new System.Drawing.Point(12, 45);
            this._player2Label.Name = "_player2Label";
            this._player2Label.Size = new System.Drawing.Size(60, 21);
            this._player2Label.TabIndex = 2;
            this._player2Label.Text = "Player 2";
            this._player2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _player2Selector
            // 
            this._player2Selector.Location = new System.Drawing.Point(78, 45);
            this._player2Selector.Name = "_player2Selector";
            this._player2Selector.Size = new System.Drawing.Size(300, 21);
            this._player2Selector.TabIndex = 3;
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(222, 80);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 4;
            this._okButton.Text = "OK";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(303, 80);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 5;
            this._cancelButton.Text = "Cancel";
            // 
            // SelectPlayersForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(390, 115);
            this.Controls.Add(this._player1Label);
            this.Controls.Add(this._player1Selector);
            this.Controls.Add(this._player2Label);
            this.Controls.Add(this._player2Selector);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPlayersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select the players";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
