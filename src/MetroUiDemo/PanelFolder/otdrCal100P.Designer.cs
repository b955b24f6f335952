namespace MetroUiDemo.PanelFolder
{
    partial class otdrCal100P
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroUserControl1 = new Lwinform.Controls.MetroUserControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroButton_VBRA = new Lwinform.Controls.MetroButton();
            this.metroButton_CAL = new Lwinform.Controls.MetroButton();
            this.metroTextBox_VOL = new LL_Controls.Controls.UCNumTextBox();
            this.metroTextBox_vbra = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox_DAC = new LL_Controls.Controls.UCNumTextBox();
            this.TextBox_vbracal = new Lwinform.Controls.MetroTextBox();
            this.temp = new Lwinform.Controls.MetroButton();
            this.buttonSetAll = new Lwinform.Controls.MetroButton();
            this.Button_NoiseLevel = new Lwinform.Controls.MetroButton();
            this.TextBox_NoiseLevel = new Lwinform.Controls.MetroTextBox();
            this.buttonPort = new Lwinform.Controls.MetroButton();
            this.metroButtonLog = new Lwinform.Controls.MetroButton();
            this.RadioAttenuationCurve1550 = new System.Windows.Forms.RadioButton();
            this.RadioNormal1550Series = new System.Windows.Forms.RadioButton();
            this.RadioALLSeries = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.metroButton_VOL = new Lwinform.Controls.MetroButton();
            this.metroButton_INFO = new Lwinform.Controls.MetroButton();
            this.metroButton_DAC = new Lwinform.Controls.MetroButton();
            this.metroButtonClear = new Lwinform.Controls.MetroButton();
            this.metroTextBoxLOG = new Lwinform.Controls.MetroTextBox();
            this.buttonGraph = new Lwinform.Controls.MetroButton();
            this.cartesianChart2 = new LiveCharts.WinForms.CartesianChart();
            this.richTextRecv = new System.Windows.Forms.RichTextBox();
            this.metroButton1 = new Lwinform.Controls.MetroButton();
            this.metroPanel1 = new Lwinform.Controls.MetroPanel();
            this.portComboBox1 = new Lwinform.Controls.MetroComboBox();
            this.metroToolTip1 = new Lwinform.Components.MetroToolTip();
            this.metroToolTip = new Lwinform.Components.MetroToolTip();
            this.metroStyleExtender = new Lwinform.Components.MetroStyleExtender(this.components);
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.metroStyleManager = new Lwinform.Components.MetroStyleManager(this.components);
            this.panel1.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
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
            this.panel1.Controls.Add(this.metroButton_VBRA);
            this.panel1.Controls.Add(this.metroButton_CAL);
            this.panel1.Controls.Add(this.metroTextBox_VOL);
            this.panel1.Controls.Add(this.metroTextBox_vbra);
            this.panel1.Controls.Add(this.metroTextBox_DAC);
            this.panel1.Controls.Add(this.TextBox_vbracal);
            this.panel1.Controls.Add(this.temp);
            this.panel1.Controls.Add(this.buttonSetAll);
            this.panel1.Controls.Add(this.Button_NoiseLevel);
            this.panel1.Controls.Add(this.TextBox_NoiseLevel);
            this.panel1.Controls.Add(this.buttonPort);
            this.panel1.Controls.Add(this.metroButtonLog);
            this.panel1.Controls.Add(this.RadioAttenuationCurve1550);
            this.panel1.Controls.Add(this.RadioNormal1550Series);
            this.panel1.Controls.Add(this.RadioALLSeries);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.metroButton_VOL);
            this.panel1.Controls.Add(this.metroButton_INFO);
            this.panel1.Controls.Add(this.metroButton_DAC);
            this.panel1.Controls.Add(this.metroButtonClear);
            this.panel1.Controls.Add(this.metroTextBoxLOG);
            this.panel1.Controls.Add(this.buttonGraph);
            this.panel1.Controls.Add(this.cartesianChart2);
            this.panel1.Controls.Add(this.richTextRecv);
            this.panel1.Controls.Add(this.metroButton1);
            this.panel1.Controls.Add(this.metroPanel1);
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 600);
            this.panel1.TabIndex = 49;
            // 
            // metroButton_VBRA
            // 
            this.metroButton_VBRA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_VBRA.Location = new System.Drawing.Point(742, 144);
            this.metroButton_VBRA.Name = "metroButton_VBRA";
            this.metroButton_VBRA.Size = new System.Drawing.Size(57, 23);
            this.metroButton_VBRA.TabIndex = 54;
            this.metroButton_VBRA.Text = "VBRA&CAL";
            this.metroButton_VBRA.UseSelectable = true;
            this.metroButton_VBRA.Click += new System.EventHandler(this.metroButton_VBRA_Click_1);
            // 
            // metroButton_CAL
            // 
            this.metroButton_CAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_CAL.Location = new System.Drawing.Point(808, 144);
            this.metroButton_CAL.Name = "metroButton_CAL";
            this.metroButton_CAL.Size = new System.Drawing.Size(50, 23);
            this.metroButton_CAL.TabIndex = 58;
            this.metroButton_CAL.Text = "CAL2";
            this.metroButton_CAL.UseSelectable = true;
            this.metroButton_CAL.Click += new System.EventHandler(this.metroButton_CAL_Click_1);
            // 
            // metroTextBox_VOL
            // 
            this.metroTextBox_VOL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_VOL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.metroTextBox_VOL.BackColor = System.Drawing.SystemColors.GrayText;
            this.metroTextBox_VOL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.metroTextBox_VOL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.metroTextBox_VOL.InputType = LL_Controls.TextInputType.Number;
            this.metroTextBox_VOL.IsNumCanInput = true;
            this.metroTextBox_VOL.KeyBoardType = LL_Controls.Controls.KeyBoardType.Null;
            this.metroTextBox_VOL.Location = new System.Drawing.Point(599, 225);
            this.metroTextBox_VOL.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.metroTextBox_VOL.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.metroTextBox_VOL.Name = "metroTextBox_VOL";
            this.metroTextBox_VOL.Num = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.metroTextBox_VOL.Padding = new System.Windows.Forms.Padding(2);
            this.metroTextBox_VOL.Size = new System.Drawing.Size(120, 23);
            this.metroTextBox_VOL.TabIndex = 201;
            // 
            // metroTextBox_vbra
            // 
            this.metroTextBox_vbra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBox_vbra.CustomButton.Image = null;
            this.metroTextBox_vbra.CustomButton.Location = new System.Drawing.Point(13, 1);
            this.metroTextBox_vbra.CustomButton.Name = "";
            this.metroTextBox_vbra.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_vbra.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_vbra.CustomButton.TabIndex = 1;
            this.metroTextBox_vbra.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_vbra.CustomButton.UseSelectable = true;
            this.metroTextBox_vbra.CustomButton.Visible = false;
            this.metroTextBox_vbra.Lines = new string[] {
        "470"};
            this.metroTextBox_vbra.Location = new System.Drawing.Point(599, 144);
            this.metroTextBox_vbra.MaxLength = 32767;
            this.metroTextBox_vbra.Name = "metroTextBox_vbra";
            this.metroTextBox_vbra.PasswordChar = '\0';
            this.metroTextBox_vbra.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_vbra.SelectedText = "";
            this.metroTextBox_vbra.SelectionLength = 0;
            this.metroTextBox_vbra.SelectionStart = 0;
            this.metroTextBox_vbra.ShortcutsEnabled = true;
            this.metroTextBox_vbra.Size = new System.Drawing.Size(35, 23);
            this.metroTextBox_vbra.TabIndex = 65;
            this.metroTextBox_vbra.Text = "470";
            this.metroTextBox_vbra.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_vbra.UseSelectable = true;
            this.metroTextBox_vbra.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_vbra.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox_DAC
            // 
            this.metroTextBox_DAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_DAC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.metroTextBox_DAC.BackColor = System.Drawing.SystemColors.GrayText;
            this.metroTextBox_DAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.metroTextBox_DAC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.metroTextBox_DAC.InputType = LL_Controls.TextInputType.Number;
            this.metroTextBox_DAC.IsNumCanInput = true;
            this.metroTextBox_DAC.KeyBoardType = LL_Controls.Controls.KeyBoardType.Null;
            this.metroTextBox_DAC.Location = new System.Drawing.Point(599, 182);
            this.metroTextBox_DAC.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.metroTextBox_DAC.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.metroTextBox_DAC.Name = "metroTextBox_DAC";
            this.metroTextBox_DAC.Num = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.metroTextBox_DAC.Padding = new System.Windows.Forms.Padding(2);
            this.metroTextBox_DAC.Size = new System.Drawing.Size(120, 23);
            this.metroTextBox_DAC.TabIndex = 200;
            // 
            // TextBox_vbracal
            // 
            this.TextBox_vbracal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.TextBox_vbracal.CustomButton.Image = null;
            this.TextBox_vbracal.CustomButton.Location = new System.Drawing.Point(6, 1);
            this.TextBox_vbracal.CustomButton.Name = "";
            this.TextBox_vbracal.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.TextBox_vbracal.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.TextBox_vbracal.CustomButton.TabIndex = 1;
            this.TextBox_vbracal.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.TextBox_vbracal.CustomButton.UseSelectable = true;
            this.TextBox_vbracal.CustomButton.Visible = false;
            this.TextBox_vbracal.Lines = new string[] {
        "0"};
            this.TextBox_vbracal.Location = new System.Drawing.Point(640, 144);
            this.TextBox_vbracal.MaxLength = 32767;
            this.TextBox_vbracal.Name = "TextBox_vbracal";
            this.TextBox_vbracal.PasswordChar = '\0';
            this.TextBox_vbracal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextBox_vbracal.SelectedText = "";
            this.TextBox_vbracal.SelectionLength = 0;
            this.TextBox_vbracal.SelectionStart = 0;
            this.TextBox_vbracal.ShortcutsEnabled = true;
            this.TextBox_vbracal.Size = new System.Drawing.Size(28, 23);
            this.TextBox_vbracal.TabIndex = 106;
            this.TextBox_vbracal.Text = "0";
            this.TextBox_vbracal.Theme = Lwinform.MetroThemeStyle.Dark;
            this.TextBox_vbracal.UseSelectable = true;
            this.TextBox_vbracal.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.TextBox_vbracal.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // temp
            // 
            this.temp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.temp.Location = new System.Drawing.Point(599, 315);
            this.temp.Name = "temp";
            this.temp.Size = new System.Drawing.Size(50, 23);
            this.temp.TabIndex = 110;
            this.temp.Text = "temp";
            this.temp.UseSelectable = true;
            this.temp.Click += new System.EventHandler(this.temp_Click);
            // 
            // buttonSetAll
            // 
            this.buttonSetAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetAll.Location = new System.Drawing.Point(742, 315);
            this.buttonSetAll.Name = "buttonSetAll";
            this.buttonSetAll.Size = new System.Drawing.Size(106, 23);
            this.buttonSetAll.TabIndex = 109;
            this.buttonSetAll.Text = "一键设置";
            this.buttonSetAll.UseSelectable = true;
            this.buttonSetAll.Click += new System.EventHandler(this.buttonSetAll_Click);
            // 
            // Button_NoiseLevel
            // 
            this.Button_NoiseLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_NoiseLevel.Location = new System.Drawing.Point(742, 264);
            this.Button_NoiseLevel.Name = "Button_NoiseLevel";
            this.Button_NoiseLevel.Size = new System.Drawing.Size(57, 23);
            this.Button_NoiseLevel.TabIndex = 108;
            this.Button_NoiseLevel.Text = "Noise";
            this.Button_NoiseLevel.UseSelectable = true;
            this.Button_NoiseLevel.Click += new System.EventHandler(this.Button_NoiseLevel_Click);
            // 
            // TextBox_NoiseLevel
            // 
            this.TextBox_NoiseLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.TextBox_NoiseLevel.CustomButton.Image = null;
            this.TextBox_NoiseLevel.CustomButton.Location = new System.Drawing.Point(47, 1);
            this.TextBox_NoiseLevel.CustomButton.Name = "";
            this.TextBox_NoiseLevel.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.TextBox_NoiseLevel.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.TextBox_NoiseLevel.CustomButton.TabIndex = 1;
            this.TextBox_NoiseLevel.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.TextBox_NoiseLevel.CustomButton.UseSelectable = true;
            this.TextBox_NoiseLevel.CustomButton.Visible = false;
            this.TextBox_NoiseLevel.Lines = new string[0];
            this.TextBox_NoiseLevel.Location = new System.Drawing.Point(599, 264);
            this.TextBox_NoiseLevel.MaxLength = 32767;
            this.TextBox_NoiseLevel.Name = "TextBox_NoiseLevel";
            this.TextBox_NoiseLevel.PasswordChar = '\0';
            this.TextBox_NoiseLevel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextBox_NoiseLevel.SelectedText = "";
            this.TextBox_NoiseLevel.SelectionLength = 0;
            this.TextBox_NoiseLevel.SelectionStart = 0;
            this.TextBox_NoiseLevel.ShortcutsEnabled = true;
            this.TextBox_NoiseLevel.Size = new System.Drawing.Size(69, 23);
            this.TextBox_NoiseLevel.TabIndex = 107;
            this.TextBox_NoiseLevel.Theme = Lwinform.MetroThemeStyle.Dark;
            this.TextBox_NoiseLevel.UseSelectable = true;
            this.TextBox_NoiseLevel.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.TextBox_NoiseLevel.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // buttonPort
            // 
            this.buttonPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPort.Location = new System.Drawing.Point(773, 84);
            this.buttonPort.Name = "buttonPort";
            this.buttonPort.Size = new System.Drawing.Size(75, 23);
            this.buttonPort.TabIndex = 105;
            this.buttonPort.Text = "打开串口";
            this.buttonPort.UseSelectable = true;
            this.buttonPort.Click += new System.EventHandler(this.buttonPort_Click);
            // 
            // metroButtonLog
            // 
            this.metroButtonLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonLog.Location = new System.Drawing.Point(754, 374);
            this.metroButtonLog.Name = "metroButtonLog";
            this.metroButtonLog.Size = new System.Drawing.Size(65, 23);
            this.metroButtonLog.TabIndex = 104;
            this.metroButtonLog.Text = "打开日志";
            this.metroButtonLog.UseSelectable = true;
            this.metroButtonLog.Click += new System.EventHandler(this.metroButtonLog_Click);
            // 
            // RadioAttenuationCurve1550
            // 
            this.RadioAttenuationCurve1550.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RadioAttenuationCurve1550.AutoSize = true;
            this.RadioAttenuationCurve1550.BackColor = System.Drawing.Color.Transparent;
            this.RadioAttenuationCurve1550.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.RadioAttenuationCurve1550.Location = new System.Drawing.Point(722, 455);
            this.RadioAttenuationCurve1550.Name = "RadioAttenuationCurve1550";
            this.RadioAttenuationCurve1550.Size = new System.Drawing.Size(71, 16);
            this.RadioAttenuationCurve1550.TabIndex = 103;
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
            this.RadioNormal1550Series.Location = new System.Drawing.Point(648, 455);
            this.RadioNormal1550Series.Name = "RadioNormal1550Series";
            this.RadioNormal1550Series.Size = new System.Drawing.Size(71, 16);
            this.RadioNormal1550Series.TabIndex = 102;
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
            this.RadioALLSeries.Location = new System.Drawing.Point(568, 455);
            this.RadioALLSeries.Name = "RadioALLSeries";
            this.RadioALLSeries.Size = new System.Drawing.Size(71, 16);
            this.RadioALLSeries.TabIndex = 101;
            this.RadioALLSeries.TabStop = true;
            this.RadioALLSeries.Text = "全部曲线";
            this.RadioALLSeries.UseVisualStyleBackColor = false;
            this.RadioALLSeries.CheckedChanged += new System.EventHandler(this.RadioALLSeries_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(577, 344);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(261, 5);
            this.panel3.TabIndex = 67;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(577, 133);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(261, 5);
            this.panel2.TabIndex = 66;
            // 
            // metroButton_VOL
            // 
            this.metroButton_VOL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_VOL.Location = new System.Drawing.Point(742, 225);
            this.metroButton_VOL.Name = "metroButton_VOL";
            this.metroButton_VOL.Size = new System.Drawing.Size(57, 23);
            this.metroButton_VOL.TabIndex = 57;
            this.metroButton_VOL.Text = "VOL";
            this.metroButton_VOL.UseSelectable = true;
            this.metroButton_VOL.Click += new System.EventHandler(this.metroButton_VOL_Click_1);
            // 
            // metroButton_INFO
            // 
            this.metroButton_INFO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_INFO.Location = new System.Drawing.Point(808, 182);
            this.metroButton_INFO.Name = "metroButton_INFO";
            this.metroButton_INFO.Size = new System.Drawing.Size(50, 23);
            this.metroButton_INFO.TabIndex = 55;
            this.metroButton_INFO.Text = "INFO";
            this.metroButton_INFO.UseSelectable = true;
            this.metroButton_INFO.Click += new System.EventHandler(this.metroButton_INFO_Click_1);
            // 
            // metroButton_DAC
            // 
            this.metroButton_DAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_DAC.Location = new System.Drawing.Point(742, 182);
            this.metroButton_DAC.Name = "metroButton_DAC";
            this.metroButton_DAC.Size = new System.Drawing.Size(57, 23);
            this.metroButton_DAC.TabIndex = 53;
            this.metroButton_DAC.Text = "DAC0&OK";
            this.metroButton_DAC.UseSelectable = true;
            this.metroButton_DAC.Click += new System.EventHandler(this.metroButton_DAC_Click_1);
            // 
            // metroButtonClear
            // 
            this.metroButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonClear.Location = new System.Drawing.Point(808, 225);
            this.metroButtonClear.Name = "metroButtonClear";
            this.metroButtonClear.Size = new System.Drawing.Size(50, 23);
            this.metroButtonClear.TabIndex = 52;
            this.metroButtonClear.Text = "清空";
            this.metroButtonClear.UseSelectable = true;
            this.metroButtonClear.Click += new System.EventHandler(this.metroButtonClear_Click_1);
            // 
            // metroTextBoxLOG
            // 
            this.metroTextBoxLOG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBoxLOG.CustomButton.Image = null;
            this.metroTextBoxLOG.CustomButton.Location = new System.Drawing.Point(227, 1);
            this.metroTextBoxLOG.CustomButton.Name = "";
            this.metroTextBoxLOG.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBoxLOG.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBoxLOG.CustomButton.TabIndex = 1;
            this.metroTextBoxLOG.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBoxLOG.CustomButton.UseSelectable = true;
            this.metroTextBoxLOG.CustomButton.Visible = false;
            this.metroTextBoxLOG.Lines = new string[] {
        "sn"};
            this.metroTextBoxLOG.Location = new System.Drawing.Point(599, 27);
            this.metroTextBoxLOG.MaxLength = 32767;
            this.metroTextBoxLOG.Name = "metroTextBoxLOG";
            this.metroTextBoxLOG.PasswordChar = '\0';
            this.metroTextBoxLOG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxLOG.SelectedText = "";
            this.metroTextBoxLOG.SelectionLength = 0;
            this.metroTextBoxLOG.SelectionStart = 0;
            this.metroTextBoxLOG.ShortcutsEnabled = true;
            this.metroTextBoxLOG.Size = new System.Drawing.Size(249, 23);
            this.metroTextBoxLOG.TabIndex = 50;
            this.metroTextBoxLOG.Text = "sn";
            this.metroTextBoxLOG.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBoxLOG.UseSelectable = true;
            this.metroTextBoxLOG.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxLOG.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // buttonGraph
            // 
            this.buttonGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGraph.Location = new System.Drawing.Point(655, 374);
            this.buttonGraph.Name = "buttonGraph";
            this.buttonGraph.Size = new System.Drawing.Size(44, 23);
            this.buttonGraph.TabIndex = 46;
            this.buttonGraph.Text = "曲线";
            this.buttonGraph.UseSelectable = true;
            this.buttonGraph.Click += new System.EventHandler(this.buttonGraph_Click);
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
            this.cartesianChart2.Size = new System.Drawing.Size(840, 355);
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
            this.richTextRecv.Location = new System.Drawing.Point(3, 15);
            this.richTextRecv.Name = "richTextRecv";
            this.richTextRecv.Size = new System.Drawing.Size(557, 412);
            this.richTextRecv.TabIndex = 43;
            this.richTextRecv.Text = "";
            this.richTextRecv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.richTextRecv_KeyUp);
            // 
            // metroButton1
            // 
            this.metroButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton1.Location = new System.Drawing.Point(599, 374);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(50, 23);
            this.metroButton1.TabIndex = 44;
            this.metroButton1.Text = "100 P";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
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
            this.portComboBox1.Location = new System.Drawing.Point(4, 3);
            this.portComboBox1.Name = "portComboBox1";
            this.portComboBox1.Size = new System.Drawing.Size(120, 25);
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
            // otdrCal100P
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroUserControl1);
            this.Name = "otdrCal100P";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.otdrCal100P_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.ResumeLayout(false);

        }

        private Lwinform.Controls.MetroUserControl metroUserControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private Lwinform.Controls.MetroTextBox metroTextBox_vbra;
        private Lwinform.Controls.MetroButton metroButton_CAL;
        private Lwinform.Controls.MetroButton metroButton_VOL;
        private Lwinform.Controls.MetroButton metroButton_INFO;
        private Lwinform.Controls.MetroButton metroButton_VBRA;
        private Lwinform.Controls.MetroButton metroButton_DAC;
        private Lwinform.Controls.MetroButton metroButtonClear;
        private Lwinform.Controls.MetroTextBox metroTextBoxLOG;
        private Lwinform.Controls.MetroButton buttonGraph;
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private System.Windows.Forms.RichTextBox richTextRecv;
        private Lwinform.Controls.MetroButton metroButton1;
        private Lwinform.Controls.MetroPanel metroPanel1;
        private Lwinform.Controls.MetroComboBox portComboBox1;
        private Lwinform.Components.MetroToolTip metroToolTip1;
        private Lwinform.Components.MetroToolTip metroToolTip;
        private Lwinform.Components.MetroStyleExtender metroStyleExtender;
        private System.Windows.Forms.Timer timerDraw;
        private Lwinform.Components.MetroStyleManager metroStyleManager;
        private System.Windows.Forms.RadioButton RadioAttenuationCurve1550;
        private System.Windows.Forms.RadioButton RadioNormal1550Series;
        private System.Windows.Forms.RadioButton RadioALLSeries;
        private Lwinform.Controls.MetroButton metroButtonLog;
        private Lwinform.Controls.MetroButton buttonPort;
        private Lwinform.Controls.MetroTextBox TextBox_vbracal;
        private Lwinform.Controls.MetroButton Button_NoiseLevel;
        private Lwinform.Controls.MetroTextBox TextBox_NoiseLevel;
        private Lwinform.Controls.MetroButton buttonSetAll;
        private Lwinform.Controls.MetroButton temp;
        private LL_Controls.Controls.UCNumTextBox metroTextBox_DAC;
        private LL_Controls.Controls.UCNumTextBox metroTextBox_VOL;
    }
}
