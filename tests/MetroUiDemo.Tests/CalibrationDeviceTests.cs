using System.Windows.Forms;
using Xunit;

namespace MetroUiDemo.Tests
{
    /// <summary>otdrCal8P and otdrCal100P against the instrument stand-in: each command button.</summary>
    public class CalibrationDeviceTests
    {
        /// <summary>
        /// Done only once the button caption has switched to the close-port text, and leaves the
        /// port open. Device.Port throws when FOH_DEVICE is unset, so outside the stub start script
        /// this fails before any click.
        /// </summary>
        private static void OpenPort(Ui ui)
        {
            ui.ChoosePort(Device.Port);
            ui.Click("buttonPort");
            ui.WaitUntil(() => ui.Get<Button>("buttonPort").Text == "关闭串口");
        }

        [Fact]
        public void OtdrCal8PSendsEachCommandWithTheTypedValue()
        {
            using (Ui ui = Ui.Panel("otdrCal8P"))
            {
                OpenPort(ui);
                ui.Set("metroTextBox_DAC", "202");
                ui.Set("metroTextBox_vbra", "472");
                ui.Set("metroTextBox_vbracal1550nor", "36");
                ui.Set("metroTextBox_vbracal1550att", "-52");
                ui.Set("metroTextBox_vbracal1310", "33");
                ui.Set("metroTextBox_dac3nor", "952");
                // Taken after the port is open and the boxes are filled, so commands sent while
                // opening do not count toward the expected list.
                int mark = Device.Mark();
                foreach (string button in new[] { "metroButton_DAC", "metroButton_APD", "metroButton_dac3nor", "metroButton_CAL_21", "metroButton_CAL22", "metroButton_CAL23", "metroButton_INFO", "temp", "AttenuationData", "metroButton_1310" })
                {
                    ui.Click(button);
                }
                // The typed values must come back verbatim, including the negative -52. Expect
                // polls every 200 ms for up to 60 seconds before it asserts on whatever has
                // arrived.
                Device.Expect(mark, "otdr dac0 202", "otdr vbra 472", "otdr vbracal1550nor 36", "otdr vbracal1550att -52", "otdr vbracal1310 33", "otdr dac3nor 952", "otdr dac3nor ok",
                    "otdr cal 2 1", "otdr cal 2 2", "otdr set 2 3", "otdr_info_list", "read_temp", "otdr set 2 1", "otdr set 2 2");
                // Closes the port and waits for the open-port caption, so the panel ends as it
                // started.
                ui.Click("buttonPort");
                ui.WaitUntil(() => ui.Get<Button>("buttonPort").Text == "打开串口");
            }
        }

        [Fact]
        public void OtdrCal100PSendsEachCommandWithTheTypedValue()
        {
            using (Ui ui = Ui.Panel("otdrCal100P"))
            {
                OpenPort(ui);
                ui.Set("metroTextBox_DAC", "203");
                ui.Set("metroTextBox_vbra", "473");
                ui.Set("TextBox_vbracal", "12");
                ui.Set("metroTextBox_VOL", "22");
                ui.Set("TextBox_NoiseLevel", "2100");
                int mark = Device.Mark();
                foreach (string button in new[] { "metroButton_DAC", "metroButton_VBRA", "metroButton_VOL", "metroButton_CAL", "metroButton_INFO", "Button_NoiseLevel", "temp" })
                {
                    ui.Click(button);
                }
                // Placed after the clicks, so "sys get_language" is expected last, after "sys
                // state".
                ui.TypeLine("msh >sys get_language");
                Device.Expect(mark, "otdr dac0 203", "otdr dac0 ok", "otdr vbra 473", "otdr vbracal 12", "otdr vol 22 0", "otdr cal 2", "otdr_info_list", "otdr cml 2100", "sys state", "sys get_language");

                // A fresh mark, so the Set All commands are matched only against what arrives
                // after the first batch.
                mark = Device.Mark();
                ui.Click("buttonSetAll");
                // Set All repeats the values typed earlier, in its own order: vbra and vbracal
                // come before dac0.
                Device.Expect(mark, "otdr vbra 473", "otdr vbracal 12", "otdr dac0 203", "otdr dac0 ok", "otdr vol 22 0", "otdr cal 2");
                ui.Click("metroButton1");
                // Reuses the mark from before Set All, so the match spans both clicks; only "otdr
                // set 2" has to appear somewhere after it.
                Device.Expect(mark, "otdr set 2");
            }
        }
    }
}
