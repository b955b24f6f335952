/*
 * Drives a serial console for an attached device. The form opens a SerialPort at 115200 baud and
 * sends text commands, either from buttons or from lines typed into the receive box. Every byte
 * that arrives is appended to that same box as ASCII text. The box is also the data source: the
 * graph handlers cut integer lists out of its text between fixed marker strings and plot them on
 * the chart, and GetData pulls version fields out of it into a DataTable. The receive handler and
 * CloseSerial share the Listening and isClosing flags, so a close waits for a pending UI update.
 */
using Lwinform;
using Lwinform.Forms;
using Microsoft.Win32;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Wpf;
using MetroUiDemo.PanelFolder;
using MetroUiDemo.HelperFolder;
using Brushes = System.Windows.Media.Brushes;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace MetroUiDemo
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// InitializeComponent must run first because the later calls use the form as a message box
        /// owner and fill portComboBox1. The shadow type set here replaces the None set by the
        /// designer code.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            //Initialize your controls here if neccesary
            this.BorderStyle = MetroFormBorderStyle.FixedSingle;
            this.ShadowType = MetroFormShadowType.AeroShadow;
            ReadString();
            InitDatable();
            // Init fills the port list and preselects the last port, so OpenSerial can use
            // SelectedItem without the user picking one.
            Init();
        }

        #region 变量
        /// <summary>
        /// The one port shared by every command handler, the receive handler and the open/close
        /// logic. A Write while it is closed throws InvalidOperationException, which each handler's
        /// catch turns into a message box.
        /// </summary>
        SerialPort sp = new SerialPort();
        /// <summary>
        /// Stays true while sp_DataReceived reads and waits on its Invoke. CloseSerial spins until
        /// it clears, so the port is not closed under an update that is still running.
        /// </summary>
        private bool Listening = false;//是否没有执行完invoke相关操作 
        /// <summary>
        /// Set by CloseSerial before it waits. sp_DataReceived then returns at once instead of
        /// starting a new Invoke that would block on the busy UI thread.
        /// </summary>
        private bool isClosing = false;//是否正在关闭串口
        /// <summary>
        /// vertest proceeds only when this is true.
        /// </summary>
        private bool isOpen = false;
        private List<string> portnameList = new List<string>();

        /// <summary>
        /// The lines that writeInfo appends to info.txt.
        /// </summary>
        List<string> expressions = new List<string>();
        /// <summary>
        /// Row number for the next DataTable row. It starts at 1, and GetData raises it after each
        /// parsed reply.
        /// </summary>
        int count = 1;
        /// <summary>
        /// Read once from the application settings key ipAddress. It is null when the key is
        /// absent, and pingTest passes it straight to PingTheDevice.
        /// </summary>
        string ipAddress = System.Configuration.ConfigurationManager.AppSettings["ipAddress"];

        /// <summary>
        /// InitDatable adds the columns in the constructor; GetData fills the first four of its
        /// five columns.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Hold the two curves parsed by the last two-block run of metroButton_8p2Graph_Click, and
        /// stay empty until then.
        /// </summary>
        double[] firstSampleDouble = new double[0];
        double[] secondSampleDouble = new double[0];

        public USB usb;

        

        /// <summary>
        /// Runs on the worker thread that vertest starts. It waits 800 ms for the reply to collect.
        /// If the receive box text then contains a capital V, it parses the version fields on the
        /// UI thread through Invoke; otherwise it shows a failure message there instead.
        /// </summary>
        public void GetData()
        {
            string s = "";
            Thread.Sleep(800);
            int i = 0;

            s = this.richTextRecv.Text;
            if (s.Contains("V"))
            {
                // Each field is a fixed-width slice after a marker, and each width is the length
                // of a sample string. The VOA field is 6 chars from the first V. The software
                // field is 12 chars starting 13 past PAM3001.ver:, which is one char past that
                // 12-char marker. The FPGA field is 12 chars starting 13 past PAM3001.fpga:, which
                // lands on that marker's trailing space. Trim and the newline removal clean the
                // edges.
                Action<int> action = (data) =>
                {

                    int info = s.IndexOf("V");
                    int VOALength = ("V1.3.6").Length;   //截取的长度是根据设备返回的数据格式试出来的
                    string strVOA = s.Substring(info, VOALength).Trim();
                    int info1= s.IndexOf("PAM3001.ver:");
                    int VERLength = ("V2.2_1905220").Length;
                    string strVER = s.Substring(info1 + 13, VERLength).Trim();
                    int info2 = s.IndexOf("PAM3001.fpga: ");
                    int FPGALength = ("19042400    ").Length;
                    string strfpga = s.Substring(info2 + 13, FPGALength).Trim();
                    pSoftware= strVER.Replace("\n", "");
                    VOA = strVOA.Replace("\n", "");
                    pFPGA = strfpga.Replace("\n", "");

                    // The row gets count, VOA, software and FPGA, and the fifth column (WAN
                    // status) stays empty. writeInfo runs inside this same UI-thread delegate.
                    DataRow dr = dt.NewRow();
                    dr[0] = count;
                    dr[1] = VOA;
                    dr[2] = pSoftware;
                    dr[3] = pFPGA;
                    dt.Rows.Add(dr);
                    Thread.Sleep(10);
                    writeInfo();
                };             
                // Invoke blocks this worker until the delegate finishes on the UI thread, so count
                // rises only after the row has been added.
                this.Invoke(action, new object[] { i });
                i = i + 1;
                count++;
                Thread.Sleep(100);
                
            }
            else
            {
                Action<int> action1 = (data) =>
                {
                    MetroMessageBox.Show(this, @"

尝试读取串口数据失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

                };
                this.Invoke(action1, new object[] { i });
                i = i + 1;

            }
        }
        /// <summary>
        /// The last parsed version strings, written by GetData's UI-thread delegate.
        /// </summary>
        string VOA, pSoftware, pFPGA;
        #endregion

        /// <summary>
        /// 显示彩色的调试信息
        /// </summary>
        /// <param name="msg">调试信息内容</param>
        /// <param name="col">设置字体颜色</param>
        private void Writelog(string msg, Color col)
        {
            // When called from another thread, the method re-invokes itself on the UI thread with
            // the same arguments, so the text box is only touched in the else branch on that
            // thread.
            if (this.richTextRecv.InvokeRequired)//这是跨线程访问
            {
                WriteLogDelegate delegateWriteLog = new WriteLogDelegate(Writelog);
                this.richTextRecv.Invoke(delegateWriteLog, msg, col);
            }
            else
            {
                // Setting SelectionColor at the caret before AppendText gives the appended text
                // that colour. The message is wrapped in newlines so it sits on its own line.
                this.richTextRecv.SelectionColor = col;
                string allMsg = "\n" + msg + "\n";
                this.richTextRecv.AppendText(allMsg); //这样在光标定位时不会出现错误的情况 
                this.richTextRecv.ScrollToCaret();
            }
        }

        private delegate void WriteLogDelegate(string msg, Color col);


        /// <summary>
        /// Wires the receive handler once, before any open. DTR and RTS are asserted whenever the
        /// port opens, and a read waits at most 1000 ms. Close on a port that is not open does
        /// nothing.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            sp.DataReceived +=sp_DataReceived;//设置串口数据接收到时的中断函数  
            sp.DtrEnable = true;
            sp.RtsEnable = true;
            sp.ReadTimeout = 1000;
            sp.Close();
        }

        /// <summary>
        /// SerialPort raises this on a secondary thread. It reads exactly the bytes available at
        /// that moment, so one device reply can arrive over several calls and build up in the box
        /// piece by piece.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
                if (isClosing) return;//正在关闭串口，不再等待界面
                if (sp.IsOpen)
                
                {
                    try
                    {
                        Listening = true;//设置标记，说明我已经开始处理数据，一会儿要使用系统UI的。                       

                        StringBuilder strVal = new StringBuilder();
                        int n = sp.BytesToRead;
                        byte[] buf = new byte[n];
                        sp.Read(buf, 0, n);
                        strVal.Clear();
                        // Invoke, not BeginInvoke, keeps Listening true until the text is on
                        // screen, which is what CloseSerial waits for. ASCII decoding turns each
                        // byte above 127 into a question mark.
                        this.Invoke(new EventHandler(delegate
                        {
                            strVal.Append(Encoding.ASCII.GetString(buf));
                            richTextRecv.AppendText(strVal.ToString());
                            richTextRecv.ScrollToCaret();
                        }));
                    }
                    catch (Exception se1)
                    {
                        // Errors are shown through BeginInvoke so this receive thread does not
                        // wait on the modal message box.
                        this.BeginInvoke(new Action(() => MetroMessageBox.Show(this, se1.Message, "信息提示", MessageBoxButtons.OK)));

                    }
                    finally
                    {
                        Listening = false;//处理结束，修改状态标记
                    }
                }
                else
                {

                    this.BeginInvoke(new Action(() => MetroMessageBox.Show(this, "请打开一个串口", "信息提示", MessageBoxButtons.OK)));
                }
        }

        private void metroTile8_Click(object sender, EventArgs e)
        {
            // Drops the context menu just below the tile's bottom edge.
            this.metroContextMenu1.Show(this.metroTile8, new Point(0, this.metroTile8.Height));
        }

        /// <summary>
        /// Subscribed only while the settings form is open, to push the current theme and style
        /// into it.
        /// </summary>
        public event System.EventHandler SendMsgEvent;
        public event System.EventHandler SendMsgEvent1;

        /// <summary>
        /// Opens Form2 without ShowDialog but keeps this form blocked until it closes. Form2's
        /// callbacks write the chosen theme and style straight into the shared style manager, and
        /// the two events send it the current values once at start.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form2 frmSetting = new Form2();
            frmSetting.ChangeTheme = MetroThemeStyle => this.metroStyleManager.Theme = MetroThemeStyle;
            frmSetting.ChangeStyle = MetroColorStyle => this.metroStyleManager.Style = MetroColorStyle;
            SendMsgEvent += new System.EventHandler(frmSetting.MainFormThemeChaned);
            SendMsgEvent1 += new System.EventHandler(frmSetting.MainFormStyleChaned);

            frmSetting.Show();
            if (SendMsgEvent != null)
                this.SendMsgEvent(this, new TransEventArg() { Theme = this.metroStyleManager.Theme });
            if (SendMsgEvent1 != null)
                this.SendMsgEvent1(this, new TransEventArg() { Style = this.metroStyleManager.Style });

            // Application.DoEvents keeps both forms responsive while this handler stays on the
            // stack; this form remains disabled until Form2 is disposed.
            while (!frmSetting.IsDisposed)
            {
                Application.DoEvents();
                this.Enabled = false;
            }

            this.Enabled = true;
            // Removing a new delegate works because delegates compare equal by target and method.
            // This detaches the handlers added above, so the closed form receives no further
            // events.
            SendMsgEvent -= new System.EventHandler(frmSetting.MainFormThemeChaned);
            SendMsgEvent1 -= new System.EventHandler(frmSetting.MainFormStyleChaned);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Appends each entry of expressions as one line to info.txt in the current working
        /// directory. FileMode.Append creates the file when it is missing. Only IOException is
        /// caught here.
        /// </summary>
        private void writeInfo()
        {
            //将值写到文本中存储
            
            try
            {
                FileStream fs =
                new FileStream(System.Environment.CurrentDirectory + @"\info.txt", FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);//创建写入文件 
                foreach (var item in expressions)
                {
                    sw.WriteLine(item);//开始写入值
                }
                sw.Close();
                fs.Close();
            }
            catch (IOException e)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + e.Message, "信息提示", MessageBoxButtons.OK);
                

            }
        }


        /// <summary>
        /// OpenOrCreate means the first run leaves an empty info.txt behind. Each line that
        /// contains EPON is split on single spaces.
        /// </summary>
        private void ReadString()
        {

            try
            {
                FileStream fs =
                new FileStream(System.Environment.CurrentDirectory + @"\info.txt", FileMode.OpenOrCreate);
                StreamReader sr = new StreamReader(fs);//创建读取文件
                string strLine;//逐行读取文本的值
                while ((strLine = sr.ReadLine()) != null)
                {
                    if (strLine.Contains("EPON"))
                    {
                        string[] raw_data = strLine.Trim().Split(' ');//截取

                    }
                }
                sr.Close();//关闭文件
                fs.Close();//关闭InputStream流
            }
            catch (Exception e)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + e.Message, "信息提示", MessageBoxButtons.OK);
                

            }
        }

        /// <summary>
        /// Clears the receive box so only this reply appears in it. It then sends ver, waits 100 ms
        /// on the UI thread, and sends version after two blank lines.
        /// </summary>
        private void fanButton_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("ver\r");
                Thread.Sleep(100);
                sp.Write("\r\n\r\nversion\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Does nothing unless isOpen is true. It sends an empty string through usb and starts
        /// GetData on a new thread, which later reads the reply from the receive box. If the send
        /// fails, the usb port is closed after the message.
        /// </summary>
        private void vertest()
        {
            
            if (isOpen)
            {
                try
                {
                    
                    usb.SendData("");
                    thread = new Thread(new ThreadStart(this.GetData));//实例化对象
                    thread.Start();//启动线程执行指定的方法
                }
                catch
                {
                    MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
                    
                    usb.CloseCom();
                }
            }
        }
        private void testButtonFAN_Click(object sender, EventArgs e)
        {
           
        }
        Thread thread;

        /// <summary>
        /// Pings the address from the application settings and reports the result in a message box.
        /// </summary>
        private void pingTest()
        {
            bool result = UniversalStatic.PingTheDevice(ipAddress);
            if (result)
                MetroMessageBox.Show(this, @"

WAN 通信良好
", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MetroMessageBox.Show(this, @"

WAN 通信失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Clears the receive box and sends otdr set 2 with no further argument.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("otdr set 2\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
                
            }

        }

        
        /// <summary>
        /// Builds a curve from the receive box text. Newlines become spaces first, so markers match
        /// across lines and numbers split on spaces. The first sample is the text between
        /// #####APD_OK##### and first sample finish Noise, cut before datalength when present. For
        /// example, ' 12 15 9 datalength 3' gives {12, 15, 9}. Any token that is not an integer
        /// makes int.Parse throw, and the catch below reports it.
        /// </summary>
        private void metroButton3_Click(object sender, EventArgs e)
        {
            try
            {
                string exc = richTextRecv.Text;
                exc = exc.Replace("\n", " ");
                var firstSample = Substring(exc, "#####APD_OK##### ", "first sample finish Noise");
                string str4 = "";
                if (firstSample.Contains("datalength"))
                {
                    str4 = firstSample.Substring(0, firstSample.IndexOf("datalength"));
                }
                else
                {
                    str4 = firstSample;
                }
                string[] fileStr1 = str4.Split(' ');
                List<string> list = new List<string>();
                foreach (string str in fileStr1)
                {
                    if (!String.IsNullOrEmpty(str))
                    {
                        string rep = str.Replace(" ", "");
                        list.Add(rep);
                    }
                }
                string[] fileStr = list.ToArray();
                double[] data1 = new double[fileStr.Length];
                for (int i = 0; i < data1.Length; i++)
                {
                    data1[i] = int.Parse(fileStr[i]);
                }

                //获取数据，若是0.000000...  则 截取...的位置，否则取  vol_lss的位置
                var secondSample = Substring(exc, "first", "second sample finish Noise");
                string str1 = "";
                // The length passed here is the total length minus the marker and everything
                // before it, which is the rest of the text. For 'ab... 7 8', the marker '... '
                // starts at 2, so 9 - 4 - 2 = 3 chars are taken, giving '7 8'.
                if (secondSample.Contains("0.000000..."))
                {
                    str1 = secondSample.Substring(secondSample.IndexOf("... ")+4, secondSample.Length- 4 - (secondSample.Substring(0, secondSample.IndexOf("... ")).Length));
                    
                }
                else
                {
                    // Same arithmetic with the 7-character vol_lss marker: everything after it to
                    // the end of the text is kept.
                    str1 = secondSample.Substring(secondSample.IndexOf("vol_lss")+7, secondSample.Length - 7 - (secondSample.Substring(0, secondSample.IndexOf("vol_lss")).Length));
                    
                }
                
                string[] fileStr3;
                if (str1.Contains("datalength"))
                {
                     fileStr3  = str1.Substring(0, str1.IndexOf("datalength")).Replace("\n", "").Split(' ');
                }
                else
                {
                     fileStr3 = str1.Replace("\n", "").Split(' ');
                }

                List<string> list3 = new List<string>();
                foreach (string str in fileStr3)
                {
                    if (!String.IsNullOrEmpty(str))
                    {
                        string rep = str.Replace(" ", "");
                        list3.Add(rep);
                    }
                }
                string[] fileStr2 = list3.ToArray();
                double[] data = new double[fileStr2.Length];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = int.Parse(fileStr2[i]);
                }


                // These set the designer's first axes. The branches below clear and replace the X
                // axes, so only the Y range 0..30 survives.
                this.cartesianChart2.AxisX[0].MinValue = 0;
                this.cartesianChart2.AxisX[0].MaxValue = 3890;
                this.cartesianChart2.AxisY[0].MinValue = 0;
                this.cartesianChart2.AxisY[0].MaxValue = 30;

                // The checkbox picks the first sample; unchecked, the second is drawn. Either way
                // two X axes are added. The first spans 0 to the drawn data's length. The second
                // runs to the second sample's length times a fixed factor, e.g. 1000 points give
                // about 255.18.
                if (sampleCheckBox.Checked)
                {
                    graph curve = new graph(data1);
                    this.cartesianChart2.Series = curve.Series;
                    this.cartesianChart2.AxisX.Clear();
                    this.cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                    {
                        Name = "xAxis",
                        MinValue = 0,
                        MaxValue = data1.Length,
                        
                    });
                    this.cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                    {
                        MinValue = 0,
                        MaxValue = data.Length * 0.2551774412665986,
                        Foreground = Brushes.AliceBlue,
                        
                    });

                }
                else
                {
                    graph curve = new graph(data);
                    
                    this.cartesianChart2.Series = curve.Series;
                    this.cartesianChart2.AxisX.Clear();
                    this.cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                    {
                        Name = "xAxis",
                        MinValue = 0,
                        MaxValue = data.Length
                    });
                    this.cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                    {
                        MinValue = 0,
                        MaxValue = data.Length * 0.2551774412665986,
                        Foreground = Brushes.AliceBlue
                    });
                }
                this.cartesianChart2.DisableAnimations = true;//关闭加载动画
                this.cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                // Zooming is limited to the X direction.
                this.cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;

            }
            catch (Exception e1)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + e1.Message + "\r\n请反馈加载曲线出错\r\n或者请重新加载数据", "信息提示", MessageBoxButtons.OK);
                
            }
        }

        /// <summary>
        /// Clears both the receive text and the plotted series, then restores the first axes to
        /// 0..3890 and 0..30, so the next plot starts from an empty chart.
        /// </summary>
        private void metroButtonClear_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            // 为避免数据混乱 加载数据时先清空数据集
            this.cartesianChart2.Series.Clear();

            this.cartesianChart2.AxisX[0].MinValue = 0;
            this.cartesianChart2.AxisX[0].MaxValue = 3890;
            this.cartesianChart2.AxisY[0].MinValue = 0;
            this.cartesianChart2.AxisY[0].MaxValue = 30;
        }

        //查询串口
        private void Init()
        {
            // Lists ports through USB.GetPorts and selects the last one. With no ports nothing is
            // selected, and a later OpenSerial fails on the null SelectedItem inside its own
            // catch.
            try
            {
                List<string> rec = new List<string>();
                string[] arrPortNames = USB.GetPorts();
                portComboBox1.Items.Clear();

                for (int i = 0; i < arrPortNames.Length; i++)
                {
                    portComboBox1.Items.Add(arrPortNames[i]);
                }
                if (arrPortNames.Length > 0)
                {

                    portComboBox1.SelectedIndex = arrPortNames.Length - 1;
                }

            }
            catch (Exception e1)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + e1.Message, "错误", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Rebuilds the list from the registry key where Windows lists the serial devices present,
        /// taking each value's data as a port name such as COM3. Clearing the items drops the
        /// selection, so a port must be picked again. A missing key leaves the list empty.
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
                    //可通过sName取得看到的 Value，然后存入数组
                    string sValue = (string)keyCom.GetValue(sName);
                    this.portComboBox1.Items.Add(sValue);
                }
                keyCom.Close();
            }
        }



        /// <summary>
        /// Every click on the box refreshes the list, including the click that opens it to choose a
        /// port.
        /// </summary>
        private void portComboBox1_Click(object sender, EventArgs e)
        {
            portComboxRefresh();
        }
        //关闭串口
        private void CloseSerial()
        {
            // Order matters here. Setting isClosing first stops new receive work. The DoEvents
            // loop then lets a pending receive Invoke run on this UI thread, so Listening can
            // drop. Only after that is the port closed.
            isClosing = true;
            while (Listening) Application.DoEvents();//等待接收事件用完界面
            sp.Close();
            isClosing = false;
            metroButton2.Text = "打开串口";
        }

        //打开串口 
        private void OpenSerial()
        {
            try
            {
                // The port name comes from the current selection, and the speed is fixed at 115200
                // baud. The caption changes to the close text only after Open succeeds. On any
                // failure the error is shown, and CloseSerial restores the open caption.
                sp.PortName = this.portComboBox1.SelectedItem.ToString();
                sp.BaudRate = 115200;
                if (sp.IsOpen)
                {
                    sp.Close();
                }
                sp.Open();
                metroButton2.Text = "关闭串口";
            }
            catch (Exception e1)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + e1.Message + "\r\n请重新连接设备", "信息提示", MessageBoxButtons.OK);
                CloseSerial();

            }
        }

        /// <summary>
        /// Toggles on the live IsOpen state, not on the isOpen field.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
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

       

        private void metroButtonSave_Click(object sender, EventArgs e)
        {
            // Writes the whole receive text through Log to a file named after the text box. The
            // default 'save log' becomes save log.txt.
            Log log1 = new Log(metroTextBoxLOG.Text + ".txt");
            log1.WriteEntry(this.richTextRecv.Text);
        }

        private void richTextRecv_KeyUp(object sender, KeyEventArgs e)
        {
            
            // Typed lines are forwarded only while the port is open.
            if (!sp.IsOpen)
            {
                return;
            }
                //1、当串口打开时，执行。
            else if (sp.IsOpen)
            {
                RichTextBox sendr = sender as RichTextBox;
                // On Enter the caret is already on the new empty line, so the line above holds the
                // command just typed. It is sent with a trailing carriage return. If it contains
                // the msh > prompt, its first five characters are dropped, so 'msh >ver' sends
                // 'ver' and CR. Enter on the first line asks for line index -1 and ends in the
                // catch.
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        int temp = richTextRecv.GetFirstCharIndexOfCurrentLine();
                        Thread.Sleep(10);
                        int rowIndex = richTextRecv.GetLineFromCharIndex(temp);

                        string mgs = richTextRecv.Lines[rowIndex-1] + "\r";

                        //  2、在串口关闭的时候，如何发送指令。如果发送的时候报错，则有异常处理。

                        if (mgs.Contains("msh >")) 
                        {
                            sp.Write(mgs.Remove(0, 5));
                        }
                        else
                        {
                            sp.Write(mgs);
                        }

                    }
                    catch
                    {
                        MetroMessageBox.Show(this, "\r\n\r\n请先清空，再输入指令", "信息提示", MessageBoxButtons.OK);

                    }
                }
                
               
                
            }else
            {
               
            }
        }

        private void metroGrid1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
            }
        }

        private void richTextRecv_TextChanged(object sender, EventArgs e)
        {
          
             
        }

     

        /// <summary>
        /// Sends the DAC value, waits 300 ms on the UI thread, then sends the ok confirmation. The
        /// value goes out as typed, with no numeric check, and each command starts with CRLF.
        /// </summary>
        private void metroButton_DAC_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("\r\notdr dac0 " + metroTextBox_DAC.Text+ "\r");
                Thread.Sleep(300);
                sp.Write("\r\notdr dac0 ok\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_VBRA_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("\r\notdr vbra " + metroTextBox_vbra.Text + "\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_VOL_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed trailing argument 0 follows the typed value, e.g. 20 sends 'otdr vol 20
                // 0'.
                sp.Write("\r\notdr vol " + metroTextBox_VOL.Text + " 0\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_CAL_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("\r\notdr cal 2\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_INFO_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("\r\notdr_info_list\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Steps the DAC value up by 3, so 200 becomes 203. Text that is not an integer is left
        /// unchanged.
        /// </summary>
        private void metroButton4_Click(object sender, EventArgs e)
        {
            if (int.TryParse(metroTextBox_DAC.Text, out int dac))
                metroTextBox_DAC.Text = (dac + 3).ToString();
        }

        /// <summary>
        /// Sends only the DAC confirmation, without a new value.
        /// </summary>
        private void metroButton8_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("\r\notdr dac0 ok\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Steps the DAC value down by 3, so 200 becomes 197. Non-integer text is left unchanged.
        /// </summary>
        private void metroButton6_Click(object sender, EventArgs e)
        {
            if (int.TryParse(metroTextBox_DAC.Text, out int dac))
                metroTextBox_DAC.Text = (dac - 3).ToString();
        }

        /// <summary>
        /// Steps the VOL value up by 1, so 20 becomes 21.
        /// </summary>
        private void metroButton5_Click(object sender, EventArgs e)
        {
            if (int.TryParse(metroTextBox_VOL.Text, out int vol))
                metroTextBox_VOL.Text = (vol + 1).ToString();
        }

        /// <summary>
        /// Steps the VOL value down by 1, so 20 becomes 19.
        /// </summary>
        private void metroButton7_Click(object sender, EventArgs e)
        {
            if (int.TryParse(metroTextBox_VOL.Text, out int vol))
                metroTextBox_VOL.Text = (vol - 1).ToString();
        }

      

        /// <summary>
        /// The three data buttons differ only in the last argument of otdr set 2: 0, 1 or 2. Each
        /// clears the receive box first, so the graph parser sees only that run's log.
        /// </summary>
        private void metroButton_8p0Data_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("otdr set 2 0\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        private void metroButton_8p1Data_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("otdr set 2 1\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        private void metroButton_8p2Data_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("otdr set 2 2\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Same two-step pattern as the DAC button: the value, a 300 ms wait, then ok.
        /// </summary>
        private void dac3nor_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("\r\notdr dac3nor " + metroTextBox_dac3nor.Text + "\r");
                Thread.Sleep(300);
                sp.Write("\r\notdr dac3nor ok\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Sends only the dac3nor confirmation.
        /// </summary>
        private void dac3norOK_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                
                sp.Write("\r\notdr dac3nor ok\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Each of the three vbracal buttons sends its own text box as typed; the defaults are 30,
        /// -50 and 30.
        /// </summary>
        private void cal1550nor_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("\r\notdr vbracal1550nor " + metroTextBox1.Text + "\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        private void cal1550att_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("\r\notdr vbracal1550att " + metroTextBox2.Text + "\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        private void cal1310_Click(object sender, EventArgs e)
        {
            this.richTextRecv.Text = "";
            try
            {
                sp.Write("\r\notdr vbracal1310 " + metroTextBox3.Text + "\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Plots one or two curves from log blocks in the receive box, chosen by how many
        /// #####LOG_START##### markers the text holds. With one marker, the numbers between it and
        /// Vbr_Current_Keep are drawn. With two, the text is split at the markers and each block
        /// gives its own curve. Any other count leaves the chart empty after the Clear at the top.
        /// </summary>
        private void metroButton_8p2Graph_Click(object sender, EventArgs e)
        {
            try
            {
                this.cartesianChart2.Series.Clear();
                string exc = richTextRecv.Text;
                exc = exc.Replace("\n", " ");
                if (SubstringCount(exc, "#####LOG_START#####") == 1)
                {
                    var sample = Substring(exc, "#####LOG_START#####", "Vbr_Current_Keep");
                    string str1 ;
                    if (sample.Contains("Vbr_Current_Keep")) {
                        str1 = sample.Substring(0, sample.IndexOf("Vbr_Current_Keep"));
                    }
                    // The cut that takes effect is before 'second' when that word is present;
                    // otherwise the whole matched block is used.
                    if (sample.Contains("second"))
                    {
                        str1 = sample.Substring(0, sample.IndexOf("second"));
                    }
                    else
                    {
                        str1 = sample;
                    }

                    string[] fileStr3 = str1.Split(' ');

                    List<string> list3 = new List<string>();
                    foreach (string str in fileStr3)
                    {
                        if (!String.IsNullOrEmpty(str))
                        {
                            string rep = str.Replace(" ", "");
                            list3.Add(rep);
                        }
                    }

                    string[] fileStr2 = list3.ToArray();
                    double[] sampleData = new double[fileStr2.Length];
                    for (int i = 0; i < sampleData.Length; i++)
                    {
                        sampleData[i] = int.Parse(fileStr2[i]);
                    }

                    graph curve = new graph(sampleData);
                    this.cartesianChart2.Series = curve.Series;
                    this.cartesianChart2.AxisX.Clear();
                    this.cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                    {
                        Name = "xAxis",
                        MinValue = 0,
                        MaxValue = sampleData.Length
                    });
                    this.cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                    {
                        MinValue = 0,
                        MaxValue = sampleData.Length * 0.2551774412665986,
                        Foreground = Brushes.AliceBlue
                    });
                }
                if (SubstringCount(exc, "#####LOG_START#####") == 2)
                {
                    // Splitting at two markers gives three pieces. Index 0 is the text before the
                    // first marker, and indexes 1 and 2 are the two log blocks. Each block is then
                    // read from its first space up to Vbr_Current_Keep.
                    string[] strAry = System.Text.RegularExpressions.Regex.Split(exc, "#####LOG_START#####",System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    string start = strAry[1];
                    string end = strAry[2];
                    var first = Substring(start, " ", "Vbr_Current_Keep");
                    var second = Substring(end, " ", "Vbr_Current_Keep");

                    string exc1 = first.Replace("\n", " ");
                    string[] fileStr3 = exc1.Split(' ');
                    string exc2 = second.Replace("\n", " ");
                    string[] fileStr4 = exc2.Split(' ');
                    List<string> list3 = new List<string>();
                    List<string> list4 = new List<string>();
                    foreach (string str in fileStr3)
                    {
                        if (!String.IsNullOrEmpty(str))
                        {
                            string rep = str.Replace(" ", "");
                            list3.Add(rep);
                        }
                    }

                    string[] fileStr1 = list3.ToArray();
                    firstSampleDouble = new double[fileStr1.Length];
                    for (int i = 0; i < firstSampleDouble.Length; i++)
                    {
                        firstSampleDouble[i] = int.Parse(fileStr1[i]);
                    }
                    foreach (string str in fileStr4)
                    {
                        if (!String.IsNullOrEmpty(str))
                        {
                            string rep = str.Replace(" ", "");
                            list4.Add(rep);
                        }
                    }

                    string[] fileStr2 = list4.ToArray();
                    secondSampleDouble = new double[fileStr2.Length];
                    for (int i = 0; i < secondSampleDouble.Length; i++)
                    {
                        secondSampleDouble[i] = int.Parse(fileStr2[i]);
                    }

                    // graphTwo receives the second curve first. The X axes are sized from the
                    // first curve's length.
                    graphTwo curve = new graphTwo(secondSampleDouble, firstSampleDouble,true,true);
                    this.cartesianChart2.Series = curve.Series;
                    this.cartesianChart2.AxisX.Clear();
                    this.cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                    {
                        Name = "xAxis",
                        MinValue = 0,
                        MaxValue = firstSampleDouble.Length
                    });
                    this.cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                    {
                        MinValue = 0,
                        MaxValue = firstSampleDouble.Length * 0.2551774412665986,
                        Foreground = Brushes.AliceBlue
                    });
                }


                // These run after either branch and override the MaxValue just set on the first X
                // axis, fixing it at 0..4000 with Y at 0..40.
                this.cartesianChart2.AxisX[0].MinValue = 0;
                this.cartesianChart2.AxisX[0].MaxValue = 4000;
                this.cartesianChart2.AxisY[0].MinValue = 0;
                this.cartesianChart2.AxisY[0].MaxValue = 40;

                this.cartesianChart2.DisableAnimations = true;//关闭加载动画
                this.cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                this.cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;

            }
            catch (Exception e1)
            {
                MetroMessageBox.Show(this, "\r\n\r\n" + e1.Message + "\r\n请反馈加载曲线出错\r\n或者请重新加载数据", "信息提示", MessageBoxButtons.OK);

            }
        }

        private void metroButton_CAL_21_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends otdr cal 2 1; the CAL 2 2 handler below differs only in its last argument.
                sp.Write("\r\notdr cal 2 1\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        private void metroButton_CAL22_Click(object sender, EventArgs e)
        {
            try
            {
                sp.Write("\r\notdr cal 2 2\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
            
        }

        

        /// <summary>
        /// Five string columns in a fixed order, since GetData writes them by index 0 to 3.
        /// </summary>
        private void InitDatable()
        {

            DataColumn index = new DataColumn("序号", typeof(string));
            DataColumn strVOA = new DataColumn("VOA版本", typeof(string));
            DataColumn strVER = new DataColumn("软件版本", typeof(string));
            DataColumn fpga = new DataColumn("FPGA版本", typeof(string));
            DataColumn status = new DataColumn("WAN状态", typeof(string));
            dt.Columns.Add(index);
            dt.Columns.Add(strVOA);
            dt.Columns.Add(strVER);
            dt.Columns.Add(fpga);
            dt.Columns.Add(status);

        }

        private void metroButton17_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends read_temp and leaves earlier receive text in place.
                sp.Write("\r\nread_temp\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
            
        }

        private void metroButton_CAL23_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends otdr set 2 3, which extends the 0, 1 and 2 arguments of the data buttons.
                sp.Write("\r\notdr set 2 3\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
           
        }

        private void metroButton_t100_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends sys state without clearing the receive box.
                sp.Write("\r\nsys state\r");
            }
            catch
            {
                MetroMessageBox.Show(this, @"

尝试向串口写入命令失败
请重新连接设备", "信息提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// CloseSerial runs first so any receive Invoke finishes while the form still exists. The
        /// port is disposed after that.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
                CloseSerial();
                sp.Dispose();
        }

        /// <summary>
        /// 截取start与end之间的字符串
        /// </summary>
        public static string Substring(string text, string start, string end)
        {
            // start and end are spliced in as regex text, so characters like . or ( act as pattern
            // syntax. The lookbehind and lookahead keep both markers out of the result, and the
            // lazy match stops at the first end after the leftmost start. For example, text 'x S 1
            // 2 E 3 E' with start 'S' and end 'E' gives ' 1 2 '. When nothing matches, the result
            // is an empty string.
            Regex regex = new Regex("(?<=(" + start + "))[.\\s\\S]*?(?=(" + end + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return regex.Match(text).Value;
        }

        /// <summary>
        /// 统计子串出现的次数
        /// </summary>
        private static int SubstringCount(string str, string substring)
        {
            // Counts non-overlapping occurrences by how much text removing them saves. In 'abXab'
            // with 'ab', the rest is 'X', so (5 - 1) / 2 = 2. An empty substring passes Contains,
            // and then Replace throws ArgumentException.
            if (str.Contains(substring))
            {
                string rest = str.Replace(substring, "");
                return (str.Length - rest.Length) / substring.Length;
            }
            else
                return 0;
        }
    }
}
