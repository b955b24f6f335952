/*
 * Drives a measuring device over a serial link. Typed and button commands go out as text, the
 * device's replies are shown and logged, and two sample blocks are read out of the reply text and
 * plotted. The SerialPort sp is opened and closed with buttonPort. Its DataReceived handler
 * appends every reply to richTextRecv, and that text box is the shared buffer that
 * buttonGraph_Click, temp_Click, logSave and the shell-style Enter handling read from. Parsed
 * samples are kept in firstSampleDouble and secondSampleDouble so the curve radio buttons can
 * redraw them without parsing again. A second link through the usb helper (OpenPort, ClosePort,
 * otdr100P) keeps its own isOpen flag and is separate from sp.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Helpers;
using System.Timers;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Media;
using Lwinform;
using Lwinform.Components;
using LiveCharts.Definitions.Series;
using LiveCharts.Wpf;
using System.Data.Common;
using Microsoft.Win32;
using MetroUiDemo.HelperFolder;

namespace MetroUiDemo.PanelFolder
{
    public partial class otdrCal100P : UserControl
    {


        /// <summary>
        /// Stays null until otdrCal100P_Load creates it, so OpenPort, ClosePort and temp_Click
        /// throw NullReferenceException if they run before the control has loaded.
        /// </summary>
        public USB usb;

        public otdrCal100P()
        {
            InitializeComponent();
        }


        Thread thread;

        #region settingsToolStripMenuItem_Click
        // 线程通信
        public event EventHandler SendMsgEvent;
        public event EventHandler SendMsgEvent1;
        /// <summary>
        /// Opens Form2 and wires it both ways. Form2 sets theme and style on metroStyleManager
        /// through the two delegates, and this control pushes the current values to Form2 through
        /// SendMsgEvent and SendMsgEvent1.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form2 form2 = new Form2();
            form2.ChangeTheme = delegate (MetroThemeStyle MetroThemeStyle)
            {
                metroStyleManager.Theme = MetroThemeStyle;

            };
            form2.ChangeStyle = delegate (MetroColorStyle MetroColorStyle)
            {
                metroStyleManager.Style = MetroColorStyle;

            };
            // The handlers are subscribed before the events are raised below, so both Invoke calls
            // have a target and the new form starts showing the current theme and style.
            SendMsgEvent += new EventHandler(form2.MainFormThemeChaned);
            SendMsgEvent1 += new EventHandler(form2.MainFormStyleChaned);
            form2.Show();
            SendMsgEvent.Invoke(this, new TransEventArg() { Theme = metroStyleManager.Theme });
            SendMsgEvent1.Invoke(this, new TransEventArg() { Style = metroStyleManager.Style });
            // Pumps the message loop by hand until Form2 is disposed, keeping this control
            // disabled, so the call works like a modal dialog while Form2 stays non-modal.
            while (!form2.IsDisposed)
            {
                Application.DoEvents();
                this.Enabled = false;
            }
            this.Enabled = true;
            // Unsubscribing with a new delegate works because delegates for the same method on the
            // same instance compare equal; without this, later raises would reach a disposed form.
            SendMsgEvent -= new EventHandler(form2.MainFormThemeChaned);
            SendMsgEvent1 -= new EventHandler(form2.MainFormStyleChaned);
        }
        #endregion

        #region 刷新串口列表

        private void portComboBox1_Click(object sender, EventArgs e)
        {
            portComboxRefresh();

        }

        /// <summary>
        /// Rebuilds the port list from the values under HKLM\Hardware\DeviceMap\SerialComm, whose
        /// data are port names such as COM3. Clearing first keeps repeated clicks from adding
        /// duplicates, and if the key is missing the list stays empty.
        /// </summary>
        private void portComboxRefresh()
        {
            portComboBox1.Items.Clear();
            RegistryKey keyCom = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
            if (keyCom != null)
            {

                string[] sSubKeys = keyCom.GetValueNames();
                foreach (string sName in sSubKeys)
                {
                    string sValue = (string)keyCom.GetValue(sName);
                    portComboBox1.Items.Add(sValue);

                }
                keyCom.Close();
            }
        }
        #endregion

        #region         串口连接
        /// <summary>
        /// Tracks only the usb link; the sp link is checked with sp.IsOpen instead.
        /// </summary>
        bool isOpen = false;
        /// <summary>
        /// One SerialPort instance for the control's whole life. Load sets its handler and line
        /// settings, and OpenSerial only changes the name and baud rate, so those settings carry
        /// over every reopen.
        /// </summary>
        SerialPort sp = new SerialPort();
        private void ClosePort()
        {
            usb.CloseCom();
            isOpen = false;
        }

        /// <summary>
        /// Opens the usb link on the port named in portComboBox1 at 115200 baud. A false return
        /// closes it again and reports the failure. An exception is only reported, so isOpen keeps
        /// its earlier value.
        /// </summary>
        private void OpenPort()
        {
            try
            {
                bool Com = usb.SetCom(portComboBox1.Text, 115200);
                if (Com == true)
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
        #endregion

        #region  获取串口传输的数据（废弃）
        /// <summary>
        /// Opens the usb link, sends one command, waits 300 ms for the reply, then shows it after a
        /// "msh &gt; " prefix (removing the device's own "msh &gt;" echo), logs it and closes the
        /// link again. The link is held only for the length of one command.
        /// </summary>
        private void sendOtdrCmd(string CMD)
        {
            OpenPort();

            if (!isOpen)//未打开串口
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
                return;
            }
            else
            {
                if (isOpen)
                {
                    usb.SendData(CMD);
                    Thread.Sleep(300);
                    Invoke(new Action(() =>
                    {
                        richTextRecv.Text = richTextRecv.Text + "msh > " + usb.ReadData().Replace("msh >", "") + "\r\n\r\n";
                        logSave(CMD + "\r\n\r\n" + usb.ReadData() + "\r\n\r\n");
                    }));
                    ClosePort();

                }
                else
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }


            }
        }

        #endregion

        #region  命令



        /// <summary>
        /// Sends the DAC value from metroTextBox_DAC, then after 500 ms sends the "ok"
        /// confirmation. With the default 200 the first write is "\r\notdr dac0 200\r". The leading
        /// CR LF and trailing CR frame each command for the device shell.
        /// </summary>
        private void metroButton_DAC_Click_1(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                try
                {
                    // SerialPort.Write throws InvalidOperationException when sp is not open, which
                    // lands in the catch below; an exception in the first write also skips the
                    // confirmation.
                    sp.Write("\r\notdr dac0 " + metroTextBox_DAC.Num.ToString() + "\r");
                    Thread.Sleep(500);
                    sp.Write("\r\notdr dac0 ok\r");
                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        /// <summary>
        /// Sends vbra and then vbracal, 500 ms apart, using the raw text of the two boxes (defaults
        /// "470" and "0"), so whatever is typed is sent as-is.
        /// </summary>
        private void metroButton_VBRA_Click_1(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                try
                {
                    sp.Write("\r\notdr vbra " + metroTextBox_vbra.Text + "\r");
                    Thread.Sleep(500);
                    sp.Write("\r\notdr vbracal " + TextBox_vbracal.Text + "\r");

                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        /// <summary>
        /// Sends the VOL value followed by a fixed second argument of 0; with the default 20 this
        /// writes "\r\notdr vol 20 0\r".
        /// </summary>
        private void metroButton_VOL_Click_1(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                try
                {

                    sp.Write("\r\notdr vol " + metroTextBox_VOL.Num.ToString() + " 0\r");
                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        /// <summary>
        /// Sends only the dac0 confirmation, the same second write that metroButton_DAC_Click_1
        /// makes.
        /// </summary>
        private void metroButton8_Click_1(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                try
                {
                    sp.Write("\r\notdr dac0 ok\r");

                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        /// <summary>
        /// Collects all text read during one otdr100P run; it is reset at the start of each run and
        /// written to the log at the end.
        /// </summary>
        string otdr100P0 = "";
        private void metroButton_CAL_Click_1(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                try
                {
                    sp.Write("\r\notdr cal 2\r");

                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        private void metroButton_INFO_Click_1(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                try
                {
                    sp.Write("\r\notdr_info_list\r");

                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        /// <summary>
        /// Clears richTextRecv before "otdr set 2" so that the reply is the only text in the box.
        /// buttonGraph_Click uses the first marker match it finds, so leftover text could be parsed
        /// instead.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                richTextRecv.Text = "";
                try
                {
                    sp.Write("otdr set 2\r");

                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        /// <summary>
        /// Runs the "otdr set 2" sampling over the usb link, which must already be open (isOpen
        /// true). It does not open the link itself, and it closes the link when finished or on any
        /// exception.
        /// </summary>
        private void otdr100P()
        {
            otdr100P0 = "";
            try
            {
                if (!isOpen)//未打开串口
                {
                    MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    if (isOpen)
                    {
                        usb.SendData("otdr set 2\r");
                        Thread.Sleep(200);
                        // Polls every 100 ms. Each chunk has its NUL characters removed and its
                        // CRs turned into spaces, and is then added to both otdr100P0 and the text
                        // box. The caller waits at most 80 s for the loop to finish.
                        Task.Factory.StartNew(() =>
                        {
                            while (true)
                            {
                                Thread.Sleep(100);
                                string msg = usb.ReadData();
                                otdr100P0 += msg.Replace("\0", "").Replace("\r", " ");
                                Invoke(new Action(() =>
                                {
                                    richTextRecv.AppendText(msg.Replace("\0", "").Replace("\r", " "));
                                    richTextRecv.ScrollToCaret();

                                }));
                                // This marker is the loop's only normal exit; it is tested on each
                                // single chunk read.
                                if (msg.Contains("second LOG finish"))
                                    break;
                            }

                        }).Wait(80000);

                        logSave(otdr100P0);
                    }

                    ClosePort();

                }
            }
            catch (Exception ex)
            {
                ClosePort();
                MetroMessageBox.Show(this, "\r\n\r\n" + ex + "采样超时，请检查设备状况是否良好", "Error", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Start empty and are replaced by each buttonGraph_Click. ToggleCurve_CheckedChanged reads
        /// them, so the radio buttons always redraw the last parsed data.
        /// </summary>
        double[] firstSampleDouble = new double[0];
        double[] secondSampleDouble = new double[0];



        /// <summary>
        /// Turns the reply text into two curves. It logs the whole box with a timestamp, cuts out
        /// the first block (between "#####APD_OK#####" and the next "datalength") and the second
        /// block (inside the "first Log finish"…"second LOG finish" section, after "vol_lss =
        /// 0.000000..."), parses both as integers and plots them.
        /// </summary>
        private void buttonGraph_Click(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
              {
                  logSave(DateTime.Now.ToString() + richTextRecv.Text);
              }));

            RadioALLSeries.Visible
            = RadioNormal1550Series.Visible
            = RadioAttenuationCurve1550.Visible
            = false;

            cartesianChart2.Series.Clear();
            try
            {
                // Line breaks and NULs become spaces so that values on separate lines split apart
                // on ' '.
                string stringLog = richTextRecv.Text.Replace("\n", " ").Replace("\r", " ").Replace("\0", " ");

                // Substring returns "" when a marker is missing. That gives an empty array and an
                // empty chart, not an exception.
                string first = Substring(stringLog, "#####APD_OK#####", "datalength");
                var firstText = first.Replace("\n", " ");
                string[] firstItems = firstText.Split(' ');//去掉空格

                string second = Substring(stringLog, "first Log finish", "second LOG finish");
                // The marker is used as a regex, so each of its dots matches any character.
                string secondSample = Substring(second, "vol_lss = 0.000000...", "datalength");
                var secondText = secondSample.Replace("\n", " ");
                string[] secondItems = secondText.Split(' ');

                List<string> firstList = new List<string>();
                // Split on single spaces gives empty strings between runs of spaces; those are
                // dropped. For example, " 12 15  9 " gives 12, 15 and 9.
                foreach (var item in firstItems)
                {
                    if (item != null && item.Length != 0)
                    {
                        string trimed = item.Replace(" ", "");
                        firstList.Add(trimed);
                    }
                }
                string[] firstArray = firstList.ToArray();
                firstSampleDouble = new double[firstArray.Length];
                for (int i = 0; i < firstSampleDouble.Length; i++)
                {
                    // int.Parse throws FormatException on any non-integer token such as "1.5",
                    // which ends the whole graph in the catch below with no series drawn.
                    firstSampleDouble[i] = int.Parse(firstArray[i]);
                }



                List<string> secondList = new List<string>();
                foreach (var item in secondItems)
                {
                    if (item != null && item.Length != 0)
                    {
                        string trimed = item.Replace(" ", "");
                        secondList.Add(trimed);
                    }
                }
                string[] secondArray = secondList.ToArray();
                secondSampleDouble = new double[secondArray.Length];
                for (int j = 0; j < secondSampleDouble.Length; j++)
                {
                    secondSampleDouble[j] = int.Parse(secondArray[j]);
                }



                Invoke(new Action(() =>
                {
                    cartesianChart2.Series.Clear();
                    cartesianChart2.AxisX[0].MinValue = 0;
                    cartesianChart2.AxisX[0].MaxValue = 3890;
                    cartesianChart2.AxisY[0].MinValue = 0;
                    cartesianChart2.AxisY[0].MaxValue = 30;
                    // The two flags pick which curves are shown; ToggleCurve_CheckedChanged maps
                    // (true,false) to the normal radio, (false,true) to attenuation and
                    // (true,true) to all.
                    graphTwo newGraphTwo = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);//original
                    cartesianChart2.Series = newGraphTwo.Series;
                    RadioALLSeries.Visible
                    = RadioNormal1550Series.Visible
                    = RadioAttenuationCurve1550.Visible
                    = true;
                    // Replaces the X axes with a point-index axis and a second scaled axis. For
                    // 4000 points, Points runs 0..4000 and Length runs 0..about 1020.71. The Y
                    // range of 0..30 set above is kept.
                    cartesianChart2.AxisX.Clear();
                    cartesianChart2.AxisX.Add(new Axis
                    {
                        Name = "Points",
                        MinValue = 0,
                        MaxValue = secondSampleDouble.Length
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
                    RadioALLSeries.Visible
                       = RadioNormal1550Series.Visible
                       = RadioAttenuationCurve1550.Visible
                       = true;
                    // CheckedChanged fires only on a real change. If "all" is already checked
                    // nothing redraws; otherwise this triggers RadioALLSeries_CheckedChanged,
                    // which rebuilds the chart with count 3.
                    RadioALLSeries.Checked = true;

                }));
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + ex.Message + "\r\n请反馈加载曲线出错\r\n或者请重新加载数据", "信息提示", MessageBoxButtons.OK);

            }

        }

        /// <summary>
        /// Resets the text and chart to the startup ranges (X 0..3890, Y 0..30) and hides the
        /// radios. The sample arrays are left as they are, but the radios that redraw them stay
        /// hidden until the next graph.
        /// </summary>
        private void metroButtonClear_Click_1(object sender, EventArgs e)
        {
            richTextRecv.Text = "";
            cartesianChart2.Series.Clear();
            RadioALLSeries.Visible
            = RadioNormal1550Series.Visible
            = RadioAttenuationCurve1550.Visible
            = false;
            cartesianChart2.AxisX[0].MinValue = 0;
            cartesianChart2.AxisX[0].MaxValue = 3890;
            cartesianChart2.AxisY[0].MinValue = 0;
            cartesianChart2.AxisY[0].MaxValue = 30;
        }



        /// <summary>
        /// The curve radios are hidden until a graph exists. The handler and line settings are
        /// applied to sp once here, and Close is called on a port that has not been opened yet.
        /// </summary>
        private void otdrCal100P_Load(object sender, EventArgs e)
        {
            RadioALLSeries.Visible
            = RadioNormal1550Series.Visible
            = RadioAttenuationCurve1550.Visible
            = false;
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            sp.DtrEnable = true;
            sp.RtsEnable = true;
            sp.ReadTimeout = 1000;
            sp.Close();
            usb = new USB();
        }

        /// <summary>
        /// Listening is true while sp_DataReceived is running, and isClosing makes new calls return
        /// at once; together they let CloseSerial close the port without cutting off a handler that
        /// is still working.
        /// </summary>
        bool Listening = false;
        bool isClosing = false;//是否正在关闭串口

        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread. The handler reads every byte
        /// waiting, decodes it as ASCII (bytes above 127 become '?') and hands the append to the UI
        /// thread.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (isClosing) return;//正在关闭串口，不再等待界面
            if (sp.IsOpen)
            {
                try
                {
                    Listening = true;

                    StringBuilder strBuilder = new StringBuilder();    //构造字符串建立器

                    int n = sp.BytesToRead;
                    Byte[] buf = new Byte[n];

                    sp.Read(buf, 0, n);

                    strBuilder.Clear();
                    //添加数据绑定,如果串口正常接受数据,将驱动该事件.
                    this.Invoke((EventHandler)(delegate
                    {
                        strBuilder.Append(Encoding.ASCII.GetString(buf));

                        richTextRecv.AppendText(strBuilder.ToString());

                        //保证最后一行的文字在TextBox 中可见
                        richTextRecv.ScrollToCaret();

                    }));

                }
                catch (Exception ex)
                {
                    this.BeginInvoke(new Action(() => MetroMessageBox.Show(this, ex.Message, "信息提示", MessageBoxButtons.OK)));
                }
                finally
                {
                    Listening = false;
                }
            }
            else
            {
                // BeginInvoke shows the message without holding the serial thread while it waits
                // for the UI.
                this.BeginInvoke(new Action(() => MetroMessageBox.Show(this, "请打开一个串口", "信息提示", MessageBoxButtons.OK)));

            }
        }

        /// <summary>
        /// Treats richTextRecv as a terminal. On Enter the caret has moved to a new line, so the
        /// line above is the command just typed, and it is sent with a CR.
        /// </summary>
        private void richTextRecv_KeyUp(object sender, KeyEventArgs e)
        {
            //shell命令发送

            if (!sp.IsOpen)
            {
                return;
            }
            else if (sp.IsOpen)
            {
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        {
                            int iIndex = richTextRecv.GetFirstCharIndexOfCurrentLine();
                            Thread.Sleep(10);
                            int lineIndex = richTextRecv.GetLineFromCharIndex(iIndex);
                            // lineIndex - 1 is the line the user just ended. An index error or a
                            // failed write lands in the catch, which asks the user to clear the
                            // box first.
                            var strCMD = richTextRecv.Lines[lineIndex - 1] + "\r";
                            // Drops the first five characters whenever the line contains the
                            // prompt. "msh > sys state" is sent as " sys state\r".
                            if (strCMD.Contains("msh >"))
                            {
                                sp.Write(strCMD.Remove(0, 5));
                            }
                            else
                            {
                                sp.Write(strCMD);
                            }
                        }
                    }
                    catch
                    {
                        MetroMessageBox.Show(this, "\r\n\r\n请先清空，再输入指令", "信息提示", MessageBoxButtons.OK);

                    }

                }
            }
        }
        #endregion

        #region 数据记录
        /// <summary>
        /// Returns the text strictly between the first start match and the nearest following end,
        /// without either marker, or "" if there is none. For example, ("a=5;b", "a=", ";") gives
        /// "5". Both markers are put into the pattern raw, so regex characters in them keep their
        /// regex meaning.
        /// </summary>
        public static string Substring(string text, string start, string end)
        {
            Regex regex = new Regex("(?<=(" + start + "))[.\\s\\S]*?(?=(" + end + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return regex.Match(text).Value;
        }
        #endregion

        #region 日志函数

        /// <summary>
        /// Writes one entry to a file named after the SN box plus the current date, so there is one
        /// file per SN per day. An empty box is first filled with "NOSN" plus date and 12-hour
        /// hour. temp_Click appends to that box, which changes later file names.
        /// </summary>
        void logSave(string log)
        {
            if (string.IsNullOrWhiteSpace(metroTextBoxLOG.Text))
            {
                metroTextBoxLOG.Text = "NOSN" + DateTime.Now.ToString("yyyy-MM-dd-hh");
            }
            Log newlog = new Log("\\OTDRCAL-100P\\" + metroTextBoxLOG.Text + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            newlog.WriteEntry("\r\n" + log + "\r\n");
        }

        #endregion

        #region 噪点设置

        /// <summary>
        /// Sends the noise level text unchanged and logs the same command.
        /// </summary>
        private void Button_NoiseLevel_Click(object sender, EventArgs e)
        {

            Invoke(new Action(() =>
            {
                try
                {
                    sp.Write("\r\notdr cml " + TextBox_NoiseLevel.Text + "\r");
                    logSave("otdr cml " + TextBox_NoiseLevel.Text + "\r");
                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        #endregion

        #region 曲线

        /// <summary>
        /// All three radios share this handler. A switch raises CheckedChanged on both the radio
        /// losing the check and the one gaining it, so it runs twice, and each time only the
        /// currently checked radio's branch redraws.
        /// </summary>
        private void RadioALLSeries_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioALLSeries.Checked)
                ToggleCurve_CheckedChanged(3);
            if (RadioNormal1550Series.Checked)
                ToggleCurve_CheckedChanged(1);
            if (RadioAttenuationCurve1550.Checked)
                ToggleCurve_CheckedChanged(2);
        }
        /// <summary>
        /// Redraws the stored samples: count 1 shows the normal curve, 2 the attenuation curve and
        /// 3 both. Any other value leaves an empty chart with rebuilt axes. The axis setup matches
        /// buttonGraph_Click.
        /// </summary>
        private void ToggleCurve_CheckedChanged(int count)
        {
            Invoke(new Action(() =>
            {
                cartesianChart2.Series.Clear();
                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 3890;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 30;


                if (count == 1)
                {
                    graphTwo newGraphTwo = new graphTwo(secondSampleDouble, firstSampleDouble, true, false);
                    cartesianChart2.Series = newGraphTwo.Series;
                }
                if (count == 2)
                {
                    graphTwo newGraphTwo = new graphTwo(secondSampleDouble, firstSampleDouble, false, true);
                    cartesianChart2.Series = newGraphTwo.Series;

                }
                if (count == 3)
                {
                    graphTwo newGraphTwo = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);
                    cartesianChart2.Series = newGraphTwo.Series;
                }


                cartesianChart2.AxisX.Clear();
                cartesianChart2.AxisX.Add(new Axis
                {
                    Name = "Points",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length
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
        #endregion
        #region  open log
        /// <summary>
        /// Loads a saved log into richTextBox with its file name on the first line. The graph and
        /// temperature buttons then parse it just like live replies. FilterIndex is 1-based, so the
        /// txt filter is selected first.
        /// </summary>
        private void metroButtonLog_Click(object sender, EventArgs e)
        {
            richTextRecv.Text = "";
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.InitialDirectory = Application.StartupPath; //初始化当前目录
            openFileDialog.Filter = "All files(*.*)|*.*|txt files(*.txt)|*.txt";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamReader sr = new StreamReader(openFileDialog.FileName, Encoding.Default);
                richTextRecv.Text = openFileDialog.FileName + "\r\n" + sr.ReadToEnd();
                sr.Close();
            }
        }
        #endregion

        #region 打开串口，另外一种方式
        /// <summary>
        /// Raises isClosing first so no new receive starts. It then pumps messages until a running
        /// handler finishes its Invoke, and only then closes the port and restores the button
        /// label.
        /// </summary>
        private void CloseSerial()
        {

            isClosing = true;
            while (Listening) Application.DoEvents();//等待接收事件用完界面
            sp.Close();
            isClosing = false;
            buttonPort.Text = "打开串口";

        }

        /// <summary>
        /// Reuses sp with the chosen port at 115200 baud; any earlier open is closed first. On
        /// failure CloseSerial resets the flags and the label.
        /// </summary>
        private void OpenSerial()
        {
            try
            {
                sp.PortName = portComboBox1.Text;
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
        private void buttonPort_Click(object sender, EventArgs e)
        {
            if (sp.IsOpen)
            {
                CloseSerial();
            }
            else
            {
                OpenSerial();

            }
        }
        #endregion
        /// <summary>
        /// 板卡温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void temp_Click(object sender, EventArgs e)
        {
            try
            {
                // Replies arrive through sp_DataReceived, so this needs the port opened with
                // buttonPort. The 500 ms delay gives the reply time to reach richTextRecv before
                // it is read.
                sp.Write("\r\nsys state\r");
                usb.Delay(500);
                Invoke(new Action(() =>
                {
                    // Takes the text between the two markers at their first match in the box, so
                    // an earlier reply still there is the one read. If nothing matched yet, "___"
                    // is appended with nothing after it.
                    string temp = Substring(richTextRecv.Text, "board_temperate =", "battary_volatge").Trim();
                    metroTextBoxLOG.Text= metroTextBoxLOG.Text+"___"+ temp;
                }));
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }


        #region 一键设置

        /// <summary>
        /// Sends the same commands as the single buttons in this order: vbra, vbracal, dac0, dac0
        /// ok, vol, cal 2. There are five 500 ms pauses, 2.5 s in all, and a failed write skips
        /// every command after it.
        /// </summary>
        private void buttonSetAll_Click(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                try
                {
                    sp.Write("\r\notdr vbra " + metroTextBox_vbra.Text + "\r");
                    Thread.Sleep(500);
                    sp.Write("\r\notdr vbracal " + TextBox_vbracal.Text + "\r");
                    Thread.Sleep(500);

                    sp.Write("\r\notdr dac0 " + metroTextBox_DAC.Num.ToString() + "\r");
                    Thread.Sleep(500);
                    sp.Write("\r\notdr dac0 ok\r");

                    Thread.Sleep(500);
                    sp.Write("\r\notdr vol " + metroTextBox_VOL.Num.ToString() + " 0\r");
                    Thread.Sleep(500);
                    sp.Write("\r\notdr cal 2\r");

                }
                catch
                {
                    MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);

                }
            }));
        }

        #endregion
    }



}
