/*
 * A device-settings panel that talks to a unit over a serial link through the USB helper. It
 * covers display language, Bluetooth name, serial number and per-wavelength optical power
 * calibration. Most handlers follow one cycle: OpenPort opens the port named in portComboBox1 at
 * 115200 baud, one text command is sent, the thread sleeps, one ReadData call collects the reply,
 * a message box reports the result and ClosePort releases the port. The usb object and the isOpen
 * flag are shared by every handler. The GetData_foh8p_* methods instead poll ReadData on a task
 * until a keyword appears; the rename and serial-number handlers start one of them on a worker
 * thread, which closes the port when it finishes.
 */
using Lwinform;
using Lwinform.Controls;
using LL_Controls;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using MetroUiDemo.HelperFolder;

namespace MetroUiDemo.PanelFolder
{
    public partial class powerCal8P : UserControl
    {
        /// <summary>
        /// Created in the Load handler, so Load must run before any button handler touches the
        /// port.
        /// </summary>
        public USB usb;
        /// <summary>
        /// Holds the worker thread most recently started by the rename or serial-number handlers;
        /// each click replaces the reference.
        /// </summary>
        Thread thread;
        /// <summary>
        /// Reflects whether the last SetCom call succeeded; OpenPort, ClosePort and
        /// buttonPort_Click are the only writers.
        /// </summary>
        private bool isOpen = false;

        /// <summary>
        /// Builds the designer controls only; the serial helper is created later, at Load.
        /// </summary>
        public powerCal8P()
        {
            InitializeComponent();
        }
        private void powerCal8P_Load(object sender, EventArgs e)
        {
            usb = new USB();
        }
        /// <summary>
        /// Fills the port list from the Windows serial device map each time the combo box is
        /// clicked.
        /// </summary>
        private void portComboxRefresh()
        {
            // Cleared first so that repeated clicks do not duplicate port names.
            portComboBox1.Items.Clear();
            //获取计算机所有可用串口名
            Microsoft.Win32.RegistryKey g_RegCOM;
            // The SerialComm key maps device entries to port names such as COM3, so the value
            // data, not the value name, is what the combo box needs.
            g_RegCOM = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Hardware\DeviceMap\SerialComm");//通过注册表获取串口
            // The key is null when no serial device is mapped, which leaves the list empty.
            if (g_RegCOM != null)
            {
                string[] sSubKeys = g_RegCOM.GetValueNames();//turns the key names as an array of strings for the current key.

                foreach (string sName in sSubKeys)
                {
                    string sValue = (string)g_RegCOM.GetValue(sName);//检索与项中指定值名相关联的数据。
                    portComboBox1.Items.Add(sValue);//添加到CombBox控件中
                }
                // Releases the registry handle once all names are copied.
                g_RegCOM.Close();
            }
        }
       // UI控件切换方法
        private void ToggleControls(bool value)
        {
            // 使用Invoke确保在UI线程上执行
            this.Invoke(new Action(() =>
            {
                // The flag is inverted: true disables each listed button and false enables them.
                // The reset, serial-number and one-click buttons are not in this list, so they are
                // never changed here.
                metroButton_Check.Enabled = !value;
                metroButton_Chinese.Enabled = !value;
                metroButton_English.Enabled = !value;
                metroButton_1270Burst.Enabled = !value;
                metroButton_1270Continuous.Enabled = !value;
                metroButton_1310Burst.Enabled = !value;
                metroButton_1310Continuous.Enabled = !value;
                metroButton_1490.Enabled = !value;
                metroButton_1577.Enabled = !value;
                metroButton_bluetooth.Enabled = !value;
                metroButton_saveCal.Enabled = !value;
                metroButton_checkCal.Enabled = !value;
                metroButton_resetCal.Enabled = !value;
            }));
        }
        /// <summary>
        /// Re-reads the port list on every click so ports plugged in after load appear.
        /// </summary>
        private void portComboBox1_Click(object sender, EventArgs e)
        {
            portComboxRefresh();
        }
        /// <summary>
        /// Closes the port and clears the flag. Handlers call this only inside the branch where the
        /// port was opened.
        /// </summary>
        private void ClosePort()
        {
            usb.CloseCom();
            isOpen = false;
        }

        /// <summary>
        /// An empty combo box text is passed straight to SetCom. An exception from SetCom is shown
        /// in a message box but does not change isOpen.
        /// </summary>
        private void OpenPort()
        {
            try
            {
                bool status = usb.SetCom(portComboBox1.Text, 115200);
                if (status)
                {
                    isOpen = true;
                }
                else
                {
                    isOpen = false;
                    // CloseCom runs even after a failed open, so the helper is closed before the
                    // next attempt.
                    usb.CloseCom();
                    MetroMessageBox.Show(this, "\r\n\r\n打开串口失败，请检查设备连接", "Error", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + ex.Message + "\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }
        // 串口控制方法
        private void buttonPort_Click(object sender, EventArgs e)
        {
            // This button is hidden in the designer layout. Unlike the other handlers, it keeps
            // the port open between clicks and flips the button text.
            if (!isOpen)//打开串口
            {
                bool status = usb.SetCom(portComboBox1.Text, 115200);
                if (status)
                {
                    isOpen = true;
                    buttonPort.Text = "关闭串口";
                    // Passing false enables the command buttons now that a port is open.
                    ToggleControls(false);
                }
                else
                {
                    isOpen = false;
                    usb.CloseCom();
                    buttonPort.Text = "打开串口";
                    // Passing true disables the command buttons again after the failed open.
                    ToggleControls(true);
                    MetroMessageBox.Show(this, "\r\n\r\n打开串口失败，请检查设备连接", "信息提示", MessageBoxButtons.OK);
                }
            }
            else//关闭串口
            {
                usb.CloseCom();
                buttonPort.Text = "打开串口";
                ToggleControls(true);
                isOpen = false;
            }
        }
        //语言设置
        #region //语言设置
        /// <summary>
        /// 查看语言
        /// </summary>
        private void metroButton_Check_Click(object sender, EventArgs e)
        {
            // Each click opens its own port session, so no earlier open is needed.
            OpenPort();
            string str = "";
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
            }
            else if (isOpen == true)
            {
                // Only one read is taken after a fixed 500 ms wait, so any reply that arrives
                // later is not seen.
                usb.SendData("sys get_language\r");
                System.Threading.Thread.Sleep(500);
                str = usb.ReadData();
                // NUL and CR characters are blanked first so the keyword still matches in a raw
                // receive buffer.
                if (str.Replace("\0", " ").Replace("\r", " ").Contains("CHINESE"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n当前语言是：中文", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (str.Contains("ENGLISH"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n当前语言是：英文", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (str.Replace("\0", "").Contains(""))
                {
                    // Contains("") is true for every string, so any reply that matched neither
                    // language, including an empty one, reaches this message.
                    MetroMessageBox.Show(this, "\r\n\r\n设置超时，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
                }
                ClosePort();
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }

        }
        /// <summary>
        /// 查看语言(task监测方式)
        /// </summary>
        public void GetData_foh8p_language()
        {
            // Sends nothing itself; it reads a reply to a language command sent earlier.
            string msg = "";
            // Wait(800) only limits how long the caller blocks. The loop itself ends only when a
            // read contains "language".
            System.Threading.Tasks.Task.Factory.StartNew(() => //固定监测线程方式
            {
                while (true)
                {
                    Thread.Sleep(100);
                    // Each read overwrites msg, so only the latest chunk is tested, not the whole
                    // reply.
                    msg = usb.ReadData();
                    if (msg.Contains("language"))
                    {
                        break;
                    }
                }
                return;
            }).Wait(800);
            // msg holds whatever the last read returned when the wait ended, whether or not the
            // keyword arrived.
            if (msg.Replace("\0", " ").Replace("\r", " ").Contains("CHINESE"))
            {
                MetroMessageBox.Show(this, "\r\n\r\n当前语言是：中文", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (msg.Contains("ENGLISH"))
            {
                MetroMessageBox.Show(this, "\r\n\r\n当前语言是：英文", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (msg.Replace("\0", "").Contains(""))
            {
                MetroMessageBox.Show(this, "\r\n\r\n设置超时，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
            }
            // Closes a port this method never opened, so the caller must have opened it.
            ClosePort();
        }
        /// <summary>
        /// 设置中文
        /// </summary>
        private void metroButton_Chinese_Click(object sender, EventArgs e)
        {
            OpenPort();
            string str = "";
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
            }
            else if (isOpen == true)
            {
                usb.SendData("sys language 0\r");
                System.Threading.Thread.Sleep(500);
                str = usb.ReadData();
                if (str.Contains("ok"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n语言设置成功\r\n\r\n当前语言是：中文", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n语言设置失败，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
                }
                ClosePort();
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }

        }
        /// <summary>
        /// 查看中文设置(task监测方式)
        /// </summary>
        public void GetData_foh8p_CHINESE()
        {
            // Sends nothing itself. The loop stops on "language", but success is judged by "ok" in
            // the last chunk read within 1000 ms.
            try
            {
                string msg = "";
                System.Threading.Tasks.Task.Factory.StartNew(() => //固定监测线程方式
                {
                    while (true)
                    {
                        Thread.Sleep(100);
                        msg = usb.ReadData();
                        if (msg.Contains("language"))
                        {
                            break;
                        }
                    }
                    return;
                }).Wait(1000);
                if (msg.Contains("ok"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n语言设置成功\r\n\r\n当前语言是：中文", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n语言设置失败，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
                // Any exception from ReadData or the wait ends up here as a timeout message.
                MetroMessageBox.Show(this, "\r\n\r\n设置超时，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 设置英文
        /// </summary>
        private void metroButton_English_Click(object sender, EventArgs e)
        {
            OpenPort();
            string str = "";
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
            }
            else if (isOpen == true)
            {
                usb.SendData("sys language 1\r");
                System.Threading.Thread.Sleep(500);
                str = usb.ReadData();
                if (str.Contains("ok"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n语言设置成功\r\n\r\n当前语言是：英文", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n语言设置失败，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
                }
                ClosePort();
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }

        }
        /// <summary>
        /// 设置英文(task监测方式)
        /// </summary>
        public void GetData_foh8p_ENGLISH()
        {
            // Same polling as the Chinese variant; only the success text differs.
            try
            {
                string msg = "";
                System.Threading.Tasks.Task.Factory.StartNew(() => //固定监测线程方式
                {
                    while (true)
                    {
                        Thread.Sleep(100);
                        msg = usb.ReadData();
                        if (msg.Contains("language"))
                        {
                            break;
                        }
                    }
                    return;
                }).Wait(1000);
                if (msg.Contains("ok"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n语言设置成功\r\n\r\n当前语言是：英文", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n语言设置失败，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
                MetroMessageBox.Show(this, "\r\n\r\n设置超时，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
            }
        }
        #endregion 
        //光功率校准
        #region//光功率校准
        /// <summary>
        /// 查看光功率校准值(task监测方式)
        /// </summary>
        public void GetData_foh8p_optical1270Burst()
        {
            // Polls until a chunk contains "cal" and then judges success by "ok". It does not
            // close the port.
            try
            {
                string msg = "";
                System.Threading.Tasks.Task.Factory.StartNew(() => //固定监测线程方式
                {
                    while (true)
                    {
                        Thread.Sleep(100);
                        msg = usb.ReadData();
                        if (msg.Contains("cal"))
                        {
                            break;
                        }
                    }
                    return;
                }).Wait(1000);
                if (msg.Contains("ok"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n光功率校准成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n光功率校准失败", "信息提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
                MetroMessageBox.Show(this, "\r\n\r\n设置超时，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 1270突发光的方法
        /// </summary>
        private void metroButton_1270Burst_Click(object sender, EventArgs e)
        {
            // Burst calibration uses set_<wavelength>, while continuous uses set_all_<wavelength>.
            // The box text is appended unchecked, and set commands end in CR LF.
            waveReset("cal set_1270 " + metroTextBox_1270Burst.Text + "\r\n");
        }
        /// <summary>
        /// 1270连续光的方法
        /// </summary>
        private void metroButton_1270Continuous_Click(object sender, EventArgs e)
        {
            // With an empty box, the command becomes "cal set_all_1270 \r\n" and the device's
            // reply decides the outcome.
            waveReset("cal set_all_1270 " + metroTextBox_1270Continuous.Text + "\r\n");
        }
        /// <summary>
        /// 1310突发光的方法
        /// </summary>
        private void metroButton_1310Burst_Click(object sender, EventArgs e)
        {
            // With the designer default "-2" in the box, this sends "cal set_1310 -2\r\n".
            waveReset("cal set_1310 " + metroTextBox_1310Burst.Text + "\r\n");
        }
        /// <summary>
        /// 1310连续光的方法
        /// </summary>
        private void metroButton_1310Continuous_Click(object sender, EventArgs e)
        {
            waveReset("cal set_all_1310 " + metroTextBox_1310Continuous.Text + "\r\n");
        }
        /// <summary>
        /// 1490的方法
        /// </summary>
        private void metroButton_1490_Click(object sender, EventArgs e)
        {
            // With the default "-10", this sends "cal set_1490 -10\r\n".
            waveReset("cal set_1490 " + metroTextBox_1490.Text + "\r\n");
        }
        /// <summary>
        /// 1577的方法
        /// </summary>
        private void metroButton_1577_Click(object sender, EventArgs e)
        {
            waveReset("cal set_1577 " + metroTextBox_1577.Text + "\r\n");
        }
        /// <summary>
        /// 保存光功率校准值
        /// </summary>
        private void metroButton_saveCal_Click(object sender, EventArgs e)
        {
            // Saving goes through waveReset, so any reply containing "ok" counts as success.
            waveReset("cal save\r");
        }
        /// <summary>
        /// 保存光功率校准值(task监测方式)
        /// </summary>
        public void GetData_foh8p_opticalsaveCal()
        {
            // This is the thread body for the rename and serial-number handlers. It reports
            // success or failure and then closes the port those handlers left open.
            try
            {
                string msg = "";
                // The 2000 ms deadline is fixed before the task starts and is what bounds the
                // unbounded Wait() below.
                DateTime end = DateTime.Now.AddMilliseconds(2000);
                System.Threading.Tasks.Task.Factory.StartNew(() => //固定监测线程方式
                {
                    while (DateTime.Now < end)
                    {
                        Thread.Sleep(100);
                        string strTemp = usb.ReadData();
                        // Reads are appended, so an "ok" split across two chunks is still found.
                        msg = msg + strTemp;
                        if (msg.Contains("ok"))
                        {
                            break;
                        }
                    }
                    return;
                }).Wait();
                if (msg.Contains("ok"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n失败", "信息提示", MessageBoxButtons.OK);
                }
                // Closes the port only after a reply was judged; if an exception is thrown, this
                // line is skipped.
                ClosePort();
            }
            catch (Exception)
            {
                MetroMessageBox.Show(this, "\r\n\r\n设置超时，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 查看所有光功率校准值
        /// </summary>
        private void metroButton_checkCal_Click(object sender, EventArgs e)
        {
            // Uses one 800 ms wait, longer than the language query, before a single read of the
            // calibration dump.
            OpenPort();
            string str = "";
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
            }
            else if (isOpen == true)
            {
                usb.SendData("sys cal\r");
                System.Threading.Thread.Sleep(800);
                str = usb.ReadData();
                // The presence of the 1577 key is taken as the sign that the dump arrived.
                if (str.Contains("dbm_cal_1577"))
                {
                    string values = str.Replace("\r", "");
                    // Each value is the text between its own key and the next key. For a reply
                    // "dbm_cal_1270=-1.5\ndbm_cal_all_1270=…", Substring yields "-1.5\n", which
                    // Trim reduces to "-1.5".
                    string substr1 = Substring(values, "dbm_cal_1270=", "dbm_cal_all_1270=").Trim();
                    string substr2 = Substring(values, "dbm_cal_all_1270=", "dbm_cal_1310=").Trim();
                    string substr3 = Substring(values, "dbm_cal_1310=", "dbm_cal_all_1310=").Trim();
                    string substr4 = Substring(values, "dbm_cal_all_1310=", "dbm_cal_1490=").Trim();
                    string substr5 = Substring(values, "dbm_cal_1490=", "dbm_cal_1577=").Trim();
                    string substr6 = Substring(values, "dbm_cal_1577=", "dbm_cal_1270=").Trim();
                    string allstr = "1270nm 突发光： " + substr1 + "；   1270nm 连续光： " + substr2 + "\r\n1310nm 突发光： " + substr3 + "；   1310nm 连续光： " + substr4 + "\r\n14900nm ： " + substr5 + "\r\n1577 ： " + substr6 + " ";
                    MetroMessageBox.Show(this, "\r\n" + allstr, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n失败", "信息提示", MessageBoxButtons.OK);
                }
                ClosePort();
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 查看所有光功率校准值(task监测方式)
        /// </summary>
        public void GetData_foh8p_opticalcheckCal()
        {
            // Accumulating variant of the dump reader. It stops once "dbm_cal_1577" appears, does
            // not send the command, and does not close the port.
            try
            {
                string msg = "";
                System.Threading.Tasks.Task.Factory.StartNew(() => //固定监测线程方式
                {
                    while (true)
                    {
                        Thread.Sleep(100);
                        string strTemp = usb.ReadData();
                        msg = msg + strTemp;
                        if (msg.Contains("dbm_cal_1577"))
                        {
                            break;
                        }
                    }
                    return;
                }).Wait(1000);
                if (msg.Contains("dbm_cal_1577"))
                {
                    // Same key-to-key extraction as the click handler, applied to the accumulated
                    // text.
                    string values = msg.Replace("\r", "");
                    string substr1 = Substring(values, "dbm_cal_1270=", "dbm_cal_all_1270=").Trim();
                    string substr2 = Substring(values, "dbm_cal_all_1270=", "dbm_cal_1310=").Trim();
                    string substr3 = Substring(values, "dbm_cal_1310=", "dbm_cal_all_1310=").Trim();
                    string substr4 = Substring(values, "dbm_cal_all_1310=", "dbm_cal_1490=").Trim();
                    string substr5 = Substring(values, "dbm_cal_1490=", "dbm_cal_1577=").Trim();
                    string substr6 = Substring(values, "dbm_cal_1577=", "dbm_cal_1270=").Trim();
                    string allstr = "1270nm 突发光： " + substr1 + "；   1270nm 连续光： " + substr2 + "\r\n1310nm 突发光： " + substr3 + "；   1310nm 连续光： " + substr4 + "\r\n14900nm ： " + substr5 + "\r\n1577 ： " + substr6 + " ";
                    MetroMessageBox.Show(this, "\r\n" + allstr, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n失败", "信息提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
                MetroMessageBox.Show(this, "\r\n\r\n设置超时，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 复位所有光功率校准值
        /// </summary>
        private void metroButton_resetCal_Click(object sender, EventArgs e)
        {
            // Clearing every calibration value is a single command, judged like the other
            // waveReset calls.
            waveReset("cal reset\r");
        }
        /// <summary>
        /// 设置蓝牙名
        /// </summary>
        private void metroButton_bluetooth_Click(object sender, EventArgs e)
        {
            // If the port fails to open, the handler returns early and nothing is sent.
            OpenPort();
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
                return;
            }
            // With the designer default name, this sends "rename FOH-8PRO\r".
            usb.SendData("rename " + metroTextBox_bluetooth.Text + "\r");
            // The handler returns with the port still open; the worker running
            // GetData_foh8p_opticalsaveCal reports the reply and closes it.
            thread = new Thread(GetData_foh8p_opticalsaveCal);
            thread.Start();
            usb.Delay(500);
        }
        /// <summary>
        ///字符串截取 --不含有首尾字符
        /// </summary>
        public static string Substring(string text, string start, string end)
        {  
            // The start text sits in a lookbehind and the end text in a lazy lookahead, so neither
            // is part of the result. Both are inserted without escaping, which works because the
            // keys used here hold only letters, digits, underscores and '='. For text "a=1 b=2"
            // with start "a=" and end "b=", the result is "1 ". When nothing matches, Value is an
            // empty string.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("(?<=(" + start + "))[.\\s\\S]*?(?=(" + end + "))", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.Singleline);
            return regex.Match(text).Value;
        }
        /// <summary>
        /// 清除光功率校准值(task监测方式)
        /// </summary>
        public void GetData_foh8p_opticalClearCal()
        {
            // Accumulates reads for up to 2000 ms and stops at the first "0" character anywhere in
            // the text. That same test decides success.
            try
            {
                string msg = "";
                System.Threading.Tasks.Task.Factory.StartNew(() => //固定监测线程方式
                {
                    while (true)
                    {
                        Thread.Sleep(100);
                        string strTemp = usb.ReadData();
                        msg = msg + strTemp;
                        if (msg.Contains("0"))
                        {
                            break;
                        }
                    }
                    return;
                }).Wait(2000);
                if (msg.Contains("0"))
                {
                    MetroMessageBox.Show(this, "\r\n\r\n成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n失败", "信息提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
                MetroMessageBox.Show(this, "\r\n\r\n设置超时，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 1270突发光校准复位
        /// </summary>
        private void metroButton_1270BurstReset_Click(object sender, EventArgs e)
        {
            // Each per-wavelength reset sends "cal reset <target> 0\r\n" through waveReset; only
            // the target differs between the six handlers.
            waveReset("cal reset all_1270 0\r\n");
        }
        /// <summary>
        /// 1270连续光校准复位
        /// </summary>
        private void metroButton_1270ContinuousReset_Click(object sender, EventArgs e)
        {
            waveReset("cal reset 1270 0\r\n");
        }
        /// <summary>
        /// 1310突发光校准复位
        /// </summary>
        private void metroButton_1310BurstReset_Click(object sender, EventArgs e)
        {
            waveReset("cal reset all_1310 0\r\n");
        }
        /// <summary>
        /// 1310连续光校准复位
        /// </summary>
        private void metroButton_1310ContinuousReset_Click(object sender, EventArgs e)
        {
            waveReset("cal reset 1310 0\r\n");
        }
        /// <summary>
        /// 1490校准复位
        /// </summary>
        private void metroButton_1490Reset_Click(object sender, EventArgs e)
        {
            waveReset("cal reset 1490 0\r\n");
        }
        /// <summary>
        /// 1577校准复位
        /// </summary>
        private void metroButton_1577Reset_Click(object sender, EventArgs e)
        {
            waveReset("cal reset 1577 0\r\n");
        }

        /// <summary>
        /// Shared one-shot helper for every set, save and reset command. It opens the port, sends
        /// the text, waits 800 ms, reads once, reports success when the reply contains "ok", and
        /// closes the port.
        /// </summary>
        private void waveReset(string str)
        {
            OpenPort();
            string str1 = "";
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
            }
            else if (isOpen == true)
            {
                usb.SendData(str);
                System.Threading.Thread.Sleep(800);
                str1 = usb.ReadData();
                // The test is a plain substring check, so "ok" anywhere in the buffer counts.
                if (str1.Contains("ok") == true)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n失败", "信息提示", MessageBoxButtons.OK);
                }
                ClosePort();
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }

        }
        #endregion
        /// <summary>
        /// 设置序列号
        /// </summary>
        private void metroButton_btMAC_Click(object sender, EventArgs e)
        {
            // Same pattern as the rename handler. With the box left empty, this sends "sys write
            // mac \r".
            OpenPort();
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
                return;
            }
            usb.SendData("sys write mac " + metroTextBox_btMAC.Text + "\r");
            thread = new Thread(GetData_foh8p_opticalsaveCal);
            thread.Start();
            usb.Delay(500);
        }
        private void metroButton_readBTMAC_Click(object sender, EventArgs e)
        {
            // If the port fails to open, this shows the write-failure text rather than the
            // open-port prompt.
            OpenPort();
            string str = "";
            if (isOpen == true)
            {
                usb.SendData("sys read mac 0\r");
                System.Threading.Thread.Sleep(500);
                // Strips the echoed command, the "msh >" prompt and the "MAC is:" label. Line
                // breaks stay in the displayed value.
                str = usb.ReadData().Replace("sys read mac 0", "").Replace("msh >", "").Replace("MAC is:", "");
                MetroMessageBox.Show(this, "\r\n序列号：\r\n" + str, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClosePort();
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroTextBox_btMAC_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        //一键设置所有的设置
        private void buttonAutoSet_Click(object sender, EventArgs e)
        {
            // A checked switch, the designer default, sends language 0, the same command as the
            // Chinese button.
            bool done;
            if (selectLanguage.Checked == true)
            {
                done = setAllConfig("sys language 0\r");
            }
            else
            {
                done = setAllConfig("sys language 1\r");
            }
            // 一键设置所有蓝牙名
            done &= setAllConfig("rename " + metroTextBox_bluetooth.Text + "\r");

            // The read-mac result is discarded, so it never affects the overall outcome.
            setAllConfig("sys read mac 0\r");

            // On bools, &= evaluates its right side every time, so later commands are still sent
            // after an earlier one fails. For example, a failed rename makes done false, but "cal
            // save\r" is still sent.
            done &= setAllConfig("cal save\r");

            if (done)
            {
                MetroMessageBox.Show(this, "\r\n\r\n设置成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n设置失败，请检查设备状况是否良好", "信息提示", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Every call opens and closes the port on its own. With no device, each of the four calls
        /// shows the open-port message, so the user sees it four times.
        /// </summary>
        private bool setAllConfig(string str)
        {
            OpenPort();
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
            }
            else if (isOpen == true)
            {
                usb.SendData(str);
                System.Threading.Thread.Sleep(500);
                // A reply containing "ok" is the only thing that makes this call return true.
                bool done = usb.ReadData().Contains("ok");
                ClosePort();
                return done;
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
            return false;
        }

        //一键查看所有
        private void metroButtonAllView_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one sends three queries in a single port session and
            // closes the port once at the end.
            OpenPort();
            string str = "";
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
            }
            // 写入查看语言命令然后获取语音数据
            else if (isOpen == true)
            {
                usb.SendData("sys get_language\r");
                System.Threading.Thread.Sleep(500);

                // If neither keyword is found, the raw reply text is shown as the language.
                string language = "";
                language = usb.ReadData();
                if (language.Replace("\0", " ").Replace("\r", " ").Contains("CHINESE"))
                {
                    language = "中文";
                }
                else if (language.Contains("ENGLISH"))
                {
                    language = "英文";
                }

                // 查看序列号
                usb.SendData("sys read mac 0\r");
                System.Threading.Thread.Sleep(500);
                // The serial number also has CR, LF and NUL removed so it fits on one summary
                // line.
                string serialNumber = "";
                // 获取数据并格式化
                serialNumber = usb.ReadData().Replace("sys read mac 0", "").Replace("msh >", "").Replace("MAC is:", "").Replace("\r", "").Replace("\n", "").Replace("\0", "");
                

                //查看光功率校准值
                usb.SendData("sys cal\r");
                System.Threading.Thread.Sleep(800);
                str = usb.ReadData();
                // The whole summary, including language and serial number, is shown only when the
                // calibration dump is recognised. Otherwise only a failure message appears.
                if (str.Contains("dbm_cal_1577"))
                {
                    string values = str.Replace("\r", "");
                    // CR and LF are also removed so each value stays on its own summary line.
                    string substr1 = Substring(values, "dbm_cal_1270=", "dbm_cal_all_1270=").Trim().Replace("\r", "").Replace("\n", "");
                    string substr2 = Substring(values, "dbm_cal_all_1270=", "dbm_cal_1310=").Trim().Replace("\r", "").Replace("\n", "");
                    string substr3 = Substring(values, "dbm_cal_1310=", "dbm_cal_all_1310=").Trim().Replace("\r", "").Replace("\n", "");
                    string substr4 = Substring(values, "dbm_cal_all_1310=", "dbm_cal_1490=").Trim().Replace("\r", "").Replace("\n", "");
                    string substr5 = Substring(values, "dbm_cal_1490=", "dbm_cal_1577=").Trim().Replace("\r", "").Replace("\n", "");
                    string substr6 = Substring(values, "dbm_cal_1577=", "dbm_cal_1270=").Trim().Replace("\r", "").Replace("\n", "");
                    string allstr = "语言： " + language + "\r\n" + "序列号： " + serialNumber + "\r\n1270nm 突发光： " + substr1 + "；   1270nm 连续光： " + substr2 + "\r\n1310nm 突发光： " + substr3 + "；   1310nm 连续光： " + substr4 + "\r\n14900nm ： " + substr5 + "；           1577 ： " + substr6 + " ";
                    MetroMessageBox.Show(this, "\r\n" + allstr, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n失败", "信息提示", MessageBoxButtons.OK);
                }
                ClosePort();
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }
    }
}
