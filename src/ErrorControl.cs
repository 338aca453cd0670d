/*
 * A single error row: the error's name, whether it is currently stopping the motor, and how many
 * times it has occurred. Stopping and Count write straight into their labels, and Stopping also
 * highlights through MainWindow helpers. Error and SerialError only hold a value for the owner to
 * read back; this control never displays them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pololu.SimpleMotorController.SmcConfigurationUtility
{
    public class ErrorControl : UserControl
    {
        public ErrorControl()
        {
            InitializeComponent();
        }

        // Properties

        public string ErrorName
        {
            get { return nameLabel.Text; }
            set { nameLabel.Text = value; }
        }

        /// <summary>
        /// The getter reads the label text back, so Stopping is true only while the label shows
        /// "Yes".
        /// </summary>
        public Boolean Stopping
        {
            get
            {
                return stoppingLabel.Text == "Yes";
            }
            set
            {
                stoppingLabel.Text = value ? "Yes" : "No";
                // The highlight is switched together with the text so that colour and wording
                // always agree.
                if (value)
                    MainWindow.highlightStoppingMotor(stoppingLabel);
                else
                    MainWindow.hightlightOff(stoppingLabel);
            }
        }

        /// <summary>
        /// Starts true to match the label, which is visible by default in the designer.
        /// </summary>
        private Boolean privateStoppingVisible = true;
        public Boolean StoppingVisible
        {
            // Returns the last value set rather than stoppingLabel.Visible, which in WinForms also
            // reads false while any parent control is hidden.
            get
            {
                return privateStoppingVisible;
            }
            set
            {
                stoppingLabel.Visible = value;
                privateStoppingVisible = value;
            }
        }

        private uint privateCount;
        public uint Count
        {
            get { return privateCount; }
            set
            {
                privateCount = value;
                // A count of zero shows "-" rather than "0"; any other count shows as a decimal
                // number, for example 3 shows "3".
                if (privateCount == 0)
                    occurredCount.Text = "-";
                else
                    occurredCount.Text = privateCount.ToString();
            }
        }

        /// <summary>
        /// Stored only, with no effect on the labels; lets the owner tell which error this row
        /// stands for.
        /// </summary>
        private SmcError privateError;
        public SmcError Error
        {
            get { return privateError; }
            set { privateError = value; }
        }

        private SmcSerialError privateSerialError;
        public SmcSerialError SerialError
        {
            get { return privateSerialError; }
            set { privateSerialError = value; }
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
        private Label nameLabel;
        private Label stoppingLabel;
        private Label occurredCount;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.stoppingLabel = new System.Windows.Forms.Label();
            this.occurredCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(5, 3);
            this.nameLabel.Name = "label";
            this.nameLabel.Size = new System.Drawing.Size(29, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "label";
            // 
            // stoppingLabel
            // 
            this.stoppingLabel.BackColor = System.Drawing.Color.Transparent;
            this.stoppingLabel.Location = new System.Drawing.Point(149, 3);
            this.stoppingLabel.Name = "stoppingLabel";
            this.stoppingLabel.Size = new System.Drawing.Size(62, 13);
            this.stoppingLabel.TabIndex = 1;
            this.stoppingLabel.Text = "No";
            this.stoppingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // occurredCount
            // 
            this.occurredCount.AutoSize = true;
            this.occurredCount.Location = new System.Drawing.Point(240, 3);
            this.occurredCount.Name = "occurredCount";
            this.occurredCount.Size = new System.Drawing.Size(13, 13);
            this.occurredCount.TabIndex = 2;
            this.occurredCount.Text = "0";
            // 
            // ErrorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.occurredCount);
            this.Controls.Add(this.stoppingLabel);
            this.Controls.Add(this.nameLabel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ErrorControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(307, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
