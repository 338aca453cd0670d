namespace Pololu.SimpleMotorController
{
    public class Smc
    {
        /// <summary>
        /// Full speed, 3200, is 100%.
        /// </summary>
        public static string speedToPercentString(short speed)
        {
            return (speed * 100.0 / 3200).ToString("F2") + "%";
        }
    }
}
