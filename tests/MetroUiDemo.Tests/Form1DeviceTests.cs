using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MetroUiDemo.Tests
{
    /// <summary>Form1 against the instrument stand-in: the port and the command buttons.</summary>
    public class Form1DeviceTests
    {
        [Fact]
        public void PortIsListedOpenedAndClosed()
        {
            using (Ui ui = new Ui(() => new Form1()))
            {
                // The port must already be among the combo box items when the form opens, before
                // any choice is made.
                Assert.Contains(Device.Port, ui.Do(() => ui.Get<ComboBox>("portComboBox1").Items.Cast<string>().ToArray()));
                Assert.Contains(Device.Port, ui.ChoosePort(Device.Port));
                ui.Click("metroButton2");
                // The caption is the only sign checked that the port opened, and the second click
                // must bring the open caption back.
                ui.WaitUntil(() => ui.Get<Button>("metroButton2").Text == "关闭串口");
                ui.Click("metroButton2");
                ui.WaitUntil(() => ui.Get<Button>("metroButton2").Text == "打开串口");
            }
        }

        [Fact]
        public void EachButtonSendsItsCommandWithTheTypedValue()
        {
            using (Ui ui = new Ui(() => new Form1()))
            {
                ui.ChoosePort(Device.Port);
                ui.Click("metroButton2");
                ui.WaitUntil(() => ui.Get<Button>("metroButton2").Text == "关闭串口");
                ui.Set("metroTextBox_DAC", "201");
                ui.Set("metroTextBox_vbra", "471");
                ui.Set("metroTextBox_VOL", "21");
                ui.Set("metroTextBox_dac3nor", "951");
                ui.Set("metroTextBox1", "31");
                ui.Set("metroTextBox2", "-51");
                ui.Set("metroTextBox3", "32");
                // Marked after the port is open and the boxes are filled, so only the clicks'
                // commands are matched.
                int mark = Device.Mark();
                foreach (string button in new[] { "fanButton", "metroButton_DAC", "metroButton_VBRA", "metroButton_VOL", "metroButton_CAL", "metroButton_CAL_21", "metroButton_CAL22",
                    "metroButton_INFO", "metroButton12", "metroButton14", "metroButton15", "metroButton16", "metroButton17", "metroButton_t100", "metroButton_8pData", "metroButton_CAL23" })
                {
                    ui.Click(button);
                }
                ui.TypeLine("msh >sys get_language");
                // In this order: version queries, the typed values with their "ok" follow-ups,
                // calibration, info, temperature and state queries. "sys get_language" comes last,
                // after the prompt line typed above.
                Device.Expect(mark, "ver", "version", "otdr dac0 201", "otdr dac0 ok", "otdr vbra 471", "otdr vol 21 0", "otdr cal 2", "otdr cal 2 1", "otdr cal 2 2",
                    "otdr_info_list", "otdr dac3nor 951", "otdr dac3nor ok", "otdr vbracal1550nor 31", "otdr vbracal1550att -51", "otdr vbracal1310 32", "read_temp", "sys state",
                    "otdr set 2 0", "otdr set 2 3", "sys get_language");

                // A new mark, so the last three buttons are checked on their own.
                mark = Device.Mark();
                foreach (string button in new[] { "metroButton1", "metroButton11", "metroButton10" })
                {
                    ui.Click(button);
                }
                Device.Expect(mark, "otdr set 2", "otdr set 2 1", "otdr set 2 2");
                // Closes the port again; unlike the open, no caption change is awaited here.
                ui.Click("metroButton2");
            }
        }
    }
}
