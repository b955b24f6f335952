namespace MetroUiDemo.PanelFolder
{
    partial class otdrCal8P
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroUserControl1 = new Lwinform.Controls.MetroUserControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.temp = new Lwinform.Controls.MetroButton();
            this.metroButtonLog = new Lwinform.Controls.MetroButton();
            this.metroTextBox_dac3nor = new LL_Controls.Controls.UCNumTextBox();
            this.metroTextBox_DAC = new LL_Controls.Controls.UCNumTextBox();
            this.radioAttenuation1550Series8p = new System.Windows.Forms.RadioButton();
            this.radioNormal1550Series8p = new System.Windows.Forms.RadioButton();
            this.radioAllSeries8p = new System.Windows.Forms.RadioButton();
            this.metroButton_CAL23 = new Lwinform.Controls.MetroButton();
            this.metroButton_CAL22 = new Lwinform.Controls.MetroButton();
            this.metroButton_CAL_21 = new Lwinform.Controls.MetroButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.AttenuationData = new Lwinform.Controls.MetroButton();
            this.metroButton_1310 = new Lwinform.Controls.MetroButton();
            this.metroButton9 = new Lwinform.Controls.MetroButton();
            this.metroButton_8pData = new Lwinform.Controls.MetroButton();
            this.metroTextBox_vbracal1310 = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox_vbracal1550att = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox_vbracal1550nor = new Lwinform.Controls.MetroTextBox();
            this.metroButton_dac3nor = new Lwinform.Controls.MetroButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.metroTextBox_vbra = new Lwinform.Controls.MetroTextBox();
            this.metroButton_APD = new Lwinform.Controls.MetroButton();
            this.metroButton_INFO = new Lwinform.Controls.MetroButton();
            this.metroButton_DAC = new Lwinform.Controls.MetroButton();
            this.metroButtonClear = new Lwinform.Controls.MetroButton();
            this.metroTextBoxLOG = new Lwinform.Controls.MetroTextBox();
            this.cartesianChart2 = new LiveCharts.WinForms.CartesianChart();
            this.richTextRecv = new System.Windows.Forms.RichTextBox();
            this.buttonPort = new Lwinform.Controls.MetroButton();
            this.metroPanel1 = new Lwinform.Controls.MetroPanel();
            this.portComboBox1 = new Lwinform.Controls.MetroComboBox();
            this.metroToolTip1 = new Lwinform.Components.MetroToolTip();
            this.metroToolTip = new Lwinform.Components.MetroToolTip();
            this.metroStyleExtender = new Lwinform.Components.MetroStyleExtender(this.components);
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.metroPanel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.temp);
            this.panel1.Controls.Add(this.metroButtonLog);
            this.panel1.Controls.Add(this.metroTextBox_dac3nor);
            this.panel1.Controls.Add(this.metroTextBox_DAC);
            this.panel1.Controls.Add(this.radioAttenuation1550Series8p);
            this.panel1.Controls.Add(this.radioNormal1550Series8p);
            this.panel1.Controls.Add(this.radioAllSeries8p);
            this.panel1.Controls.Add(this.metroButton_CAL23);
            this.panel1.Controls.Add(this.metroButton_CAL22);
            this.panel1.Controls.Add(this.metroButton_CAL_21);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.AttenuationData);
            this.panel1.Controls.Add(this.metroButton_1310);
            this.panel1.Controls.Add(this.metroButton9);
            this.panel1.Controls.Add(this.metroButton_8pData);
            this.panel1.Controls.Add(this.metroTextBox_vbracal1310);
            this.panel1.Controls.Add(this.metroTextBox_vbracal1550att);
            this.panel1.Controls.Add(this.metroTextBox_vbracal1550nor);
            this.panel1.Controls.Add(this.metroButton_dac3nor);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.metroTextBox_vbra);
            this.panel1.Controls.Add(this.metroButton_APD);
            this.panel1.Controls.Add(this.metroButton_INFO);
            this.panel1.Controls.Add(this.metroButton_DAC);
            this.panel1.Controls.Add(this.metroButtonClear);
            this.panel1.Controls.Add(this.metroTextBoxLOG);
            this.panel1.Controls.Add(this.cartesianChart2);
            this.panel1.Controls.Add(this.richTextRecv);
            this.panel1.Controls.Add(this.buttonPort);
            this.panel1.Controls.Add(this.metroPanel1);
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 600);
            this.panel1.TabIndex = 49;
            // 
            // temp
            // 
            this.temp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.temp.Location = new System.Drawing.Point(659, 375);
            this.temp.Name = "temp";
            this.temp.Size = new System.Drawing.Size(50, 23);
            this.temp.TabIndex = 204;
            this.temp.Text = "temp";
            this.temp.UseSelectable = true;
            this.temp.Click += new System.EventHandler(this.temp_Click);
            // 
            // metroButtonLog
            // 
            this.metroButtonLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonLog.Location = new System.Drawing.Point(795, 375);
            this.metroButtonLog.Name = "metroButtonLog";
            this.metroButtonLog.Size = new System.Drawing.Size(65, 23);
            this.metroButtonLog.TabIndex = 203;
            this.metroButtonLog.Text = "打开日志";
            this.metroButtonLog.UseSelectable = true;
            this.metroButtonLog.Click += new System.EventHandler(this.metroButtonLog_Click);
            // 
            // metroTextBox_dac3nor
            // 
            this.metroTextBox_dac3nor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_dac3nor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.metroTextBox_dac3nor.BackColor = System.Drawing.SystemColors.GrayText;
            this.metroTextBox_dac3nor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.metroTextBox_dac3nor.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.metroTextBox_dac3nor.InputType = LL_Controls.TextInputType.Number;
            this.metroTextBox_dac3nor.IsNumCanInput = true;
            this.metroTextBox_dac3nor.KeyBoardType = LL_Controls.Controls.KeyBoardType.UCKeyBorderNum;
            this.metroTextBox_dac3nor.Location = new System.Drawing.Point(599, 195);
            this.metroTextBox_dac3nor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.metroTextBox_dac3nor.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.metroTextBox_dac3nor.Name = "metroTextBox_dac3nor";
            this.metroTextBox_dac3nor.Num = new decimal(new int[] { 950, 0, 0, 0 });
            this.metroTextBox_dac3nor.Padding = new System.Windows.Forms.Padding(2);
            this.metroTextBox_dac3nor.Size = new System.Drawing.Size(120, 23);
            this.metroTextBox_dac3nor.TabIndex = 202;
            // 
            // metroTextBox_DAC
            // 
            this.metroTextBox_DAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_DAC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.metroTextBox_DAC.BackColor = System.Drawing.SystemColors.GrayText;
            this.metroTextBox_DAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.metroTextBox_DAC.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.metroTextBox_DAC.InputType = LL_Controls.TextInputType.Number;
            this.metroTextBox_DAC.IsNumCanInput = true;
            this.metroTextBox_DAC.KeyBoardType = LL_Controls.Controls.KeyBoardType.UCKeyBorderNum;
            this.metroTextBox_DAC.Location = new System.Drawing.Point(598, 157);
            this.metroTextBox_DAC.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.metroTextBox_DAC.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.metroTextBox_DAC.Name = "metroTextBox_DAC";
            this.metroTextBox_DAC.Num = new decimal(new int[] { 200, 0, 0, 0 });
            this.metroTextBox_DAC.Padding = new System.Windows.Forms.Padding(2);
            this.metroTextBox_DAC.Size = new System.Drawing.Size(120, 23);
            this.metroTextBox_DAC.TabIndex = 201;
            // 
            // radioAttenuation1550Series8p
            // 
            this.radioAttenuation1550Series8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioAttenuation1550Series8p.AutoSize = true;
            this.radioAttenuation1550Series8p.BackColor = System.Drawing.Color.Transparent;
            this.radioAttenuation1550Series8p.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.radioAttenuation1550Series8p.Location = new System.Drawing.Point(699, 447);
            this.radioAttenuation1550Series8p.Name = "radioAttenuation1550Series8p";
            this.radioAttenuation1550Series8p.Size = new System.Drawing.Size(71, 16);
            this.radioAttenuation1550Series8p.TabIndex = 109;
            this.radioAttenuation1550Series8p.Text = "衰减曲线";
            this.radioAttenuation1550Series8p.UseVisualStyleBackColor = false;
            this.radioAttenuation1550Series8p.CheckedChanged += new System.EventHandler(this.radioAttenuation1550Series8p_CheckedChanged);
            // 
            // radioNormal1550Series8p
            // 
            this.radioNormal1550Series8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioNormal1550Series8p.AutoSize = true;
            this.radioNormal1550Series8p.BackColor = System.Drawing.Color.Transparent;
            this.radioNormal1550Series8p.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioNormal1550Series8p.Location = new System.Drawing.Point(622, 447);
            this.radioNormal1550Series8p.Name = "radioNormal1550Series8p";
            this.radioNormal1550Series8p.Size = new System.Drawing.Size(71, 16);
            this.radioNormal1550Series8p.TabIndex = 108;
            this.radioNormal1550Series8p.Text = "正常曲线";
            this.radioNormal1550Series8p.UseVisualStyleBackColor = false;
            this.radioNormal1550Series8p.CheckedChanged += new System.EventHandler(this.radioNormal1550Series8p_CheckedChanged);
            // 
            // radioAllSeries8p
            // 
            this.radioAllSeries8p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioAllSeries8p.AutoSize = true;
            this.radioAllSeries8p.BackColor = System.Drawing.Color.Transparent;
            this.radioAllSeries8p.Checked = true;
            this.radioAllSeries8p.ForeColor = System.Drawing.Color.ForestGreen;
            this.radioAllSeries8p.Location = new System.Drawing.Point(545, 447);
            this.radioAllSeries8p.Name = "radioAllSeries8p";
            this.radioAllSeries8p.Size = new System.Drawing.Size(71, 16);
            this.radioAllSeries8p.TabIndex = 107;
            this.radioAllSeries8p.TabStop = true;
            this.radioAllSeries8p.Text = "全部曲线";
            this.radioAllSeries8p.UseVisualStyleBackColor = false;
            this.radioAllSeries8p.CheckedChanged += new System.EventHandler(this.radioAllSeries8p_CheckedChanged);
            // 
            // metroButton_CAL23
            // 
            this.metroButton_CAL23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_CAL23.Location = new System.Drawing.Point(715, 285);
            this.metroButton_CAL23.Name = "metroButton_CAL23";
            this.metroButton_CAL23.Size = new System.Drawing.Size(52, 23);
            this.metroButton_CAL23.TabIndex = 91;
            this.metroButton_CAL23.Text = "CAL 2 3";
            this.metroButton_CAL23.UseSelectable = true;
            this.metroButton_CAL23.Click += new System.EventHandler(this.metroButton_CAL23_Click);
            // 
            // metroButton_CAL22
            // 
            this.metroButton_CAL22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_CAL22.Location = new System.Drawing.Point(657, 285);
            this.metroButton_CAL22.Name = "metroButton_CAL22";
            this.metroButton_CAL22.Size = new System.Drawing.Size(52, 23);
            this.metroButton_CAL22.TabIndex = 90;
            this.metroButton_CAL22.Text = "CAL 2 2";
            this.metroButton_CAL22.UseSelectable = true;
            this.metroButton_CAL22.Click += new System.EventHandler(this.metroButton_CAL22_Click);
            // 
            // metroButton_CAL_21
            // 
            this.metroButton_CAL_21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_CAL_21.Location = new System.Drawing.Point(599, 285);
            this.metroButton_CAL_21.Name = "metroButton_CAL_21";
            this.metroButton_CAL_21.Size = new System.Drawing.Size(52, 23);
            this.metroButton_CAL_21.TabIndex = 89;
            this.metroButton_CAL_21.Text = "CAL 2 1";
            this.metroButton_CAL_21.UseSelectable = true;
            this.metroButton_CAL_21.Click += new System.EventHandler(this.metroButton_CAL_21_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(577, 320);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(283, 5);
            this.panel3.TabIndex = 67;
            // 
            // AttenuationData
            // 
            this.AttenuationData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AttenuationData.Location = new System.Drawing.Point(601, 331);
            this.AttenuationData.Name = "AttenuationData";
            this.AttenuationData.Size = new System.Drawing.Size(50, 23);
            this.AttenuationData.TabIndex = 88;
            this.AttenuationData.Text = "1550-2";
            this.AttenuationData.UseSelectable = true;
            this.AttenuationData.Click += new System.EventHandler(this.AttenuationData_Click);
            // 
            // metroButton_1310
            // 
            this.metroButton_1310.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_1310.Location = new System.Drawing.Point(657, 331);
            this.metroButton_1310.Name = "metroButton_1310";
            this.metroButton_1310.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1310.TabIndex = 87;
            this.metroButton_1310.Text = "1310";
            this.metroButton_1310.UseSelectable = true;
            this.metroButton_1310.Click += new System.EventHandler(this.metroButton_1310_Click);
            // 
            // metroButton9
            // 
            this.metroButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton9.Location = new System.Drawing.Point(715, 331);
            this.metroButton9.Name = "metroButton9";
            this.metroButton9.Size = new System.Drawing.Size(44, 23);
            this.metroButton9.TabIndex = 86;
            this.metroButton9.Text = "曲线";
            this.metroButton9.UseSelectable = true;
            this.metroButton9.Click += new System.EventHandler(this.metroButton9_Click);
            // 
            // metroButton_8pData
            // 
            this.metroButton_8pData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_8pData.Location = new System.Drawing.Point(601, 375);
            this.metroButton_8pData.Name = "metroButton_8pData";
            this.metroButton_8pData.Size = new System.Drawing.Size(50, 23);
            this.metroButton_8pData.TabIndex = 85;
            this.metroButton_8pData.Text = "1550-1";
            this.metroButton_8pData.UseSelectable = true;
            this.metroButton_8pData.Visible = false;
            this.metroButton_8pData.Click += new System.EventHandler(this.NormalData_Click);
            // 
            // metroTextBox_vbracal1310
            // 
            this.metroTextBox_vbracal1310.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_vbracal1310.CustomButton.Image = null;
            this.metroTextBox_vbracal1310.CustomButton.Location = new System.Drawing.Point(21, 1);
            this.metroTextBox_vbracal1310.CustomButton.Name = "";
            this.metroTextBox_vbracal1310.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_vbracal1310.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_vbracal1310.CustomButton.TabIndex = 1;
            this.metroTextBox_vbracal1310.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_vbracal1310.CustomButton.UseSelectable = true;
            this.metroTextBox_vbracal1310.CustomButton.Visible = false;
            this.metroTextBox_vbracal1310.Lines = new string[] { "30" };
            this.metroTextBox_vbracal1310.Location = new System.Drawing.Point(746, 237);
            this.metroTextBox_vbracal1310.MaxLength = 32767;
            this.metroTextBox_vbracal1310.Name = "metroTextBox_vbracal1310";
            this.metroTextBox_vbracal1310.PasswordChar = '\0';
            this.metroTextBox_vbracal1310.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_vbracal1310.SelectedText = "";
            this.metroTextBox_vbracal1310.SelectionLength = 0;
            this.metroTextBox_vbracal1310.SelectionStart = 0;
            this.metroTextBox_vbracal1310.ShortcutsEnabled = true;
            this.metroTextBox_vbracal1310.Size = new System.Drawing.Size(43, 23);
            this.metroTextBox_vbracal1310.TabIndex = 84;
            this.metroTextBox_vbracal1310.Text = "30";
            this.metroTextBox_vbracal1310.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_vbracal1310.UseSelectable = true;
            this.metroTextBox_vbracal1310.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_vbracal1310.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox_vbracal1550att
            // 
            this.metroTextBox_vbracal1550att.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_vbracal1550att.CustomButton.Image = null;
            this.metroTextBox_vbracal1550att.CustomButton.Location = new System.Drawing.Point(21, 1);
            this.metroTextBox_vbracal1550att.CustomButton.Name = "";
            this.metroTextBox_vbracal1550att.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_vbracal1550att.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_vbracal1550att.CustomButton.TabIndex = 1;
            this.metroTextBox_vbracal1550att.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_vbracal1550att.CustomButton.UseSelectable = true;
            this.metroTextBox_vbracal1550att.CustomButton.Visible = false;
            this.metroTextBox_vbracal1550att.Lines = new string[] { "-50" };
            this.metroTextBox_vbracal1550att.Location = new System.Drawing.Point(697, 237);
            this.metroTextBox_vbracal1550att.MaxLength = 32767;
            this.metroTextBox_vbracal1550att.Name = "metroTextBox_vbracal1550att";
            this.metroTextBox_vbracal1550att.PasswordChar = '\0';
            this.metroTextBox_vbracal1550att.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_vbracal1550att.SelectedText = "";
            this.metroTextBox_vbracal1550att.SelectionLength = 0;
            this.metroTextBox_vbracal1550att.SelectionStart = 0;
            this.metroTextBox_vbracal1550att.ShortcutsEnabled = true;
            this.metroTextBox_vbracal1550att.Size = new System.Drawing.Size(43, 23);
            this.metroTextBox_vbracal1550att.TabIndex = 83;
            this.metroTextBox_vbracal1550att.Text = "-50";
            this.metroTextBox_vbracal1550att.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_vbracal1550att.UseSelectable = true;
            this.metroTextBox_vbracal1550att.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_vbracal1550att.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox_vbracal1550nor
            // 
            this.metroTextBox_vbracal1550nor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_vbracal1550nor.CustomButton.Image = null;
            this.metroTextBox_vbracal1550nor.CustomButton.Location = new System.Drawing.Point(21, 1);
            this.metroTextBox_vbracal1550nor.CustomButton.Name = "";
            this.metroTextBox_vbracal1550nor.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_vbracal1550nor.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_vbracal1550nor.CustomButton.TabIndex = 1;
            this.metroTextBox_vbracal1550nor.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_vbracal1550nor.CustomButton.UseSelectable = true;
            this.metroTextBox_vbracal1550nor.CustomButton.Visible = false;
            this.metroTextBox_vbracal1550nor.Lines = new string[] { "35" };
            this.metroTextBox_vbracal1550nor.Location = new System.Drawing.Point(648, 237);
            this.metroTextBox_vbracal1550nor.MaxLength = 32767;
            this.metroTextBox_vbracal1550nor.Name = "metroTextBox_vbracal1550nor";
            this.metroTextBox_vbracal1550nor.PasswordChar = '\0';
            this.metroTextBox_vbracal1550nor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_vbracal1550nor.SelectedText = "";
            this.metroTextBox_vbracal1550nor.SelectionLength = 0;
            this.metroTextBox_vbracal1550nor.SelectionStart = 0;
            this.metroTextBox_vbracal1550nor.ShortcutsEnabled = true;
            this.metroTextBox_vbracal1550nor.Size = new System.Drawing.Size(43, 23);
            this.metroTextBox_vbracal1550nor.TabIndex = 82;
            this.metroTextBox_vbracal1550nor.Text = "35";
            this.metroTextBox_vbracal1550nor.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_vbracal1550nor.UseSelectable = true;
            this.metroTextBox_vbracal1550nor.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_vbracal1550nor.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton_dac3nor
            // 
            this.metroButton_dac3nor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_dac3nor.Location = new System.Drawing.Point(780, 195);
            this.metroButton_dac3nor.Name = "metroButton_dac3nor";
            this.metroButton_dac3nor.Size = new System.Drawing.Size(80, 23);
            this.metroButton_dac3nor.TabIndex = 77;
            this.metroButton_dac3nor.Text = "dac3nor&OK";
            this.metroButton_dac3nor.UseSelectable = true;
            this.metroButton_dac3nor.Click += new System.EventHandler(this.metroButton_dac3nor_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(577, 133);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(283, 5);
            this.panel2.TabIndex = 66;
            // 
            // metroTextBox_vbra
            // 
            this.metroTextBox_vbra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_vbra.CustomButton.Image = null;
            this.metroTextBox_vbra.CustomButton.Location = new System.Drawing.Point(21, 1);
            this.metroTextBox_vbra.CustomButton.Name = "";
            this.metroTextBox_vbra.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_vbra.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_vbra.CustomButton.TabIndex = 1;
            this.metroTextBox_vbra.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_vbra.CustomButton.UseSelectable = true;
            this.metroTextBox_vbra.CustomButton.Visible = false;
            this.metroTextBox_vbra.Lines = new string[] { "470" };
            this.metroTextBox_vbra.Location = new System.Drawing.Point(599, 237);
            this.metroTextBox_vbra.MaxLength = 32767;
            this.metroTextBox_vbra.Name = "metroTextBox_vbra";
            this.metroTextBox_vbra.PasswordChar = '\0';
            this.metroTextBox_vbra.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_vbra.SelectedText = "";
            this.metroTextBox_vbra.SelectionLength = 0;
            this.metroTextBox_vbra.SelectionStart = 0;
            this.metroTextBox_vbra.ShortcutsEnabled = true;
            this.metroTextBox_vbra.Size = new System.Drawing.Size(43, 23);
            this.metroTextBox_vbra.TabIndex = 65;
            this.metroTextBox_vbra.Text = "470";
            this.metroTextBox_vbra.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_vbra.UseSelectable = true;
            this.metroTextBox_vbra.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_vbra.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton_APD
            // 
            this.metroButton_APD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_APD.Location = new System.Drawing.Point(810, 237);
            this.metroButton_APD.Name = "metroButton_APD";
            this.metroButton_APD.Size = new System.Drawing.Size(50, 23);
            this.metroButton_APD.TabIndex = 58;
            this.metroButton_APD.Text = "APD";
            this.metroButton_APD.UseSelectable = true;
            this.metroButton_APD.Click += new System.EventHandler(this.metroButton_APD_Click);
            // 
            // metroButton_INFO
            // 
            this.metroButton_INFO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_INFO.Location = new System.Drawing.Point(810, 285);
            this.metroButton_INFO.Name = "metroButton_INFO";
            this.metroButton_INFO.Size = new System.Drawing.Size(50, 23);
            this.metroButton_INFO.TabIndex = 55;
            this.metroButton_INFO.Text = "INFO";
            this.metroButton_INFO.UseSelectable = true;
            this.metroButton_INFO.Click += new System.EventHandler(this.metroButton_INFO_Click);
            // 
            // metroButton_DAC
            // 
            this.metroButton_DAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_DAC.Location = new System.Drawing.Point(780, 157);
            this.metroButton_DAC.Name = "metroButton_DAC";
            this.metroButton_DAC.Size = new System.Drawing.Size(80, 23);
            this.metroButton_DAC.TabIndex = 53;
            this.metroButton_DAC.Text = "DAC0&OK";
            this.metroButton_DAC.UseSelectable = true;
            this.metroButton_DAC.Click += new System.EventHandler(this.metroButton_DAC_Click);
            // 
            // metroButtonClear
            // 
            this.metroButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonClear.Location = new System.Drawing.Point(818, 331);
            this.metroButtonClear.Name = "metroButtonClear";
            this.metroButtonClear.Size = new System.Drawing.Size(42, 23);
            this.metroButtonClear.TabIndex = 52;
            this.metroButtonClear.Text = "清空";
            this.metroButtonClear.UseSelectable = true;
            this.metroButtonClear.Click += new System.EventHandler(this.metroButtonClear_Click);
            // 
            // metroTextBoxLOG
            // 
            this.metroTextBoxLOG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBoxLOG.CustomButton.Image = null;
            this.metroTextBoxLOG.CustomButton.Location = new System.Drawing.Point(210, 1);
            this.metroTextBoxLOG.CustomButton.Name = "";
            this.metroTextBoxLOG.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBoxLOG.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBoxLOG.CustomButton.TabIndex = 1;
            this.metroTextBoxLOG.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBoxLOG.CustomButton.UseSelectable = true;
            this.metroTextBoxLOG.CustomButton.Visible = false;
            this.metroTextBoxLOG.Lines = new string[] { "sn" };
            this.metroTextBoxLOG.Location = new System.Drawing.Point(598, 27);
            this.metroTextBoxLOG.MaxLength = 32767;
            this.metroTextBoxLOG.Name = "metroTextBoxLOG";
            this.metroTextBoxLOG.PasswordChar = '\0';
            this.metroTextBoxLOG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxLOG.SelectedText = "";
            this.metroTextBoxLOG.SelectionLength = 0;
            this.metroTextBoxLOG.SelectionStart = 0;
            this.metroTextBoxLOG.ShortcutsEnabled = true;
            this.metroTextBoxLOG.Size = new System.Drawing.Size(232, 23);
            this.metroTextBoxLOG.TabIndex = 50;
            this.metroTextBoxLOG.Text = "sn";
            this.metroTextBoxLOG.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBoxLOG.UseSelectable = true;
            this.metroTextBoxLOG.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxLOG.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cartesianChart2
            // 
            this.cartesianChart2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.cartesianChart2, true);
            this.cartesianChart2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.cartesianChart2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.cartesianChart2.Location = new System.Drawing.Point(18, 433);
            this.cartesianChart2.Name = "cartesianChart2";
            this.cartesianChart2.Size = new System.Drawing.Size(775, 355);
            this.cartesianChart2.TabIndex = 41;
            this.cartesianChart2.Text = "cartesianChart1";
            // 
            // richTextRecv
            // 
            this.richTextRecv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.richTextRecv, true);
            this.richTextRecv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.richTextRecv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextRecv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.richTextRecv.Location = new System.Drawing.Point(3, 13);
            this.richTextRecv.Name = "richTextRecv";
            this.richTextRecv.Size = new System.Drawing.Size(557, 414);
            this.richTextRecv.TabIndex = 43;
            this.richTextRecv.Text = "";
            // 
            // buttonPort
            // 
            this.buttonPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPort.Location = new System.Drawing.Point(743, 84);
            this.buttonPort.Name = "buttonPort";
            this.buttonPort.Size = new System.Drawing.Size(75, 23);
            this.buttonPort.TabIndex = 45;
            this.buttonPort.Text = "打开串口";
            this.buttonPort.UseSelectable = true;
            this.buttonPort.Click += new System.EventHandler(this.buttonPort_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.Controls.Add(this.portComboBox1);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(595, 81);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(138, 46);
            this.metroPanel1.TabIndex = 23;
            this.metroPanel1.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // portComboBox1
            // 
            this.portComboBox1.FontSize = Lwinform.MetroComboBoxSize.Small;
            this.portComboBox1.FormattingEnabled = true;
            this.portComboBox1.ItemHeight = 19;
            this.portComboBox1.Location = new System.Drawing.Point(3, 3);
            this.portComboBox1.Name = "portComboBox1";
            this.portComboBox1.Size = new System.Drawing.Size(121, 25);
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
            // otdrCal8P
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroUserControl1);
            this.Name = "otdrCal8P";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.otdrCal8P_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Lwinform.Controls.MetroUserControl metroUserControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Lwinform.Controls.MetroTextBox metroTextBox_vbra;
        private Lwinform.Controls.MetroButton metroButton_APD;
        private Lwinform.Controls.MetroButton metroButton_INFO;
        private Lwinform.Controls.MetroButton metroButton_DAC;
        private Lwinform.Controls.MetroButton metroButtonClear;
        private Lwinform.Controls.MetroTextBox metroTextBoxLOG;
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private System.Windows.Forms.RichTextBox richTextRecv;
        private Lwinform.Controls.MetroButton buttonPort;
        private Lwinform.Controls.MetroPanel metroPanel1;
        private Lwinform.Controls.MetroComboBox portComboBox1;
        private Lwinform.Components.MetroToolTip metroToolTip1;
        private Lwinform.Components.MetroToolTip metroToolTip;
        private Lwinform.Components.MetroStyleExtender metroStyleExtender;
        private System.Windows.Forms.Timer timerDraw;
        private Lwinform.Controls.MetroButton metroButton_dac3nor;
        private Lwinform.Controls.MetroTextBox metroTextBox_vbracal1310;
        private Lwinform.Controls.MetroTextBox metroTextBox_vbracal1550att;
        private Lwinform.Controls.MetroTextBox metroTextBox_vbracal1550nor;
        private System.Windows.Forms.Panel panel3;
        private Lwinform.Controls.MetroButton AttenuationData;
        private Lwinform.Controls.MetroButton metroButton_1310;
        private Lwinform.Controls.MetroButton metroButton9;
        private Lwinform.Controls.MetroButton metroButton_8pData;
        private Lwinform.Controls.MetroButton metroButton_CAL22;
        private Lwinform.Controls.MetroButton metroButton_CAL_21;
        private Lwinform.Controls.MetroButton metroButton_CAL23;
        private System.Windows.Forms.RadioButton radioAttenuation1550Series8p;
        private System.Windows.Forms.RadioButton radioNormal1550Series8p;
        private System.Windows.Forms.RadioButton radioAllSeries8p;
        private LL_Controls.Controls.UCNumTextBox metroTextBox_DAC;
        private LL_Controls.Controls.UCNumTextBox metroTextBox_dac3nor;
        private Lwinform.Controls.MetroButton metroButtonLog;
        private Lwinform.Controls.MetroButton temp;
    }
}
