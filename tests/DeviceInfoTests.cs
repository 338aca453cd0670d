using System.Windows.Forms;
using Xunit;

namespace Pololu.SimpleMotorController.SmcConfigurationUtility.Tests
{
    public class DeviceInfoTests
    {
        [Fact]
        public void dialogShowsTheFourStringsAndOkClosesIt()
        {
            DeviceInfo dialog = new DeviceInfo("Model 18v7", "12345678", "1.04", "Power-on reset");
            Assert.Equal("Model 18v7", dialog.Controls["model"].Text);
            Assert.Equal("12345678", dialog.Controls["serialNumber"].Text);
            Assert.Equal("1.04", dialog.Controls["firmwareVersion"].Text);
            Assert.Equal("Power-on reset", dialog.Controls["lastReset"].Text);
            Assert.NotNull(dialog.Icon);

            dialog.Show();
            Application.DoEvents();
            ((Button)dialog.Controls["okButton"]).PerformClick();
            Assert.True(dialog.IsDisposed);
        }
    }
}
