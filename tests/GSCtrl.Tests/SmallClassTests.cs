/*
 * Shows a splash screen and checks that its first control is a label reading "Loading…" and that
 * its client area is under 100 pixels tall.
 */
using System.Windows.Forms;
using Xunit;

namespace GSCtrl.Tests
{
    public class SmallClassTests
    {
        [Fact]
        public void SplashScreenAppliesItsResources()
        {
            using (var splash = new SplashScreen())
            {
                splash.Show();
                // Assert.IsType fails if the first control is a Label subclass, not just a
                // non-label.
                Label label = Assert.IsType<Label>(splash.Controls[0]);
                Assert.StartsWith("Loading", label.Text);
                Assert.True(splash.ClientSize.Height < 100);
            }
        }
    }
}
