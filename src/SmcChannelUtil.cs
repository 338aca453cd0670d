using System;

namespace Pololu.SimpleMotorController
{
    /// <summary>
    /// Rules about the input channels: which part of the variables and settings belongs to a
    /// channel, whether it drives the motor, and how its raw value reads in standard units.
    /// </summary>
    public static class SmcChannelUtil
    {
        // Picks the value given for the channel; unknown has none.
        private static T pick<T>(SmcChannel channel, T analog1, T analog2, T rc1, T rc2)
        {
            switch (channel)
            {
                case SmcChannel.analog1: return analog1;
                case SmcChannel.analog2: return analog2;
                case SmcChannel.RC1: return rc1;
                case SmcChannel.RC2: return rc2;
                default: throw new ArgumentException("Unknown channel: " + channel + ".");
            }
        }

        public static SmcChannelVariables getChannel(SmcVariables variables, SmcChannel channel)
        {
            return pick(channel, variables.analog1, variables.analog2, variables.rc1, variables.rc2);
        }

        public static SmcChannelSettings getChannelSettings(SmcSettings settings, SmcChannel channel)
        {
            return pick(channel, settings.analog1, settings.analog2, settings.rc1, settings.rc2);
        }

        public static SmcChannelType type(SmcChannel channel)
        {
            return pick(channel, SmcChannelType.analog, SmcChannelType.analog, SmcChannelType.rc, SmcChannelType.rc);
        }

        /// <summary>
        /// True when the channel drives the motor's speed: its type is the input mode, and it is
        /// channel 1 or mixing is on, which makes channel 2 the steering input.
        /// </summary>
        public static bool controlsMotorSpeed(SmcChannel channel, SmcInputMode inputMode, SmcMixingMode mixingMode)
        {
            bool typeIsInputMode = type(channel) == SmcChannelType.analog ?
                inputMode == SmcInputMode.analog : inputMode == SmcInputMode.rc;
            bool isChannel1 = channel == SmcChannel.analog1 || channel == SmcChannel.RC1;
            return typeIsInputMode && (isChannel1 || mixingMode != SmcMixingMode.none);
        }

        public static bool switchActive(SmcVariables variables, SmcChannel channel)
        {
            return (variables.limitStatus & pick(channel, 1, 2, 4, 8)) != 0;
        }

        /// <summary>
        /// An RC raw value is a pulse width in quarter-microseconds; an analog raw value is a
        /// 12-bit reading of 0 to 3.3 V.
        /// </summary>
        public static string rawValueToStandardUnitsString(SmcChannel channel, ushort rawValue)
        {
            if (type(channel) == SmcChannelType.rc)
                return (rawValue / 4.0).ToString("F2") + " \u03BCs";
            return (rawValue * 3.3 / 4095).ToString("F3") + " V";
        }
    }
}
