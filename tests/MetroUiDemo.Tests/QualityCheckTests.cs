/*
 * Drives the OtdrCurvePanel quality check through Ui. It covers the version check and the curve
 * test for both models, which the selectStyle switch chooses between, a port that cannot be
 * opened, and an instrument that does not answer. Curve tests finish in the background, so the
 * tests wait on the chart's series titles: two series mean a FOH-100 PRO result, and three mean a
 * FOH-8 PRO one. The noise table's first row names the model and holds its noise counts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.WinForms;
using LL_Controls.Controls;
using Lwinform.Controls;
using Xunit;

namespace MetroUiDemo.Tests
{
    /// <summary>OtdrCurvePanel (the quality check) against the instrument stand-in.</summary>
    public class QualityCheckTests
    {
        private static string[] Titles(Ui ui)
        {
            return ui.Do(() => ui.Get<CartesianChart>("cartesianChart2").Series.Select(s => s.Title).ToArray());
        }

        private static object[] NoiseRow(Ui ui)
        {
            // The first row of the grid's bound table, or null while the table is empty.
            return ui.Do(() => ui.Get<DataGridView>("metroGrid1").Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row.ItemArray).FirstOrDefault());
        }

        [Fact]
        public void VersionCheckShowsTheVersionsAndWanOfEachModel()
        {
            using (Ui ui = Ui.Panel("OtdrCurvePanel"))
            {
                ui.ChoosePort(Device.Port);
                ui.Click("btnVersionC");
                string hundred = ui.CloseBox();
                Assert.Contains("VOA版本: V1.3.6", hundred);
                Assert.Contains("软件版本: V2.2_1905220", hundred);
                Assert.Contains("FPGA版本: 19042400", hundred);
                Assert.Contains("WAN:   PASS", hundred);

                // Turning selectStyle off switches the panel from the FOH-100 PRO to the FOH-8
                // PRO.
                ui.Do(() => ui.Get<UCSwitch>("selectStyle").Checked = false);
                ui.Click("btnVersionC");
                string eight = ui.CloseBox();
                Assert.Contains("MCU版本：  V2.1.8", eight);
                Assert.Contains("算法版本：  V1.0.3", eight);
                Assert.Contains("FPGA版本： V1.2.0", eight);
                // The FOH-8 PRO box must carry the serial number shown in metroTextBoxLOG, and
                // that text may not be blank.
                string serialNumber = ui.Do(() => ui.Get<TextBox>("metroTextBoxLOG").Text);
                Assert.NotEqual("", serialNumber.Trim());
                Assert.Contains("序列号：      " + serialNumber, eight);
            }
        }

        [Fact]
        public void CurveTestDrawsEachModelsCurvesAndFillsTheNoiseTable()
        {
            using (Ui ui = Ui.Panel("OtdrCurvePanel"))
            {
                string serialNumber = Guid.NewGuid().ToString("N");
                ui.ChoosePort(Device.Port);
                ui.Set("metroTextBoxLOG", serialNumber);
                ui.Click("btnCurveT");
                // The wait allows up to 90 s, since the titles only appear once the background
                // curve read has finished.
                ui.WaitUntil(() => Titles(ui).Length == 2, 90);
                object[] row = NoiseRow(ui);
                Assert.Equal("FOH-100 PRO", row[0]);
                // Columns 1 and 2 are the FOH-100 PRO's noise counts; for the FOH-8 PRO, every
                // column after the model name must be a positive count.
                Assert.True(int.Parse((string)row[1]) > 0 && int.Parse((string)row[2]) > 0);
                ui.Do(() => ui.Get<RadioButton>("RadioNormal1550Series").Checked = true);
                Assert.Equal(new[] { "正常曲线" }, Titles(ui));

                ui.Do(() => ui.Get<UCSwitch>("selectStyle").Checked = false);
                ui.Click("btnCurveT");
                ui.WaitUntil(() => Titles(ui).Length == 3, 90);
                row = NoiseRow(ui);
                Assert.Equal("FOH-8 PRO", row[0]);
                Assert.True(row.Skip(1).All(n => int.Parse((string)n) > 0));
                ui.Do(() => ui.Get<RadioButton>("radioCurve13108p").Checked = true);
                Assert.Equal(new[] { "1310曲线" }, Titles(ui));

                // Each model's log lands under a folder named for that model and is found by the
                // run's serial number.
                string[] logs = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs"), "*" + serialNumber + "*", SearchOption.AllDirectories);
                Assert.Contains(logs, f => f.Contains("QC-100P"));
                Assert.Contains(logs, f => f.Contains("QC-8P"));

                // A log that cannot be written is told, and the curves are still drawn.
                serialNumber = Guid.NewGuid().ToString("N");
                // A folder created at the exact path of today's FOH-100 PRO log for the new serial
                // number makes the write fail. The box must name that serial number, and both
                // curves must still appear.
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "/logs/" + "\\QC-100P\\" + serialNumber + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                ui.Set("metroTextBoxLOG", serialNumber);
                ui.Do(() => ui.Get<UCSwitch>("selectStyle").Checked = true);
                ui.Click("btnCurveT");
                Assert.Contains(serialNumber, ui.CloseBox(90));
                ui.WaitUntil(() => Titles(ui).Length == 2, 90);
            }
        }

        [Fact]
        public void APortThatCannotBeOpenedSaysSo()
        {
            using (Ui ui = Ui.Panel("OtdrCurvePanel"))
            {
                // Opening fails on this path, and two boxes follow in order.
                ui.Do(() => ui.Get<ComboBox>("portComboBox1").Text = Path.Combine(Path.GetTempPath(), "no-such-port"));
                ui.Click("btnVersionC");
                Assert.Contains("打开串口失败", ui.CloseBox());
                Assert.Contains("请先打开串口", ui.CloseBox());
            }
        }

        [Fact]
        public void AnInstrumentThatDoesNotAnswerIsReported()
        {
            string port = Path.Combine(Path.GetTempPath(), "silent-" + Guid.NewGuid().ToString("N"));
            using (var silent = Device.Silent(port))
            using (Ui ui = Ui.Panel("OtdrCurvePanel"))
            {
                // The port comes from Device.Silent, and silent.Kill ends it once the checks are
                // done.
                ui.Do(() => ui.Get<ComboBox>("portComboBox1").Text = port);
                ui.Click("btnVersionC");
                Assert.Contains("请检查仪表状况是否良好", ui.CloseBox());

                // A version check while the curve is read closes the port: the progress stops with the reading.
                MetroProgressSpinner spinner = ui.Get<MetroProgressSpinner>("metroProgressSpinner1");
                ui.Click("btnCurveT");
                // Waiting for the spinner makes sure the curve read has started before the version
                // check is clicked.
                ui.WaitUntil(() => spinner.Visible);
                ui.Click("btnVersionC");
                Assert.Contains("请检查仪表状况是否良好", ui.CloseBox());
                // Two boxes appear in turn: first the version check's own failure, then the curve
                // read's sampling timeout.
                Assert.Contains("采样超时", ui.CloseBox());
                int progress = ui.Do(() => spinner.Value);
                System.Threading.Thread.Sleep(1000);
                // The spinner value must stay the same for a whole second after the reading has
                // stopped.
                Assert.Equal(progress, ui.Do(() => spinner.Value));
                silent.Kill();
            }
        }
    }
}
