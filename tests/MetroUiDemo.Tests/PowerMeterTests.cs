/*
 * Drives the powerCal8P window against the device on Device.Port: language, per-wavelength power
 * calibration, Bluetooth name and serial number, and the one-key set and view. Each action goes
 * through Press, which clicks a button, reads the result box and then waits for the panel's worker
 * thread, so the port is let go before the next press. Device.Mark and Device.Expect bracket a run
 * of presses to check the commands they sent.
 */
using System.Linq;
using System.Threading;
using LL_Controls.Controls;
using Xunit;

namespace MetroUiDemo.Tests
{
    /// <summary>powerCal8P (the FOH-8P power meter) against the instrument stand-in.</summary>
    public class PowerMeterTests
    {
        /// <summary>
        /// Suffixes of the panel's field names: each wave has a metroTextBox_, a metroButton_ and a
        /// metroButton_…Reset field.
        /// </summary>
        private static readonly string[] Waves = { "1270Burst", "1270Continuous", "1310Burst", "1310Continuous", "1490", "1577" };

        private static Ui Open()
        {
            Ui ui = Ui.Panel("powerCal8P");
            ui.ChoosePort(Device.Port);
            return ui;
        }

        private static string Press(Ui ui, string button)
        {
            ui.Click(button);
            // Click does not wait, so CloseBox is what blocks until the press has shown its
            // result.
            string text = ui.CloseBox();
            // Bluetooth name and serial number: the panel's worker thread closes the port after its box.
            Thread worker = ui.Get<Thread>("thread");
            // The thread field is read once, after the box has closed, and a null field counts as
            // finished.
            ui.WaitUntil(() => worker == null || !worker.IsAlive);
            return text;
        }

        [Fact]
        public void LanguageIsViewedAndSet()
        {
            using (Ui ui = Open())
            {
                Assert.Contains("当前语言是：英文", Press(ui, "metroButton_English"));
                Assert.Contains("当前语言是：英文", Press(ui, "metroButton_Check"));
                Assert.Contains("当前语言是：中文", Press(ui, "metroButton_Chinese"));
                Assert.Contains("当前语言是：中文", Press(ui, "metroButton_Check"));
            }
        }

        [Fact]
        public void PowerCalibrationIsSetViewedSavedAndReset()
        {
            using (Ui ui = Open())
            {
                for (int i = 0; i < Waves.Length; i++)
                {
                    // The typed values run from 1.11 for i = 0 up to 1.66 for i = 5, so each
                    // wave's value can be told apart in the view.
                    ui.Set("metroTextBox_" + Waves[i], "1." + (i + 1) + (i + 1));
                    Assert.Contains("成功", Press(ui, "metroButton_" + Waves[i]));
                }
                string view = Press(ui, "metroButton_checkCal");
                Assert.Contains("1270nm 突发光： 1.11；   1270nm 连续光： 1.22", view);
                Assert.Contains("1310nm 突发光： 1.33；   1310nm 连续光： 1.44", view);
                Assert.Contains("14900nm ： 1.55", view);
                Assert.Contains("1577 ： 1.66", view);

                int mark = Device.Mark();
                Assert.Contains("成功", Press(ui, "metroButton_saveCal"));
                foreach (string wave in Waves)
                {
                    Assert.Contains("成功", Press(ui, "metroButton_" + wave + "Reset"));
                }
                // The expected commands follow the press order: the save first, then one reset per
                // wave in Waves order.
                Device.Expect(mark, "cal save", "cal reset all_1270 0", "cal reset 1270 0", "cal reset all_1310 0", "cal reset 1310 0", "cal reset 1490 0", "cal reset 1577 0");

                ui.Set("metroTextBox_1490", "2.5");
                Assert.Contains("成功", Press(ui, "metroButton_1490"));
                // The reset comes after 1490 was set to 2.5, and it must bring every wave, 1490
                // included, back to 0.00.
                Assert.Contains("成功", Press(ui, "metroButton_resetCal"));
                view = Press(ui, "metroButton_checkCal");
                Assert.Contains("14900nm ： 0.00", view);
                // Splitting on "0.00" gives one piece more than there are matches: six zeroed
                // waves give seven pieces.
                Assert.Equal(6, view.Split(new[] { "0.00" }, System.StringSplitOptions.None).Length - 1);

                // A value the meter refuses (none typed) is a failure, though the echoed command holds a 0.
                ui.Set("metroTextBox_1490", "");
                Assert.Contains("失败", Press(ui, "metroButton_1490"));
            }
        }

        [Fact]
        public void BluetoothNameAndSerialNumberAreWrittenAndRead()
        {
            using (Ui ui = Open())
            {
                int mark = Device.Mark();
                ui.Set("metroTextBox_bluetooth", "FOH-8P-T1");
                Assert.Contains("成功", Press(ui, "metroButton_bluetooth"));
                ui.Set("metroTextBox_btMAC", "FOH2612100042");
                Assert.Contains("成功", Press(ui, "metroButton_btMAC"));
                Assert.Contains("FOH2612100042", Press(ui, "metroButton_readBTMAC"));
                Device.Expect(mark, "rename FOH-8P-T1", "sys write mac FOH2612100042", "sys read mac 0");

                // A path under the temp folder names no port, so the open fails and two boxes
                // follow in turn: Press closes the first and CloseBox the second.
                ui.Do(() => ui.Get<System.Windows.Forms.ComboBox>("portComboBox1").Text = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no-such-port"));
                Assert.Contains("打开串口失败", Press(ui, "metroButton_bluetooth"));
                Assert.Contains("请先打开串口", ui.CloseBox());
            }
        }

        [Fact]
        public void OneKeySetsAllAndViewsAll()
        {
            using (Ui ui = Open())
            {
                int mark = Device.Mark();
                // With selectLanguage off, "sys language 1" is expected as the first set-all
                // command.
                ui.Do(() => ui.Get<UCSwitch>("selectLanguage").Checked = false);
                ui.Set("metroTextBox_bluetooth", "FOH-8P-T2");
                Assert.Contains("设置成功", Press(ui, "buttonAllSet"));
                Device.Expect(mark, "sys language 1", "rename FOH-8P-T2", "sys read mac 0", "cal save");

                string all = Press(ui, "buttonAllView");
                Assert.Contains("语言： 英文", all);
                Assert.Contains("序列号： FOH", all);
                Assert.Contains("1270nm 突发光： ", all);
                Assert.Contains("1577 ： ", all);

                // No name typed: the meter refuses the rename, and set-all says it failed.
                ui.Set("metroTextBox_bluetooth", "");
                Assert.Contains("设置失败", Press(ui, "buttonAllSet"));
            }
        }
    }
}
