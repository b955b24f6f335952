/*
 * Runs the FOH-100 PRO repeat test twice in the otdrLoop100P window on Device.Port, then checks
 * the results table, the trend chart and the log files. A fresh serial number in metroTextBoxLOG
 * ties the log files found afterwards to this run alone.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.WinForms;
using Xunit;

namespace MetroUiDemo.Tests
{
    /// <summary>otdrLoop100P, the FOH-100 PRO repeat test, against the instrument stand-in.</summary>
    public class LoopTests
    {
        [Fact]
        public void TwoRunsFillTheTableTheChartAndTheLogs()
        {
            string serialNumber = Guid.NewGuid().ToString("N");
            using (Ui ui = Ui.Panel("otdrLoop100P"))
            {
                ui.ChoosePort(Device.Port);
                ui.Set("metroTextBox_Loop", "2");
                ui.Set("metroTextBoxLOG", serialNumber);
                ui.Click("testButton");
                // Click only posts the press, so the button must first be seen disabled; otherwise
                // the next wait could pass before the loop has even started.
                ui.WaitUntil(() => ui.Get<Button>("testButton").Enabled == false);
                ui.WaitUntil(() => ui.Get<Button>("testButton").Enabled, 120);

                object[][] rows = ui.Do(() => ui.Get<DataGridView>("metroGrid1").Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row.ItemArray).ToArray());
                Assert.Equal(2, rows.Length);
                Assert.Equal(new object[] { "1", "2" }, rows.Select(r => r[0]).ToArray());
                foreach (object[] row in rows)
                {
                    // Columns 1 to 3 hold each run's attenuation peak, normal dynamic and normal
                    // peak as strings, and the dynamic may not exceed the peak.
                    double attenuationPeak = double.Parse((string)row[1]), normalDynamic = double.Parse((string)row[2]), normalPeak = double.Parse((string)row[3]);
                    Assert.True(attenuationPeak > 0);
                    Assert.InRange(normalDynamic, 0.001, normalPeak);
                }
                for (int column = 1; column <= 3; column++)
                {
                    double[] values = rows.Select(r => double.Parse((string)r[column])).ToArray();
                    // Columns 4 to 6 of the last row hold each column's spread over the runs,
                    // rounded to 3 places: runs of 12.3456 and 12.3 would give "0.046".
                    Assert.Equal(Math.Round(values.Max() - values.Min(), 3).ToString(), rows[1][column + 3]);
                }

                // Each of the three series gets one point per run.
                Assert.Equal(new[] { 2, 2, 2 }, ui.Do(() => ui.Get<CartesianChart>("cartesianChart2").Series.Select(s => s.Values.Count).ToArray()));
                ui.Do(() => ui.Get<RadioButton>("NormalCurvePeak").Checked = true);
                Assert.Equal(new[] { "正常峰值" }, ui.Do(() => ui.Get<CartesianChart>("cartesianChart2").Series.Select(s => s.Title).ToArray()));

                string[] logs = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs"), "*" + serialNumber + "*", SearchOption.AllDirectories);
                Assert.Contains(logs, f => f.Contains("slog"));
                Assert.Contains(logs, f => !f.Contains("slog") && File.ReadAllText(f).Contains("#####APD_OK#####"));
            }
        }
    }
}
