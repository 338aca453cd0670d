using System.Drawing;
using System.Windows.Forms;
using Xunit;

// The controls share one Windows Forms driver under Mono: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pololu.SimpleMotorController.SmcConfigurationUtility.Tests
{
    public class ChannelStatusControlTests
    {
        // A row for the channel, filled the way the main window fills it.
        static ChannelStatusControl show(SmcChannel channel, SmcVariables variables, SmcSettings settings, bool standardUnits)
        {
            ChannelStatusControl row = new ChannelStatusControl();
            row.channel = channel;
            row.setStatus(variables, settings, standardUnits);
            return row;
        }

        static string text(Control row, string name)
        {
            return row.Controls[name].Text;
        }

        [Fact]
        public void validReadingShowsNumbersOrStandardUnits()
        {
            SmcVariables variables = new SmcVariables();
            variables.rc1.rawValue = 6000;
            variables.rc1.scaledValue = 1600;
            variables.analog1.rawValue = 4095;

            ChannelStatusControl row = show(SmcChannel.RC1, variables, new SmcSettings(), false);
            Assert.Equal("RC 1", text(row, "nameLabel"));
            Assert.Equal("Valid", text(row, "statusLabel"));
            Assert.Equal("6000", text(row, "rawValueBox"));
            Assert.Equal("1600", text(row, "scaledValueBox"));

            row.setStatus(variables, new SmcSettings(), true);
            Assert.Equal("1500.00 \u03BCs", text(row, "rawValueBox"));
            Assert.Equal("50.00%", text(row, "scaledValueBox"));

            row = show(SmcChannel.analog1, variables, new SmcSettings(), true);
            Assert.Equal("Analog 1", text(row, "nameLabel"));
            Assert.Equal("3.300 V", text(row, "rawValueBox"));
        }

        [Fact]
        public void activeSwitchIsHighlightedAsLimitUntilItClears()
        {
            SmcVariables variables = new SmcVariables();
            variables.limitStatus = 8;
            ChannelStatusControl row = show(SmcChannel.RC2, variables, new SmcSettings(), false);
            Assert.Equal("Switch active", text(row, "statusLabel"));
            Assert.Equal(Color.Yellow, row.Controls["statusLabel"].BackColor);

            variables.limitStatus = 0;
            row.setStatus(variables, new SmcSettings(), false);
            Assert.Equal("Valid", text(row, "statusLabel"));
            Assert.Equal(Color.Transparent, row.Controls["statusLabel"].BackColor);
        }

        // An unlimited raw value of 65535 means nothing was measured.
        [Theory]
        [InlineData(SmcChannel.RC1, 65535, 500, 2000, "Invalid (disconnected)")]
        [InlineData(SmcChannel.analog1, 65535, 500, 2000, "Invalid signal")]
        [InlineData(SmcChannel.analog1, 2001, 500, 2000, "Invalid (high signal)")]
        [InlineData(SmcChannel.analog1, 499, 500, 2000, "Invalid (low signal)")]
        [InlineData(SmcChannel.RC1, 2001, 500, 2000, "Invalid (too high)")]
        [InlineData(SmcChannel.RC1, 499, 500, 2000, "Invalid (too low)")]
        [InlineData(SmcChannel.RC1, 1000, 2000, 500, "Invalid (too low)")]
        [InlineData(SmcChannel.analog1, 1000, 500, 2000, "Invalid")]
        public void invalidReadingShowsReasonAndNoValues(SmcChannel channel, int unlimitedRawValue, int errorMin, int errorMax, string status)
        {
            SmcVariables variables = new SmcVariables();
            variables.rc1.rawValue = variables.analog1.rawValue = 65535;
            variables.rc1.unlimitedRawValue = variables.analog1.unlimitedRawValue = (ushort)unlimitedRawValue;
            SmcSettings settings = new SmcSettings();
            settings.rc1.errorMin = settings.analog1.errorMin = (ushort)errorMin;
            settings.rc1.errorMax = settings.analog1.errorMax = (ushort)errorMax;

            ChannelStatusControl row = show(channel, variables, settings, true);
            Assert.Equal(status, text(row, "statusLabel"));
            Assert.Equal("N/A", text(row, "rawValueBox"));
            Assert.Equal("N/A", text(row, "scaledValueBox"));
        }

        [Theory]
        [InlineData(SmcChannel.RC1, SmcChannelAlternateUse.none, true)]
        [InlineData(SmcChannel.RC2, SmcChannelAlternateUse.none, false)]
        [InlineData(SmcChannel.RC2, SmcChannelAlternateUse.killSwitch, true)]
        public void invalidReadingIsHighlightedOnlyWhenTheChannelMovesTheMotor(SmcChannel channel, SmcChannelAlternateUse alternateUse, bool stopping)
        {
            SmcVariables variables = new SmcVariables();
            variables.rc1.rawValue = variables.rc2.rawValue = 65535;
            SmcSettings settings = new SmcSettings();
            settings.inputMode = SmcInputMode.rc;
            settings.rc2.alternateUse = alternateUse;

            ChannelStatusControl row = show(channel, variables, settings, false);
            Assert.Equal(stopping ? Color.Red : Color.Transparent, row.Controls["statusLabel"].BackColor);
        }
    }
}
