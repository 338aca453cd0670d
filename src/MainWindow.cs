using System.Drawing;
using System.Windows.Forms;

namespace Pololu.SimpleMotorController.SmcConfigurationUtility
{
    /// <summary>
    /// The program's main window. The rows use its highlights to colour their labels.
    /// </summary>
    public class MainWindow : Form
    {
        // This stops the motor.
        public static void highlightStoppingMotor(Label label)
        {
            label.BackColor = Color.Red;
        }

        // A limit or kill switch is active.
        public static void highlightLimit(Label label)
        {
            label.BackColor = Color.Yellow;
        }

        public static void hightlightOff(Label label)
        {
            label.BackColor = Color.Transparent;
        }
    }
}
