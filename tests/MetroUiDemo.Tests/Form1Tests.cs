/*
 * Exercises Form1 without the instrument. Traces built by Logs are put into richTextRecv as text,
 * and the load buttons turn them into series on cartesianChart2. The asserts then compare point
 * counts and peaks with what Logs reports for the same trace. Further tests save the box to a log
 * file and clear it. Others change theme and colour through the settings dialog, which disables
 * the main window while it is open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.WinForms;
using Lwinform;
using Xunit;

namespace MetroUiDemo.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Built once and shared by all tests. First and Second differ in length, which lets each
        /// assert tell which trace the chart is showing.
        /// </summary>
        private static readonly int[] First = Logs.Trace(1000, 30000);
        private static readonly int[] Second = Logs.Trace(1200, 50000);

        private static Ui Open()
        {
            return new Ui(() => new Form1());
        }

        /// <summary>
        /// Values of the series at index in cartesianChart2, copied into an array of doubles.
        /// </summary>
        private static double[] Curve(Ui ui, int index)
        {
            return ui.Do(() => ui.Get<CartesianChart>("cartesianChart2").Series[index].Values.ToArray());
        }

        [Fact]
        public void HundredProCurveFromTheBoxShowsTheChosenSample()
        {
            using (Ui ui = Open())
            {
                ui.Set("richTextRecv", Logs.Hundred(First, Second));
                ui.Click("metroButton3");
                ui.WaitUntil(() => ui.Get<CartesianChart>("cartesianChart2").Series.Count == 1);
                // With sampleCheckBox unchecked, the chart shows Second, the second trace given to
                // Logs.Hundred.
                Assert.Equal(Second.Length, Curve(ui, 0).Length);
                // The peak must match Logs.PeakDb to three decimal places.
                Assert.Equal(Logs.PeakDb(Second), Curve(ui, 0).Max(), 3);
                // The curve must end at exactly 0.
                Assert.Equal(0, Curve(ui, 0).Last());

                // Checking the box switches the same text to First. The wait is therefore on
                // First's point count, since the series count stays 1.
                ui.Do(() => ui.Get<CheckBox>("sampleCheckBox").Checked = true);
                ui.Click("metroButton3");
                ui.WaitUntil(() => ui.Get<CartesianChart>("cartesianChart2").Series[0].Values.Count == First.Length);
                Assert.Equal(Logs.PeakDb(First), Curve(ui, 0).Max(), 3);

                // Text with a prompt but no trace data must bring up the load-error message, which
                // must be among what CloseBox returns.
                ui.Set("richTextRecv", "msh > otdr set 2\nno answer");
                ui.Click("metroButton3");
                Assert.Contains("请反馈加载曲线出错", ui.CloseBox());
            }
        }

        [Fact]
        public void EightProCurvesFromTheBoxOneOrTwoSections()
        {
            using (Ui ui = Open())
            {
                ui.Set("richTextRecv", Logs.Eight(First));
                ui.Click("metroButton9");
                ui.WaitUntil(() => ui.Get<CartesianChart>("cartesianChart2").Series.Count == 1);
                // One section gives one series holding all of First's points.
                Assert.Equal(First.Length, Curve(ui, 0).Length);

                ui.Set("richTextRecv", Logs.Eight(First, Second));
                ui.Click("metroButton9");
                // Two sections give two series, titled normal curve and attenuation curve.
                ui.WaitUntil(() => ui.Get<CartesianChart>("cartesianChart2").Series.Count == 2);
                Assert.Equal(new[] { "正常曲线", "衰减曲线" }, ui.Do(() => ui.Get<CartesianChart>("cartesianChart2").Series.Select(s => s.Title).ToArray()));
                // Series order is the reverse of the arguments: series 0 peaks like Second, series
                // 1 like First.
                Assert.Equal(Logs.PeakDb(Second), Curve(ui, 0).Max(), 3);
                Assert.Equal(Logs.PeakDb(First), Curve(ui, 1).Max(), 3);
            }
        }

        [Fact]
        public void SaveWritesTheBoxToLogsAndClearEmptiesBoxAndChart()
        {
            // A GUID in the name keeps a run from finding a file left by an earlier run.
            string name = "form1-" + Guid.NewGuid().ToString("N");
            using (Ui ui = Open())
            {
                ui.Set("richTextRecv", Logs.Eight(First));
                ui.Click("metroButton9");
                ui.WaitUntil(() => ui.Get<CartesianChart>("cartesianChart2").Series.Count == 1);
                ui.Set("metroTextBoxLOG", name);
                ui.Click("metroButtonSave");
                // The log is looked for under logs beside the test binaries, named from the text
                // box plus .txt.
                string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", name + ".txt");
                ui.WaitUntil(() => File.Exists(log));
                Assert.Contains("#####LOG_START#####", File.ReadAllText(log));

                // Clear must empty both the chart series and the text box.
                ui.Click("metroButtonClear");
                ui.WaitUntil(() => ui.Get<CartesianChart>("cartesianChart2").Series.Count == 0);
                Assert.Equal("", ui.Do(() => ui.Get<RichTextBox>("richTextRecv").Text));
            }
        }

        [Fact]
        public void SettingsRestylesTheMainWindowAndExitCloses()
        {
            using (Ui ui = Open())
            {
                // Form1 starts with the Dark theme, which the dialog must then preselect.
                Assert.Equal(MetroThemeStyle.Dark, ui.Do(() => ((Form1)ui.Form).Theme));
                ui.Click("metroTile8");
                ui.WaitUntil(() => ui.Get<ContextMenuStrip>("metroContextMenu1").Visible);
                // Posted with BeginInvoke, since the settings dialog disables the main window
                // while open. The wait then checks both that a Form2 exists and that Form1 is
                // disabled.
                ui.Form.BeginInvoke(new Action(() => ui.Get<ToolStripMenuItem>("settingsToolStripMenuItem").PerformClick()));
                Form settings = null;
                ui.WaitUntil(() => (settings = Application.OpenForms.OfType<Form2>().FirstOrDefault()) != null && !ui.Form.Enabled);
                ComboBox theme = ui.Do(() => settings.Controls.OfType<ComboBox>().First(c => c.Name == "comboBoxTheme"));
                ComboBox style = ui.Do(() => settings.Controls.OfType<ComboBox>().First(c => c.Name == "comboBoxStyle"));
                Assert.Equal(MetroThemeStyle.Dark, ui.Do(() => theme.SelectedItem));

                ui.Do(() => theme.SelectedItem = MetroThemeStyle.Light);
                ui.Do(() => style.SelectedItem = MetroColorStyle.Red);
                // Choices take effect at once, while the dialog is still open: Light turns the
                // form and panel1 white, and Style becomes Red.
                Assert.Equal(System.Drawing.Color.White, ui.Do(() => ui.Form.BackColor));
                Assert.Equal(System.Drawing.Color.White, ui.Do(() => ui.Get<Panel>("panel1").BackColor));
                Assert.Equal(MetroColorStyle.Red, ui.Do(() => ((Form1)ui.Form).Style));

                ui.Do(() => settings.Close());
                // Closing the dialog must re-enable Form1.
                ui.WaitUntil(() => ui.Form.Enabled);

                // Opened again, the new settings show the window's style; the closed ones are no longer told it.
                Form2 closed = (Form2)settings;
                ui.Form.BeginInvoke(new Action(() => ui.Get<ToolStripMenuItem>("settingsToolStripMenuItem").PerformClick()));
                ui.WaitUntil(() => (settings = Application.OpenForms.OfType<Form2>().FirstOrDefault()) != null && !ui.Form.Enabled);
                Assert.Equal(MetroColorStyle.Red, ui.Do(() => settings.Controls.OfType<ComboBox>().First(c => c.Name == "comboBoxStyle").SelectedItem));
                Assert.Equal(MetroThemeStyle.Dark, ui.Do(() => closed.Theme));
                ui.Do(() => settings.Close());
                ui.WaitUntil(() => ui.Form.Enabled);
                // Exit must dispose Form1. SpinUntil gives up after 10 seconds and returns false,
                // which fails the assert.
                ui.Do(() => ui.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick());
                Assert.True(System.Threading.SpinWait.SpinUntil(() => ui.Form.IsDisposed, 10000));
            }
        }
    }
}
