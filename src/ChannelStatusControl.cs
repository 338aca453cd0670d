/*
 * Shows one input channel's current state as a row of labels: the channel name, a raw reading, a
 * scaled reading and a status word. Setting the channel property first fixes which channel the row
 * describes and writes its display name. Each call to setStatus then pulls that channel's
 * variables and settings out of the snapshots passed in. It explains an invalid reading or reports
 * a valid one, and highlights the status label through MainWindow helpers.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Pololu.SimpleMotorController.SmcConfigurationUtility
{
    public class ChannelStatusControl : UserControl
    {
        // Construction and disposing

        public ChannelStatusControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing field for channel; setStatus reads the property to pick which channel's data to
        /// show.
        /// </summary>
        SmcChannel privateChannel;
        public SmcChannel channel
        {
            get { return privateChannel; }
            set
            {
                // Only the five listed channels change the name label; unknown blanks it, and any
                // other value leaves the previous text while still being stored.
                switch (value)
                {
                    case SmcChannel.unknown:
                        nameLabel.Text = string.Empty;
                        break;
                    case SmcChannel.analog1:
                        nameLabel.Text = "Analog 1";
                        break;
                    case SmcChannel.analog2:
                        nameLabel.Text = "Analog 2";
                        break;
                    case SmcChannel.RC1:
                        nameLabel.Text = "RC 1";
                        break;
                    case SmcChannel.RC2:
                        nameLabel.Text = "RC 2";
                        break;
                }
                privateChannel = value;
            }
        }

        /// <summary>
        /// Needs channel to be set first, since every lookup below uses it; refills all three value
        /// labels on each call.
        /// </summary>
        internal void setStatus(SmcVariables variables, SmcSettings settings, bool standardUnits)
        {
            SmcChannelVariables channelVariables = SmcChannelUtil.getChannel(variables, channel);
            SmcChannelSettings channelSettings = SmcChannelUtil.getChannelSettings(settings, channel);
            // A channel counts as moving the motor if the input and mixing modes make it control
            // speed, or if it has any alternate use besides none; only then is an invalid reading
            // highlighted as stopping the motor.
            bool movesTheMotor = SmcChannelUtil.controlsMotorSpeed(channel, settings.inputMode, settings.mixingMode) ||
                channelSettings.alternateUse != SmcChannelAlternateUse.none;

            // The code treats a raw value of 65535 as having no valid reading, so both value
            // labels show N/A rather than a number.
            if (channelVariables.rawValue == 65535)
            {
                string invalidReason = null;

                rawValueBox.Text = "N/A";
                scaledValueBox.Text = "N/A";

                // The unlimited raw value is checked to explain why the reading is invalid; 65535
                // there too means nothing was measured.
                if (channelVariables.unlimitedRawValue == 65535)
                {
                    if (SmcChannelUtil.type(channel) == SmcChannelType.analog)
                        invalidReason = "no signal";
                    else
                        invalidReason = "disconnected";
                }
                else if (SmcChannelUtil.type(channel) == SmcChannelType.analog)
                {
                    // Analog channels compare the unlimited value against the configured error
                    // range; if it lies inside the range, no reason is set and the label reads
                    // just "Invalid".
                    if (channelVariables.unlimitedRawValue > channelSettings.errorMax)
                        invalidReason = "high signal";
                    else if (channelVariables.unlimitedRawValue < channelSettings.errorMin)
                        invalidReason = "low signal";
                }
                else
                {
                    // These two checks are independent rather than else-if, so if both held, "too
                    // low" would overwrite "too high".
                    if (channelVariables.unlimitedRawValue > channelSettings.errorMax)
                        invalidReason = "too high";
                    if (channelVariables.unlimitedRawValue < channelSettings.errorMin)
                        invalidReason = "too low";
                }

                // For example, an RC channel whose unlimited value is 65535 shows "Invalid
                // (disconnected)", while an analog one shows "Invalid signal".
                if (invalidReason == null)
                    statusLabel.Text = "Invalid";
                else if (invalidReason == "no signal")
                    statusLabel.Text = "Invalid signal";
                else
                    statusLabel.Text = "Invalid (" + invalidReason + ")";

                if (movesTheMotor)
                    MainWindow.highlightStoppingMotor(statusLabel);
                else
                    MainWindow.hightlightOff(statusLabel);
            }
            else
            {
                // A valid reading can still be reported as an active switch, which gets the limit
                // highlight instead of none.
                if (SmcChannelUtil.switchActive(variables, channel))
                {
                    statusLabel.Text = "Switch active";
                    MainWindow.highlightLimit(statusLabel);
                }
                else
                {
                    statusLabel.Text = "Valid";
                    MainWindow.hightlightOff(statusLabel);
                }

                // Standard units turns the raw value into a channel-specific string and the scaled
                // value into a speed percentage; otherwise both appear as plain integers.
                if (standardUnits)
                {
                    rawValueBox.Text = SmcChannelUtil.rawValueToStandardUnitsString(channel, channelVariables.rawValue);
                    scaledValueBox.Text = Smc.speedToPercentString(channelVariables.scaledValue);
                }
                else
                {
                    scaledValueBox.Text = channelVariables.scaledValue.ToString();
                    rawValueBox.Text = channelVariables.rawValue.ToString();
                }
            }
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
        private Label statusLabel;
        private System.Windows.Forms.Label rawValueBox;
        private System.Windows.Forms.Label scaledValueBox;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.rawValueBox = new System.Windows.Forms.Label();
            this.scaledValueBox = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(0, 3);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(49, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "Analog 1";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Location = new System.Drawing.Point(212, 3);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.statusLabel.MaximumSize = new System.Drawing.Size(0, 13);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.statusLabel.Size = new System.Drawing.Size(42, 13);
            this.statusLabel.TabIndex = 3;
            this.statusLabel.Text = "Valid";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rawValueBox
            // 
            this.rawValueBox.Location = new System.Drawing.Point(60, 3);
            this.rawValueBox.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.rawValueBox.Name = "rawValueBox";
            this.rawValueBox.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.rawValueBox.Size = new System.Drawing.Size(60, 13);
            this.rawValueBox.TabIndex = 1;
            this.rawValueBox.Text = "0000";
            this.rawValueBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scaledValueBox
            // 
            this.scaledValueBox.Location = new System.Drawing.Point(129, 3);
            this.scaledValueBox.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.scaledValueBox.Name = "scaledValueBox";
            this.scaledValueBox.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.scaledValueBox.Size = new System.Drawing.Size(60, 13);
            this.scaledValueBox.TabIndex = 2;
            this.scaledValueBox.Text = "0000";
            this.scaledValueBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChannelStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scaledValueBox);
            this.Controls.Add(this.rawValueBox);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.nameLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ChannelStatusControl";
            this.Size = new System.Drawing.Size(353, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
