using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Pololu.SimpleMotorController.SmcConfigurationUtility.Tests
{
    public class ErrorControlTests
    {
        [Fact]
        public void rowShowsCountAndWhetherTheErrorStopsTheMotor()
        {
            ErrorControl row = new ErrorControl();
            Control occurredCount = row.Controls["occurredCount"];
            Control stoppingLabel = row.Controls["stoppingLabel"];

            row.Count = 0;
            Assert.Equal("-", occurredCount.Text);
            row.Count = 12;
            Assert.Equal("12", occurredCount.Text);

            row.Stopping = true;
            Assert.Equal("Yes", stoppingLabel.Text);
            Assert.Equal(Color.Red, stoppingLabel.BackColor);
            row.Stopping = false;
            Assert.Equal("No", stoppingLabel.Text);
            Assert.Equal(Color.Transparent, stoppingLabel.BackColor);
        }

        [Fact]
        public void stoppingVisibleFalseHidesTheStoppingLabel()
        {
            using (Form form = new Form())
            {
                ErrorControl row = new ErrorControl();
                form.Controls.Add(row);
                form.Show();
                Assert.True(row.Controls["stoppingLabel"].Visible);

                row.StoppingVisible = false;
                Assert.False(row.Controls["stoppingLabel"].Visible);
            }
        }
    }
}
