/*
 * Draws curves from logs that Logs writes into a temporary folder, through the otdrCal8P,
 * otdrCal100P and reviewCurve windows. Each test opens a file through the panel's own open-file
 * dialog with PickFile and waits for it to reach the receive box or the chart. It then switches
 * curves with the radio buttons and checks the series titles and point counts. The review tests
 * also check how the file list is filled and that the window keeps answering while a large folder
 * is listed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.WinForms;
using Xunit;

namespace MetroUiDemo.Tests
{
    /// <summary>Curves drawn from saved logs: otdrCal8P, otdrCal100P and reviewCurve.</summary>
    public class SavedLogTests : IDisposable
    {
        /// <summary>
        /// Three traces with different lengths and peaks, so a drawn series can be matched to its
        /// trace by its point count or its highest dB.
        /// </summary>
        private static readonly int[] First = Logs.Trace(1000, 30000);
        private static readonly int[] Second = Logs.Trace(1200, 50000);
        private static readonly int[] Third = Logs.Trace(900, 20000);
        /// <summary>
        /// xUnit makes a new instance for each test, so each test writes into a folder of its own,
        /// and Dispose deletes that folder with all its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "metrouidemo-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static string[] Titles(Ui ui)
        {
            return ui.Do(() => ui.Get<CartesianChart>("cartesianChart2").Series.Select(s => s.Title).ToArray());
        }

        private static bool LogSaved(string kind, string serialNumber)
        {
            return Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs"), "*", SearchOption.AllDirectories).Any(f => f.Contains(kind) && f.Contains(serialNumber));
        }

        [Fact]
        public void OtdrCal8PDrawsALoadedLogSavesItAndSwitchesCurves()
        {
            string serialNumber = Guid.NewGuid().ToString("N");
            string log = Logs.Write(folder, "8p.txt", Logs.Eight(First, Second));
            using (Ui ui = Ui.Panel("otdrCal8P"))
            {
                ui.Click("metroButtonLog");
                ui.PickFile(log);
                // Vbr_Current_Keep closes each FOH-8 PRO section, so waiting for it waits until
                // the loaded text has reached the box.
                ui.WaitUntil(() => ui.Get<RichTextBox>("richTextRecv").Text.Contains("Vbr_Current_Keep"));
                ui.Set("metroTextBoxLOG", serialNumber);
                ui.Click("metroButton9");
                ui.WaitUntil(() => Titles(ui).Length == 2);
                Assert.True(LogSaved("OTDRCAL-8P", serialNumber));

                ui.Do(() => ui.Get<RadioButton>("radioNormal1550Series8p").Checked = true);
                Assert.Equal(new[] { "正常曲线" }, Titles(ui));
                ui.Do(() => ui.Get<RadioButton>("radioAttenuation1550Series8p").Checked = true);
                Assert.Equal(new[] { "衰减曲线" }, Titles(ui));

                ui.Click("metroButtonClear");
                ui.WaitUntil(() => Titles(ui).Length == 0 && ui.Get<RichTextBox>("richTextRecv").Text == "");
            }
        }

        [Fact]
        public void OtdrCal100PDrawsALoadedLogAndSwitchesCurves()
        {
            string log = Logs.Write(folder, "100p.txt", Logs.Hundred(First, Second));
            using (Ui ui = Ui.Panel("otdrCal100P"))
            {
                ui.Click("metroButtonLog");
                ui.PickFile(log);
                ui.WaitUntil(() => ui.Get<RichTextBox>("richTextRecv").Text.Contains("second LOG finish"));
                ui.Click("buttonGraph");
                ui.WaitUntil(() => Titles(ui).Length == 2);
                // The first series has one point per sample of the second trace, 1200 in all.
                Assert.Equal(Second.Length, ui.Do(() => ui.Get<CartesianChart>("cartesianChart2").Series[0].Values.Count));

                ui.Do(() => ui.Get<RadioButton>("RadioAttenuationCurve1550").Checked = true);
                Assert.Equal(new[] { "衰减曲线" }, Titles(ui));
                // First peaks at 2000 + 30000 over a floor of 2000, so the attenuation curve's
                // highest point is 5·log10(30000) ≈ 22.386 dB, checked to 3 places.
                Assert.Equal(Logs.PeakDb(First), ui.Do(() => ui.Get<CartesianChart>("cartesianChart2").Series[0].Values.Max()), 3);

                ui.Click("metroButtonClear");
                ui.WaitUntil(() => Titles(ui).Length == 0);
            }
        }
    
        [Fact]
        public void ReviewListsTheFolderAndDrawsThePickedRowUpAndDown()
        {
            string hundred = Logs.Write(folder, "100p.txt", Logs.Hundred(First, Second));
            string wrong = Logs.Write(folder, "wrong.txt", "not a log");
            string three = Logs.Write(folder, "8p/three.txt", Logs.Eight(First, Second, Third));
            string two = Logs.Write(folder, "8p/two.txt", Logs.Eight(First, Second));
            string one = Logs.Write(folder, "8p/one.txt", Logs.Eight(Third));
            using (Ui ui = Ui.Panel("reviewCurve"))
            {
                DataGridView files = ui.Get<DataGridView>("dgViewFiles");
                // Column 3 of each listed row holds the file's full path, and the grid's empty new
                // row is skipped.
                Func<string[]> paths = () => ui.Do(() => files.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[3].Value).ToArray());
                // Raises the grid's protected OnCellClick for the row of the given path, as a
                // user's click would; BeginInvoke leaves the test free to close any box the click
                // opens.
                Action<string> clickRow = path => ui.Form.BeginInvoke(new Action(() => files.GetType().GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(files, new object[] { new DataGridViewCellEventArgs(0, Array.IndexOf(paths(), path)) })));

                // Nothing listed yet: Up and Down have no row to move from.
                ui.Do(() => ui.Get<Button>("buttonUpCurve").PerformClick());
                ui.Do(() => ui.Get<Button>("buttonDownCurve").PerformClick());

                ui.Click("buttonReview");
                ui.PickFile(hundred);
                ui.WaitUntil(() => Titles(ui).Length == 2);
                // The picked file's folder is listed together with its subfolders, including the
                // file that is no log; the order of the rows is not checked.
                Assert.Equal(new[] { hundred, wrong, three, two, one }.OrderBy(p => p), paths().OrderBy(p => p));

                clickRow(wrong);
                Assert.Contains("打开了错误文件", ui.CloseBox());

                ui.Do(() => ui.Get<LL_Controls.Controls.UCSwitch>("selectStyle").Checked = false);
                clickRow(three);
                // With selectStyle off, a three-trace file gives three series, a two-trace file
                // gives the normal and attenuation curves, and a one-trace file gives one series
                // of 900 points.
                ui.WaitUntil(() => Titles(ui).Length == 3);
                ui.Do(() => ui.Get<RadioButton>("radioCurve13108p").Checked = true);
                Assert.Equal(new[] { "1310曲线" }, Titles(ui));
                clickRow(two);
                ui.WaitUntil(() => Titles(ui).SequenceEqual(new[] { "正常曲线", "衰减曲线" }));
                clickRow(one);
                ui.WaitUntil(() => Titles(ui).Length == 1 && ui.Get<CartesianChart>("cartesianChart2").Series[0].Values.Count == Third.Length);

                // A second review lists its folder afresh, numbered from 1.
                ui.Click("buttonReview");
                ui.PickFile(three);
                ui.WaitUntil(() => Titles(ui).Length == 3);
                // From the 8p folder only its three files are listed, and the numbering in column
                // 0 starts again at 1.
                Assert.Equal(new[] { three, two, one }.OrderBy(p => p), paths().OrderBy(p => p));
                Assert.Equal(new[] { 1, 2, 3 }, ui.Do(() => files.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToInt32(r.Cells[0].Value)).ToArray()));

                ui.Do(() => files.CurrentCell = files[0, 0]);
                ui.Click("buttonDownCurve");
                // Down from the first row shows the second row's path in LabelTXT1; Up brings back
                // the first, and Up again from the first row opens a box.
                ui.WaitUntil(() => ui.Get<Label>("LabelTXT1").Text == paths()[1]);
                ui.Click("buttonUpCurve");
                ui.WaitUntil(() => ui.Get<Label>("LabelTXT1").Text == paths()[0]);
                ui.Click("buttonUpCurve");
                Assert.Contains("当前已是第一行", ui.CloseBox());

                PanelFolder.reviewCurve review = (PanelFolder.reviewCurve)ui.Root;
                // GetFiles runs on a pool thread, off the UI thread, and the whole temporary
                // folder holds 5 files.
                Assert.Equal(5, System.Threading.Tasks.Task.Run(() => review.GetFiles(folder)).Result.Count);
            }
        }

        [Fact]
        public void ReviewAnswersWhileItListsALargeFolder()
        {
            string picked = Logs.Write(folder, "100p.txt", Logs.Hundred(First, Second));
            for (int i = 0; i < 1500; i++)
            {
                // 1500 empty files plus the picked log make 1501 rows, and the grid's new row
                // brings the count to 1502.
                Logs.Write(folder, "old/" + i + ".txt", "");
            }
            using (Ui ui = Ui.Panel("reviewCurve"))
            {
                DataGridView files = ui.Get<DataGridView>("dgViewFiles");
                ui.Click("buttonReview");
                ui.PickFile(picked);
                ui.WaitUntil(() => files.Rows.Count > 1, 60);
                // Each poll runs on the UI thread, so seeing some rows but not yet all of them
                // shows the window answered while the listing was still going on.
                Assert.True(ui.Do(() => files.Rows.Count) < 1502, "the window answered only once all 1501 files were listed");
                ui.WaitUntil(() => Titles(ui).Length == 2, 60);
                Assert.Equal(1502, ui.Do(() => files.Rows.Count));
            }
        }
    }
}
