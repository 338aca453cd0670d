/*
 * Modal-style dialog that displays four device details (model, serial number, firmware version and
 * last reset cause) in borderless read-only text boxes. All four are passed in as strings and
 * shown unchanged, and the only action available is the OK button, which closes the form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Pololu.SimpleMotorController.SmcConfigurationUtility
{
    public class DeviceInfo : Form
    {
        /// <summary>
        /// InitializeComponent must run first so the text boxes exist before their text is
        /// replaced.
        /// </summary>
        public DeviceInfo(string model, string serialNumber, string firmwareVersion, string lastResetCause)
        {
            InitializeComponent();
            this.model.Text = model;
            this.serialNumber.Text = serialNumber;
            this.firmwareVersion.Text = firmwareVersion;
            this.lastReset.Text = lastResetCause;
        }

        /// <summary>
        /// Puts focus on OK when the form first appears, so a keypress goes to the button rather
        /// than into a read-only text box.
        /// </summary>
        private void DeviceInfo_Shown(object sender, EventArgs e)
        {
            okButton.Focus();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Component designer variables
        private IContainer components;
        private TextBox model;
        private TextBox serialNumber;
        private TextBox firmwareVersion;
        private Button okButton;
        private TextBox lastReset;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - this method cannot
        /// be modified by the Forms code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label modelLabel;
            System.Windows.Forms.Label firmwareVersionLabel;
            System.Windows.Forms.Label serialNumberLabel;
            System.Windows.Forms.Label lastResetLabel;
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfo));
            this.model = new TextBox();
            this.serialNumber = new TextBox();
            this.firmwareVersion = new TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.lastReset = new TextBox();
            modelLabel = new System.Windows.Forms.Label();
            firmwareVersionLabel = new System.Windows.Forms.Label();
            serialNumberLabel = new System.Windows.Forms.Label();
            lastResetLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label6
            // 
            modelLabel.AutoSize = true;
            modelLabel.Location = new System.Drawing.Point(12, 15);
            modelLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            modelLabel.Name = "label6";
            modelLabel.Size = new System.Drawing.Size(39, 13);
            modelLabel.TabIndex = 12;
            modelLabel.Text = "Model:";
            // 
            // firmwareVersionLabel
            // 
            firmwareVersionLabel.AutoSize = true;
            firmwareVersionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            firmwareVersionLabel.Location = new System.Drawing.Point(12, 65);
            firmwareVersionLabel.Name = "firmwareVersionLabel";
            firmwareVersionLabel.Size = new System.Drawing.Size(90, 13);
            firmwareVersionLabel.TabIndex = 11;
            firmwareVersionLabel.Text = "Firmware Version:";
            // 
            // label7
            // 
            serialNumberLabel.AutoSize = true;
            serialNumberLabel.Location = new System.Drawing.Point(12, 40);
            serialNumberLabel.Name = "label7";
            serialNumberLabel.Size = new System.Drawing.Size(76, 13);
            serialNumberLabel.TabIndex = 13;
            serialNumberLabel.Text = "Serial Number:";
            // 
            // label1
            // 
            lastResetLabel.AutoSize = true;
            lastResetLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            lastResetLabel.Location = new System.Drawing.Point(12, 90);
            lastResetLabel.Name = "label1";
            lastResetLabel.Size = new System.Drawing.Size(61, 13);
            lastResetLabel.TabIndex = 18;
            lastResetLabel.Text = "Last Reset:";
            // 
            // model
            // 
            this.model.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.model.BackColor = System.Drawing.SystemColors.Control;
            this.model.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.model.ForeColor = System.Drawing.Color.Black;
            this.model.Location = new System.Drawing.Point(110, 15);
            this.model.Name = "model";
            this.model.ReadOnly = true;
            this.model.Size = new System.Drawing.Size(251, 13);
            this.model.TabIndex = 1;
            this.model.Text = "N/A";
            // 
            // serialNumber
            // 
            this.serialNumber.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.serialNumber.BackColor = System.Drawing.SystemColors.Control;
            this.serialNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.serialNumber.ForeColor = System.Drawing.Color.Black;
            this.serialNumber.Location = new System.Drawing.Point(110, 40);
            this.serialNumber.MinimumSize = new System.Drawing.Size(170, 0);
            this.serialNumber.Name = "serialNumber";
            this.serialNumber.ReadOnly = true;
            this.serialNumber.Size = new System.Drawing.Size(251, 13);
            this.serialNumber.TabIndex = 2;
            this.serialNumber.Text = "000000000000000000000000";
            // 
            // firmwareVersion
            // 
            this.firmwareVersion.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.firmwareVersion.BackColor = System.Drawing.SystemColors.Control;
            this.firmwareVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.firmwareVersion.ForeColor = System.Drawing.Color.Black;
            this.firmwareVersion.Location = new System.Drawing.Point(110, 65);
            this.firmwareVersion.Name = "firmwareVersion";
            this.firmwareVersion.ReadOnly = true;
            this.firmwareVersion.Size = new System.Drawing.Size(251, 13);
            this.firmwareVersion.TabIndex = 3;
            this.firmwareVersion.Text = "N/A";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.okButton.Location = new System.Drawing.Point(155, 122);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 17;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(okButton_Click);
            // 
            // lastReset
            // 
            this.lastReset.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.lastReset.BackColor = System.Drawing.SystemColors.Control;
            this.lastReset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lastReset.ForeColor = System.Drawing.Color.Black;
            this.lastReset.Location = new System.Drawing.Point(110, 90);
            this.lastReset.Name = "lastReset";
            this.lastReset.ReadOnly = true;
            this.lastReset.Size = new System.Drawing.Size(251, 13);
            this.lastReset.TabIndex = 4;
            this.lastReset.Text = "N/A";
            // 
            // DeviceInfo
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 157);
            this.Controls.Add(this.lastReset);
            this.Controls.Add(lastResetLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.model);
            this.Controls.Add(this.serialNumber);
            this.Controls.Add(this.firmwareVersion);
            this.Controls.Add(modelLabel);
            this.Controls.Add(firmwareVersionLabel);
            this.Controls.Add(serialNumberLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Information";
            this.Shown += new EventHandler(DeviceInfo_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
