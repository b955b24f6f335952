/*
 * A WinForms user control that lets the user pick a text log file, lists every file in that file's
 * folder tree in a grid, and plots integer sample sequences parsed from the chosen file on a
 * LiveCharts chart. buttonReview_Click subscribes the grid handler, scans folders on a worker task
 * through GetFiles and AddFileMessage, whose per-file event SetDataGridView marshals back to the
 * grid, and then calls curveStyle; grid clicks and the up/down buttons call curveStyle with the
 * path in column 3 of a row. curveStyle parses one of two text layouts, chosen by the selectStyle
 * switch, into the shared firstSampleDouble, secondSampleDouble and thirdSampleDouble arrays,
 * shows the matching radio group and redraws through one of the chart routines. Those routines
 * read the shared arrays at draw time, so every radio change replots whatever the last parse
 * stored. A nested helper class offers separate file, account and time-format utilities.
 */
using LiveCharts;
using Lwinform;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Media;

namespace MetroUiDemo.PanelFolder
{
    public class reviewCurve : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first: it creates the controls and wires every handler,
        /// including the Load handler.
        /// </summary>
        public reviewCurve()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joined text of the last file read by the second layout in curveStyle.
        /// </summary>
        string otdr8P0;
        /// <summary>
        /// Joined text of the last file read by the first layout in curveStyle.
        /// </summary>
        string sampleTemp;
        private FileAndUserHelper mgr = new FileAndUserHelper();
        /// <summary>
        /// Sample arrays shared by parsing and every draw routine; they start empty, so drawing
        /// before any parse sizes the X axes to length 0.
        /// </summary>
        private double[] firstSampleDouble = new double[0];
        private double[] secondSampleDouble = new double[0];
        private double[] thirdSampleDouble = new double[0];

        /// <summary>
        /// Returns the text between the first match of start and the nearest following match of
        /// end, excluding both, because the lookbehind and lookahead do not consume them and the
        /// lazy *? stops at the first end. start and end are inserted as raw regex patterns, so a
        /// '.' in a marker matches any character. With no match the result is an empty string.
        /// Example: text 'X 12 34 datalength', start 'X', end 'datalength' gives ' 12 34 '.
        /// </summary>
        public static string Substring(string text, string start, string end)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("(?<=(" + start + "))[.\\s\\S]*?(?=(" + end + "))", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.Singleline);
            return regex.Match(text).Value;
        }

        //substring出现次数统计
        static int SubstringCount(string str, string substring)
        {
            // Counts non-overlapping occurrences by deleting them and dividing the lost length by
            // the substring length: 'abab' with 'ab' loses 4 characters, 4 / 2 = 2; 'aaa' with
            // 'aa' becomes 'a', (3 - 1) / 2 = 1. An empty substring must not be passed, because
            // Contains is then true and String.Replace throws.
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                return (str.Length - strReplaced.Length) / substring.Length;
            }

            return 0;
        }

        /// <summary>
        /// Hides all three radio groups until a file is parsed, then builds one grid column per
        /// FileMessage property that carries a DescriptionAttribute, using the description as both
        /// column name and header. SetDataGridView fills cells by position and the click handlers
        /// read Cells[3] as the file path, so the fourth described column must be the one that
        /// receives strFilePath.
        /// </summary>
        private void reviewCurve_Load(object sender, EventArgs e)
        {
            radioAllSeries8p.Visible = radioNormal1550Series8p.Visible = radioAttenuation1550Series8p.Visible = radioCurve13108p.Visible = false;

            RadioALLSeries.Visible = RadioNormal1550Series.Visible = RadioAttenuationCurve1550.Visible = false;
            rtbCalAll8p.Visible = rtbCalNormal8p.Visible = rtbCalAttenuation8p.Visible = false;

            Type type = typeof(FileMessage);
            PropertyInfo[] propertyInfos;
            propertyInfos = type.GetProperties();
            foreach (PropertyInfo item in propertyInfos)
            {
                object[] obj = item.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (obj.Length > 0)
                {
                    DescriptionAttribute descriptionAttributes = obj[0] as DescriptionAttribute;
                    string strDescription = descriptionAttributes.Description;
                    dgViewFiles.Columns.Add(strDescription, strDescription);
                }
            }
            // Runs while the grid has no rows, so only the header text drives the widths.
            AutoSizeColumn(dgViewFiles);
        }

        /// <summary>
        /// Wired to all four radios of the three-curve group; CheckedChanged fires for the radio
        /// losing its check as well as for the one gaining it, so one click can run the redraw
        /// twice.
        /// </summary>
        private void radioAllSeries8p_CheckedChanged(object sender, EventArgs e)
        {
            radioAllSeries8pChecked();
        }

        /// <summary>
        /// Wired to all three radios of the two-curve group; the same double firing applies.
        /// </summary>
        private void RadioALLSeries_CheckedChanged(object sender, EventArgs e)
        {
            RadioALLSeriesChecked();
        }

        /// <summary>
        /// Maps the checked radio to a ToggleCurve_CheckedChanged code: all = 3, normal = 1,
        /// attenuation = 2. If none is checked nothing is drawn; the tests are independent ifs, so
        /// several checked radios would redraw once each, the last one winning.
        /// </summary>
        private void RadioALLSeriesChecked()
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
        /// Same mapping for the three-curve group: all = 4, normal = 1, attenuation = 2, the 1310
        /// radio = 3, passed to Series8p_CheckedChanged.
        /// </summary>
        private void radioAllSeries8pChecked()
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

        /// <summary>
        /// Redraws from secondSampleDouble and firstSampleDouble, in that argument order, with
        /// graphTwo's two flags set to (true,false) for 1, (false,true) for 2 and (true,true) for
        /// 3; any other code leaves the chart empty after the Clear. Invoke runs the body on the UI
        /// thread and blocks the caller until it ends.
        /// </summary>
        private void ToggleCurve_CheckedChanged(int count)
        {
            this.Invoke(new Action(() =>
            {
                cartesianChart2.Series.Clear();
                // Indexing AxisX[0] and AxisY[0] needs each collection to hold an axis already;
                // the X range set here is discarded when AxisX is cleared below, while the Y range
                // of 0 to 30 stays.
                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 3890;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 30;

                if (count == 1)
                {
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, true, false);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 2)
                {
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, false, true);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 3)
                {
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);
                    cartesianChart2.Series = graph.Series;
                }

                // Replaces all X axes with two: one counted in sample indexes and one scaled by a
                // fixed factor, so 3890 samples give a second axis of 0 to about 992.6. Both are
                // sized from secondSampleDouble.
                cartesianChart2.AxisX.Clear();

                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Name = "Points",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length
                });
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Name = "Length",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length * 0.2551774412665986,
                    Foreground = Brushes.AliceBlue,
                });

                // Turns off animations and allows zooming along X only.
                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;
            }));
        }

        /// <summary>
        /// Redraws for the three-curve group: codes 1 to 4 pass all three arrays to graphThree with
        /// flag triples (true,false,false), (false,true,false), (false,false,true) and
        /// (true,true,true); codes 5 to 8 use the single-array graph or the two-array graphTwo
        /// instead. Series is not cleared first, so an unknown code keeps the previous series, and
        /// the body ends with an explicit Refresh.
        /// </summary>
        private void Series8p_CheckedChanged(int count)
        {
            this.Invoke(new Action(() =>
            {
                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 3890;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 30;

                if (count == 1)
                {
                    graphThree graph = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble, true, false, false);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 2)
                {
                    graphThree graph = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble, false, true, false);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 3)
                {
                    graphThree graph = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble, false, false, true);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 4)
                {
                    graphThree graph = new graphThree(secondSampleDouble, firstSampleDouble, thirdSampleDouble, true, true, true);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 5)
                {
                    graph graph = new graph(firstSampleDouble);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 6)
                {
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 7)
                {
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, true, false);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 8)
                {
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, false, true);
                    cartesianChart2.Series = graph.Series;
                }

                cartesianChart2.AxisX.Clear();

                // X axes are sized from secondSampleDouble in every case, including code 5, which
                // passes only firstSampleDouble.
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Name = "Points",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length
                });
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Name = "Length",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length * 0.2551774412665986,
                    Foreground = Brushes.AliceBlue,
                });

                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;
                cartesianChart2.Refresh();
            }));
        }

        /// <summary>
        /// Delegate used to re-enter SetDataGridView on the UI thread.
        /// </summary>
        private delegate void DelegateSetDataGridView(FileMessage fileMessage);

        /// <summary>
        /// Adds one grid row per file. GetFiles runs on a worker task, so calls arriving off the UI
        /// thread are re-sent through Invoke, which waits until the row is added. Values go in by
        /// position: count, name, extension, full path.
        /// </summary>
        private void SetDataGridView(FileMessage fileMessage)
        {
            if (this.dgViewFiles.InvokeRequired)
            {
                this.Invoke(new DelegateSetDataGridView(SetDataGridView), new object[] { fileMessage });
            }
            else
            {
                this.dgViewFiles.Rows.Add(fileMessage.intCount, fileMessage.strFileName, fileMessage.strFileType, fileMessage.strFilePath);
            }
        }

        /// <summary>
        /// Raised by AddFileMessage once per file with a null sender; it stays null until
        /// buttonReview_Click subscribes, so AddFileMessage must not run before that.
        /// </summary>
        event FileMessageEventHandler fileMessageEventHandler;

        /// <summary>
        /// Forwards each found file to the grid.
        /// </summary>
        private void MainForm_fileMessageEventHandler(object sender, FileMessageEventArgs e)
        {
            SetDataGridView(e.fileMessage);
        }

        /// <summary>
        /// Extension filters, filled on the first GetFiles call and reused for every later scan,
        /// including scans started by later clicks.
        /// </summary>
        List<string> lstTypes = null;
        /// <summary>
        /// Running row number shared by all recursion levels; buttonReview_Click resets it to 1
        /// before each scan.
        /// </summary>
        int intFileCount = 1;
        List<string> fileNamesList = new List<string>();
        /// <summary>
        /// Lists the files in the folder named by obj and in its readable subfolders, depth-first,
        /// raising the file event for each file as it is found and returning the accumulated list.
        /// A subfolder whose listing throws UnauthorizedAccessException is skipped, but that
        /// exception for the starting folder, or any other I/O error, reaches the caller.
        /// </summary>
        public async Task<List<FileMessage>> GetFiles(object obj)
        {
            string strPath = obj.ToString();

            List<FileMessage> lstFiles = new List<FileMessage>();

            // Double-checked initialisation: the outer test avoids the lock once the list exists,
            // and the inner test stops a thread that waited on the lock from rebuilding it.
            if (lstTypes == null)
            {
                lock (_objLock)
                {
                    if (lstTypes == null)
                    {
                        lstTypes = GetCheckedFileType();
                    }
                }
            }

            string[] files = new string[0];

            // With filters, GetFiles runs once per extension with a '*' + extension pattern, so a
            // file matching two checked types is listed twice; with no filters every file in the
            // folder is listed.
            if (lstTypes.Count > 0)
            {
                foreach (var strType in lstTypes)
                {
                    files = Directory.GetFiles(strPath, "*" + strType);
                    AddFileMessage(files, lstFiles);
                }
            }
            else
            {
                files = Directory.GetFiles(strPath);
                AddFileMessage(files, lstFiles);
            }

            string[] strDirs = Directory.GetDirectories(strPath);

            for (int i = 0; i < strDirs.Length; i++)
            {
                try
                {
                    // Subfolders are awaited one after another, so rows arrive folder by folder in
                    // the order GetDirectories returns them.
                    lstFiles.AddRange(await GetFiles(strDirs[i]));
                }
                catch (UnauthorizedAccessException)
                {
                    //无权限的子文件夹不列出
                }
            }

            // The list is already complete here; Task.Run only hands it back as the awaited
            // result.
            return await Task.Run(() =>
            {
                return lstFiles;
            });
        }

        /// <summary>
        /// Builds a FileMessage for each path, numbers it from the shared intFileCount, adds it to
        /// lstFiles and raises fileMessageEventHandler, so the grid receives each row at once
        /// instead of after the whole scan.
        /// </summary>
        private void AddFileMessage(string[] files, List<FileMessage> lstFiles)
        {
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fileInfo = new FileInfo(files[i]);
                FileMessage fileMessage = new FileMessage();
                fileMessage.intCount = intFileCount++;
                fileMessage.strFileName = Path.GetFileName(fileInfo.FullName);
                fileMessage.strFilePath = fileInfo.FullName;
                fileMessage.strFileType = fileInfo.Extension;
                lstFiles.Add(fileMessage);
                FileMessageEventArgs fileMessageEventArgs = new FileMessageEventArgs();
                fileMessageEventArgs.fileMessage = fileMessage;
                fileMessageEventHandler(null, fileMessageEventArgs);
            }
        }

        /// <summary>
        /// Collects the Text of each checked CheckBox that is a direct child of this control;
        /// nested controls are not searched. With the controls added in InitializeComponent the
        /// only direct children are panel1 and metroUserControl1, so the list comes back empty and
        /// GetFiles lists every file.
        /// </summary>
        private List<string> GetCheckedFileType()
        {
            List<string> lstCheckBox = new List<string>();
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chkbox = ctrl as CheckBox;
                    if (chkbox != null && chkbox.Checked)
                    {
                        lstCheckBox.Add(chkbox.Text);
                    }
                }
            }
            return lstCheckBox;
        }

        /// <summary>
        /// Stateless utility class; its methods share nothing with the chart and grid code.
        /// </summary>
        public class FileAndUserHelper
        {
            /// <summary>
            /// Queries the WMI class Win32_UserAccount and returns each account Name prefixed with
            /// the current process's domain name and a backslash, e.g. domain 'PC1' and account
            /// 'Guest' give 'PC1\Guest', whatever domain the account itself belongs to.
            /// </summary>
            public List<string> GetUserNames()
            {
                ManagementClass mgrClass = new ManagementClass("Win32_UserAccount");
                ManagementObjectCollection mgrECT = mgrClass.GetInstances();
                List<string> lstName = new List<string>();
                foreach (ManagementObject mgrHD in mgrECT)
                {
                    lstName.Add(Environment.UserDomainName + "\\" +
                        mgrHD.GetPropertyValue("Name").ToString());
                }
                return lstName;
            }

            /// <summary>
            /// Creates or truncates txtFile and writes one list element per line. The first Flush
            /// and the Seek act on a freshly created empty stream; closing the writer flushes the
            /// remaining text before the stream is closed.
            /// </summary>
            public void WriteListToTextFile(List<string> list, string txtFile)
            {
                FileStream fs = new FileStream(txtFile, FileMode.Create, FileAccess.Write);
                StreamWriter strmWriter = new StreamWriter(fs);
                strmWriter.Flush();
                strmWriter.BaseStream.Seek(0, SeekOrigin.Begin);
                for (int i = 0; i < list.Count; i++)
                    strmWriter.WriteLine(list[i]);

                strmWriter.Flush();
                strmWriter.Close();
                fs.Close();

            }
            /// <summary>
            /// Reads every line of an existing file into a list in order, without line terminators;
            /// FileMode.Open throws if the file is missing, and an empty file gives an empty list.
            /// </summary>
            public List<string> ReadTextFileToList(string fileName)
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                List<string> list = new List<string>();
                StreamReader strmReader = new StreamReader(fs);
                strmReader.BaseStream.Seek(0, SeekOrigin.Begin);
                string strLine = strmReader.ReadLine();
                while(strLine != null)
                {
                    list.Add(strLine);
                    strLine = strmReader.ReadLine();
                }
                strmReader.Close();
                fs.Close();
                return list;
            }

            /// <summary>
            /// Formats a second count as hh:mm:ss with two-digit zero padding: 3725 gives 1 h, 2
            /// min, 5 s, so '01:02:05'. Hours are not wrapped at 24 and grow past two digits, so
            /// 90000 gives '25:00:00' and 360000 gives '100:00:00'. Negative input keeps the minus
            /// sign inside the padded field, e.g. -5 gives '00:00:0-5'.
            /// </summary>
            public string TransTimeSecondIntToString(long second)
            {
                string strTime = "";
                long Hour = second / 3600;
                long Minute = (second % 3600) / 60;
                long Second = second % 60;
                if (Hour < 10)
                {
                    strTime = strTime + "0" + Hour.ToString();
                }
                else
                {
                    strTime = strTime + Hour.ToString();
                }
                strTime = strTime + ":";
                if (Minute < 10)
                {
                    strTime = strTime + "0" + Minute.ToString();
                }
                else
                {
                    strTime = strTime + Minute.ToString();
                }
                strTime = strTime + ":";
                if (Second < 10)
                {
                    strTime = strTime + "0" + Second.ToString();
                }
                else
                {
                    strTime = strTime + Second.ToString();
                }
                return strTime;
            }
        }

        /// <summary>
        /// Sizes each column to its content and sums the widths; if the sum exceeds the grid's
        /// width the grid keeps content widths with DisplayedCells, otherwise Fill stretches the
        /// columns across the grid. Example: four 150 px columns in an 862 px grid total 600, so
        /// Fill is chosen.
        /// </summary>
        private void AutoSizeColumn(DataGridView dgViewFiles)
        {
            int result = 0;
            for (int i = 0; i < dgViewFiles.Columns.Count; i++)
            {
                //设置列宽度
                dgViewFiles.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                result += dgViewFiles.Columns[i].Width;
            }
            if (result > dgViewFiles.Size.Width)
            {
                dgViewFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgViewFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Plots the file whose full path is in column 3 of the clicked row; a header click has
        /// RowIndex -1 and is ignored. The switch picks the parse layout and the 'all' radio is
        /// always reselected. Any exception, such as a null cell value, is dropped without a
        /// message.
        /// </summary>
        private void dgViewFiles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    string selectFileName = dgViewFiles.Rows[e.RowIndex].Cells[3].Value.ToString();
                    if (selectStyle.Checked)
                    {
                        curveStyle(selectFileName, true, true);
                    }
                    else
                    {
                        curveStyle(selectFileName, false, true);

                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Lets the user pick a text file, rescans that file's folder tree into the grid, then
        /// plots the file. The grid and counter are reset first so numbering restarts at 1, and
        /// removing then adding the handler leaves exactly one subscription however often the
        /// button is pressed. The scan runs on a worker task; after the await, execution is back on
        /// the UI thread, so curveStyle can touch controls directly.
        /// </summary>
        private async void buttonReview_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "TXT File";
            openFileDialog.Filter = "(*.txt)|*.txt|All files(*.*)|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string txtPath = Path.GetDirectoryName(openFileDialog.FileName);
                dgViewFiles.Rows.Clear();
                intFileCount = 1;
                this.fileMessageEventHandler -= new FileMessageEventHandler(MainForm_fileMessageEventHandler);
                this.fileMessageEventHandler += new FileMessageEventHandler(MainForm_fileMessageEventHandler);
                await Task.Run(() => GetFiles(txtPath));
                string fileName = openFileDialog.FileName;

                if (selectStyle.Checked)
                {
                    curveStyle(fileName, true, true);
                }
                else
                {
                    curveStyle(fileName, false, true);
                }
            }
        }

        /// <summary>
        /// Parses fileName and plots it. value selects the layout: true reads two sample blocks
        /// found by fixed text markers and uses the two-curve radios; false counts
        /// '#####LOG_START#####' markers and handles one, two or three blocks. checkValue is
        /// written to the 'all' radio of the group being shown before it redraws. Only the label
        /// update goes through Invoke, so callers must be on the UI thread.
        /// </summary>
        private void curveStyle(string fileName, bool value, bool checkValue)
        {
            this.Invoke(new Action(() =>
            {
                LabelTXT1.Text = fileName;
            }));
            if (value == true)
            {
                // The chart is emptied before the try, so a failed parse leaves it blank.
                radioAllSeries8p.Visible = radioNormal1550Series8p.Visible = radioAttenuation1550Series8p.Visible = radioCurve13108p.Visible = false;
                RadioALLSeries.Visible = RadioNormal1550Series.Visible = RadioAttenuationCurve1550.Visible = false;
                cartesianChart2.Series.Clear();

                try
                {
                    string[] strlines = File.ReadAllLines(fileName);
                    // ReadAllLines drops line breaks and the join puts a space in their place; NUL
                    // characters are then removed and any CR becomes a space.
                    sampleTemp = string.Join(" ", strlines);

                    string opmStringfinal = sampleTemp.Replace("\0", "").Replace("\r", " ");

                    // First block: everything between '#####APD_OK#####' and the first following
                    // 'datalength'. A missing block yields an empty array, not an error.
                    string textlineString1 = Substring(opmStringfinal, "#####APD_OK#####", "datalength");
                    string str1 = textlineString1.Replace("\n", " ");
                    string[] arrayOpmData1 = str1.Split(' ');

                    string textlineStringSampleNoise1 = Substring(opmStringfinal, "first sample finish", "first Log finish").Replace("\n", "").Replace("Noise....", "");

                    // The region between 'first Log finish' and 'second LOG finish' is cut out
                    // first, so the 'vol_lss' marker and 'datalength' are searched only inside it
                    // and cannot match text from the first block.
                    string secondStringFinal = Substring(opmStringfinal, "first Log finish", "second LOG finish");
                    string textlineString2 = Substring(secondStringFinal, "vol_lss = 0.000000...", "datalength");
                    string str2 = textlineString2.Replace("\n", " ");
                    string[] arrayOpmData2 = str2.Split(' ');

                    string textlineStringSampleNoise2 = Substring(opmStringfinal, "second sample finish", "second LOG finish").Replace("\n", "").Replace("Noise....", "");

                    // Splitting on single spaces leaves empty strings wherever separators repeat,
                    // and these are dropped. Example: ' 12 34  56 ' splits into '', '12', '34',
                    // '', '56', '' and keeps 12, 34, 56. Each kept token must be an integer in int
                    // range; int.Parse throws on anything else, such as a decimal, and the catch
                    // reports a wrong file.
                    List<string> opm_blist1 = new List<string>();
                    foreach (string item in arrayOpmData1)
                    {
                        if (item != null && item.Length != 0)
                        {
                            string opm_string_trim = item.Replace(" ", "");
                            opm_blist1.Add(opm_string_trim);
                        }
                    }
                    string[] opm_barray1 = opm_blist1.ToArray();

                    // firstSampleDouble is replaced before the second block is parsed, so a
                    // failure in the second block leaves the new first array paired with the old
                    // second one.
                    firstSampleDouble = new double[opm_barray1.Length];
                    for (int i = 0; i < firstSampleDouble.Length; i++)
                    {
                        firstSampleDouble[i] = int.Parse(opm_barray1[i]);
                    }

                    List<string> opm_blist2 = new List<string>();
                    foreach (string item in arrayOpmData2)
                    {
                        if (item != null && item.Length != 0)
                        {
                            string opm_string_trim = item.Replace(" ", "");
                            opm_blist2.Add(opm_string_trim);
                        }
                    }
                    string[] opm_barray2 = opm_blist2.ToArray();

                    secondSampleDouble = new double[opm_barray2.Length];
                    for (int i = 0; i < secondSampleDouble.Length; i++)
                    {
                        secondSampleDouble[i] = int.Parse(opm_barray2[i]);
                    }

                    // Setting Checked to its current value raises no CheckedChanged, so the redraw
                    // is called explicitly. Passing false leaves the group's previously checked
                    // radio in place, which is how the up/down buttons keep the user's choice.
                    RadioALLSeries.Visible = RadioNormal1550Series.Visible = RadioAttenuationCurve1550.Visible = true;
                    RadioALLSeries.Checked = checkValue;
                    RadioALLSeriesChecked();
                }
                catch (Exception)
                {
                    // The message box is the only report; the chart stays cleared.
                    MetroMessageBox.Show(this, "\r\n\r\n打开了错误文件", "信息提示", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                radioAllSeries8p.Visible = radioNormal1550Series8p.Visible = radioAttenuation1550Series8p.Visible = radioCurve13108p.Visible = false;
                RadioALLSeries.Visible = RadioNormal1550Series.Visible = RadioAttenuationCurve1550.Visible = false;
                rtbCalAll8p.Visible = rtbCalNormal8p.Visible = rtbCalAttenuation8p.Visible = false;
                // Cleared before parsing, so an unreadable file, or a marker count other than one
                // to three, leaves the chart empty; a wrong count shows no message.
                cartesianChart2.Series.Clear();

                try
                {
                    string[] strlines = File.ReadAllLines(fileName);  //读取txt
                    otdr8P0 = string.Join(" ", strlines);

                    string opmStringfinal = otdr8P0.Replace("\0", "").Replace("\r", " ");

                    // Exactly one marker: the block runs from the marker to the first
                    // 'Vbr_Current_Keep' and rtbCal8p_1310 draws it alone; the second and third
                    // arrays keep whatever an earlier file stored.
                    if (SubstringCount(opmStringfinal, "#####LOG_START#####") == 1)//1310
                    {
                        string textlineString1 = Substring(opmStringfinal, "#####LOG_START#####", "Vbr_Current_Keep");
                        string[] arrayOpmData1 = textlineString1.Split(' ');

                        List<string> opm_blist1 = new List<string>();
                        foreach (string item in arrayOpmData1)
                        {
                            if (item != null && item.Length != 0)
                            {
                                string opm_string_trim = item.Replace(" ", "");
                                opm_blist1.Add(opm_string_trim);
                            }
                        }
                        string[] opm_barray1 = opm_blist1.ToArray();

                        double[] opm_result1 = new double[opm_barray1.Length];
                        for (int i = 0; i < opm_result1.Length; i++)
                        {
                            opm_result1[i] = int.Parse(opm_barray1[i]);
                        }

                        firstSampleDouble = opm_result1;
                        rtbCal8p_1310();
                    }
                    // Two markers: Regex.Split yields three pieces, and piece 0, the text before
                    // the first marker, is ignored. In each remaining piece the block starts after
                    // the piece's first space and ends at the first 'Vbr_Current_Keep'.
                    if (SubstringCount(opmStringfinal, "#####LOG_START#####") == 2)//1550
                    {
                        string[] str = System.Text.RegularExpressions.Regex.Split(opmStringfinal, "#####LOG_START#####", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                        string str1 = str[1];
                        string str2 = str[2];

                        string textlineString1 = Substring(str1, " ", "Vbr_Current_Keep");
                        string textlineString2 = Substring(str2, " ", "Vbr_Current_Keep");

                        string str3 = textlineString1.Replace("\n", " ");
                        string[] arrayOpmData1 = str3.Split(' ');

                        string str4 = textlineString2.Replace("\n", " ");
                        string[] arrayOpmData2 = str4.Split(' ');

                        List<string> opm_blist1 = new List<string>();
                        foreach (string item in arrayOpmData1)
                        {
                            if (item != null && item.Length != 0)
                            {
                                string opm_string_trim = item.Replace(" ", "");
                                opm_blist1.Add(opm_string_trim);
                            }
                        }
                        string[] opm_barray1 = opm_blist1.ToArray();

                        firstSampleDouble = new double[opm_barray1.Length];
                        for (int i = 0; i < firstSampleDouble.Length; i++)
                        {
                            firstSampleDouble[i] = int.Parse(opm_barray1[i]);
                        }

                        List<string> opm_blist2 = new List<string>();
                        foreach (string item in arrayOpmData2)
                        {
                            if (item != null && item.Length != 0)
                            {
                                string opm_string_trim = item.Replace(" ", "");
                                opm_blist2.Add(opm_string_trim);
                            }
                        }
                        string[] opm_barray2 = opm_blist2.ToArray();

                        secondSampleDouble = new double[opm_barray2.Length];
                        for (int i = 0; i < secondSampleDouble.Length; i++)
                        {
                            secondSampleDouble[i] = int.Parse(opm_barray2[i]);
                        }

                        // Drawn once here and again by rtbCalAllCheck8p below, which replaces
                        // these series with the ones for the checked radio.
                        graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);
                        cartesianChart2.Series = graph.Series;

                        rtbCalAll8p.Visible = rtbCalNormal8p.Visible = rtbCalAttenuation8p.Visible = true;
                        rtbCalAll8p.Checked = checkValue;
                        rtbCalAllCheck8p();
                    }
                    // Three markers: handled as above with a third piece, which fills
                    // thirdSampleDouble and shows the four-radio group, whose redraw passes all
                    // three arrays.
                    if (SubstringCount(opmStringfinal, "#####LOG_START#####") == 3)
                    {
                        string[] str = System.Text.RegularExpressions.Regex.Split(opmStringfinal, "#####LOG_START#####", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                        string str1 = str[1];
                        string str2 = str[2];
                        string str3 = str[3];

                        string textlineString1 = Substring(str1, " ", "Vbr_Current_Keep");
                        string textlineString2 = Substring(str2, " ", "Vbr_Current_Keep");
                        string textlineString3 = Substring(str3, " ", "Vbr_Current_Keep");

                        string strOpm1 = textlineString1.Replace("\n", " ");
                        string[] arrayOpmData1 = strOpm1.Split(' ');

                        string strOpm2 = textlineString2.Replace("\n", " ");
                        string[] arrayOpmData2 = strOpm2.Split(' ');

                        string strOpm3 = textlineString3.Replace("\n", " ");
                        string[] arrayOpmData3 = strOpm3.Split(' ');

                        List<string> opm_blist1 = new List<string>();
                        foreach (string item in arrayOpmData1)
                        {
                            if (item != null && item.Length != 0)
                            {
                                string opm_string_trim = item.Replace(" ", "");
                                opm_blist1.Add(opm_string_trim);
                            }
                        }
                        string[] opm_barray1 = opm_blist1.ToArray();

                        firstSampleDouble = new double[opm_barray1.Length];
                        for (int i = 0; i < firstSampleDouble.Length; i++)
                        {
                            firstSampleDouble[i] = int.Parse(opm_barray1[i]);
                        }

                        List<string> opm_blist2 = new List<string>();
                        foreach (string item in arrayOpmData2)
                        {
                            if (item != null && item.Length != 0)
                            {
                                string opm_string_trim = item.Replace(" ", "");
                                opm_blist2.Add(opm_string_trim);
                            }
                        }
                        string[] opm_barray2 = opm_blist2.ToArray();

                        secondSampleDouble = new double[opm_barray2.Length];
                        for (int i = 0; i < secondSampleDouble.Length; i++)
                        {
                            secondSampleDouble[i] = int.Parse(opm_barray2[i]);
                        }

                        List<string> opm_blist3 = new List<string>();
                        foreach (string item in arrayOpmData3)
                        {
                            if (item != null && item.Length != 0)
                            {
                                string opm_string_trim = item.Replace(" ", "");
                                opm_blist3.Add(opm_string_trim);
                            }
                        }
                        string[] opm_barray3 = opm_blist3.ToArray();

                        thirdSampleDouble = new double[opm_barray3.Length];
                        for (int i = 0; i < thirdSampleDouble.Length; i++)
                        {
                            thirdSampleDouble[i] = int.Parse(opm_barray3[i]);
                        }

                        radioAllSeries8p.Visible = radioNormal1550Series8p.Visible = radioAttenuation1550Series8p.Visible = radioCurve13108p.Visible = true;
                        radioAllSeries8p.Checked = checkValue;
                        radioAllSeries8pChecked();
                    }
                }
                catch (Exception)
                {
                    MetroMessageBox.Show(this, "\r\n\r\n打开了错误文件", "信息提示", MessageBoxButtons.OK);
                    return;
                }
            }
        }

        /// <summary>
        /// Moves the selection one row up and plots that row's file; on the first row it only shows
        /// a message, and with no current cell it does nothing. In the first layout
        /// RadioALLSeries.Checked is passed on as checkValue, so a user's choice of another radio
        /// survives; the second layout always resets to 'all'.
        /// </summary>
        private void buttonUpCurve_Click(object sender, EventArgs e)
        {
            if (dgViewFiles.CurrentCell == null)
            {
                return;
            }
            if (dgViewFiles.CurrentCell.RowIndex != 0)//给焦点
            {
                this.dgViewFiles.CurrentCell = this.dgViewFiles[0, this.dgViewFiles.CurrentCell.RowIndex - 1];
                try
                {
                    if (dgViewFiles.CurrentCell.RowIndex > -1)
                    {
                        // The path is read after CurrentCell has moved, so the new row's file is
                        // plotted.
                        string selectFileName = dgViewFiles.Rows[dgViewFiles.CurrentCell.RowIndex].Cells[3].Value.ToString();
                        if (selectStyle.Checked)
                        {
                            if (RadioALLSeries.Checked)
                            {
                                curveStyle(selectFileName, true, true);
                            }
                            else
                            {
                                curveStyle(selectFileName, true, false);
                            }
                        }
                        else
                        {
                            curveStyle(selectFileName, false, true);
                        }
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n当前已是第一行", "信息提示", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Mirror of buttonUpCurve_Click for the next row; the guard compares with Rows.Count - 1,
        /// so on the last row only a message is shown.
        /// </summary>
        private void buttonDownCurve_Click(object sender, EventArgs e)
        {
            if (dgViewFiles.CurrentCell == null)
            {
                return;
            }
            if (dgViewFiles.CurrentCell.RowIndex < dgViewFiles.Rows.Count - 1)//给焦点
            {
                this.dgViewFiles.CurrentCell = this.dgViewFiles[0, this.dgViewFiles.CurrentCell.RowIndex + 1];
                try
                {
                    if (dgViewFiles.CurrentCell.RowIndex > -1)
                    {
                        string selectFileName = dgViewFiles.Rows[dgViewFiles.CurrentCell.RowIndex].Cells[3].Value.ToString();
                        if (selectStyle.Checked)
                        {
                            if (RadioALLSeries.Checked)
                            {
                                curveStyle(selectFileName, true, true);
                            }
                            else
                            {
                                curveStyle(selectFileName, true, false);
                            }
                        }
                        else
                        {
                            curveStyle(selectFileName, false, true);
                        }
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
            else
            {
                MetroMessageBox.Show(this, "\r\n\r\n当前已是最后一行", "信息提示", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Static, so one lock object is shared by every instance of this control; it guards only
        /// the lazy fill of lstTypes in GetFiles.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// Wired to all three radios of the two-block group of the second layout.
        /// </summary>
        private void rtbCalAll8p_CheckedChanged(object sender, EventArgs e)
        {
            rtbCalAllCheck8p();
        }

        /// <summary>
        /// Maps the group's checked radio to rtbCal8p_CheckedChanged codes: all = 3, normal = 1,
        /// attenuation = 2.
        /// </summary>
        private void rtbCalAllCheck8p()
        {
            if (rtbCalAll8p.Checked)
            {
                rtbCal8p_CheckedChanged(3);
            }
            if (rtbCalNormal8p.Checked)
            {
                rtbCal8p_CheckedChanged(1);
            }
            if (rtbCalAttenuation8p.Checked)
            {
                rtbCal8p_CheckedChanged(2);
            }
        }

        /// <summary>
        /// Same drawing as ToggleCurve_CheckedChanged, for the second layout's two-block group:
        /// graphTwo over the second and first arrays with flags (true,false), (false,true) or
        /// (true,true); any other code leaves the chart empty.
        /// </summary>
        private void rtbCal8p_CheckedChanged(int count)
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
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, true, false);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 2)
                {
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, false, true);
                    cartesianChart2.Series = graph.Series;
                }

                if (count == 3)
                {
                    graphTwo graph = new graphTwo(secondSampleDouble, firstSampleDouble, true, true);
                    cartesianChart2.Series = graph.Series;
                }

                cartesianChart2.AxisX.Clear();

                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Name = "Points",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length
                });
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Name = "Length",
                    MinValue = 0,
                    MaxValue = secondSampleDouble.Length * 0.2551774412665986,
                    Foreground = Brushes.AliceBlue,
                });

                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;
            }));
        }

        /// <summary>
        /// Draws firstSampleDouble alone through graph and sizes both X axes from its length, e.g.
        /// 1000 samples give a second axis of 0 to about 255.2.
        /// </summary>
        private void rtbCal8p_1310()
        {
            this.Invoke(new Action(() =>
            {
                cartesianChart2.Series.Clear();
                cartesianChart2.AxisX[0].MinValue = 0;
                cartesianChart2.AxisX[0].MaxValue = 3890;
                cartesianChart2.AxisY[0].MinValue = 0;
                cartesianChart2.AxisY[0].MaxValue = 30;

                graph graph = new graph(firstSampleDouble);
                cartesianChart2.Series = graph.Series;
                cartesianChart2.AxisX.Clear();

                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Name = "Points",
                    MinValue = 0,
                    MaxValue = firstSampleDouble.Length
                });
                cartesianChart2.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Name = "Length",
                    MinValue = 0,
                    MaxValue = firstSampleDouble.Length * 0.2551774412665986,
                    Foreground = Brushes.AliceBlue,
                });

                cartesianChart2.DisableAnimations = true;
                cartesianChart2.AnimationsSpeed = TimeSpan.FromMilliseconds(150);
                cartesianChart2.Zoom = LiveCharts.ZoomingOptions.X;
            }));
        }

        private Lwinform.Controls.MetroUserControl metroUserControl1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The single chart every draw routine writes into; its AxisX and AxisY collections must be
        /// non-empty before any of them runs.
        /// </summary>
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private Lwinform.Components.MetroToolTip metroToolTip1;
        private Lwinform.Components.MetroToolTip metroToolTip;
        private Lwinform.Components.MetroStyleExtender metroStyleExtender;
        private System.Windows.Forms.Timer timerDraw;
        private System.Windows.Forms.Label LabelTXT1;
        private System.Windows.Forms.RadioButton radioCurve13108p;
        private System.Windows.Forms.RadioButton radioAttenuation1550Series8p;
        private System.Windows.Forms.RadioButton radioNormal1550Series8p;
        private System.Windows.Forms.RadioButton radioAllSeries8p;
        private System.Windows.Forms.RadioButton RadioAttenuationCurve1550;
        private System.Windows.Forms.RadioButton RadioNormal1550Series;
        private System.Windows.Forms.RadioButton RadioALLSeries;
        /// <summary>
        /// Columns come from FileMessage descriptions in reviewCurve_Load; column 3 is read back as
        /// the file path.
        /// </summary>
        private Lwinform.Controls.MetroGrid dgViewFiles;
        private Lwinform.Controls.MetroButton buttonDownCurve;
        private Lwinform.Controls.MetroButton buttonUpCurve;
        private Lwinform.Controls.MetroButton buttonReview;
        /// <summary>
        /// Checked selects the first parse layout in curveStyle; the designer sets it to true.
        /// </summary>
        private LL_Controls.Controls.UCSwitch selectStyle;
        private Lwinform.Controls.MetroLabel style8pro;
        private Lwinform.Controls.MetroLabel style100pro;
        private System.Windows.Forms.RadioButton rtbCalAttenuation8p;
        private System.Windows.Forms.RadioButton rtbCalNormal8p;
        private System.Windows.Forms.RadioButton rtbCalAll8p;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns the style extender and the timer created with it, so disposing it
        /// releases both.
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
        /// Places every visible control inside panel1, sets the initial radio checks, and wires the
        /// click and CheckedChanged events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroUserControl1 = new Lwinform.Controls.MetroUserControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.style8pro = new Lwinform.Controls.MetroLabel();
            this.style100pro = new Lwinform.Controls.MetroLabel();
            this.selectStyle = new LL_Controls.Controls.UCSwitch();
            this.buttonDownCurve = new Lwinform.Controls.MetroButton();
            this.buttonUpCurve = new Lwinform.Controls.MetroButton();
            this.buttonReview = new Lwinform.Controls.MetroButton();
            this.dgViewFiles = new Lwinform.Controls.MetroGrid();
            this.radioCurve13108p = new System.Windows.Forms.RadioButton();
            this.radioAttenuation1550Series8p = new System.Windows.Forms.RadioButton();
            this.radioNormal1550Series8p = new System.Windows.Forms.RadioButton();
            this.radioAllSeries8p = new System.Windows.Forms.RadioButton();
            this.RadioAttenuationCurve1550 = new System.Windows.Forms.RadioButton();
            this.RadioNormal1550Series = new System.Windows.Forms.RadioButton();
            this.RadioALLSeries = new System.Windows.Forms.RadioButton();
            this.LabelTXT1 = new System.Windows.Forms.Label();
            this.cartesianChart2 = new LiveCharts.WinForms.CartesianChart();
            this.metroToolTip1 = new Lwinform.Components.MetroToolTip();
            this.metroToolTip = new Lwinform.Components.MetroToolTip();
            this.metroStyleExtender = new Lwinform.Components.MetroStyleExtender(this.components);
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.rtbCalAll8p = new System.Windows.Forms.RadioButton();
            this.rtbCalNormal8p = new System.Windows.Forms.RadioButton();
            this.rtbCalAttenuation8p = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // metroUserControl1
            // 
            this.metroUserControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroUserControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.metroUserControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel1.Controls.Add(this.rtbCalAttenuation8p);
            this.panel1.Controls.Add(this.rtbCalNormal8p);
            this.panel1.Controls.Add(this.rtbCalAll8p);
            this.panel1.Controls.Add(this.style8pro);
            this.panel1.Controls.Add(this.style100pro);
            this.panel1.Controls.Add(this.selectStyle);
            this.panel1.Controls.Add(this.buttonDownCurve);
            this.panel1.Controls.Add(this.buttonUpCurve);
            this.panel1.Controls.Add(this.buttonReview);
            this.panel1.Controls.Add(this.dgViewFiles);
            this.panel1.Controls.Add(this.radioCurve13108p);
            this.panel1.Controls.Add(this.radioAttenuation1550Series8p);
            this.panel1.Controls.Add(this.radioNormal1550Series8p);
            this.panel1.Controls.Add(this.radioAllSeries8p);
            this.panel1.Controls.Add(this.RadioAttenuationCurve1550);
            this.panel1.Controls.Add(this.RadioNormal1550Series);
            this.panel1.Controls.Add(this.RadioALLSeries);
            this.panel1.Controls.Add(this.LabelTXT1);
            this.panel1.Controls.Add(this.cartesianChart2);
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 600);
            this.panel1.TabIndex = 49;
            // 
            // style8pro
            // 
            this.style8pro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.style8pro.AutoSize = true;
            this.style8pro.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.style8pro.Location = new System.Drawing.Point(435, 9);
            this.style8pro.Name = "style8pro";
            this.style8pro.Size = new System.Drawing.Size(47, 19);
            this.style8pro.TabIndex = 119;
            this.style8pro.Text = "8 PRO";
            this.style8pro.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // style100pro
            // 
            this.style100pro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.style100pro.AutoSize = true;
            this.style100pro.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.style100pro.Location = new System.Drawing.Point(539, 9);
            this.style100pro.Name = "style100pro";
            this.style100pro.Size = new System.Drawing.Size(61, 19);
            this.style100pro.TabIndex = 118;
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
            this.selectStyle.Location = new System.Drawing.Point(488, 13);
            this.selectStyle.Name = "selectStyle";
            this.selectStyle.Size = new System.Drawing.Size(45, 15);
            this.selectStyle.SwitchType = LL_Controls.Controls.SwitchType.Line;
            this.selectStyle.TabIndex = 117;
            this.selectStyle.Texts = new string[0];
            this.selectStyle.TrueColor = System.Drawing.Color.DeepSkyBlue;
            this.selectStyle.TrueTextColr = System.Drawing.Color.White;
            // 
            // buttonDownCurve
            // 
            this.buttonDownCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDownCurve.Location = new System.Drawing.Point(775, 13);
            this.buttonDownCurve.Name = "buttonDownCurve";
            this.buttonDownCurve.Size = new System.Drawing.Size(47, 18);
            this.buttonDownCurve.TabIndex = 115;
            this.buttonDownCurve.Text = "向下";
            this.buttonDownCurve.UseSelectable = true;
            this.buttonDownCurve.Click += new System.EventHandler(this.buttonDownCurve_Click);
            // 
            // buttonUpCurve
            // 
            this.buttonUpCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpCurve.Location = new System.Drawing.Point(722, 13);
            this.buttonUpCurve.Name = "buttonUpCurve";
            this.buttonUpCurve.Size = new System.Drawing.Size(47, 18);
            this.buttonUpCurve.TabIndex = 114;
            this.buttonUpCurve.Text = "向上";
            this.buttonUpCurve.UseSelectable = true;
            this.buttonUpCurve.Click += new System.EventHandler(this.buttonUpCurve_Click);
            // 
            // buttonReview
            // 
            this.buttonReview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReview.Location = new System.Drawing.Point(669, 13);
            this.buttonReview.Name = "buttonReview";
            this.buttonReview.Size = new System.Drawing.Size(47, 18);
            this.buttonReview.TabIndex = 113;
            this.buttonReview.Text = "查看";
            this.buttonReview.UseSelectable = true;
            this.buttonReview.Click += new System.EventHandler(this.buttonReview_Click);
            // 
            // dgViewFiles
            // 
            this.dgViewFiles.AllowUserToResizeRows = false;
            this.dgViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgViewFiles.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.dgViewFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgViewFiles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgViewFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgViewFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgViewFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgViewFiles.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgViewFiles.EnableHeadersVisualStyles = false;
            this.dgViewFiles.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgViewFiles.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.dgViewFiles.Location = new System.Drawing.Point(24, 50);
            this.dgViewFiles.Name = "dgViewFiles";
            this.dgViewFiles.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgViewFiles.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgViewFiles.RowHeadersWidth = 40;
            this.dgViewFiles.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgViewFiles.RowTemplate.Height = 23;
            this.dgViewFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgViewFiles.Size = new System.Drawing.Size(862, 137);
            this.dgViewFiles.TabIndex = 112;
            this.dgViewFiles.Theme = Lwinform.MetroThemeStyle.Dark;
            this.dgViewFiles.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgViewFiles_CellClick);
            // 
            // radioCurve13108p
            // 
            this.radioCurve13108p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioCurve13108p.AutoSize = true;
            this.radioCurve13108p.BackColor = System.Drawing.Color.Transparent;
            this.radioCurve13108p.ForeColor = System.Drawing.Color.Goldenrod;
            this.radioCurve13108p.Location = new System.Drawing.Point(801, 224);
            this.radioCurve13108p.Name = "radioCurve13108p";
            this.radioCurve13108p.Size = new System.Drawing.Size(71, 16);
            this.radioCurve13108p.TabIndex = 111;
            this.radioCurve13108p.Text = "1310曲线";
            this.radioCurve13108p.UseVisualStyleBackColor = false;
            this.radioCurve13108p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // radioAttenuation1550Series8p
            // 
            this.radioAttenuation1550Series8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioAttenuation1550Series8p.AutoSize = true;
            this.radioAttenuation1550Series8p.BackColor = System.Drawing.Color.Transparent;
            this.radioAttenuation1550Series8p.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.radioAttenuation1550Series8p.Location = new System.Drawing.Point(724, 224);
            this.radioAttenuation1550Series8p.Name = "radioAttenuation1550Series8p";
            this.radioAttenuation1550Series8p.Size = new System.Drawing.Size(71, 16);
            this.radioAttenuation1550Series8p.TabIndex = 110;
            this.radioAttenuation1550Series8p.Text = "衰减曲线";
            this.radioAttenuation1550Series8p.UseVisualStyleBackColor = false;
            this.radioAttenuation1550Series8p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // radioNormal1550Series8p
            // 
            this.radioNormal1550Series8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioNormal1550Series8p.AutoSize = true;
            this.radioNormal1550Series8p.BackColor = System.Drawing.Color.Transparent;
            this.radioNormal1550Series8p.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioNormal1550Series8p.Location = new System.Drawing.Point(647, 224);
            this.radioNormal1550Series8p.Name = "radioNormal1550Series8p";
            this.radioNormal1550Series8p.Size = new System.Drawing.Size(71, 16);
            this.radioNormal1550Series8p.TabIndex = 109;
            this.radioNormal1550Series8p.Text = "正常曲线";
            this.radioNormal1550Series8p.UseVisualStyleBackColor = false;
            this.radioNormal1550Series8p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // radioAllSeries8p
            // 
            this.radioAllSeries8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioAllSeries8p.AutoSize = true;
            this.radioAllSeries8p.BackColor = System.Drawing.Color.Transparent;
            this.radioAllSeries8p.Checked = true;
            this.radioAllSeries8p.ForeColor = System.Drawing.Color.ForestGreen;
            this.radioAllSeries8p.Location = new System.Drawing.Point(570, 224);
            this.radioAllSeries8p.Name = "radioAllSeries8p";
            this.radioAllSeries8p.Size = new System.Drawing.Size(71, 16);
            this.radioAllSeries8p.TabIndex = 108;
            this.radioAllSeries8p.TabStop = true;
            this.radioAllSeries8p.Text = "全部曲线";
            this.radioAllSeries8p.UseVisualStyleBackColor = false;
            this.radioAllSeries8p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // RadioAttenuationCurve1550
            // 
            this.RadioAttenuationCurve1550.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RadioAttenuationCurve1550.AutoSize = true;
            this.RadioAttenuationCurve1550.BackColor = System.Drawing.Color.Transparent;
            this.RadioAttenuationCurve1550.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.RadioAttenuationCurve1550.Location = new System.Drawing.Point(801, 246);
            this.RadioAttenuationCurve1550.Name = "RadioAttenuationCurve1550";
            this.RadioAttenuationCurve1550.Size = new System.Drawing.Size(71, 16);
            this.RadioAttenuationCurve1550.TabIndex = 107;
            this.RadioAttenuationCurve1550.Text = "衰减曲线";
            this.RadioAttenuationCurve1550.UseVisualStyleBackColor = false;
            this.RadioAttenuationCurve1550.CheckedChanged += new System.EventHandler(this.RadioALLSeries_CheckedChanged);
            // 
            // RadioNormal1550Series
            // 
            this.RadioNormal1550Series.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RadioNormal1550Series.AutoSize = true;
            this.RadioNormal1550Series.BackColor = System.Drawing.Color.Transparent;
            this.RadioNormal1550Series.ForeColor = System.Drawing.Color.DodgerBlue;
            this.RadioNormal1550Series.Location = new System.Drawing.Point(727, 246);
            this.RadioNormal1550Series.Name = "RadioNormal1550Series";
            this.RadioNormal1550Series.Size = new System.Drawing.Size(71, 16);
            this.RadioNormal1550Series.TabIndex = 106;
            this.RadioNormal1550Series.Text = "正常曲线";
            this.RadioNormal1550Series.UseVisualStyleBackColor = false;
            this.RadioNormal1550Series.CheckedChanged += new System.EventHandler(this.RadioALLSeries_CheckedChanged);
            // 
            // RadioALLSeries
            // 
            this.RadioALLSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RadioALLSeries.AutoSize = true;
            this.RadioALLSeries.BackColor = System.Drawing.Color.Transparent;
            this.RadioALLSeries.Checked = true;
            this.RadioALLSeries.ForeColor = System.Drawing.Color.ForestGreen;
            this.RadioALLSeries.Location = new System.Drawing.Point(647, 246);
            this.RadioALLSeries.Name = "RadioALLSeries";
            this.RadioALLSeries.Size = new System.Drawing.Size(71, 16);
            this.RadioALLSeries.TabIndex = 105;
            this.RadioALLSeries.TabStop = true;
            this.RadioALLSeries.Text = "全部曲线";
            this.RadioALLSeries.UseVisualStyleBackColor = false;
            this.RadioALLSeries.CheckedChanged += new System.EventHandler(this.RadioALLSeries_CheckedChanged);
            // 
            // LabelTXT1
            // 
            this.LabelTXT1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelTXT1.AutoSize = true;
            this.LabelTXT1.Location = new System.Drawing.Point(31, 575);
            this.LabelTXT1.Name = "LabelTXT1";
            this.LabelTXT1.Size = new System.Drawing.Size(0, 12);
            this.LabelTXT1.TabIndex = 42;
            // 
            // cartesianChart2
            // 
            this.cartesianChart2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.cartesianChart2, true);
            this.cartesianChart2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.cartesianChart2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.cartesianChart2.Location = new System.Drawing.Point(24, 203);
            this.cartesianChart2.Name = "cartesianChart2";
            this.cartesianChart2.Size = new System.Drawing.Size(862, 358);
            this.cartesianChart2.TabIndex = 41;
            this.cartesianChart2.Text = "cartesianChart1";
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
            this.metroToolTip.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // metroStyleExtender
            // 
            this.metroStyleExtender.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // rtbCalAll8p
            // 
            this.rtbCalAll8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbCalAll8p.AutoSize = true;
            this.rtbCalAll8p.BackColor = System.Drawing.Color.Transparent;
            this.rtbCalAll8p.Checked = true;
            this.rtbCalAll8p.ForeColor = System.Drawing.Color.ForestGreen;
            this.rtbCalAll8p.Location = new System.Drawing.Point(647, 268);
            this.rtbCalAll8p.Name = "rtbCalAll8p";
            this.rtbCalAll8p.Size = new System.Drawing.Size(71, 16);
            this.rtbCalAll8p.TabIndex = 120;
            this.rtbCalAll8p.TabStop = true;
            this.rtbCalAll8p.Text = "全部曲线";
            this.rtbCalAll8p.UseVisualStyleBackColor = false;
            this.rtbCalAll8p.CheckedChanged += new System.EventHandler(this.rtbCalAll8p_CheckedChanged);
            // 
            // rtbCalNormal8p
            // 
            this.rtbCalNormal8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbCalNormal8p.AutoSize = true;
            this.rtbCalNormal8p.BackColor = System.Drawing.Color.Transparent;
            this.rtbCalNormal8p.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rtbCalNormal8p.Location = new System.Drawing.Point(727, 268);
            this.rtbCalNormal8p.Name = "rtbCalNormal8p";
            this.rtbCalNormal8p.Size = new System.Drawing.Size(71, 16);
            this.rtbCalNormal8p.TabIndex = 121;
            this.rtbCalNormal8p.Text = "正常曲线";
            this.rtbCalNormal8p.UseVisualStyleBackColor = false;
            this.rtbCalNormal8p.CheckedChanged += new System.EventHandler(this.rtbCalAll8p_CheckedChanged);
            // 
            // rtbCalAttenuation8p
            // 
            this.rtbCalAttenuation8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbCalAttenuation8p.AutoSize = true;
            this.rtbCalAttenuation8p.BackColor = System.Drawing.Color.Transparent;
            this.rtbCalAttenuation8p.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.rtbCalAttenuation8p.Location = new System.Drawing.Point(804, 268);
            this.rtbCalAttenuation8p.Name = "rtbCalAttenuation8p";
            this.rtbCalAttenuation8p.Size = new System.Drawing.Size(71, 16);
            this.rtbCalAttenuation8p.TabIndex = 123;
            this.rtbCalAttenuation8p.Text = "衰减曲线";
            this.rtbCalAttenuation8p.UseVisualStyleBackColor = false;
            this.rtbCalAttenuation8p.CheckedChanged += new System.EventHandler(this.rtbCalAll8p_CheckedChanged);
            // 
            // reviewCurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroUserControl1);
            this.Name = "reviewCurve";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.reviewCurve_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewFiles)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
