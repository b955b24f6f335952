/*
 * Runs a repeated measurement loop against a device on a serial port, through the USB helper, and
 * shows the results in a grid and a chart. The start button opens the port. Each pass sends a
 * command and starts a worker thread that collects the reply for up to 20 seconds and turns two
 * sample blocks into three figures. The button then waits long enough for that worker before
 * reading the figures. The worker and the UI thread share the three result fields and three
 * history lists; each pass adds a grid row and redraws the chart, and the radio buttons pick which
 * histories are drawn. The Load handler must run before any other handler, because it creates usb
 * and graphCurveValue.
 */
using LiveCharts;
using LiveCharts.Wpf;
using Lwinform;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroUiDemo.HelperFolder;

namespace MetroUiDemo.PanelFolder
{
    public partial class otdrLoop100P : UserControl
    {
        System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort();
        private bool isOpen = false;

        /// <summary>
        /// Created in otdrLoop100P_Load; every port open, send, read and delay in this class goes
        /// through it, so it is null until Load has run.
        /// </summary>
        public USB usb;

        /// <summary>
        /// Backing table for metroGrid1; its columns are created once in otdr100P_InitDatable, and
        /// testButton_Click clears its rows at the start of each run.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        private string startValue = "";

        private string maxNoise = "";

        /// <summary>
        /// Replaced by the worker on each pass with the parsed integers from the first sample
        /// block.
        /// </summary>
        private double[] firstSampleDouble = new double[] { };

        private double[] secondSampleDouble = new double[] { };

        private Thread thread;//先声明一个线程
        public graphValue graphCurveValue;

        /// <summary>
        /// Written by the worker thread and read by testButton_Click after its fixed wait; the
        /// worker resets all three fields to 0 at the start of each pass.
        /// </summary>
        double secondCurveAverage = 0;

        double secondCurvePeak = 0;

        /// <summary>
        /// Stays 0 whenever the worker fails before computing it, so testButton_Click treats 0 as a
        /// failed pass and stops the loop.
        /// </summary>
        double firstCurvePeak = 0;

        /// <summary>
        /// One entry is added per successful pass, in the order attenuation peak, normal average,
        /// normal peak. The three lists therefore stay the same length, and each index is one pass.
        /// </summary>
        List<double> listAttenuationCurvePeak = new List<double>();

        List<double> listNormalCurveAverage = new List<double>();

        List<double> listNormalCurvePeak = new List<double>();

        public otdrLoop100P()
        {
            InitializeComponent();
        }

        public event EventHandler SendMsgEvent;

        public event EventHandler SendMsgEvent1 = null;

        /// <summary>
        /// Shows Form2 and, while it is open, spins Application.DoEvents with this control
        /// disabled, so the call only returns once the form is disposed. The two delegates let
        /// Form2 change this control's style manager. The events push the current theme and style
        /// to the form right after Show. The handlers are removed afterwards; an equal delegate
        /// built with new still matches the one added.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form2 frm = new Form2();
            frm.ChangeTheme = x => this.metroStyleManager.Theme = x;
            frm.ChangeStyle = x => this.metroStyleManager.Style = x;

            this.SendMsgEvent += new EventHandler(frm.MainFormThemeChaned);
            this.SendMsgEvent1 += new EventHandler(frm.MainFormStyleChaned);

            frm.Show();

            SendMsgEvent(this, new TransEventArg { Theme = metroStyleManager.Theme });
            SendMsgEvent1(this, new TransEventArg { Style = metroStyleManager.Style });
            while (!frm.IsDisposed)
            {
                Application.DoEvents();
                this.Enabled = false;
            }
            this.Enabled = true;
            this.SendMsgEvent -= new EventHandler(frm.MainFormThemeChaned);
            this.SendMsgEvent1 -= new EventHandler(frm.MainFormStyleChaned);
        }

        private void portComboBox1_Click(object sender, EventArgs e)
        {
            portComboxRefresh();
        }

        /// <summary>
        /// Rebuilds the port list from the value data under HKLM Hardware\DeviceMap\SerialComm, one
        /// entry per value. If that key is missing, the list is left empty.
        /// </summary>
        private void portComboxRefresh()
        {
            portComboBox1.Items.Clear();

            Microsoft.Win32.RegistryKey keyCom = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
            if (null != keyCom)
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

        /// <summary>
        /// 关闭串口
        /// </summary>
        private void ClosePort()
        {
            usb.CloseCom();
            isOpen = false;
        }

        /// <summary>
        /// Opens the port named by the combo box at 115200 baud. On a false return it clears
        /// isOpen, closes the port and shows an error. An exception only shows a message and leaves
        /// isOpen as it was.
        /// </summary>
        private  void OpenPort()
        {
            try
            {
                bool flag = usb.SetCom(portComboBox1.Text, 115200);
                if (flag)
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
        /// 向串口发送数据,发送前会打开串口，发送完成后会自动关闭串口
        /// </summary>
        /// <param name="CMD"></param>
        private void sendOtdrCmd(string CMD)
        {
            OpenPort();
            if (!isOpen)
            {
                MetroMessageBox.Show(this, "\r\n\r\n请先打开串口", "信息提示", MessageBoxButtons.OK);
                return;
            }
            if (isOpen)
            {
                usb.SendData(CMD);
                Thread.Sleep(300);
                this.Invoke(new Action(()=>
                {
                    richTextRecv.Text += "msh > " + usb.ReadData().Replace("msh >", "") +"\r\n\r\n";
                    logSave(CMD + "\r\n\r\n" + usb.ReadData() + "\r\n\r\n");
                }));
                ClosePort();
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n尝试向串口写入命令失败\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Seven string columns: pass number, attenuation peak, normal dynamic value, normal peak,
        /// and the three ▲ columns. The ▲ columns hold the max-minus-min spread of each history so
        /// far. Numbers stored in a row are converted to text by the table.
        /// </summary>
        private void otdr100P_InitDatable()
        {
            DataColumn column1 = new DataColumn("测试次数", typeof(System.String));
            DataColumn column2 = new DataColumn("衰减的峰值", typeof(System.String));
            DataColumn column3 = new DataColumn("正常的动态", typeof(System.String));
            DataColumn column4 = new DataColumn("正常的峰值", typeof(System.String));
            DataColumn column5 = new DataColumn("▲1", typeof(System.String));
            DataColumn column6 = new DataColumn("▲2", typeof(System.String));
            DataColumn column7 = new DataColumn("▲3", typeof(System.String));

            dt.Columns.Add(column1);
            dt.Columns.Add(column2);
            dt.Columns.Add(column3);
            dt.Columns.Add(column4);
            dt.Columns.Add(column5);
            dt.Columns.Add(column6);
            dt.Columns.Add(column7);

            this.metroGrid1.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.metroGrid1.AllowUserToAddRows = false;
            this.metroGrid1.DataSource = dt.DefaultView;
        }

        //截取字符串中的方法(字符串被匹配到之后还会被截取到尾部)
        public static string Substring(string text, string start, string end)
        {
            Regex regex1 = new Regex("(?<=(" + start + "))[.\\s\\S]*?(?=(" + end + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return regex1.Match(text).Value;
        }

        private void logSave(string log)
        {
            //判断sn号是否为空
            if (string.IsNullOrWhiteSpace(metroTextBoxLOG.Text))
            {
                // A blank serial number is replaced with NOSN plus the date and a 12-hour clock
                // hour, which also becomes the file name prefix.
                metroTextBoxLOG.Text = "NOSN" + DateTime.Now.ToString("yyyy-MM-dd-hh");
            }
            //保存LOG
            Log MyLog = new Log(@"\OTDRCAL-100P\" + metroTextBoxLOG.Text + "-" + DateTime.Now.ToString("yyyy-MM-dd") + @".txt");
            MyLog.WriteEntry("\r\n" + log + "\r\n");
        }

        private void testButton_Click(object sender, EventArgs e)
        {
            OpenPort();
            if (isOpen)
            {
                portComboBox1.Enabled = false;
                testButton.Enabled = false;
                listAttenuationCurvePeak.Clear();
                listNormalCurveAverage.Clear();
                listNormalCurvePeak.Clear();
                // Num is limited by the control to 0 to 1000000 and defaults to 5; 0 skips the
                // loop entirely.
                int count = Convert.ToInt32(metroTextBox_Loop.Num);
                this.Invoke(new Action(() =>
                {
                    dt.Clear();
                    label_tbCount.Text = "";
                    label_AttenuationCurvePeak.Text = "";
                    label_NormalCurveAverage.Text = "";
                    label_NormalCurvePeak.Text = "";
                    pictureBoxGif1.Visible = true;
                }));
                for (int i = 0; i < count; i++)
                {
                    // foh100_state returns after about 500 ms with the worker still reading. The
                    // 22000 ms delay that follows gives a total wait of 22.5 s, longer than the
                    // worker's 20 s read window. This fixed timing, not a join, is what makes the
                    // result fields ready to read.
                    foh100_state();
                    usb.Delay(22000);
                    label_tbCount.Text = "当前已测试次数：" + (i + 1).ToString();
                    // A pass that failed leaves firstCurvePeak at 0, so the loop ends early
                    // without adding a row.
                    if (firstCurvePeak == 0)
                    {
                        //测试异常判断
                        break;
                    }
                    this.Invoke(new Action(()=> 
                    {
                        DataRow dr = dt.NewRow();
                        dr[0] = i + 1;
                        dr[1] = firstCurvePeak;
                        dr[2] = secondCurveAverage;
                        dr[3] = secondCurvePeak;
                        // Spread of each history so far, rounded to three places. For example,
                        // attenuation peaks [10.1234, 10.5] give 10.5 - 10.1234 = 0.3766, stored
                        // as "0.377"; a single pass gives 0.
                        dr[4] = Math.Round(listAttenuationCurvePeak.Max() - listAttenuationCurvePeak.Min(), 3).ToString();
                        dr[5] = Math.Round(listNormalCurveAverage.Max() - listNormalCurveAverage.Min(), 3).ToString();
                        dr[6] = Math.Round(listNormalCurvePeak.Max() - listNormalCurvePeak.Min(), 3).ToString();
                        dt.Rows.Add(dr);
                        metroGrid1.FirstDisplayedScrollingRowIndex = metroGrid1.Rows.Count - 1;

                        if (listAttenuationCurvePeak.Count == 0)
                        {
                            listAttenuationCurvePeak.Add(0);
                            listNormalCurveAverage.Add(0);
                            listNormalCurvePeak.Add(0);
                        }
                        // Forces the all-curves choice before redrawing. If this changes the
                        // selection, the CheckedChanged handler also redraws, and the lines below
                        // then replace that chart.
                        allCurve.Checked = true;
                        graphLoopThree gLoopThree = new graphLoopThree(listAttenuationCurvePeak, listNormalCurveAverage, listNormalCurvePeak, true, true, true);
                        cartesianChart2.Series = gLoopThree.Series;

                        cartesianChart2.AxisX.Clear();
                        // The axis is sized to the requested pass count, so the line fills in from
                        // left to right as passes complete.
                        cartesianChart2.AxisX.Add(new Axis { Name = "Points", MinValue = 0, MaxValue = count });

                        cartesianChart2.DisableAnimations = true;
                        cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                        cartesianChart2.Zoom = ZoomingOptions.X;
                    }));
                    logSave_100P1(DateTime.Now.ToString() + "firstCurvePeak/secondCurveAverage/secondCurvePeak:    " + firstCurvePeak.ToString() + "    " + secondCurveAverage.ToString() + "    " + secondCurvePeak.ToString() + "    ");
                }
                pictureBoxGif1.Visible = false;
                ClosePort();
                portComboBox1.Enabled = true;
                testButton.Enabled = true;
            }
        }

        /// <summary>
        /// Sends the measurement command and starts a new worker thread to read the reply. It does
        /// not wait for that thread to finish, so the caller's later delay is what orders the
        /// reads. A failure here closes the port and returns without starting a worker.
        /// </summary>
        private void foh100_state()
        {
            if (isOpen)
            {
                try
                {
                   
                    usb.SendData("otdr set 2\r");


                    thread = new Thread(new ThreadStart(GetData_foh100_state0));//新建一个线程
                   thread.Start();
                 
                   usb.Delay(500);
                   
                }
                catch
                {
                    usb.CloseCom();
                    MetroMessageBox.Show(this, "\r\n\r\n获取曲线数据失败", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on its own thread, so every control access goes through Invoke. Any exception,
        /// including a non-integer token or too few samples, ends in a message box with the result
        /// fields still at 0.
        /// </summary>
        public void GetData_foh100_state0()
        {
            string sampleTemp = string.Empty;
            string sampleTemp2 = string.Empty;
            Array.Clear(firstSampleDouble, 0, firstSampleDouble.Length);
            Array.Clear(secondSampleDouble, 0, secondSampleDouble.Length);
            secondCurveAverage = 0;
            secondCurvePeak = 0;
            firstCurvePeak = 0;
            try
            {
                //get第一次曲线
                DateTime end = DateTime.Now.AddMilliseconds(20000);
                // Polls every 100 ms for up to 20 s. The copy without nulls and carriage returns
                // is checked for END, and the loop stops once END has been seen three or more
                // times.
                Task task = Task.Factory.StartNew(() =>
                {
                    while (DateTime.Now < end)
                    {
                        Thread.Sleep(100);
                        string msg = usb.ReadData();//高速读取需要线程
                        sampleTemp += msg;
                        sampleTemp2 += msg.Replace("\0", "").Replace("\r", " ");
                        this.Invoke(new Action(() => 
                        {
                            richTextRecv.AppendText(msg);
                            richTextRecv.ScrollToCaret();
                        }));
                        if (Regex.Matches(sampleTemp2, "END").Count > 2)
                            break;
                    }
                });
                // The worker thread blocks here, so parsing starts only after reading has stopped.
                task.Wait();

                string totalData = sampleTemp.Replace("\0", "").Replace("\r", " ");
                logSave_100P(totalData);
                //截取统计量first：
                string searchFirst = Substring(totalData, "#####APD_OK#####", "datalength");
                string firstSampleString = searchFirst.Replace("\n", " ");

                string startValue = Substring(totalData, "first sample finish", "first Log finish").Replace("\n", "").Replace("Noise....", "");
                // The second block is narrowed twice: first to the text between the two finish
                // markers, then to the part after the vol_lss marker and before datalength.
                string searchSecond = Substring(totalData, "first Log finish", "second LOG finish");
                string searchSecond1 = Substring(searchSecond, "vol_lss = 0.000000...", "datalength");
                string secondSampleString = searchSecond1.Replace("\n", " ");
                #region 字符串转换为double类型的数组

                // Splitting on single spaces leaves empty tokens where spaces repeat, so only the
                // non-empty tokens are kept and parsed as integers.
                string[] request = firstSampleString.Split(' ');
                List<string> data = new List<string>();
                foreach (var x in request)
                {
                    if (x != null && x.Length != 0)
                    {
                        var xx = x.Replace(" ", "");
                        data.Add(xx);
                    }
                }
                string[] updata = data.ToArray();
                firstSampleDouble = new double[updata.Length];
                for (int i = 0; i < firstSampleDouble.Length; i++)
                {
                    firstSampleDouble[i] = int.Parse(updata[i]);
                }

                string[] request1 = secondSampleString.Split(' ');
                List<string> data1 = new List<string>();
                foreach (var x in request1)
                {
                    if (x != null && x.Length != 0)
                    {
                        var xx = x.Replace(" ", "");
                        data1.Add(xx);
                    }
                }
                string[] updata1 = data1.ToArray();
                secondSampleDouble = new double[updata1.Length];
                for (int i = 0; i < secondSampleDouble.Length; i++)
                {
                    secondSampleDouble[i] = int.Parse(updata1[i]);
                }

                #endregion

                double[] firstCurveDouble = graphCurveValue.graphValueDouble(firstSampleDouble);

                double[] secondCurveDouble = graphCurveValue.graphValueDouble(secondSampleDouble);

                double secondCurveAverageDouble = 0;

                // Averages elements 40 to 49, ten values, which needs at least 50 converted
                // points; a shorter array throws and the pass counts as failed. For example, ten
                // values of 12.5 give an average of 12.5.
                for (int i = 40; i < 50; i++)
                {
                    secondCurveAverageDouble += secondCurveDouble[i];
                }

                secondCurveAverage = secondCurveAverageDouble / 10;

                secondCurvePeak = secondCurveDouble.Max();

                // firstCurvePeak is set only after the other two figures. As a result, a failure
                // anywhere earlier leaves it at 0, the value the caller checks.
                firstCurvePeak = firstCurveDouble.Max();
               
                // The lists are written only after all three figures succeed, which keeps them the
                // same length.
                listAttenuationCurvePeak.Add(firstCurvePeak);
                listNormalCurveAverage.Add(secondCurveAverage);
                listNormalCurvePeak.Add(secondCurvePeak);
            }
            catch
            {
                MetroMessageBox.Show(this, "\r\n\r\n请检查设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Creates the helper objects every other handler depends on. Any error while building the
        /// table is ignored, which leaves the grid without columns.
        /// </summary>
        private void otdrLoop100P_Load(object sender, EventArgs e)
        {
            usb = new USB();
            graphCurveValue = new graphValue();
            pictureBoxGif1.Visible = false;
            try
            {
                otdr100P_InitDatable();
            }
            catch { }
        }

        /// <summary>
        /// Invoke is required because the worker calls this, and the serial number is read from a
        /// text box. Here it stores the full raw reply of each pass under the otdr-100P folder.
        /// </summary>
        private void logSave_100P(string log)
        {
            this.Invoke(new Action(() =>
            {
                try
                {
                    //判断sn号是否为空
                    if (string.IsNullOrWhiteSpace(metroTextBoxLOG.Text))
                    {
                        metroTextBoxLOG.Text = "NOSN" + DateTime.Now.ToString("yyyy-MM-dd-hh");
                    }
                    //保存LOG
                    Log MyLog = new Log(@"\other\otdr-100P\" + metroTextBoxLOG.Text + "-" + DateTime.Now.ToString("yyyy-MM-dd") + @".txt");
                    MyLog.WriteEntry("\r\n" + log + "\r\n");
                }
                catch (Exception ex)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n" + ex.Message, "信息提示", MessageBoxButtons.OK);
                }
            }));
        }

        /// <summary>
        /// Stores the one-line summary of each pass in a file per hour. The serial number is not
        /// checked here, so a blank one gives a file name that starts with an underscore.
        /// </summary>
        private void logSave_100P1(string log)
        {
            this.Invoke(new Action(() =>
            {
                try
                {
                    Log MyLog = new Log(@"\other\otdr-100P\slog\" + metroTextBoxLOG.Text + "_" + DateTime.Now.ToString("yyyy-MM-dd-hh") + @".txt");
                    MyLog.WriteEntry("\r\n" + log + "\r\n");
                }
                catch (Exception ex)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n" + ex.Message, "信息提示", MessageBoxButtons.OK);
                }
            }));
        }

        /// <summary>
        /// Shared by all four radio buttons. They sit in the same panel, so only one is checked at
        /// a time. Switching fires this handler for both the button that loses the check and the
        /// one that gains it, and each call redraws the current choice.
        /// </summary>
        private void allCurve_CheckedChanged(object sender, EventArgs e)
        {
            if (allCurve.Checked)
            {
                Series_CheckedChanged(4);
            }
            if (AttenuationCurvePeak.Checked)
            {
                Series_CheckedChanged(1);
            }
            if (NormalCurveAverage.Checked)
            {
                Series_CheckedChanged(2);
            }
            if (NormalCurvePeak.Checked)
            {
                Series_CheckedChanged(3);
            }
        }

        /// <summary>
        /// count picks the view: 1 attenuation peak, 2 normal average, 3 normal peak, 4 all. Each
        /// flag in the graphLoopThree call lines up with the list in the same position.
        /// </summary>
        private void Series_CheckedChanged(int count)
        {
            this.Invoke(new Action(() => 
            {
                      

                // With no passes yet, a single zero is added to each list so there is something to
                // draw. These zeros stay in the lists until the next run clears them.
                if (listAttenuationCurvePeak.Count == 0)
                {
                    listAttenuationCurvePeak.Add(0);
                    listNormalCurveAverage.Add(0);
                    listNormalCurvePeak.Add(0);
                }
                if (count == 1)
                {
                    graphLoopThree gLoopThree = new graphLoopThree(listAttenuationCurvePeak, listNormalCurveAverage, listNormalCurvePeak, true, false, false);
                    cartesianChart2.Series = gLoopThree.Series;
                }
                if (count == 2)
                {
                    graphLoopThree gLoopThree = new graphLoopThree(listAttenuationCurvePeak, listNormalCurveAverage, listNormalCurvePeak, false, true, false);
                    cartesianChart2.Series = gLoopThree.Series;
                }
                if(count == 3)
                {
                    graphLoopThree gLoopThree = new graphLoopThree(listAttenuationCurvePeak, listNormalCurveAverage, listNormalCurvePeak, false, false, true);
                    cartesianChart2.Series = gLoopThree.Series;
                }
                if (count == 4)
                {
                    graphLoopThree gLoopThree = new graphLoopThree(listAttenuationCurvePeak, listNormalCurveAverage, listNormalCurvePeak, true, true, true);
                    cartesianChart2.Series = gLoopThree.Series;
                }
                cartesianChart2.AxisX.Clear();
                // The axis runs two points past the number of entries, for example 0 to 5 after
                // three passes.
                cartesianChart2.AxisX.Add(new Axis { Name = "Points", MinValue = 0, MaxValue = listAttenuationCurvePeak.Count + 2 });

                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = ZoomingOptions.X;
            }));
                
          
        }
    }
}
