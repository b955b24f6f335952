/*
 * Drives a calibration device over one serial port and plots the trace data it sends back. The
 * user picks a port name read from the registry and opens it at 115200 baud; each button writes a
 * text command ending in a carriage return. Incoming bytes are read on the port's event thread and
 * appended as ASCII to richTextRecv through Invoke, and the Listening and isClosing flags keep
 * CloseSerial from closing the port while such an append is pending. The curve button parses the
 * accumulated text between "#####LOG_START#####" and "Vbr_Current_Keep" into integer samples and
 * charts one or two curves. The radio buttons later redraw from the two stored sample arrays.
 */
using MetroUiDemo;
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Media;
using Lwinform;
using System.Collections.Generic;
using System.Drawing;
using LiveCharts;
using LiveCharts.Wpf;
using LiveCharts.Defaults;
using Microsoft.Win32;
using System.IO;
using LiveCharts.Geared;
using System.Text.RegularExpressions;
using System.Text;
using System.Data;

using LiveCharts.WinForms;

namespace MetroUiDemo.PanelFolder
{
    public partial class otdrCal8P : UserControl
    {
        /// <summary>
        /// The only port object; its DataReceived handler is attached once in otdrCal8P_Load, so
        /// reopening the port does not attach it again.
        /// </summary>
        SerialPort sp = new SerialPort();

        /// <summary>
        /// Filled from the first of two LOG_START blocks and reused by ToggleCurve_CheckedChanged;
        /// both arrays start empty, so a redraw before any two-block parse plots nothing.
        /// </summary>
        double[] firstSampleDouble = new double[0];
        double[] secondSampleDouble = new double[0];
        public otdrCal8P()
        {
            InitializeComponent();
        }
        /// <summary>
        /// sp_DataReceived sets this for the whole read and its blocking Invoke. CloseSerial pumps
        /// messages while waiting on it rather than blocking, because a blocked UI thread could
        /// never run that Invoke.
        /// </summary>
        bool Listening = false;//是否没有执行完invoke相关操作
        bool isClosing = false;//是否正在关闭串口
        #region serial port event
        /// <summary>
        /// The button toggles: it closes an open port and otherwise opens the selected one.
        /// </summary>
        private void buttonPort_Click(object sender, EventArgs e)
        {
            if (sp.IsOpen)
                CloseSerial();
            else
                OpenSerial();
        }
        /// <summary>
        /// The list is rebuilt on every click, which also drops the current selection.
        /// </summary>
        private void portComboBox1_Click(object sender, EventArgs e)
        {
            portComboxRefresh();
        }

        void CloseSerial()
        {
            // Set before waiting so that any DataReceived event raised from now on returns at once
            // instead of starting a new Invoke.
            isClosing = true;
            while (Listening) Application.DoEvents();//等待接收事件用完界面
            sp.Close();
            isClosing = false;
            buttonPort.Text = "打开串口";
        }

        void OpenSerial()
        {
            try
            {

                // With no port selected, SelectedItem is null and this line throws; the catch
                // shows the message and CloseSerial resets the button text to 打开串口.
                sp.PortName = portComboBox1.SelectedItem.ToString();
                sp.BaudRate = 115200;   //波特率
                if (sp.IsOpen)
                {
                    sp.Close();
                }
                sp.Open();
                if (sp.IsOpen)
                {
                    buttonPort.Text = "关闭串口";
                }

            }
            catch (Exception Ex)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + Ex.Message + "\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
                CloseSerial();
            }
        }
        void portComboxRefresh()
        {
            portComboBox1.Items.Clear();

            // Each value under this Windows key maps a device name to a port name such as "COM3";
            // if the key is absent the list stays empty.
            RegistryKey keyCom = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");

            if (keyCom != null)
            {
                //获取该台机器的所有串行端口名
                string[] sSubKeys = keyCom.GetValueNames();

                //将串行端口名添加到cmbCommPort控件中
                foreach (string sName in sSubKeys)
                {
                    string sValue = (string)keyCom.GetValue(sName);
                    portComboBox1.Items.Add(sValue);
                }
                keyCom.Close();
            }
        }
        #endregion

        private void metroButton_DAC_Click(object sender, EventArgs e)
        {
            // The handler already runs on the UI thread, so Invoke runs the lambda at once and the
            // 500 ms sleep freezes the form for that time. With Num 200 the line sent is "\r\notdr
            // dac0 200\r".
            this.Invoke(new Action(() =>
            {
                try
                {
                    sp.Write("\r\notdr dac0 " + metroTextBox_DAC.Num.ToString() + "\r");
                    System.Threading.Thread.Sleep(500);
                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
                }
            }));

        }
        /// <summary>
        /// 截取两个字符串之间组成的字符串
        /// </summary>
        /// <param name="text">需要查询的原始字符串</param>
        /// <param name="start">起始字符串</param>
        /// <param name="end">结束字符串</param>
        /// <returns>返回两个字符串之间组成的字符串</returns>
        public static string Substring(string text, string start, string end)
        {
            // start and end are inserted into the pattern unescaped, so regex metacharacters in
            // them act as pattern syntax. The lazy match returns the text after the first start up
            // to the next end, or an empty string when there is no match; for example ("#A 1 2
            // Vbr", "#A", "Vbr") gives " 1 2 ".
            Regex regex = new Regex("(?<=(" + start + "))[.\\s\\S]*?(?=(" + end + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return regex.Match(text).Value;
        }
        private void logSave(string log)
        {
            // Without a serial number the name becomes "NOSN" plus date and 12-hour hour, and that
            // text is also written back into the box.
            if (string.IsNullOrWhiteSpace(metroTextBoxLOG.Text))
            {
                metroTextBoxLOG.Text = "NOSN" + DateTime.Now.ToString("yyyy-MM-dd-hh");
            }
            // One file per serial number per day, so repeated saves on the same day target the
            // same name.
            Log logFile = new Log(@"\OTDRCAL-8P\" + metroTextBoxLOG.Text + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            logFile.WriteEntry("\r\n" + log + "\r\n");
        }

        private void metroButton_DACOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends only the confirm command, without a value.
                sp.Write("otdr dac0 ok\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_VBRA_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is sent as typed, without a numeric check.
                sp.Write("otdr vbra " + metroTextBox_vbra.Text + "\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }


        }

        private void metroButton_CAL_Click(object sender, EventArgs e)
        {
        }

        private void metroButton_INFO_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the device for its info list; the reply arrives through sp_DataReceived.
                sp.Write("\r\notdr_info_list\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }
        private void metroButton4_Click(object sender, EventArgs e)//zengjia 
        {
            try
            {
                // Raises the DAC text by 3, e.g. "200" becomes "203"; a non-integer text is
                // ignored silently.
                metroTextBox_DAC.Text = (Convert.ToInt32(metroTextBox_DAC.Text) + 3).ToString();
            }
            catch { }

        }

        private void metroButton6_Click(object sender, EventArgs e)//jianshao
        {
            try
            {
                // Lowers the DAC text by 3; a parse failure leaves the text unchanged.
                metroTextBox_DAC.Text = (Convert.ToInt32(metroTextBox_DAC.Text) - 3).ToString();
            }
            catch { }
        }

        private void metroButton5_Click(object sender, EventArgs e)
        {
        }

        private void metroButton7_Click(object sender, EventArgs e)
        {

        }

        private void metroButton_APD_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the four APD settings in turn, defaults 470, 35, -50 and 30. There are
                // pauses only after the first two, and a failed write skips the rest, so earlier
                // settings may already be on the device.
                sp.Write("\r");
                sp.Write("\r\notdr vbra " + metroTextBox_vbra.Text + "\r");
                System.Threading.Thread.Sleep(500);
                sp.Write("\r\n");
                sp.Write("otdr vbracal1550nor " + metroTextBox_vbracal1550nor.Text + "\r");
                System.Threading.Thread.Sleep(500);
                sp.Write("\r\n");
                sp.Write("otdr vbracal1550att " + metroTextBox_vbracal1550att.Text + "\r");
                sp.Write("\r\n");
                sp.Write("otdr vbracal1310 " + metroTextBox_vbracal1310.Text + "\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\nAPD写入错误\r\n请再尝试一遍", "信息提示", MessageBoxButtons.OK);
            }
        }


        private void metroButton_dac3nor_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets the value, waits 500 ms on the UI thread, then sends the confirm command.
                sp.Write("\r\notdr dac3nor " + metroTextBox_dac3nor.Num.ToString() + "\r");
                System.Threading.Thread.Sleep(500);
                sp.Write("\r\notdr dac3nor ok\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_dac3norOK_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("\r\notdr dac3nor ok\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void NormalData_Click(object sender, EventArgs e)
        {
            // The received text is cleared first so that a later curve parse counts only the
            // LOG_START blocks from this request.
            richTextRecv.Text = "";
            try
            {
                sp.Write("\r\notdr set 2 0\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }
        private void AttenuationData_Click(object sender, EventArgs e)
        {
            // Clears the received text so the curve button sees only the dump requested by "otdr
            // set 2 1"; "1310" below does the same with "otdr set 2 2".
            this.Invoke(new Action(() =>
            {
                richTextRecv.Text = "";
            }));
            try
            {
                sp.Write("\r\notdr set 2 1\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_1310_Click(object sender, EventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                richTextRecv.Text = "";
            }));
            try
            {
                sp.Write("\r\notdr set 2 2\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }
        private void metroButton9_Click(object sender, EventArgs e)
        {
            try
            {
                this.Invoke(new Action(() =>
                {
                    // Saves the raw received text with a timestamp before parsing, so a failed
                    // parse still leaves a log.
                    logSave(DateTime.Now.ToString() + richTextRecv.Text);
                }));
                radioAllSeries8p.Visible = radioNormal1550Series8p.Visible = radioAttenuation1550Series8p.Visible = false;
                cartesianChart2.Series.Clear();
                // Newlines become spaces so samples split on spaces; "\r" stays, but int.Parse
                // accepts trailing white space such as "123\r".
                string stemp = richTextRecv.Text.Replace("\n", " ");
                // Exactly one marker gives a single curve and exactly two give the paired curves;
                // any other count leaves the series cleared.
                if (SubstringCount(stemp, "#####LOG_START#####") == 1)
                {
                    string sst1 = Substring(stemp, "#####LOG_START#####", "Vbr_Current_Keep");
                    string[] s2 = sst1.Split(' ');
                    List<string> listOne = new List<string>();
                    foreach (string a in s2)
                    {
                        if (a != null && a.Length > 0)
                        {
                            string a1 = a.Replace(" ", "");
                            listOne.Add(a1);
                        }
                    }
                    string[] sArraySplitOne = listOne.ToArray();
                    double[] sampleDouble = new double[sArraySplitOne.Length];
                    for (int i = 0; i < sampleDouble.Length; i++)
                    {
                        // A token that is not an integer throws here, and the catch below shows
                        // the reload message.
                        sampleDouble[i] = int.Parse(sArraySplitOne[i]);
                    }
                    graph curve = new graph(sampleDouble);
                    cartesianChart2.Series = curve.Series;
                    cartesianChart2.AxisX.Clear();
                    cartesianChart2.AxisX.Add(new Axis
                    {
                        Name = "xAxis",
                        MinValue = 0,
                        MaxValue = sampleDouble.Length,
                    });
                    // Second axis scales the point count, e.g. 4000 points gives about 1020.7.
                    cartesianChart2.AxisX.Add(new Axis
                    {
                        MinValue = 0,
                        MaxValue = sampleDouble.Length * 0.2551774412665986,
                        Foreground = System.Windows.Media.Brushes.AliceBlue
                    });


                }
                if (SubstringCount(stemp, "#####LOG_START#####") == 2)
                {
                    // Split on two markers yields three parts: index 0 is the text before the
                    // first marker, 1 and 2 are the two blocks.
                    string[] sArraySplit = System.Text.RegularExpressions.Regex.Split(stemp, "#####LOG_START#####", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    string first = sArraySplit[1];
                    string second = sArraySplit[2];
                    // The marker is already removed by Split, so the sample text is taken from the
                    // first space to "Vbr_Current_Keep".
                    string sst1 = Substring(first, " ", "Vbr_Current_Keep");
                    string sst2 = Substring(second, " ", "Vbr_Current_Keep");

                    string s1 = sst1.Replace("\n", " ");
                    string[] s2 = s1.Split(' ');
                    string s3 = sst2.Replace("\n", " ");
                    string[] s4 = s3.Split(' ');

                    List<string> listOne = new List<string>();
                    foreach (string a in s2)
                    {
                        if (a != null && a.Length > 0)
                        {
                            string a1 = a.Replace(" ", "");
                            listOne.Add(a1);
                        }

                    }
                    string[] sArraySplitOne = listOne.ToArray();
                    firstSampleDouble = new double[sArraySplitOne.Length];
                    for (int i = 0; i < firstSampleDouble.Length; i++)
                    {
                        firstSampleDouble[i] = int.Parse(sArraySplitOne[i]);
                    }
                    List<string> listTwo = new List<string>();
                    foreach (string a in s4)
                    {
                        if (a != null && a.Length > 0)
                        {
                            string a1 = a.Replace(" ", "");
                            listTwo.Add(a1);
                        }
                    }
                    string[] sArraySplitTwo = listTwo.ToArray();
                    secondSampleDouble = new double[sArraySplitTwo.Length];
                    for (int i = 0; i < secondSampleDouble.Length; i++)
                    {
                        secondSampleDouble[i] = int.Parse(sArraySplitTwo[i]);
                    }
                    // The second block is passed first and the first block second, the same order
                    // ToggleCurve_CheckedChanged uses.
                    graphTwo curve = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);
                    cartesianChart2.Series = curve.Series;
                    radioAllSeries8p.Visible = radioNormal1550Series8p.Visible = radioAttenuation1550Series8p.Visible = true;
                    // Setting Checked fires radioAllSeries8p_CheckedChanged when the state
                    // changes, which redraws through ToggleCurve_CheckedChanged.
                    radioAllSeries8p.Checked = true;
                    cartesianChart2.AxisX.Clear();
                    cartesianChart2.AxisX.Add(new Axis
                    {
                        Name = "xAxis",
                        MinValue = 0,
                        MaxValue = firstSampleDouble.Length,
                    });
                    cartesianChart2.AxisX.Add(new Axis
                    {
                        MinValue = 0,
                        MaxValue = firstSampleDouble.Length * 0.2551774412665986,
                        Foreground = System.Windows.Media.Brushes.AliceBlue
                    });


                }

                // Replaces the first X axis range set above with 0 to 4000, and the Y range with 0
                // to 40, whatever the sample count.
                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 4000;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 40;
                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = ZoomingOptions.X;
            }
            catch (Exception)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请反馈加载曲线出错\r\n或者请重新加载数据", "信息提示", MessageBoxButtons.OK);
            }
        }
        private void metroButtonClear_Click(object sender, EventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                // Resets to a 0 to 3890 X range and 0 to 30 Y range, the same values
                // ToggleCurve_CheckedChanged starts from.
                richTextRecv.Text = "";
                cartesianChart2.Series.Clear();
                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 3890;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 30;


            }));

        }
        /// <summary>
        /// 统计子字符串在原始字符串中出现的次数
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <param name="substring">子字符串</param>
        /// <returns></returns>
        private static int SubstringCount(string str, string substring)
        {
            // Counts non-overlapping matches from the length lost by removing them: "ab#ab" with
            // "ab" gives (5 - 1) / 2 = 2. An empty substring passes Contains and then divides by
            // zero.
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                return (str.Length - strReplaced.Length) / substring.Length;
            }
            return 0;
        }

        private void otdrCal8P_Load(object sender, EventArgs e)
        {
            // Attached here and never detached, so it runs once for the control's lifetime.
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            sp.DtrEnable = true;
            sp.RtsEnable = true;
            sp.ReadTimeout = 1000;
            // The port has not been opened yet; the curve radios stay hidden until a two-block
            // parse shows them.
            sp.Close();
            radioNormal1550Series8p.Visible = radioAttenuation1550Series8p.Visible = false;
            radioAllSeries8p.Visible = false;
        }
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a thread-pool thread, not the UI thread.
            if (isClosing) return;//正在关闭串口，不再等待界面
            if (!sp.IsOpen)
            {
                // BeginInvoke posts the message without waiting, so this thread does not block on
                // the UI.
                this.BeginInvoke(new Action(() => MetroMessageBox.Show(this, "请打开一个串口", "信息提示", MessageBoxButtons.OK)));
                return;
            }
            try
            {

                Listening = true;//判断是否有数据在锁定
                StringBuilder sb = new StringBuilder();
                // Reads only what is buffered now; one reply can arrive over several events, each
                // appended in order.
                int n = sp.BytesToRead;
                byte[] buf = new byte[n];
                sp.Read(buf, 0, n);
                sb.Clear();
                // Invoke waits for the UI thread, which is why Listening stays true until the
                // finally block.
                this.Invoke((EventHandler)(delegate
                {

                    // ASCII decoding turns any byte above 127 into '?'.
                    sb.Append(Encoding.ASCII.GetString(buf));

                    richTextRecv.AppendText(sb.ToString());
                    this.richTextRecv.ScrollToCaret();
                }));
            }
            catch (Exception ex)
            {
                this.BeginInvoke(new Action(() => MetroMessageBox.Show(this, ex.Message, "信息提示", MessageBoxButtons.OK)));
            }
            finally
            {
                Listening = false;//我用完了，ui可以关闭串口了。
            }
        }

        private void metroButton_CAL_21_Click(object sender, EventArgs e)
        {
            try
            {
                // Each CAL button writes its fixed command line; the reply arrives through
                // sp_DataReceived.
                sp.Write("otdr cal 2 1\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }

        }

        private void metroButton_CAL22_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("otdr cal 2 2\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_CAL23_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("otdr set 2 3\r");
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The checked radio picks the mode: all curves 3, normal 1, attenuation 2; the other two
        /// radio handlers apply the same rule.
        /// </summary>
        private void radioAllSeries8p_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAllSeries8p.Checked)
            {
                ToggleCurve_CheckedChanged(3);
            }
            if (radioNormal1550Series8p.Checked)
            {
                ToggleCurve_CheckedChanged(1);

            }
            if (radioAttenuation1550Series8p.Checked)
            {
                ToggleCurve_CheckedChanged(2);

            }
        }

        /// <summary>
        /// count 1 passes only the first flag true, 2 only the second, 3 both; any other value adds
        /// no series.
        /// </summary>
        void ToggleCurve_CheckedChanged(int count)
        {
            this.Invoke(new Action(() =>
            {
                cartesianChart2.Series.Clear();
                // These ranges go to the current axes, which are then cleared and replaced at
                // 1253.
                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 3890;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 30;
                if (count == 1)
                {
                    graphTwo curve = new graphTwo(secondSampleDouble, firstSampleDouble, true, false);
                    cartesianChart2.Series = curve.Series;
                }
                if (count == 2)
                {
                    graphTwo curve = new graphTwo(secondSampleDouble, firstSampleDouble, false, true);
                    cartesianChart2.Series = curve.Series;
                }
                if (count == 3)
                {
                    graphTwo curve = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);
                    cartesianChart2.Series = curve.Series;
                }
                cartesianChart2.AxisX.Clear();
                // The point axis is sized from secondSampleDouble, while the curve button sizes it
                // from firstSampleDouble.
                cartesianChart2.AxisX.Add(new Axis
                {
                    Name = "Points",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length,
                });

                cartesianChart2.AxisX.Add(new Axis
                {
                    Name = "Length",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length * 0.2551774412665986,
                    Foreground = System.Windows.Media.Brushes.AliceBlue
                });
                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = ZoomingOptions.X;
            }));
        }

        private void radioNormal1550Series8p_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAllSeries8p.Checked)
            {
                ToggleCurve_CheckedChanged(3);
            }
            if (radioNormal1550Series8p.Checked)
            {
                ToggleCurve_CheckedChanged(1);

            }
            if (radioAttenuation1550Series8p.Checked)
            {
                ToggleCurve_CheckedChanged(2);

            }
        }

        private void radioAttenuation1550Series8p_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAllSeries8p.Checked)
            {
                ToggleCurve_CheckedChanged(3);
            }
            if (radioNormal1550Series8p.Checked)
            {
                ToggleCurve_CheckedChanged(1);

            }
            if (radioAttenuation1550Series8p.Checked)
            {
                ToggleCurve_CheckedChanged(2);

            }
        }

        private void metroButtonLog_Click(object sender, EventArgs e)
        {
            richTextRecv.Text = "";
            // FilterIndex is 1-based, so the dialog opens on the txt filter.
            System.Windows.Forms.OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();
            fd.InitialDirectory = Application.StartupPath;
            fd.Filter = "All files(*.*)|*.*|txt files(*.txt)|*.txt";
            fd.FilterIndex = 2;
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // Encoding.Default is the system ANSI code page.
                StreamReader sr = new StreamReader(fd.FileName, System.Text.Encoding.Default);

                // The file path becomes the first line, ahead of any LOG_START marker, so the
                // curve button can parse the loaded log like received data.
                richTextRecv.Text = fd.FileName + "\r\n" + sr.ReadToEnd();//ReadToEnd()表示读取所有
                sr.Close();
            }
        }

        private void temp_Click(object sender, EventArgs e)
        {
            try
            {
                // Requests a temperature reading; the reply is shown through sp_DataReceived.
                sp.Write("\r\nread_temp\r");

            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }
    }
}
