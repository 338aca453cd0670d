namespace Pololu.SimpleMotorController
{
    /// <summary>
    /// The device's input channels. unknown comes first, so it is the default.
    /// </summary>
    public enum SmcChannel
    {
        unknown,
        analog1,
        analog2,
        RC1,
        RC2,
    }

    public enum SmcChannelType
    {
        analog,
        rc,
    }

    /// <summary>
    /// What a channel does instead of driving the motor.
    /// </summary>
    public enum SmcChannelAlternateUse
    {
        none,
        limitForward,
        limitReverse,
        killSwitch,
    }

    public enum SmcInputMode
    {
        serialUsb,
        analog,
        rc,
    }

    public enum SmcMixingMode
    {
        none,
        left,
        right,
    }

    // The device's error and serial error bits. They are only stored here, so no bit is named.
    public enum SmcError
    {
    }

    public enum SmcSerialError
    {
    }

    /// <summary>
    /// One channel's reading. A rawValue of 65535 means the reading is invalid.
    /// </summary>
    public struct SmcChannelVariables
    {
        public ushort rawValue;
        public ushort unlimitedRawValue;
        public short scaledValue;
    }

    /// <summary>
    /// One snapshot of the device's readings.
    /// </summary>
    public class SmcVariables
    {
        public SmcChannelVariables analog1;
        public SmcChannelVariables analog2;
        public SmcChannelVariables rc1;
        public SmcChannelVariables rc2;

        // One bit a channel (analog1 = 1, analog2 = 2, RC1 = 4, RC2 = 8), set while that
        // channel's limit or kill switch is active.
        public ushort limitStatus;
    }

    public struct SmcChannelSettings
    {
        public SmcChannelAlternateUse alternateUse;
        public ushort errorMin;
        public ushort errorMax;
    }

    public class SmcSettings
    {
        public SmcInputMode inputMode;
        public SmcMixingMode mixingMode;
        public SmcChannelSettings analog1;
        public SmcChannelSettings analog2;
        public SmcChannelSettings rc1;
        public SmcChannelSettings rc2;
    }
}
