/*
 * Runs a Windows Forms panel that talks to an instrument through a serial helper, reads its
 * version details or capture curves, charts the curves with LiveCharts and puts noise readings in
 * a grid. A switch chooses between two command sets, the 100P and 8P paths. Each action opens the
 * port, sends text commands, reads replies either after fixed sleeps or by polling every 100 ms
 * until an end marker or a timeout, and then closes the port again. Captures run on a worker
 * thread that blocks on its polling task while a timer ticks five progress spinners, and chart,
 * grid and spinner updates are marshalled back to the UI thread with Invoke. The raw reply is
 * logged under a name taken from the serial-number box. Marker-delimited number lists are cut out
 * with the regex helper Substring and parsed into array fields, and the radio-button handlers
 * redraw the chart from those arrays without asking the device again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;
using Lwinform;
using LiveCharts;
using LiveCharts.Defaults;
using LiveCharts.Geared;
using LiveCharts.Helpers;
using LiveCharts.Wpf;
using MetroUiDemo.HelperFolder;

namespace MetroUiDemo.PanelFolder
{
    /// <summary>
    /// Holds connection state, the last acquired sample arrays and the chart in one control. The
    /// port methods dereference the usb field, which is created in the Load handler, so none of
    /// them can run before the control has loaded.
    /// </summary>
    public class OtdrCurvePanel : UserControl
    {
        /// <summary>
        /// True while the USB helper's port is taken to be open. Only buttonPort_Click, OpenPort
        /// and ClosePort set it. Each command routine checks it after calling OpenPort to decide
        /// whether to talk to the device at all.
        /// </summary>
        bool isOpen = false;

        List<double> NormalCurve1550List = new List<double>();
        List<double> AttenuationCurve1550List = new List<double>();
        List<double> Curve1310List = new List<double>();

        /// <summary>
        /// A separate System.IO.Ports port used only by OpenSerial and CloseSerial. The acquisition
        /// routines talk through usb instead, so opening this port does not set isOpen.
        /// </summary>
        SerialPort sp = new SerialPort();

        bool Listening = false;

        int count = 0;

        private Thread thread;

        public OtdrCurvePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Signature WriteProgress uses to re-invoke itself on the UI thread.
        /// </summary>
        delegate void WriteLogDelegate(int count);

        string VOA;//voa版本
        string pSoftware;//软件版本
        string pFPGA;//FPGA版本

        /// <summary>
        /// Accumulates every chunk read during a 100P capture. GetData_foh100_state0 clears it
        /// first, and the polling task appends to it from a pool thread while the worker thread
        /// waits.
        /// </summary>
        string sampleTemp = "";
        ArrayList arraylist = new ArrayList();
        /// <summary>
        /// Curve arrays filled by the capture routines and read again by the radio-button handlers,
        /// so switching curves redraws the last capture without touching the device.
        /// </summary>
        double[] firstSampleDouble = new double[0];
        double[] secondSampleDouble = new double[0];
        string snLog = "";

        /// <summary>
        /// Text buffer shared by the 8P routines. otdr8P clears it and appends both capture phases
        /// to it; version8P appends its version reply without clearing it.
        /// </summary>
        string otdr8P0;
        /// <summary>
        /// Filled only by the 8P capture. After a 100P capture it still holds whatever the last 8P
        /// run produced.
        /// </summary>
        double[] thirdSampleDouble = new double[0];

        /// <summary>
        /// Address pinged for the WAN check, read from the configuration key ipAddress.
        /// ConfigurationManager returns null when that key is absent.
        /// </summary>
        string ipAddress = System.Configuration.ConfigurationManager.AppSettings["ipAddress"];
        /// <summary>
        /// Single table bound to metroGrid1. Each capture clears it and adds one row of four
        /// values, which matches the four columns otdr8P_InitDatable adds at load.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Serial helper used by every command routine. It is created in OtdrCurvePanel_Load, so
        /// any handler that uses it depends on Load having run.
        /// </summary>
        public USB usb;

        /// <summary>
        /// Toggles the helper's port at a fixed 115200 baud, using the name typed or chosen in
        /// portComboBox1. On a failed open it still calls CloseCom, so the helper is left closed,
        /// and the caption is set to match the new isOpen value.
        /// </summary>
        private void buttonPort_Click(object sender, EventArgs e)
        {
            if (!isOpen)
            {
                bool p_Getusb = usb.SetCom(portComboBox1.Text, 115200);
                if (p_Getusb)
                {
                    isOpen = true;
                    buttonPort.Text = "关闭串口";
                }
                else
                {
                    isOpen = false;
                    usb.CloseCom();
                    buttonPort.Text = "打开串口";
                    MetroMessageBox.Show(this, "\r\n\r\n打开串口失败，请检查设备连接", "Error", MessageBoxButtons.OK);
                }
            }
            else
            {
                usb.CloseCom();
                buttonPort.Text = "打开串口";
                isOpen = false;
            }


        }

        /// <summary>
        /// Closes the helper port and clears isOpen without touching the button caption. Capture
        /// and version routines call this when they finish, so the port is held only for one
        /// command exchange.
        /// </summary>
        private void ClosePort()
        {
            usb.CloseCom();
            isOpen = false;
        }

        /// <summary>
        /// Opens the port named in portComboBox1 at 115200 baud and leaves the caption unchanged.
        /// Failure is reported only by a message box, so callers check isOpen afterwards. An
        /// exception from SetCom leaves isOpen at its previous value.
        /// </summary>
        private void OpenPort()
        {
            try
            {
                bool p_Getusb = usb.SetCom(portComboBox1.Text, 115200);
                if (p_Getusb)
                {
                    isOpen = true;
                }
                else
                {
                    isOpen = false;
                    usb.CloseCom();
                    MetroMessageBox.Show(this, "\r\n\r\n打开串口失败，请检查设备连接", "Error", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + ex.Message + "\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
           
        }

        /// <summary>
        /// Rebuilds the port list each time the combo box is clicked, so ports added after the
        /// panel loaded appear. The existing items are cleared first.
        /// </summary>
        private void portComboBox1_Click(object sender, EventArgs e)
        {
            portComboxRefresh();
        }

        private void CloseSerial()
        {
            sp.Close();
            buttonPort.Text = "打开串口";
        }

        /// <summary>
        /// Opens the standalone sp port from the selected list item. If nothing is selected,
        /// SelectedItem is null and ToString throws; the catch then shows the message and resets
        /// the caption through CloseSerial.
        /// </summary>
        private void OpenSerial()
        {
            try
            {
                //串口号  
                sp.PortName = this.portComboBox1.SelectedItem.ToString();
                //波特率  
                sp.BaudRate = 115200;
                if (sp.IsOpen)
                {
                    sp.Close();
                }
                sp.Open();
                buttonPort.Text = "关闭串口";
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + ex.Message + "\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
                CloseSerial();
            }
        }


        /// <summary>
        /// Lists serial ports from the registry key HKLM\Hardware\DeviceMap\SerialComm, where each
        /// value's data is a port name such as COM3; the value names are ignored. When the key does
        /// not exist, the list stays empty.
        /// </summary>
        private void portComboxRefresh()
        {
            this.portComboBox1.Items.Clear();
            RegistryKey keyCom = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
            if (keyCom != null)
            {
                string[] sSubKeys = keyCom.GetValueNames();
                foreach (string sName in sSubKeys)
                {
                    string sValue = (string)keyCom.GetValue(sName);
                    this.portComboBox1.Items.Add(sValue);
                }
                keyCom.Close();
            }
        }

        /// <summary>
        /// Adds the grid columns, creates the USB helper, and hides the spinners and both radio
        /// sets. Any exception from building the table is swallowed and loading continues.
        /// </summary>
        private void OtdrCurvePanel_Load(object sender, EventArgs e)
        {
            try
            {
                otdr8P_InitDatable();
            }
            catch
            {

            }
            usb = new USB();
            // Passing true hides the spinners, because ToggleProgressVisible sets each spinner's
            // Visible to the negation of its argument.
            ToggleProgressVisible(true);

            radioAllSeries8p.Visible =
            radioNormal1550Series8p.Visible =
            radioAttenuation1550Series8p.Visible =
            radioCurve13108p.Visible = false;

            RadioALLSeries.Visible =
            RadioNormal1550Series.Visible =
            RadioAttenuationCurve1550.Visible = false;
        }

        /// <summary>
        /// 版本检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCommunication_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// FOH-100Pro 获取曲线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void metroButton_100Graph_Click(object sender, EventArgs e)
        {
            // The button is hidden in the designer. It does the same steps as the switch-on branch
            // of btnCurveT_Click.
            OpenPort();
            //打开串口
            cartesianChart2.Series.Clear();

            radioAllSeries8p.Visible =
            radioNormal1550Series8p.Visible =
            radioAttenuation1550Series8p.Visible =
            radioCurve13108p.Visible = false;

            RadioALLSeries.Visible =
            RadioNormal1550Series.Visible =
            RadioAttenuationCurve1550.Visible = false;

            foh100_state();
        }

        /// <summary>
        /// Starts a 100P capture. The test-mode command is sent before the reader thread starts, so
        /// the reply is already arriving when GetData_foh100_state0 begins polling. The 500 ms
        /// delay runs on the calling UI thread after the thread has started. When the port is not
        /// open nothing happens here, since OpenPort has already shown its own message.
        /// </summary>
        private void foh100_state()
        {
            if (isOpen)
            {
                try
                {

                    //进入otdr测试模式
                    usb.SendData("otdr set 2\r");//otdr set 2

                    //打开线程
                    thread = new Thread(new ThreadStart(GetData_foh100_state0));
                    thread.Start();
                    usb.Delay(500);
                }
                catch
                {
                    usb.CloseCom();
                    MetroMessageBox.Show(this, "\r\n\r\n获取曲线数据失败", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }


        /// <summary>
        /// 显示进度条
        /// </summary>
        /// <param name="visible"></param>
        private void ToggleProgressVisible(bool visible)
        {
            // The argument is inverted: true hides all five spinners and false shows them. Invoke
            // lets the capture worker threads call this; from the UI thread the delegate runs
            // directly.
            this.Invoke(new Action(() =>
            {
                metroProgressSpinner1.Visible = !visible;
                metroProgressSpinner2.Visible = !visible;
                metroProgressSpinner3.Visible = !visible;
                metroProgressSpinner4.Visible = !visible;
                metroProgressSpinner5.Visible = !visible;
            }));
        }

        /// <summary>
        /// 进度条赋值
        /// </summary>
        /// <param name="Value"></param>
        private void ToggleProgressValue(int Value)
        {
            // Sets one value on all five spinners. The capture routines pass 0 before starting
            // their timer, so each run starts empty.
            this.Invoke(new Action(() =>
            {
                metroProgressSpinner1.Value = Value;
                metroProgressSpinner2.Value = Value;
                metroProgressSpinner3.Value = Value;
                metroProgressSpinner4.Value = Value;
                metroProgressSpinner5.Value = Value;
            }));
        }

        /// <summary>
        /// 自增加定时器，模拟进度条
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises this on a thread-pool thread, hence the Invoke. Each tick
            // adds one to every spinner, and their designer maximums are 100, 150, 200, 250 and
            // 300. After 60 ticks they therefore stand at 60%, 40%, 30%, 24% and 20%.
            this.Invoke(new Action(() =>
            {
                //增加定时器
                metroProgressSpinner1.Value++;
                metroProgressSpinner2.Value++;
                metroProgressSpinner3.Value++;
                metroProgressSpinner4.Value++;
                metroProgressSpinner5.Value++;
            }));
        }

        /// <summary>
        /// 读取曲线线程
        /// </summary>
        public void GetData_foh100_state0()
        {
            // Worker-thread reader for the 100P capture. It clears the shared buffer before any
            // reply is appended.
            sampleTemp = "";
            // The timer is created outside try so the catch can stop it.
            System.Timers.Timer aTimer = new System.Timers.Timer();
            try
            {

                ToggleProgressValue(0);
                ToggleProgressVisible(false);

                //增加定时器
                aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
                // With 250 ms ticks, a full 60 s wait gives at most about 240 increments.
                aTimer.Interval = 250;
                aTimer.Enabled = true;


                // Polls every 100 ms until 60 s pass or one read contains the final marker. Wait
                // blocks this worker thread, not the UI. The marker is tested on the latest chunk
                // only, while every chunk is kept in sampleTemp.
                DateTime end = DateTime.Now.AddMilliseconds(60000);
                Task.Factory.StartNew(() =>
                {
                    while (DateTime.Now < end)
                    {
                        Thread.Sleep(100);
                        string sample1 = usb.ReadData();
                        sampleTemp += sample1;

                        if (sample1.Contains("second LOG finish"))
                        {
                            return;
                        }
                    }
                }).Wait();


                aTimer.Enabled = false;
                aTimer.Stop();
                ToggleProgressVisible(true);
                // NUL bytes are dropped and CR becomes a space, so marker searches see one
                // separator. LF is left in here and turned into spaces section by section below.
                string totalData = sampleTemp.Replace("\0", "").Replace("\r", " ");

                // The full raw text is logged before parsing, so a capture that later fails to
                // parse still leaves its data in the log file.
                logSave_100P(DateTime.Now.ToString()+ totalData);

                // The first curve is the whitespace-separated list between the APD marker and the
                // first datalength after it. Substring returns an empty string when a marker is
                // missing, which yields an empty array rather than an exception.
                string total1st = Substring(totalData, "#####APD_OK#####", "datalength");
                string total1stSample = total1st.Replace("\n", " ");
                string[] total1stSampleArray = total1stSample.Split(' ');

                // Noise1 is the text between the end of the first sample and the first log's end
                // marker, with LF and the Noise.... prefix removed.
                string Noise1 = Substring(totalData, "first sample finish", "first Log finish").Replace("\n", "").Replace("Noise....", "");

                // The second curve is searched only inside the text between the two log-finished
                // markers, so the datalength that ends the first curve cannot end it too. The
                // start text is used as a regular expression, so its dots match any character.
                string Noise2Temp = Substring(totalData, "first Log finish", "second LOG finish"); 

                string total2st = Substring(Noise2Temp, "vol_lss = 0.000000...", "datalength");
                string total2stSample = total2st.Replace("\n", " ");
                string[] total2stSampleArray = total2stSample.Split(' ');


                string Noise2 = Substring(totalData, "second sample finish", "second LOG finish").Replace("\n", "").Replace("Noise....", "");

                // The grid row is written on the UI thread because dt is bound to metroGrid1.
                // Clearing first keeps exactly one row, and the fourth column gets a placeholder
                // because this path has no third noise value.
                this.Invoke(new Action(() =>
                {
                    dt.Clear();
                    DataRow dr = dt.NewRow();
                    dr[0] = "FOH-100 PRO";
                    dr[1] = Noise1;
                    dr[2] = Noise2;
                    dr[3] = "---";
                    dt.Rows.Add(dr);
                }));

                //过滤空行
                List<string> StrNull = new List<string>();
                // Empty tokens come from runs of spaces left by the LF replacement. For example,
                // "12 \n 34" becomes "12   34" and splits into 12, "", "", 34, so only 12 and 34
                // are kept. Every kept token must be an integer, because int.Parse throws on
                // anything else and the catch then reports a timeout.
                foreach (string item in total1stSampleArray)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        string replaceStr = item.Replace(" ", "");
                        StrNull.Add(replaceStr);
                    }
                }
                string[] NewString = StrNull.ToArray();

                firstSampleDouble = new double[NewString.Length];

                for (int i = 0; i < firstSampleDouble.Length; i++)
                {
                    firstSampleDouble[i] = int.Parse(NewString[i]);
                }

                //过滤空行
                List<string> StrNull2 = new List<string>();
                // Same filtering and integer parsing for the second curve.
                foreach (string item in total2stSampleArray)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        string replaceStr = item.Replace(" ", "");
                        StrNull2.Add(replaceStr);
                    }
                }

                string[] NewString2 = StrNull2.ToArray();

                secondSampleDouble = new double[NewString2.Length];

                for (int i = 0; i < secondSampleDouble.Length; i++)
                {
                    secondSampleDouble[i] = int.Parse(NewString2[i]);
                }

                // The changes to AxisX[0] are replaced when AxisX is cleared and two new axes are
                // added below, so the X range follows the sample count. The Y range of 0 to 30
                // stays in effect.
                this.Invoke(new Action(() =>
                {
                    cartesianChart2.Series.Clear();
                    cartesianChart2.AxisX[0].MinValue = 0;
                    cartesianChart2.AxisX[0].MaxValue = 3890;
                    cartesianChart2.AxisY[0].MinValue = 0;
                    cartesianChart2.AxisY[0].MaxValue = 30;

                    // The arguments are the second curve, then the first, then two display flags.
                    // ToggleCurve_CheckedChanged uses the same flag pairs, where both true is the
                    // all-curves view.
                    var graphTwo = new graphTwo(secondSampleDouble, firstSampleDouble,true,true);

                    cartesianChart2.Series = graphTwo.Series;
                    cartesianChart2.AxisX.Clear();
                    cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis()
                    {
                        Name = "Points",
                        MinValue = 0,
                        MaxValue = secondSampleDouble.Length
                    });
                    // The second X axis scales the point count by a fixed factor: 4000 points give
                    // a maximum of about 1020.7.
                    cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis()
                    {
                        Name = "Length",
                        MinValue = 0,
                        MaxValue = secondSampleDouble.Length * 0.2551774412665986,
                        Foreground = System.Windows.Media.Brushes.AliceBlue
                    });

                    cartesianChart2.DisableAnimations = true;
                    cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                    cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;

                    // The 100P radio set is shown only after a successful parse. Checking
                    // RadioALLSeries raises its CheckedChanged only if it was not already checked,
                    // and that redraws the same all-curves view.
                    RadioALLSeries.Visible = RadioNormal1550Series.Visible = RadioAttenuationCurve1550.Visible = true;
                    this.RadioALLSeries.Checked = true;
                }));

                // The port is closed only after the chart is drawn; the catch closes it as well,
                // so both outcomes release it.
                ClosePort();
            }
            catch (Exception)
            {
                // Any failure while waiting, slicing or parsing lands here, including a
                // FormatException from a malformed number. All of them are reported with the same
                // sampling-timeout message.
                aTimer.Stop();
                ClosePort();
                MetroMessageBox.Show(this, "\r\n\r\n采样超时，请检查设备状况是否良好", "Error", MessageBoxButtons.OK);
            }
        }
        public SeriesCollection Series { get; set; }

        public GLineSeries NormalCurve1550Series { get; set; }
        /// <summary>
        /// Wired to all three 100P radio buttons. WinForms raises CheckedChanged on both the button
        /// losing the check and the one gaining it, so one switch can redraw twice, each time for
        /// whichever button is checked at that moment. Codes: 3 all, 1 normal, 2 attenuation.
        /// </summary>
        private void RadioALLSeries_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioALLSeries.Checked)
            {
                ToggleCurve_CheckedChanged(3);
            }
            if (RadioNormal1550Series.Checked)
            {
                ToggleCurve_CheckedChanged(1);
            }
            if (RadioAttenuationCurve1550.Checked)
            {
                ToggleCurve_CheckedChanged(2);
            }
        }

        /// <summary>
        /// Here count is the parameter, not the class field. Codes 1 and 2 each pass one true flag
        /// and 3 passes both, always with the arrays from the last capture. If no capture has run
        /// the arrays are empty, and both new X axes end at 0.
        /// </summary>
        private void ToggleCurve_CheckedChanged(int count)
        {
            this.Invoke(new Action(() =>
            {
                cartesianChart2.Series.Clear();
                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 3890;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 30;

                if (count == 1)
                {
                    var graphTwo = new graphTwo(secondSampleDouble, firstSampleDouble, true, false);
                    cartesianChart2.Series = graphTwo.Series;
                }
                if (count == 2)
                {
                    var graphTwo = new graphTwo(secondSampleDouble, firstSampleDouble, false, true);
                    cartesianChart2.Series = graphTwo.Series;
                }
                if (count == 3)
                {
                    var graphTwo = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);
                    cartesianChart2.Series = graphTwo.Series;
                }


                cartesianChart2.AxisX.Clear();
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis()
                {
                    Name = "Points",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length
                });
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis()
                {
                    Name = "Length",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length * 0.2551774412665986,
                    Foreground = System.Windows.Media.Brushes.AliceBlue
                });

                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;

            }));
        }

        /// <summary>
        /// Version check for the 100P path, run on the UI thread. It sends ver, waits a fixed 400
        /// ms and uses only what that single read returns. Replies without the PAM3001 tag are
        /// reported as an instrument problem.
        /// </summary>
        private void buttonCommunication100PRO_Click(object sender, EventArgs e)
        {
            //打开串口
            OpenPort();

            string str1, str2, str3, outputStr, version;
            str1 = str2 = str3 = outputStr = version = "";
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
            }
            else
            {
                if (isOpen)
                {
                    usb.SendData("ver\r");
                    Thread.Sleep(400);
                    version = usb.ReadData();
                    if (version.Contains("PAM3001"))
                    {
                        string ver1 = version.Replace("\r", " ").Replace("\n", " ");
                        // The index is taken on the original reply but applied to ver1. This works
                        // because the CR and LF replacements swap one character for one, so
                        // positions match.
                        int pos1 = version.IndexOf("V");//从哪个位置开始截取字符串
                        int length1 = "V1.3.6".Length;//截取字符串的长度
                        str1 = ver1.Substring(pos1, length1).Trim();

                        // The software and FPGA versions are the texts between consecutive PAM3001
                        // field labels. They rely on the reply listing ver, fpga and mac in that
                        // order.
                        str2 = Substring(ver1, "PAM3001.ver:", "PAM3001.fpga").Trim();
                        str3 = Substring(ver1, "PAM3001.fpga:", "PAM3001.mac").Trim();
                        // The WAN result comes from pinging the configured address, not from the
                        // device reply.
                        bool ping = UniversalStatic.PingTheDevice(ipAddress);
                        if (ping)
                        {
                            outputStr = "VOA版本: " + str1 + "\r\n软件版本: " + str2 + "\r\nFPGA版本: " + str3 + "\r\nWAN:   PASS";
                            MetroMessageBox.Show(this, "\r\n" + outputStr, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            outputStr = "VOA版本: " + str1 + "\r\n软件版本: " + str2 + "\r\nFPGA版本: " + str3 + "\r\nWAN:   FAIL";
                            MetroMessageBox.Show(this, "\r\n" + outputStr, "信息提示", MessageBoxButtons.OK);
                        }

                    }
                    else
                    {
                        MetroMessageBox.Show(this, "\r\n\r\n请检查仪表状况是否良好", "信息提示", MessageBoxButtons.OK);
                    }

                    count++;
                    ClosePort();

                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// The button is hidden in the designer. It runs the same steps as the switch-off branch of
        /// btnVersionC_Click.
        /// </summary>
        private void buttonCommunication8PRO_Click(object sender, EventArgs e)
        {
            OpenPort();
            thread = new Thread(new ThreadStart(version8P));
            thread.Start();
        }

        /// <summary>
        /// Reads the serial number, then the firmware versions, on a worker thread. The serial
        /// number is later copied into metroTextBoxLOG, which both log methods use as the file
        /// name, so running this before a capture names the log after the device.
        /// </summary>
        private void version8P()
        {
            string serialNumber = "";
            string versionSTR = "";
            string MCU_Version = "";
            string ALG_Version = "";
            string FPGA_Version = "";
            snLog = "";

            try
            {
                if (!isOpen)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
                    return;
                }
                else
                {

                    if (isOpen)
                    {
                        usb.SendData("sys read mac 0\r");
                        Thread.Sleep(200);
                        // Strips the echoed command, the prompt, the label and the line breaks
                        // from one read. For example, "sys read mac 0\r\nMAC is: A1B2\r\nmsh >"
                        // becomes " A1B2", keeping the space that followed the label.
                        serialNumber = "序列号：      " + usb.ReadData().Replace("sys read mac 0", "").Replace("msh >", "").Replace("MAC is:", "").Replace("\r", "").Replace("\n", "").Replace("\0", "");

                        Thread.Sleep(200);
                        usb.SendData("version\r");
                        Thread.Sleep(200);

                        DateTime end = DateTime.Now.AddMilliseconds(800);
                        // Polls every 100 ms for up to 800 ms. The version fields are parsed only
                        // from the chunk that contains the prompt, so they must arrive in the same
                        // read; if no such chunk comes, versionSTR stays empty and only the serial
                        // number is shown.
                        Task.Factory.StartNew(() =>
                        {
                            while (DateTime.Now < end)
                            {
                                Thread.Sleep(100);
                                string tempData = usb.ReadData();
                                if (tempData.Contains("msh >"))
                                {
                                    // The reply is also appended to otdr8P0, which otdr8P clears
                                    // at its own start.
                                    otdr8P0 += tempData.Replace("\0", "").Replace("\r", " ");

                                    string temp = tempData.Replace("\r", " ").Replace("\n", " ");
                                    MCU_Version = Substring(temp, "MCU_Version:", "ALG_Version").Trim();
                                    ALG_Version = Substring(temp, "ALG_Version:", "FPGA_Version").Trim();
                                    // FPGA_Version runs from its label to the next space.
                                    FPGA_Version = Substring(temp, "FPGA_Version:", " ").Trim();
                                    versionSTR = "MCU版本：  " + MCU_Version + "\r\n" + "算法版本：  " + ALG_Version + "\r\n" + "FPGA版本： " + FPGA_Version;
                                    return;
                                }
                            }
                        }).Wait();

                        

                        string outputStr = serialNumber + "\r\n" + versionSTR;
                        this.Invoke(new Action(() =>
                        {
                            // The label prefix is stripped again so only the serial value goes
                            // into the box, leading space included.
                            metroTextBoxLOG.Text = serialNumber.Replace("序列号：      ", "");
                        }));

                        MetroMessageBox.Show(this, "\r\n" + outputStr, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);



                        ClosePort();
                    }


                }
            }
            catch (Exception)
            {
                ClosePort();
                MetroMessageBox.Show(this, "\r\n\r\n读取版本出错", "信息提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 8P capture on a worker thread, in two phases. After otdr set 2 1 it polls for up to 60 s
        /// until END has appeared twice in the whole buffer. After otdr set 2 2 it polls for up to
        /// 40 s until a read contains Detect_Modem. Both phases append to otdr8P0, which is then
        /// split into three sample blocks that are parsed, charted and summarised in the grid.
        /// </summary>
        private void otdr8P()
        {
            otdr8P0 = "";
            System.Timers.Timer aTimer = new System.Timers.Timer();
            try
            {
                if (!isOpen)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    if (isOpen)
                    {
                        ToggleProgressValue(0);
                        ToggleProgressVisible(false);

                        //增加定时器
                        aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
                        // Ticks here are 1 s against 250 ms on the 100P path, so the spinners
                        // advance a quarter as fast over this run of up to about 100 s.
                        aTimer.Interval = 1000;
                        aTimer.Enabled = true;

                        //进入otdr测试模式
                        usb.SendData("otdr set 2 1\r");

                        Thread.Sleep(200);

                        DateTime end = DateTime.Now.AddMilliseconds(60000);
                        Task.Factory.StartNew(() =>
                        {
                            while (DateTime.Now < end)
                            {
                                Thread.Sleep(100);
                                string sample1 = usb.ReadData();
                                otdr8P0 += sample1.Replace("\0", "").Replace("\r", " ");

                                // Counting over the whole buffer rather than the latest chunk
                                // means an END split across two reads is still found once they are
                                // joined.
                                int FirstSendStartnum = Regex.Matches(otdr8P0, "END").Count;
                                if (FirstSendStartnum > 1)
                                {
                                    return;
                                }

                            }
                        }).Wait();
                        Thread.Sleep(200);
                        usb.SendData("otdr set 2 2\r");//otdr set 2

                        Thread.Sleep(200);

                        // end is reassigned before the second task starts. The first task has
                        // already finished because of Wait, so only the new loop reads the
                        // captured variable.
                        end = DateTime.Now.AddMilliseconds(40000);
                        Task.Factory.StartNew(() =>
                        {
                            while (DateTime.Now < end)
                            {
                                Thread.Sleep(100);
                                string sample = usb.ReadData();
                                otdr8P0 += sample.Replace("\0", "").Replace("\r", " ");

                                // Unlike the first phase, this marker is tested on the latest
                                // chunk only.
                                if (sample.Contains("Detect_Modem"))
                                {
                                    return;
                                }
                            }
                        }).Wait();
                        aTimer.Enabled = false;
                        aTimer.Stop();
                        ToggleProgressVisible(true);
                        string totalData = otdr8P0.Replace("\0", "").Replace("\r", " ");

                        // The log stores the accumulated buffer with a timestamp and the 8 PRO
                        // label, before any parsing that might fail.
                        logSave_8P(DateTime.Now.ToString()+ "8 PRO"+ otdr8P0);

                        // Splitting on the case-insensitive log-start marker puts the text before
                        // the first marker at index 0 and one log per element after it, so indexes
                        // 1 to 3 are the three logs. Fewer than three markers throws
                        // IndexOutOfRangeException, which the catch reports as a loading error.
                        string[] splits = Regex.Split(totalData, "#####LOG_START#####", RegexOptions.IgnoreCase);
                        string _1st = splits[1];
                        string _2nd = splits[2];
                        string _3rd = splits[3];

                        // Each block's samples run from just after its first space up to
                        // Vbr_Current_Keep.
                        string _1stSample = Substring(_1st, " ", "Vbr_Current_Keep");
                        string _2ndSample = Substring(_2nd, " ", "Vbr_Current_Keep");
                        string _3rdSample = Substring(_3rd, " ", "Vbr_Current_Keep");

                        string total1stSample = _1stSample.Replace("\n", " ");
                        string[] total1stSampleArray = total1stSample.Split(' ');

                        string total2ndSample = _2ndSample.Replace("\n", " ");
                        string[] total2ndSampleArray = total2ndSample.Split(' ');

                        string total3rdSample = _3rdSample.Replace("\n", " ");
                        string[] total3rdSampleArray = total3rdSample.Split(' ');

                        #region 数组处理
                        //过滤空行
                        List<string> StrNull1 = new List<string>();
                        // Same empty-token filter and integer parse as the 100P path, applied to
                        // the three blocks in turn. The array fields are replaced one after
                        // another, so a parse failure in a later block leaves the earlier fields
                        // already replaced.
                        foreach (string item in total1stSampleArray)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                string replaceStr1 = item.Replace(" ", "");
                                StrNull1.Add(replaceStr1);
                            }
                        }
                        string[] NewString1 = StrNull1.ToArray();

                        firstSampleDouble = new double[NewString1.Length];

                        for (int i = 0; i < firstSampleDouble.Length; i++)
                        {
                            firstSampleDouble[i] = int.Parse(NewString1[i]);
                        }

                        //过滤空行
                        List<string> StrNull2 = new List<string>();
                        foreach (string item in total2ndSampleArray)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                string replaceStr1 = item.Replace(" ", "");
                                StrNull2.Add(replaceStr1);
                            }
                        }
                        string[] NewString2 = StrNull2.ToArray();
                        secondSampleDouble = new double[NewString2.Length];

                        for (int i = 0; i < secondSampleDouble.Length; i++)
                        {
                            secondSampleDouble[i] = int.Parse(NewString2[i]);
                        }

                        //过滤空行
                        List<string> StrNull3 = new List<string>();
                        foreach (string item in total3rdSampleArray)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                string replaceStr1 = item.Replace(" ", "");
                                StrNull3.Add(replaceStr1);
                            }
                        }
                        string[] NewString3 = StrNull3.ToArray();

                        thirdSampleDouble = new double[NewString3.Length];
                        for (int i = 0; i < thirdSampleDouble.Length; i++)
                        {
                            thirdSampleDouble[i] = int.Parse(NewString3[i]);

                        }
                        #endregion

                        // Chart and grid updates run together on the UI thread. An exception
                        // inside this delegate propagates back through Invoke to this method's
                        // catch, so a missing noise marker aborts the grid update after the chart
                        // has already been drawn.
                        this.Invoke(new Action(() =>
                            {
                                cartesianChart2.Series.Clear();
                                cartesianChart2.AxisX[0].MinValue = 0;
                                cartesianChart2.AxisX[0].MaxValue = 3890;
                                cartesianChart2.AxisY[0].MinValue = 0;
                                cartesianChart2.AxisY[0].MaxValue = 30;

                                // graphThree takes the second, first and third curves plus one
                                // flag per curve, in the same order Series8p_CheckedChanged uses.
                                var graphThree = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble,true, true, true);

                                cartesianChart2.Series = graphThree.Series;
                                cartesianChart2.AxisX.Clear();
                                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis()
                                {
                                    Name = "Points",
                                    MinValue = 0,
                                    MaxValue = secondSampleDouble.Length
                                });
                                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis()
                                {
                                    Name = "Length",
                                    MinValue = 0,
                                    MaxValue = secondSampleDouble.Length * 0.2551774412665986,
                                    Foreground = System.Windows.Media.Brushes.AliceBlue
                                });

                                cartesianChart2.DisableAnimations = true;
                                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150); 
                                cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;

                                // _2ndNoise is the text between the second sample's end marker and
                                // the second log's end marker.
                                string _2ndNoise = Substring(totalData, "second sample finish", "second LOG finish").Replace("\n", "").Replace("Noise....", "");

                                string Noise1 = Substring(totalData, "second LOG finish", ">>>").Replace("\n", " ");
                                // Noise1Total skips the nine characters of Noise.... and takes the
                                // next six. For example, "Noise....30512 " yields "30512 ",
                                // trimmed to 30512; a tail shorter than six characters makes
                                // Substring throw.
                                int pos1 = Noise1.IndexOf("Noise....");//从哪个位置开始截取字符串
                                int length1 = "21749 ".Length;//截取字符串的长度
                                string Noise1Total = Noise1.Substring(pos1 + 9, length1).Trim();

                                // levelNumber runs from the last Noise in the whole capture to the
                                // next >>>, with dots and LF removed. LastIndexOf returns -1 when
                                // there is no Noise, and Substring then throws.
                                string Noise2Temp = totalData.Substring(totalData.LastIndexOf("Noise"));
                                string levelNumber = Substring(Noise2Temp, "Noise", ">>>").Replace("\n", "").Replace("....", "");

                                // One row: the name, then the three noise readings in the Noise1
                                // to Noise3 columns.
                                dt.Clear();
                                DataRow dr = dt.NewRow();
                                dr[0] = "FOH-8 PRO";
                                dr[1] = _2ndNoise;
                                dr[2] = Noise1Total;
                                dr[3] = levelNumber;
                                dt.Rows.Add(dr);

                                // The 8P radio set is shown and its all-curves button checked
                                // inside this delegate, so any CheckedChanged it raises runs on
                                // the UI thread at once.
                                radioAllSeries8p.Visible = radioNormal1550Series8p.Visible = radioAttenuation1550Series8p.Visible = radioCurve13108p.Visible = true;
                                this.radioAllSeries8p.Checked = true;
                            }));
                        ClosePort();
                    }
                }
            }
            catch (Exception)
            {
                // Covers a missing log block, a malformed number and the Invoke failures above,
                // and releases the port.
                aTimer.Stop();
                ClosePort();
                MetroMessageBox.Show(this, "\r\n\r\n请反馈加载曲线出错\r\n或者请重新加载数据", "信息提示", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// FOH-8Pro 获取曲线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void metroButton_8Graph_Click(object sender, EventArgs e)
        {
            // Hidden in the designer; the same steps as the switch-off branch of btnCurveT_Click.
            // otdr8P runs on a new thread so the UI stays responsive during the long wait.
            OpenPort();//打开串口
            cartesianChart2.Series.Clear();

            radioAllSeries8p.Visible =
            radioNormal1550Series8p.Visible =
            radioAttenuation1550Series8p.Visible =
            radioCurve13108p.Visible = false;

            RadioALLSeries.Visible =
            RadioNormal1550Series.Visible =
            RadioAttenuationCurve1550.Visible = false;

            thread = new Thread(new ThreadStart(otdr8P));
            thread.Start();
        }

        /// <summary>
        /// Reports the result of a single ping of the configured address.
        /// </summary>
        private void pingTest()
        {
            bool ping = UniversalStatic.PingTheDevice(ipAddress);
            if (ping) MetroMessageBox.Show(this, "\r\n\r\nWAN 通信良好\r\n", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else MetroMessageBox.Show(this, "\r\n\r\nWAN 通信失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Colours the WAN状态 column by exact cell text: red for WAN: FAIL, goldenrod for WAN: PASS,
        /// and the default colour otherwise. Header rows, with index -1, are skipped. It needs the
        /// grid to have a column with that name.
        /// </summary>
        private void metroGrid1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == this.metroGrid1.Columns["WAN状态"].Index)
            {
                if (this.metroGrid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "WAN: FAIL")
                    e.CellStyle.ForeColor = Color.Red;
                else if (this.metroGrid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "WAN: PASS")
                    e.CellStyle.ForeColor = Color.Goldenrod;
            }

        }

        /// <summary>
        /// Alternative layout with name, serial and three version columns. Every init method adds a
        /// 名称 column to the same dt, so running two of them on it throws DuplicateNameException.
        /// </summary>
        private void InitDatable()
        {
            var 名称 = new DataColumn("名称", typeof(string));
            var 序号 = new DataColumn("序号", typeof(string));
            var MCU版本 = new DataColumn("MCU版本", typeof(string));
            var ALG版本 = new DataColumn("ALG版本", typeof(string));
            var FPGA版本 = new DataColumn("FPGA版本", typeof(string));

            dt.Columns.Add(名称);
            dt.Columns.Add(序号);
            dt.Columns.Add(MCU版本);
            dt.Columns.Add(ALG版本);
            dt.Columns.Add(FPGA版本);

            // Binding to DefaultView makes rows added to dt appear in the grid without rebinding.
            metroGrid1.Font = new Font("Segoe UI", 11, FontStyle.Regular, GraphicsUnit.Pixel);
            metroGrid1.AllowUserToAddRows = false;
            metroGrid1.DataSource = dt.DefaultView;

        }

        /// <summary>
        /// The layout used at load: a name plus three noise columns, matching the four values each
        /// capture writes.
        /// </summary>
        private void otdr8P_InitDatable()
        {
            var 名称 = new DataColumn("名称", typeof(string));
            var Noise1 = new DataColumn("Noise1", typeof(string));
            var Noise2 = new DataColumn("Noise2", typeof(string));
            var Noise3 = new DataColumn("Noise3", typeof(string));

            dt.Columns.Add(名称);
            dt.Columns.Add(Noise1);
            dt.Columns.Add(Noise2);
            dt.Columns.Add(Noise3);

            metroGrid1.Font = new Font("Segoe UI", 11, FontStyle.Regular, GraphicsUnit.Pixel);
            metroGrid1.AllowUserToAddRows = false;
            metroGrid1.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// The capture routines write dr[3], which needs a fourth column that this three-column
        /// layout does not have.
        /// </summary>
        private void otdr100P_InitDatable()
        {
            var 名称 = new DataColumn("名称", typeof(string));
            var Noise1 = new DataColumn("Noise1", typeof(string));
            var Noise2 = new DataColumn("Noise2", typeof(string));

            dt.Columns.Add(名称);
            dt.Columns.Add(Noise1);
            dt.Columns.Add(Noise2);

            metroGrid1.Font = new Font("Segoe UI", 11, FontStyle.Regular, GraphicsUnit.Pixel);
            metroGrid1.AllowUserToAddRows = false;
            metroGrid1.DataSource = dt.DefaultView;

        }
        /// <summary>
        /// Returns the shortest text between an occurrence of start and the next end after it,
        /// excluding both. start and end are inserted into the pattern unescaped, so dots and other
        /// regex characters in them act as syntax. When there is no match the result is an empty
        /// string. For example, "MCU_Version:1.2 ALG_Version:3" with start MCU_Version: and end
        /// ALG_Version returns "1.2 ".
        /// </summary>
        public static string Substring(string text, string start, string end)
        {
            var matcher = new Regex("(?<=(" + start + "))[.\\s\\S]*?(?=(" + end + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return matcher.Match(text).Value;
        }


        /// <summary>
        /// FOH-100PRO数据存log
        /// </summary>
        /// <param name="log"></param>
        private void logSave_100P(string log)
        {
            // Runs on the UI thread because it reads and may fill metroTextBoxLOG. A blank box
            // becomes NOSN plus the date and the 12-hour clock hour, and that text stays in the
            // box for later runs. The box starts with the designer text sn, so until a version
            // read or an edit changes it, logs go to sn-<date>.txt. Captures of one name on one
            // day share a file name. Write errors are shown in a box rather than thrown, so
            // parsing continues afterwards.
            this.Invoke(new Action(() =>
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(metroTextBoxLOG.Text))
                    {
                        metroTextBoxLOG.Text = "NOSN" + DateTime.Now.ToString("yyyy-MM-dd-hh");
                    }

                    Log log1 = new Log("\\QC-100P\\" + metroTextBoxLOG.Text + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                    log1.WriteEntry("\r\n"+log+ "\r\n");
                }
                catch (Exception ex)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n" + ex.Message, "信息提示", MessageBoxButtons.OK);
                }
            }));
        }

        /// <summary>
        /// FOH-8PRO数据存log
        /// </summary>
        /// <param name="log"></param>
        private void logSave_8P(string log)
        {
            // Same steps as logSave_100P, but the file goes under the QC-8P folder.
            this.Invoke(new Action(() =>
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(metroTextBoxLOG.Text))
                    {
                        metroTextBoxLOG.Text = "NOSN" + DateTime.Now.ToString("yyyy-MM-dd-hh");
                    }

                    Log log1 = new Log("\\QC-8P\\" + metroTextBoxLOG.Text + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                    log1.WriteEntry("\r\n" + log + "\r\n");
                }
                catch (Exception ex)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n" + ex.Message, "信息提示", MessageBoxButtons.OK);
                }
            }));
        }

        /// <summary>
        /// Shared by all four 8P radio buttons. Codes: 4 all, 1 normal, 2 attenuation, 3 the 1310
        /// curve. As with the 100P set, it can run for both the unchecked button and the newly
        /// checked one.
        /// </summary>
        private void radioAllSeries8p_CheckedChanged(object sender, EventArgs e)
        {

            if (radioAllSeries8p.Checked)
            {
                Series8p_CheckedChanged(4);
            }

            if (radioNormal1550Series8p.Checked)
            {
                Series8p_CheckedChanged(1);
            }

            if (radioAttenuation1550Series8p.Checked)
            {
                Series8p_CheckedChanged(2);
            }

            if (radioCurve13108p.Checked)
            {
                Series8p_CheckedChanged(3);
            }
        }

        private void Series8p_CheckedChanged(int count)
        {
            // Unlike ToggleCurve_CheckedChanged, this does not clear Series first but assigns a
            // new collection, and it forces a Refresh at the end. A count outside 1 to 4 leaves
            // the current series and only resets the axes.
            this.Invoke(new Action(() =>
            {

                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 3890;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 30;

                if (count == 1)
                {
                    var graphthree = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble, true, false, false);
                    cartesianChart2.Series = graphthree.Series;
                }

                if (count == 2)
                {
                    var graphthree = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble, false, true, false);
                    cartesianChart2.Series = graphthree.Series;
                }

                if (count == 3)
                {
                    var graphthree = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble, false, false, true);
                    cartesianChart2.Series = graphthree.Series;
                }
                if (count == 4)
                {
                    var graphthree = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble,true, true, true);
                    cartesianChart2.Series = graphthree.Series;
                }



                cartesianChart2.AxisX.Clear();
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis()
                {
                    Name = "Points",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length
                });
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis()
                {
                    Name = "Length",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length * 0.2551774412665986,
                    Foreground = System.Windows.Media.Brushes.AliceBlue
                });

                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;
                cartesianChart2.Refresh();

            }));
        }


        /// <summary>
        /// 新版 --- 版本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVersionC_Click(object sender, EventArgs e)
        {
            // The switch, checked by default in the designer, selects the 100P path, which runs
            // the same steps as buttonCommunication100PRO_Click inline on the UI thread. When the
            // switch is off, version8P runs on a worker thread instead.
            if (selectStyle.Checked) 
            {
                //打开串口
                OpenPort();

                string str1, str2, str3, outputStr, version;
                str1 = str2 = str3 = outputStr = version = "";
                if (!isOpen)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
                }
                else
                {
                    if (isOpen)
                    {
                        usb.SendData("ver\r");
                        Thread.Sleep(400);
                        version = usb.ReadData();
                        if (version.Contains("PAM3001"))
                        {
                            string ver1 = version.Replace("\r", " ").Replace("\n", " ");
                            int pos1 = version.IndexOf("V");//从哪个位置开始截取字符串
                            int length1 = "V1.3.6".Length;//截取字符串的长度
                            str1 = ver1.Substring(pos1, length1).Trim();

                            str2 = Substring(ver1, "PAM3001.ver:", "PAM3001.fpga").Trim();
                            str3 = Substring(ver1, "PAM3001.fpga:", "PAM3001.mac").Trim();
                            bool ping = UniversalStatic.PingTheDevice(ipAddress);
                            if (ping)
                            {
                                outputStr = "VOA版本: " + str1 + "\r\n软件版本: " + str2 + "\r\nFPGA版本: " + str3 + "\r\nWAN:   PASS";
                                MetroMessageBox.Show(this, "\r\n" + outputStr, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                outputStr = "VOA版本: " + str1 + "\r\n软件版本: " + str2 + "\r\nFPGA版本: " + str3 + "\r\nWAN:   FAIL";
                                MetroMessageBox.Show(this, "\r\n" + outputStr, "信息提示", MessageBoxButtons.OK);
                            }

                        }
                        else
                        {
                            MetroMessageBox.Show(this, "\r\n\r\n请检查仪表状况是否良好", "信息提示", MessageBoxButtons.OK);
                        }

                        count++;
                        ClosePort();

                    }
                    else
                    {
                        MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                OpenPort();
                thread = new Thread(new ThreadStart(version8P));
                thread.Start();
            }
        }

        /// <summary>
        /// 新版 --- 曲线测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCurveT_Click(object sender, EventArgs e)
        {
            // Switch on starts a 100P capture through foh100_state; switch off runs otdr8P on a
            // new thread. Both branches first clear the chart and hide both radio sets, so no
            // stale curve choice is offered while a capture runs.
            if (selectStyle.Checked)
            {
                OpenPort();

                cartesianChart2.Series.Clear();

                radioAllSeries8p.Visible =
                radioNormal1550Series8p.Visible =
                radioAttenuation1550Series8p.Visible =
                radioCurve13108p.Visible = false;

                RadioALLSeries.Visible =
                RadioNormal1550Series.Visible =
                RadioAttenuationCurve1550.Visible = false;

                foh100_state();
            }
            else
            {
                OpenPort();//打开串口
                cartesianChart2.Series.Clear();

                radioAllSeries8p.Visible =
                radioNormal1550Series8p.Visible =
                radioAttenuation1550Series8p.Visible =
                radioCurve13108p.Visible = false;

                RadioALLSeries.Visible =
                RadioNormal1550Series.Visible =
                RadioAttenuationCurve1550.Visible = false;

                thread = new Thread(new ThreadStart(otdr8P));
                thread.Start();
            }
        }

        /// <summary>
        /// Sets only the first spinner's value and text. When called off the UI thread, it
        /// re-invokes itself through WriteLogDelegate on that spinner's thread.
        /// </summary>
        private void WriteProgress(int count)
        {
            if (metroProgressSpinner1.InvokeRequired)
            {
                WriteLogDelegate writeLog = new WriteLogDelegate(WriteProgress);
                metroProgressSpinner1.Invoke(writeLog, new object[] { count });
            }
            else
            {
                metroProgressSpinner1.Value = count;
                metroProgressSpinner1.Text = count.ToString();
            }
        }

        private Lwinform.Controls.MetroUserControl metroUserControl1;
        private System.Windows.Forms.Panel panel1;
        private Lwinform.Controls.MetroButton metroButton_8Graph;
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private Lwinform.Controls.MetroButton buttonPort;
        private Lwinform.Controls.MetroGrid metroGrid1;
        private Lwinform.Controls.MetroButton metroButton_100Graph;
        private Lwinform.Controls.MetroPanel metroPanel1;
        private Lwinform.Controls.MetroComboBox portComboBox1;
        private Lwinform.Components.MetroToolTip metroToolTip1;
        private Lwinform.Components.MetroToolTip metroToolTip;
        private Lwinform.Components.MetroStyleExtender metroStyleExtender;
        private System.Windows.Forms.Timer timerDraw;
        private Lwinform.Components.MetroStyleManager metroStyleManager;
        private Lwinform.Controls.MetroButton buttonCommunication100PRO;
        private Lwinform.Controls.MetroProgressSpinner metroProgressSpinner5;
        private Lwinform.Controls.MetroProgressSpinner metroProgressSpinner4;
        private Lwinform.Controls.MetroProgressSpinner metroProgressSpinner3;
        private Lwinform.Controls.MetroProgressSpinner metroProgressSpinner2;
        private Lwinform.Controls.MetroProgressSpinner metroProgressSpinner1;
        private Lwinform.Controls.MetroButton buttonCommunication8PRO;
        /// <summary>
        /// All seven radio buttons are children of panel1 and so form one WinForms group: checking
        /// a button in either set unchecks the checked button in the other set.
        /// </summary>
        private System.Windows.Forms.RadioButton RadioALLSeries;
        private System.Windows.Forms.RadioButton RadioAttenuationCurve1550;
        private System.Windows.Forms.RadioButton RadioNormal1550Series;
        private System.Windows.Forms.RadioButton radioCurve13108p;
        private System.Windows.Forms.RadioButton radioAttenuation1550Series8p;
        private System.Windows.Forms.RadioButton radioNormal1550Series8p;
        private System.Windows.Forms.RadioButton radioAllSeries8p;
        private Lwinform.Controls.MetroTextBox metroTextBoxLOG;
        private Lwinform.Controls.MetroButton btnVersionC;
        private Lwinform.Controls.MetroButton btnCurveT;
        private Lwinform.Controls.MetroLabel style8pro;
        private Lwinform.Controls.MetroLabel style100pro;
        /// <summary>
        /// The switch read by btnVersionC_Click and btnCurveT_Click; checked selects the 100P path.
        /// The designer places the 8 PRO label to its left and the 100 PRO label to its right.
        /// </summary>
        private LL_Controls.Controls.UCSwitch selectStyle;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container only when called with disposing true, then
        /// defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panel1 is added first, so it sits in front of the dark
        /// metroUserControl1. The five separate command buttons and buttonPort are created hidden,
        /// leaving btnVersionC, btnCurveT, the switch, the port list and the serial-number box as
        /// the visible controls. The switch and both all-curves radio buttons start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroUserControl1 = new Lwinform.Controls.MetroUserControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioCurve13108p = new System.Windows.Forms.RadioButton();
            this.radioAttenuation1550Series8p = new System.Windows.Forms.RadioButton();
            this.radioNormal1550Series8p = new System.Windows.Forms.RadioButton();
            this.radioAllSeries8p = new System.Windows.Forms.RadioButton();
            this.RadioAttenuationCurve1550 = new System.Windows.Forms.RadioButton();
            this.RadioNormal1550Series = new System.Windows.Forms.RadioButton();
            this.RadioALLSeries = new System.Windows.Forms.RadioButton();
            this.buttonCommunication8PRO = new Lwinform.Controls.MetroButton();
            this.metroProgressSpinner5 = new Lwinform.Controls.MetroProgressSpinner();
            this.metroProgressSpinner4 = new Lwinform.Controls.MetroProgressSpinner();
            this.metroProgressSpinner3 = new Lwinform.Controls.MetroProgressSpinner();
            this.metroProgressSpinner2 = new Lwinform.Controls.MetroProgressSpinner();
            this.metroProgressSpinner1 = new Lwinform.Controls.MetroProgressSpinner();
            this.buttonCommunication100PRO = new Lwinform.Controls.MetroButton();
            this.metroTextBoxLOG = new Lwinform.Controls.MetroTextBox();
            this.metroButton_8Graph = new Lwinform.Controls.MetroButton();
            this.cartesianChart2 = new LiveCharts.WinForms.CartesianChart();
            this.buttonPort = new Lwinform.Controls.MetroButton();
            this.metroGrid1 = new Lwinform.Controls.MetroGrid();
            this.metroButton_100Graph = new Lwinform.Controls.MetroButton();
            this.metroPanel1 = new Lwinform.Controls.MetroPanel();
            this.portComboBox1 = new Lwinform.Controls.MetroComboBox();
            this.metroToolTip1 = new Lwinform.Components.MetroToolTip();
            this.metroToolTip = new Lwinform.Components.MetroToolTip();
            this.metroStyleExtender = new Lwinform.Components.MetroStyleExtender(this.components);
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.metroStyleManager = new Lwinform.Components.MetroStyleManager(this.components);
            this.btnCurveT = new Lwinform.Controls.MetroButton();
            this.btnVersionC = new Lwinform.Controls.MetroButton();
            this.style8pro = new Lwinform.Controls.MetroLabel();
            this.style100pro = new Lwinform.Controls.MetroLabel();
            this.selectStyle = new LL_Controls.Controls.UCSwitch();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).BeginInit();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.SuspendLayout();
            // 
            // metroUserControl1
            // 
            this.metroUserControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroUserControl1.BackColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.metroUserControl1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.metroUserControl1.Location = new System.Drawing.Point(0, 0);
            this.metroUserControl1.Margin = new System.Windows.Forms.Padding(0);
            this.metroUserControl1.Name = "metroUserControl1";
            this.metroUserControl1.Size = new System.Drawing.Size(900, 600);
            this.metroUserControl1.TabIndex = 0;
            this.metroUserControl1.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroUserControl1.UseSelectable = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.panel1, true);
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.panel1.Controls.Add(this.style8pro);
            this.panel1.Controls.Add(this.style100pro);
            this.panel1.Controls.Add(this.selectStyle);
            this.panel1.Controls.Add(this.btnVersionC);
            this.panel1.Controls.Add(this.btnCurveT);
            this.panel1.Controls.Add(this.radioCurve13108p);
            this.panel1.Controls.Add(this.radioAttenuation1550Series8p);
            this.panel1.Controls.Add(this.radioNormal1550Series8p);
            this.panel1.Controls.Add(this.radioAllSeries8p);
            this.panel1.Controls.Add(this.RadioAttenuationCurve1550);
            this.panel1.Controls.Add(this.RadioNormal1550Series);
            this.panel1.Controls.Add(this.RadioALLSeries);
            this.panel1.Controls.Add(this.buttonCommunication8PRO);
            this.panel1.Controls.Add(this.metroProgressSpinner5);
            this.panel1.Controls.Add(this.metroProgressSpinner4);
            this.panel1.Controls.Add(this.metroProgressSpinner3);
            this.panel1.Controls.Add(this.metroProgressSpinner2);
            this.panel1.Controls.Add(this.metroProgressSpinner1);
            this.panel1.Controls.Add(this.buttonCommunication100PRO);
            this.panel1.Controls.Add(this.metroTextBoxLOG);
            this.panel1.Controls.Add(this.metroButton_8Graph);
            this.panel1.Controls.Add(this.cartesianChart2);
            this.panel1.Controls.Add(this.buttonPort);
            this.panel1.Controls.Add(this.metroGrid1);
            this.panel1.Controls.Add(this.metroButton_100Graph);
            this.panel1.Controls.Add(this.metroPanel1);
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 600);
            this.panel1.TabIndex = 49;
            // 
            // radioCurve13108p
            // 
            this.radioCurve13108p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioCurve13108p.AutoSize = true;
            this.radioCurve13108p.BackColor = System.Drawing.Color.Transparent;
            this.radioCurve13108p.ForeColor = System.Drawing.Color.Goldenrod;
            this.radioCurve13108p.Location = new System.Drawing.Point(700, 278);
            this.radioCurve13108p.Name = "radioCurve13108p";
            this.radioCurve13108p.Size = new System.Drawing.Size(71, 16);
            this.radioCurve13108p.TabIndex = 104;
            this.radioCurve13108p.Text = "1310曲线";
            this.radioCurve13108p.UseVisualStyleBackColor = false;
            this.radioCurve13108p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // radioAttenuation1550Series8p
            // 
            this.radioAttenuation1550Series8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioAttenuation1550Series8p.AutoSize = true;
            this.radioAttenuation1550Series8p.BackColor = System.Drawing.Color.Transparent;
            this.radioAttenuation1550Series8p.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.radioAttenuation1550Series8p.Location = new System.Drawing.Point(623, 278);
            this.radioAttenuation1550Series8p.Name = "radioAttenuation1550Series8p";
            this.radioAttenuation1550Series8p.Size = new System.Drawing.Size(71, 16);
            this.radioAttenuation1550Series8p.TabIndex = 103;
            this.radioAttenuation1550Series8p.Text = "衰减曲线";
            this.radioAttenuation1550Series8p.UseVisualStyleBackColor = false;
            this.radioAttenuation1550Series8p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // radioNormal1550Series8p
            // 
            this.radioNormal1550Series8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioNormal1550Series8p.AutoSize = true;
            this.radioNormal1550Series8p.BackColor = System.Drawing.Color.Transparent;
            this.radioNormal1550Series8p.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioNormal1550Series8p.Location = new System.Drawing.Point(546, 278);
            this.radioNormal1550Series8p.Name = "radioNormal1550Series8p";
            this.radioNormal1550Series8p.Size = new System.Drawing.Size(71, 16);
            this.radioNormal1550Series8p.TabIndex = 102;
            this.radioNormal1550Series8p.Text = "正常曲线";
            this.radioNormal1550Series8p.UseVisualStyleBackColor = false;
            this.radioNormal1550Series8p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // radioAllSeries8p
            // 
            this.radioAllSeries8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioAllSeries8p.AutoSize = true;
            this.radioAllSeries8p.BackColor = System.Drawing.Color.Transparent;
            this.radioAllSeries8p.Checked = true;
            this.radioAllSeries8p.ForeColor = System.Drawing.Color.ForestGreen;
            this.radioAllSeries8p.Location = new System.Drawing.Point(469, 278);
            this.radioAllSeries8p.Name = "radioAllSeries8p";
            this.radioAllSeries8p.Size = new System.Drawing.Size(71, 16);
            this.radioAllSeries8p.TabIndex = 101;
            this.radioAllSeries8p.TabStop = true;
            this.radioAllSeries8p.Text = "全部曲线";
            this.radioAllSeries8p.UseVisualStyleBackColor = false;
            this.radioAllSeries8p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // RadioAttenuationCurve1550
            // 
            this.RadioAttenuationCurve1550.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RadioAttenuationCurve1550.AutoSize = true;
            this.RadioAttenuationCurve1550.BackColor = System.Drawing.Color.Transparent;
            this.RadioAttenuationCurve1550.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.RadioAttenuationCurve1550.Location = new System.Drawing.Point(700, 300);
            this.RadioAttenuationCurve1550.Name = "RadioAttenuationCurve1550";
            this.RadioAttenuationCurve1550.Size = new System.Drawing.Size(71, 16);
            this.RadioAttenuationCurve1550.TabIndex = 100;
            this.RadioAttenuationCurve1550.Text = "衰减曲线";
            this.RadioAttenuationCurve1550.UseVisualStyleBackColor = false;
            this.RadioAttenuationCurve1550.CheckedChanged += new System.EventHandler(this.RadioALLSeries_CheckedChanged);
            // 
            // RadioNormal1550Series
            // 
            this.RadioNormal1550Series.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RadioNormal1550Series.AutoSize = true;
            this.RadioNormal1550Series.BackColor = System.Drawing.Color.Transparent;
            this.RadioNormal1550Series.ForeColor = System.Drawing.Color.DodgerBlue;
            this.RadioNormal1550Series.Location = new System.Drawing.Point(626, 300);
            this.RadioNormal1550Series.Name = "RadioNormal1550Series";
            this.RadioNormal1550Series.Size = new System.Drawing.Size(71, 16);
            this.RadioNormal1550Series.TabIndex = 99;
            this.RadioNormal1550Series.Text = "正常曲线";
            this.RadioNormal1550Series.UseVisualStyleBackColor = false;
            this.RadioNormal1550Series.CheckedChanged += new System.EventHandler(this.RadioALLSeries_CheckedChanged);
            // 
            // RadioALLSeries
            // 
            this.RadioALLSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RadioALLSeries.AutoSize = true;
            this.RadioALLSeries.BackColor = System.Drawing.Color.Transparent;
            this.RadioALLSeries.Checked = true;
            this.RadioALLSeries.ForeColor = System.Drawing.Color.ForestGreen;
            this.RadioALLSeries.Location = new System.Drawing.Point(546, 300);
            this.RadioALLSeries.Name = "RadioALLSeries";
            this.RadioALLSeries.Size = new System.Drawing.Size(71, 16);
            this.RadioALLSeries.TabIndex = 98;
            this.RadioALLSeries.TabStop = true;
            this.RadioALLSeries.Text = "全部曲线";
            this.RadioALLSeries.UseVisualStyleBackColor = false;
            this.RadioALLSeries.CheckedChanged += new System.EventHandler(this.RadioALLSeries_CheckedChanged);
            // 
            // buttonCommunication8PRO
            // 
            this.buttonCommunication8PRO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCommunication8PRO.Location = new System.Drawing.Point(196, 46);
            this.buttonCommunication8PRO.Name = "buttonCommunication8PRO";
            this.buttonCommunication8PRO.Size = new System.Drawing.Size(83, 23);
            this.buttonCommunication8PRO.TabIndex = 81;
            this.buttonCommunication8PRO.Text = "8P通信";
            this.buttonCommunication8PRO.UseSelectable = true;
            this.buttonCommunication8PRO.Visible = false;
            this.buttonCommunication8PRO.Click += new System.EventHandler(this.buttonCommunication8PRO_Click);
            // 
            // metroProgressSpinner5
            // 
            this.metroProgressSpinner5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProgressSpinner5.Location = new System.Drawing.Point(584, 58);
            this.metroProgressSpinner5.Maximum = 300;
            this.metroProgressSpinner5.Name = "metroProgressSpinner5";
            this.metroProgressSpinner5.Size = new System.Drawing.Size(27, 27);
            this.metroProgressSpinner5.TabIndex = 80;
            this.metroProgressSpinner5.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroProgressSpinner5.UseSelectable = true;
            // 
            // metroProgressSpinner4
            // 
            this.metroProgressSpinner4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProgressSpinner4.Location = new System.Drawing.Point(627, 58);
            this.metroProgressSpinner4.Maximum = 250;
            this.metroProgressSpinner4.Name = "metroProgressSpinner4";
            this.metroProgressSpinner4.Size = new System.Drawing.Size(27, 27);
            this.metroProgressSpinner4.TabIndex = 79;
            this.metroProgressSpinner4.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroProgressSpinner4.UseSelectable = true;
            // 
            // metroProgressSpinner3
            // 
            this.metroProgressSpinner3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProgressSpinner3.Location = new System.Drawing.Point(670, 58);
            this.metroProgressSpinner3.Maximum = 200;
            this.metroProgressSpinner3.Name = "metroProgressSpinner3";
            this.metroProgressSpinner3.Size = new System.Drawing.Size(27, 27);
            this.metroProgressSpinner3.TabIndex = 78;
            this.metroProgressSpinner3.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroProgressSpinner3.UseSelectable = true;
            // 
            // metroProgressSpinner2
            // 
            this.metroProgressSpinner2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProgressSpinner2.Location = new System.Drawing.Point(713, 58);
            this.metroProgressSpinner2.Maximum = 150;
            this.metroProgressSpinner2.Name = "metroProgressSpinner2";
            this.metroProgressSpinner2.Size = new System.Drawing.Size(27, 27);
            this.metroProgressSpinner2.TabIndex = 77;
            this.metroProgressSpinner2.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroProgressSpinner2.UseSelectable = true;
            // 
            // metroProgressSpinner1
            // 
            this.metroProgressSpinner1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProgressSpinner1.Location = new System.Drawing.Point(756, 58);
            this.metroProgressSpinner1.Maximum = 100;
            this.metroProgressSpinner1.Name = "metroProgressSpinner1";
            this.metroProgressSpinner1.Size = new System.Drawing.Size(27, 27);
            this.metroProgressSpinner1.TabIndex = 76;
            this.metroProgressSpinner1.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroProgressSpinner1.UseSelectable = true;
            // 
            // buttonCommunication100PRO
            // 
            this.buttonCommunication100PRO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCommunication100PRO.Location = new System.Drawing.Point(18, 46);
            this.buttonCommunication100PRO.Name = "buttonCommunication100PRO";
            this.buttonCommunication100PRO.Size = new System.Drawing.Size(83, 23);
            this.buttonCommunication100PRO.TabIndex = 75;
            this.buttonCommunication100PRO.Text = "100P通信";
            this.buttonCommunication100PRO.UseSelectable = true;
            this.buttonCommunication100PRO.Visible = false;
            this.buttonCommunication100PRO.Click += new System.EventHandler(this.buttonCommunication100PRO_Click);
            // 
            // metroTextBoxLOG
            // 
            this.metroTextBoxLOG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBoxLOG.CustomButton.Image = null;
            this.metroTextBoxLOG.CustomButton.Location = new System.Drawing.Point(196, 1);
            this.metroTextBoxLOG.CustomButton.Name = "";
            this.metroTextBoxLOG.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBoxLOG.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBoxLOG.CustomButton.TabIndex = 1;
            this.metroTextBoxLOG.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBoxLOG.CustomButton.UseSelectable = true;
            this.metroTextBoxLOG.CustomButton.Visible = false;
            this.metroTextBoxLOG.Lines = new string[] {
        "sn"};
            this.metroTextBoxLOG.Location = new System.Drawing.Point(157, 17);
            this.metroTextBoxLOG.MaxLength = 32767;
            this.metroTextBoxLOG.Name = "metroTextBoxLOG";
            this.metroTextBoxLOG.PasswordChar = '\0';
            this.metroTextBoxLOG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxLOG.SelectedText = "";
            this.metroTextBoxLOG.SelectionLength = 0;
            this.metroTextBoxLOG.SelectionStart = 0;
            this.metroTextBoxLOG.ShortcutsEnabled = true;
            this.metroTextBoxLOG.Size = new System.Drawing.Size(218, 23);
            this.metroTextBoxLOG.TabIndex = 50;
            this.metroTextBoxLOG.Text = "sn";
            this.metroTextBoxLOG.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBoxLOG.UseSelectable = true;
            this.metroTextBoxLOG.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBoxLOG.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton_8Graph
            // 
            this.metroButton_8Graph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_8Graph.Location = new System.Drawing.Point(285, 46);
            this.metroButton_8Graph.Name = "metroButton_8Graph";
            this.metroButton_8Graph.Size = new System.Drawing.Size(83, 23);
            this.metroButton_8Graph.TabIndex = 46;
            this.metroButton_8Graph.Text = "8P曲线";
            this.metroButton_8Graph.UseSelectable = true;
            this.metroButton_8Graph.Visible = false;
            this.metroButton_8Graph.Click += new System.EventHandler(this.metroButton_8Graph_Click);
            // 
            // cartesianChart2
            // 
            this.cartesianChart2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.cartesianChart2, true);
            this.cartesianChart2.BackColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.cartesianChart2.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.cartesianChart2.Location = new System.Drawing.Point(18, 264);
            this.cartesianChart2.Name = "cartesianChart2";
            this.cartesianChart2.Size = new System.Drawing.Size(794, 444);
            this.cartesianChart2.TabIndex = 41;
            this.cartesianChart2.Text = "cartesianChart1";
            // 
            // buttonPort
            // 
            this.buttonPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPort.Location = new System.Drawing.Point(797, 46);
            this.buttonPort.Name = "buttonPort";
            this.buttonPort.Size = new System.Drawing.Size(83, 23);
            this.buttonPort.TabIndex = 45;
            this.buttonPort.Text = "打开串口";
            this.buttonPort.UseSelectable = true;
            this.buttonPort.Visible = false;
            this.buttonPort.Click += new System.EventHandler(this.buttonPort_Click);
            // 
            // metroGrid1
            // 
            this.metroGrid1.AllowUserToResizeRows = false;
            this.metroGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroGrid1.BackgroundColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.metroGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroGrid1.EnableHeadersVisualStyles = false;
            this.metroGrid1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroGrid1.GridColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.metroGrid1.Location = new System.Drawing.Point(18, 103);
            this.metroGrid1.Name = "metroGrid1";
            this.metroGrid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroGrid1.RowHeadersWidth = 40;
            this.metroGrid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGrid1.RowTemplate.Height = 23;
            this.metroGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid1.Size = new System.Drawing.Size(794, 155);
            this.metroGrid1.TabIndex = 50;
            this.metroGrid1.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // metroButton_100Graph
            // 
            this.metroButton_100Graph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_100Graph.Location = new System.Drawing.Point(107, 46);
            this.metroButton_100Graph.Name = "metroButton_100Graph";
            this.metroButton_100Graph.Size = new System.Drawing.Size(83, 23);
            this.metroButton_100Graph.TabIndex = 44;
            this.metroButton_100Graph.Text = "100P曲线";
            this.metroButton_100Graph.UseSelectable = true;
            this.metroButton_100Graph.Visible = false;
            this.metroButton_100Graph.Click += new System.EventHandler(this.metroButton_100Graph_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.Controls.Add(this.portComboBox1);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(410, 3);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(112, 61);
            this.metroPanel1.TabIndex = 23;
            this.metroPanel1.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // portComboBox1
            // 
            this.portComboBox1.BackColor = System.Drawing.Color.Black;
            this.portComboBox1.FontSize = Lwinform.MetroComboBoxSize.Small;
            this.portComboBox1.FormattingEnabled = true;
            this.portComboBox1.ItemHeight = 19;
            this.portComboBox1.Location = new System.Drawing.Point(3, 14);
            this.portComboBox1.Name = "portComboBox1";
            this.portComboBox1.Size = new System.Drawing.Size(106, 25);
            this.portComboBox1.TabIndex = 3;
            this.portComboBox1.Theme = Lwinform.MetroThemeStyle.Dark;
            this.portComboBox1.UseSelectable = true;
            this.portComboBox1.Click += new System.EventHandler(this.portComboBox1_Click);
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.Style = Lwinform.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = Lwinform.MetroThemeStyle.Light;
            // 
            // metroToolTip
            // 
            this.metroToolTip.Style = Lwinform.MetroColorStyle.Blue;
            this.metroToolTip.StyleManager = null;
            this.metroToolTip.Theme = Lwinform.MetroThemeStyle.Light;
            // 
            // metroStyleExtender
            // 
            this.metroStyleExtender.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // metroStyleManager
            // 
            this.metroStyleManager.Owner = null;
            // 
            // btnCurveT
            // 
            this.btnCurveT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCurveT.Location = new System.Drawing.Point(797, 17);
            this.btnCurveT.Name = "btnCurveT";
            this.btnCurveT.Size = new System.Drawing.Size(83, 23);
            this.btnCurveT.TabIndex = 105;
            this.btnCurveT.Text = "曲线测试";
            this.btnCurveT.UseSelectable = true;
            this.btnCurveT.Click += new System.EventHandler(this.btnCurveT_Click);
            // 
            // btnVersionC
            // 
            this.btnVersionC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVersionC.Location = new System.Drawing.Point(708, 17);
            this.btnVersionC.Name = "btnVersionC";
            this.btnVersionC.Size = new System.Drawing.Size(83, 23);
            this.btnVersionC.TabIndex = 106;
            this.btnVersionC.Text = "版本信息";
            this.btnVersionC.UseSelectable = true;
            this.btnVersionC.Click += new System.EventHandler(this.btnVersionC_Click);
            // 
            // style8pro
            // 
            this.style8pro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.style8pro.AutoSize = true;
            this.style8pro.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.style8pro.Location = new System.Drawing.Point(531, 21);
            this.style8pro.Name = "style8pro";
            this.style8pro.Size = new System.Drawing.Size(47, 19);
            this.style8pro.TabIndex = 122;
            this.style8pro.Text = "8 PRO";
            this.style8pro.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // style100pro
            // 
            this.style100pro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.style100pro.AutoSize = true;
            this.style100pro.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.style100pro.Location = new System.Drawing.Point(635, 21);
            this.style100pro.Name = "style100pro";
            this.style100pro.Size = new System.Drawing.Size(61, 19);
            this.style100pro.TabIndex = 121;
            this.style100pro.Text = "100 PRO";
            this.style100pro.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // selectStyle
            // 
            this.selectStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectStyle.BackColor = System.Drawing.Color.Transparent;
            this.selectStyle.Checked = true;
            this.selectStyle.FalseColor = System.Drawing.Color.SeaGreen;
            this.selectStyle.FalseTextColr = System.Drawing.Color.White;
            this.selectStyle.Location = new System.Drawing.Point(584, 25);
            this.selectStyle.Name = "selectStyle";
            this.selectStyle.Size = new System.Drawing.Size(45, 15);
            this.selectStyle.SwitchType = LL_Controls.Controls.SwitchType.Line;
            this.selectStyle.TabIndex = 120;
            this.selectStyle.Texts = new string[0];
            this.selectStyle.TrueColor = System.Drawing.Color.DeepSkyBlue;
            this.selectStyle.TrueTextColr = System.Drawing.Color.White;
            // 
            // OtdrCurvePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroUserControl1);
            this.Name = "OtdrCurvePanel";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.OtdrCurvePanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
