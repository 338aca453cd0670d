using System;
using Xunit;

namespace Pololu.SimpleMotorController.SmcConfigurationUtility.Tests
{
    public class SmcChannelUtilTests
    {
        [Theory]
        [InlineData(SmcChannel.analog1, SmcInputMode.analog, SmcMixingMode.none, true)]
        [InlineData(SmcChannel.analog2, SmcInputMode.analog, SmcMixingMode.none, false)]
        [InlineData(SmcChannel.RC2, SmcInputMode.rc, SmcMixingMode.right, true)]
        [InlineData(SmcChannel.RC1, SmcInputMode.analog, SmcMixingMode.none, false)]
        [InlineData(SmcChannel.analog1, SmcInputMode.rc, SmcMixingMode.none, false)]
        [InlineData(SmcChannel.RC1, SmcInputMode.serialUsb, SmcMixingMode.left, false)]
        public void channelDrivesTheMotorInItsInputModeAsChannel1OrWhenMixing(SmcChannel channel, SmcInputMode inputMode, SmcMixingMode mixingMode, bool drives)
        {
            Assert.Equal(drives, SmcChannelUtil.controlsMotorSpeed(channel, inputMode, mixingMode));
        }

        [Fact]
        public void eachChannelGetsItsOwnReadingSettingsAndSwitchBit()
        {
            SmcVariables variables = new SmcVariables();
            variables.analog1.rawValue = 1;
            variables.analog2.rawValue = 2;
            variables.rc1.rawValue = 3;
            variables.rc2.rawValue = 4;
            SmcSettings settings = new SmcSettings();
            settings.analog1.errorMax = 1;
            settings.analog2.errorMax = 2;
            settings.rc1.errorMax = 3;
            settings.rc2.errorMax = 4;

            SmcChannel[] channels = { SmcChannel.analog1, SmcChannel.analog2, SmcChannel.RC1, SmcChannel.RC2 };
            for (int i = 0; i < channels.Length; i++)
            {
                Assert.Equal(i + 1, SmcChannelUtil.getChannel(variables, channels[i]).rawValue);
                Assert.Equal(i + 1, SmcChannelUtil.getChannelSettings(settings, channels[i]).errorMax);
                variables.limitStatus = (ushort)(1 << i);
                foreach (SmcChannel other in channels)
                    Assert.Equal(other == channels[i], SmcChannelUtil.switchActive(variables, other));
            }
            Assert.Throws<ArgumentException>(() => SmcChannelUtil.getChannel(variables, SmcChannel.unknown));
        }
    }
}
