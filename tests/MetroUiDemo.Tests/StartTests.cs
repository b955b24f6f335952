/*
 * Opens each panel by name, as Program.PanelForm does for a name argument, and checks that its
 * root is that panel class, visible and holding controls. Then it opens Form1 and checks that
 * metroTile8 received its tile image.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MetroUiDemo.Tests
{
    public class StartTests
    {
        [Fact]
        public void EachPanelOpensInAWindowOfItsOwn()
        {
            foreach (string name in new[] { "otdrCal8P", "otdrCal100P", "otdrLoop100P", "powerCal8P", "reviewCurve", "OtdrCurvePanel" })
            {
                using (Ui ui = Ui.Panel(name))
                {
                    Assert.Equal("MetroUiDemo.PanelFolder." + name, ui.Root.GetType().FullName);
                    Assert.True(ui.Do(() => ui.Root.Visible && ui.Root.Controls.Count > 0));
                }
            }
        }

        [Fact]
        public void MainWindowOpens()
        {
            using (Ui ui = new Ui(() => new Form1()))
            {
                Assert.True(ui.Do(() => ui.Form.Visible));
                Assert.NotNull(ui.Get<Lwinform.Controls.MetroTile>("metroTile8").TileImage);
            }
        }
    }
}
