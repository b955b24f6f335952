namespace MetroUiDemo.PanelFolder
{
    partial class powerCal8P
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
            this.metroToolTip1 = new Lwinform.Components.MetroToolTip();
            this.metroStyleExtender = new Lwinform.Components.MetroStyleExtender(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonAllView = new Lwinform.Controls.MetroButton();
            this.buttonAllSet = new Lwinform.Controls.MetroButton();
            this.metroButton_readBTMAC = new Lwinform.Controls.MetroButton();
            this.metroButton_btMAC = new Lwinform.Controls.MetroButton();
            this.metroTextBox_btMAC = new Lwinform.Controls.MetroTextBox();
            this.metroButton_1577Reset = new Lwinform.Controls.MetroButton();
            this.metroButton_1490Reset = new Lwinform.Controls.MetroButton();
            this.metroButton_1310ContinuousReset = new Lwinform.Controls.MetroButton();
            this.metroButton_1310BurstReset = new Lwinform.Controls.MetroButton();
            this.metroButton_1270ContinuousReset = new Lwinform.Controls.MetroButton();
            this.metroButton_1270BurstReset = new Lwinform.Controls.MetroButton();
            this.metroButton_1310Continuous = new Lwinform.Controls.MetroButton();
            this.metroButton_bluetooth = new Lwinform.Controls.MetroButton();
            this.metroTextBox_bluetooth = new Lwinform.Controls.MetroTextBox();
            this.ucSplitLabel5 = new LL_Controls.Controls.UCSplitLabel();
            this.metroButton_resetCal = new Lwinform.Controls.MetroButton();
            this.metroButton_checkCal = new Lwinform.Controls.MetroButton();
            this.metroButton_saveCal = new Lwinform.Controls.MetroButton();
            this.metroButton_1577 = new Lwinform.Controls.MetroButton();
            this.metroButton_1490 = new Lwinform.Controls.MetroButton();
            this.metroTextBox_1577 = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox_1490 = new Lwinform.Controls.MetroTextBox();
            this.ucSplitLabel4 = new LL_Controls.Controls.UCSplitLabel();
            this.metroButton_1310Burst = new Lwinform.Controls.MetroButton();
            this.metroTextBox_1310Continuous = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox_1310Burst = new Lwinform.Controls.MetroTextBox();
            this.metroButton_1270Continuous = new Lwinform.Controls.MetroButton();
            this.metroButton_1270Burst = new Lwinform.Controls.MetroButton();
            this.ucSplitLabel3 = new LL_Controls.Controls.UCSplitLabel();
            this.metroTextBox_1270Continuous = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox_1270Burst = new Lwinform.Controls.MetroTextBox();
            this.ucSplitLabel1 = new LL_Controls.Controls.UCSplitLabel();
            this.ucSplitLabel2 = new LL_Controls.Controls.UCSplitLabel();
            this.metroButton_Check = new Lwinform.Controls.MetroButton();
            this.metroButton_Chinese = new Lwinform.Controls.MetroButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.metroButton_English = new Lwinform.Controls.MetroButton();
            this.buttonPort = new Lwinform.Controls.MetroButton();
            this.metroPanel1 = new Lwinform.Controls.MetroPanel();
            this.portComboBox1 = new Lwinform.Controls.MetroComboBox();
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.metroToolTip = new Lwinform.Components.MetroToolTip();
            this.metroUserControl1 = new Lwinform.Controls.MetroUserControl();
            this.englishLanguage = new Lwinform.Controls.MetroLabel();
            this.chineseLanguage = new Lwinform.Controls.MetroLabel();
            this.selectLanguage = new LL_Controls.Controls.UCSwitch();
            this.panel1.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.Style = Lwinform.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = Lwinform.MetroThemeStyle.Light;
            // 
            // metroStyleExtender
            // 
            this.metroStyleExtender.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.panel1, true);
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.panel1.Controls.Add(this.englishLanguage);
            this.panel1.Controls.Add(this.chineseLanguage);
            this.panel1.Controls.Add(this.selectLanguage);
            this.panel1.Controls.Add(this.buttonAllView);
            this.panel1.Controls.Add(this.buttonAllSet);
            this.panel1.Controls.Add(this.metroButton_readBTMAC);
            this.panel1.Controls.Add(this.metroButton_btMAC);
            this.panel1.Controls.Add(this.metroTextBox_btMAC);
            this.panel1.Controls.Add(this.metroButton_1577Reset);
            this.panel1.Controls.Add(this.metroButton_1490Reset);
            this.panel1.Controls.Add(this.metroButton_1310ContinuousReset);
            this.panel1.Controls.Add(this.metroButton_1310BurstReset);
            this.panel1.Controls.Add(this.metroButton_1270ContinuousReset);
            this.panel1.Controls.Add(this.metroButton_1270BurstReset);
            this.panel1.Controls.Add(this.metroButton_1310Continuous);
            this.panel1.Controls.Add(this.metroButton_bluetooth);
            this.panel1.Controls.Add(this.metroTextBox_bluetooth);
            this.panel1.Controls.Add(this.ucSplitLabel5);
            this.panel1.Controls.Add(this.metroButton_resetCal);
            this.panel1.Controls.Add(this.metroButton_checkCal);
            this.panel1.Controls.Add(this.metroButton_saveCal);
            this.panel1.Controls.Add(this.metroButton_1577);
            this.panel1.Controls.Add(this.metroButton_1490);
            this.panel1.Controls.Add(this.metroTextBox_1577);
            this.panel1.Controls.Add(this.metroTextBox_1490);
            this.panel1.Controls.Add(this.ucSplitLabel4);
            this.panel1.Controls.Add(this.metroButton_1310Burst);
            this.panel1.Controls.Add(this.metroTextBox_1310Continuous);
            this.panel1.Controls.Add(this.metroTextBox_1310Burst);
            this.panel1.Controls.Add(this.metroButton_1270Continuous);
            this.panel1.Controls.Add(this.metroButton_1270Burst);
            this.panel1.Controls.Add(this.ucSplitLabel3);
            this.panel1.Controls.Add(this.metroTextBox_1270Continuous);
            this.panel1.Controls.Add(this.metroTextBox_1270Burst);
            this.panel1.Controls.Add(this.ucSplitLabel1);
            this.panel1.Controls.Add(this.ucSplitLabel2);
            this.panel1.Controls.Add(this.metroButton_Check);
            this.panel1.Controls.Add(this.metroButton_Chinese);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.metroButton_English);
            this.panel1.Controls.Add(this.buttonPort);
            this.panel1.Controls.Add(this.metroPanel1);
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 600);
            this.panel1.TabIndex = 51;
            // 
            // buttonAllView
            // 
            this.buttonAllView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAllView.Location = new System.Drawing.Point(607, 177);
            this.buttonAllView.Name = "buttonAllView";
            this.buttonAllView.Size = new System.Drawing.Size(121, 23);
            this.buttonAllView.TabIndex = 112;
            this.buttonAllView.Text = "一键查看所有";
            this.buttonAllView.UseSelectable = true;
            this.buttonAllView.Click += new System.EventHandler(this.metroButtonAllView_Click);
            // 
            // buttonAllSet
            // 
            this.buttonAllSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAllSet.Location = new System.Drawing.Point(607, 148);
            this.buttonAllSet.Name = "buttonAllSet";
            this.buttonAllSet.Size = new System.Drawing.Size(121, 23);
            this.buttonAllSet.TabIndex = 111;
            this.buttonAllSet.Text = "一键设置所有";
            this.buttonAllSet.UseSelectable = true;
            this.buttonAllSet.Click += new System.EventHandler(this.buttonAutoSet_Click);
            // 
            // metroButton_readBTMAC
            // 
            this.metroButton_readBTMAC.Location = new System.Drawing.Point(373, 174);
            this.metroButton_readBTMAC.Name = "metroButton_readBTMAC";
            this.metroButton_readBTMAC.Size = new System.Drawing.Size(84, 23);
            this.metroButton_readBTMAC.TabIndex = 110;
            this.metroButton_readBTMAC.Text = "查看序列号";
            this.metroButton_readBTMAC.UseSelectable = true;
            this.metroButton_readBTMAC.Click += new System.EventHandler(this.metroButton_readBTMAC_Click);
            // 
            // metroButton_btMAC
            // 
            this.metroButton_btMAC.Location = new System.Drawing.Point(288, 174);
            this.metroButton_btMAC.Name = "metroButton_btMAC";
            this.metroButton_btMAC.Size = new System.Drawing.Size(79, 23);
            this.metroButton_btMAC.TabIndex = 109;
            this.metroButton_btMAC.Text = "设置序列号";
            this.metroButton_btMAC.UseSelectable = true;
            this.metroButton_btMAC.Click += new System.EventHandler(this.metroButton_btMAC_Click);
            // 
            // metroTextBox_btMAC
            // 
            this.metroTextBox_btMAC.CustomButton.Image = null;
            this.metroTextBox_btMAC.CustomButton.Location = new System.Drawing.Point(250, 1);
            this.metroTextBox_btMAC.CustomButton.Name = "";
            this.metroTextBox_btMAC.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_btMAC.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_btMAC.CustomButton.TabIndex = 1;
            this.metroTextBox_btMAC.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_btMAC.CustomButton.UseSelectable = true;
            this.metroTextBox_btMAC.CustomButton.Visible = false;
            this.metroTextBox_btMAC.Lines = new string[0];
            this.metroTextBox_btMAC.Location = new System.Drawing.Point(7, 174);
            this.metroTextBox_btMAC.MaxLength = 32767;
            this.metroTextBox_btMAC.Name = "metroTextBox_btMAC";
            this.metroTextBox_btMAC.PasswordChar = '\0';
            this.metroTextBox_btMAC.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_btMAC.SelectedText = "";
            this.metroTextBox_btMAC.SelectionLength = 0;
            this.metroTextBox_btMAC.SelectionStart = 0;
            this.metroTextBox_btMAC.ShortcutsEnabled = true;
            this.metroTextBox_btMAC.Size = new System.Drawing.Size(272, 23);
            this.metroTextBox_btMAC.TabIndex = 108;
            this.metroTextBox_btMAC.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_btMAC.UseSelectable = true;
            this.metroTextBox_btMAC.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_btMAC.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton_1577Reset
            // 
            this.metroButton_1577Reset.Location = new System.Drawing.Point(407, 445);
            this.metroButton_1577Reset.Name = "metroButton_1577Reset";
            this.metroButton_1577Reset.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1577Reset.TabIndex = 106;
            this.metroButton_1577Reset.Text = "复位";
            this.metroButton_1577Reset.UseSelectable = true;
            this.metroButton_1577Reset.Click += new System.EventHandler(this.metroButton_1577Reset_Click);
            // 
            // metroButton_1490Reset
            // 
            this.metroButton_1490Reset.Location = new System.Drawing.Point(144, 445);
            this.metroButton_1490Reset.Name = "metroButton_1490Reset";
            this.metroButton_1490Reset.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1490Reset.TabIndex = 105;
            this.metroButton_1490Reset.Text = "复位";
            this.metroButton_1490Reset.UseSelectable = true;
            this.metroButton_1490Reset.Click += new System.EventHandler(this.metroButton_1490Reset_Click);
            // 
            // metroButton_1310ContinuousReset
            // 
            this.metroButton_1310ContinuousReset.Location = new System.Drawing.Point(144, 368);
            this.metroButton_1310ContinuousReset.Name = "metroButton_1310ContinuousReset";
            this.metroButton_1310ContinuousReset.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1310ContinuousReset.TabIndex = 104;
            this.metroButton_1310ContinuousReset.Text = "复位";
            this.metroButton_1310ContinuousReset.UseSelectable = true;
            this.metroButton_1310ContinuousReset.Click += new System.EventHandler(this.metroButton_1310ContinuousReset_Click);
            // 
            // metroButton_1310BurstReset
            // 
            this.metroButton_1310BurstReset.Location = new System.Drawing.Point(407, 370);
            this.metroButton_1310BurstReset.Name = "metroButton_1310BurstReset";
            this.metroButton_1310BurstReset.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1310BurstReset.TabIndex = 103;
            this.metroButton_1310BurstReset.Text = "复位";
            this.metroButton_1310BurstReset.UseSelectable = true;
            this.metroButton_1310BurstReset.Click += new System.EventHandler(this.metroButton_1310BurstReset_Click);
            // 
            // metroButton_1270ContinuousReset
            // 
            this.metroButton_1270ContinuousReset.Location = new System.Drawing.Point(145, 297);
            this.metroButton_1270ContinuousReset.Name = "metroButton_1270ContinuousReset";
            this.metroButton_1270ContinuousReset.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1270ContinuousReset.TabIndex = 102;
            this.metroButton_1270ContinuousReset.Text = "复位";
            this.metroButton_1270ContinuousReset.UseSelectable = true;
            this.metroButton_1270ContinuousReset.Click += new System.EventHandler(this.metroButton_1270ContinuousReset_Click);
            // 
            // metroButton_1270BurstReset
            // 
            this.metroButton_1270BurstReset.Location = new System.Drawing.Point(407, 297);
            this.metroButton_1270BurstReset.Name = "metroButton_1270BurstReset";
            this.metroButton_1270BurstReset.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1270BurstReset.TabIndex = 101;
            this.metroButton_1270BurstReset.Text = "复位";
            this.metroButton_1270BurstReset.UseSelectable = true;
            this.metroButton_1270BurstReset.Click += new System.EventHandler(this.metroButton_1270BurstReset_Click);
            // 
            // metroButton_1310Continuous
            // 
            this.metroButton_1310Continuous.Location = new System.Drawing.Point(351, 370);
            this.metroButton_1310Continuous.Name = "metroButton_1310Continuous";
            this.metroButton_1310Continuous.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1310Continuous.TabIndex = 100;
            this.metroButton_1310Continuous.Text = "连续光";
            this.metroButton_1310Continuous.UseSelectable = true;
            this.metroButton_1310Continuous.Click += new System.EventHandler(this.metroButton_1310Continuous_Click);
            // 
            // metroButton_bluetooth
            // 
            this.metroButton_bluetooth.Location = new System.Drawing.Point(288, 129);
            this.metroButton_bluetooth.Name = "metroButton_bluetooth";
            this.metroButton_bluetooth.Size = new System.Drawing.Size(79, 23);
            this.metroButton_bluetooth.TabIndex = 99;
            this.metroButton_bluetooth.Text = "设置蓝牙名";
            this.metroButton_bluetooth.UseSelectable = true;
            this.metroButton_bluetooth.Click += new System.EventHandler(this.metroButton_bluetooth_Click);
            // 
            // metroTextBox_bluetooth
            // 
            this.metroTextBox_bluetooth.CustomButton.Image = null;
            this.metroTextBox_bluetooth.CustomButton.Location = new System.Drawing.Point(250, 1);
            this.metroTextBox_bluetooth.CustomButton.Name = "";
            this.metroTextBox_bluetooth.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_bluetooth.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_bluetooth.CustomButton.TabIndex = 1;
            this.metroTextBox_bluetooth.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_bluetooth.CustomButton.UseSelectable = true;
            this.metroTextBox_bluetooth.CustomButton.Visible = false;
            this.metroTextBox_bluetooth.Lines = new string[] {
        "FOH-8PRO"};
            this.metroTextBox_bluetooth.Location = new System.Drawing.Point(7, 129);
            this.metroTextBox_bluetooth.MaxLength = 32767;
            this.metroTextBox_bluetooth.Name = "metroTextBox_bluetooth";
            this.metroTextBox_bluetooth.PasswordChar = '\0';
            this.metroTextBox_bluetooth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_bluetooth.SelectedText = "";
            this.metroTextBox_bluetooth.SelectionLength = 0;
            this.metroTextBox_bluetooth.SelectionStart = 0;
            this.metroTextBox_bluetooth.ShortcutsEnabled = true;
            this.metroTextBox_bluetooth.Size = new System.Drawing.Size(272, 23);
            this.metroTextBox_bluetooth.TabIndex = 98;
            this.metroTextBox_bluetooth.Text = "FOH-8PRO";
            this.metroTextBox_bluetooth.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_bluetooth.UseSelectable = true;
            this.metroTextBox_bluetooth.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_bluetooth.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ucSplitLabel5
            // 
            this.ucSplitLabel5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucSplitLabel5.LineColor = System.Drawing.Color.DimGray;
            this.ucSplitLabel5.Location = new System.Drawing.Point(4, 89);
            this.ucSplitLabel5.MaximumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel5.MinimumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel5.Name = "ucSplitLabel5";
            this.ucSplitLabel5.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ucSplitLabel5.Size = new System.Drawing.Size(206, 20);
            this.ucSplitLabel5.TabIndex = 97;
            this.ucSplitLabel5.Text = "蓝牙名称、序列号";
            // 
            // metroButton_resetCal
            // 
            this.metroButton_resetCal.Location = new System.Drawing.Point(533, 397);
            this.metroButton_resetCal.Name = "metroButton_resetCal";
            this.metroButton_resetCal.Size = new System.Drawing.Size(104, 23);
            this.metroButton_resetCal.TabIndex = 96;
            this.metroButton_resetCal.Text = "复位所有校准值";
            this.metroButton_resetCal.UseSelectable = true;
            this.metroButton_resetCal.Click += new System.EventHandler(this.metroButton_resetCal_Click);
            // 
            // metroButton_checkCal
            // 
            this.metroButton_checkCal.Location = new System.Drawing.Point(533, 368);
            this.metroButton_checkCal.Name = "metroButton_checkCal";
            this.metroButton_checkCal.Size = new System.Drawing.Size(104, 23);
            this.metroButton_checkCal.TabIndex = 95;
            this.metroButton_checkCal.Text = "查看所有校准值";
            this.metroButton_checkCal.UseSelectable = true;
            this.metroButton_checkCal.Click += new System.EventHandler(this.metroButton_checkCal_Click);
            // 
            // metroButton_saveCal
            // 
            this.metroButton_saveCal.Location = new System.Drawing.Point(533, 338);
            this.metroButton_saveCal.Name = "metroButton_saveCal";
            this.metroButton_saveCal.Size = new System.Drawing.Size(104, 23);
            this.metroButton_saveCal.TabIndex = 94;
            this.metroButton_saveCal.Text = "保存所有校准值";
            this.metroButton_saveCal.UseSelectable = true;
            this.metroButton_saveCal.Click += new System.EventHandler(this.metroButton_saveCal_Click);
            // 
            // metroButton_1577
            // 
            this.metroButton_1577.Location = new System.Drawing.Point(351, 445);
            this.metroButton_1577.Name = "metroButton_1577";
            this.metroButton_1577.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1577.TabIndex = 93;
            this.metroButton_1577.Text = "1577nm";
            this.metroButton_1577.UseSelectable = true;
            this.metroButton_1577.Click += new System.EventHandler(this.metroButton_1577_Click);
            // 
            // metroButton_1490
            // 
            this.metroButton_1490.Location = new System.Drawing.Point(88, 445);
            this.metroButton_1490.Name = "metroButton_1490";
            this.metroButton_1490.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1490.TabIndex = 92;
            this.metroButton_1490.Text = "1490nm";
            this.metroButton_1490.UseSelectable = true;
            this.metroButton_1490.Click += new System.EventHandler(this.metroButton_1490_Click);
            // 
            // metroTextBox_1577
            // 
            this.metroTextBox_1577.CustomButton.Image = null;
            this.metroTextBox_1577.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.metroTextBox_1577.CustomButton.Name = "";
            this.metroTextBox_1577.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_1577.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_1577.CustomButton.TabIndex = 1;
            this.metroTextBox_1577.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_1577.CustomButton.UseSelectable = true;
            this.metroTextBox_1577.CustomButton.Visible = false;
            this.metroTextBox_1577.Lines = new string[0];
            this.metroTextBox_1577.Location = new System.Drawing.Point(270, 445);
            this.metroTextBox_1577.MaxLength = 32767;
            this.metroTextBox_1577.Name = "metroTextBox_1577";
            this.metroTextBox_1577.PasswordChar = '\0';
            this.metroTextBox_1577.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_1577.SelectedText = "";
            this.metroTextBox_1577.SelectionLength = 0;
            this.metroTextBox_1577.SelectionStart = 0;
            this.metroTextBox_1577.ShortcutsEnabled = true;
            this.metroTextBox_1577.Size = new System.Drawing.Size(75, 23);
            this.metroTextBox_1577.TabIndex = 91;
            this.metroTextBox_1577.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_1577.UseSelectable = true;
            this.metroTextBox_1577.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_1577.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox_1490
            // 
            this.metroTextBox_1490.CustomButton.Image = null;
            this.metroTextBox_1490.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.metroTextBox_1490.CustomButton.Name = "";
            this.metroTextBox_1490.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_1490.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_1490.CustomButton.TabIndex = 1;
            this.metroTextBox_1490.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_1490.CustomButton.UseSelectable = true;
            this.metroTextBox_1490.CustomButton.Visible = false;
            this.metroTextBox_1490.Lines = new string[] {
        "-10"};
            this.metroTextBox_1490.Location = new System.Drawing.Point(7, 445);
            this.metroTextBox_1490.MaxLength = 32767;
            this.metroTextBox_1490.Name = "metroTextBox_1490";
            this.metroTextBox_1490.PasswordChar = '\0';
            this.metroTextBox_1490.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_1490.SelectedText = "";
            this.metroTextBox_1490.SelectionLength = 0;
            this.metroTextBox_1490.SelectionStart = 0;
            this.metroTextBox_1490.ShortcutsEnabled = true;
            this.metroTextBox_1490.Size = new System.Drawing.Size(75, 23);
            this.metroTextBox_1490.TabIndex = 90;
            this.metroTextBox_1490.Text = "-10";
            this.metroTextBox_1490.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_1490.UseSelectable = true;
            this.metroTextBox_1490.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_1490.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ucSplitLabel4
            // 
            this.ucSplitLabel4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucSplitLabel4.LineColor = System.Drawing.Color.DimGray;
            this.ucSplitLabel4.Location = new System.Drawing.Point(4, 410);
            this.ucSplitLabel4.MaximumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel4.MinimumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel4.Name = "ucSplitLabel4";
            this.ucSplitLabel4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ucSplitLabel4.Size = new System.Drawing.Size(223, 20);
            this.ucSplitLabel4.TabIndex = 89;
            this.ucSplitLabel4.Text = "光功率校准 1490nm  1577nm";
            // 
            // metroButton_1310Burst
            // 
            this.metroButton_1310Burst.Location = new System.Drawing.Point(88, 370);
            this.metroButton_1310Burst.Name = "metroButton_1310Burst";
            this.metroButton_1310Burst.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1310Burst.TabIndex = 87;
            this.metroButton_1310Burst.Text = "突发光";
            this.metroButton_1310Burst.UseSelectable = true;
            this.metroButton_1310Burst.Click += new System.EventHandler(this.metroButton_1310Burst_Click);
            // 
            // metroTextBox_1310Continuous
            // 
            this.metroTextBox_1310Continuous.CustomButton.Image = null;
            this.metroTextBox_1310Continuous.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.metroTextBox_1310Continuous.CustomButton.Name = "";
            this.metroTextBox_1310Continuous.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_1310Continuous.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_1310Continuous.CustomButton.TabIndex = 1;
            this.metroTextBox_1310Continuous.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_1310Continuous.CustomButton.UseSelectable = true;
            this.metroTextBox_1310Continuous.CustomButton.Visible = false;
            this.metroTextBox_1310Continuous.Lines = new string[0];
            this.metroTextBox_1310Continuous.Location = new System.Drawing.Point(270, 370);
            this.metroTextBox_1310Continuous.MaxLength = 32767;
            this.metroTextBox_1310Continuous.Name = "metroTextBox_1310Continuous";
            this.metroTextBox_1310Continuous.PasswordChar = '\0';
            this.metroTextBox_1310Continuous.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_1310Continuous.SelectedText = "";
            this.metroTextBox_1310Continuous.SelectionLength = 0;
            this.metroTextBox_1310Continuous.SelectionStart = 0;
            this.metroTextBox_1310Continuous.ShortcutsEnabled = true;
            this.metroTextBox_1310Continuous.Size = new System.Drawing.Size(75, 23);
            this.metroTextBox_1310Continuous.TabIndex = 86;
            this.metroTextBox_1310Continuous.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_1310Continuous.UseSelectable = true;
            this.metroTextBox_1310Continuous.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_1310Continuous.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox_1310Burst
            // 
            this.metroTextBox_1310Burst.CustomButton.Image = null;
            this.metroTextBox_1310Burst.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.metroTextBox_1310Burst.CustomButton.Name = "";
            this.metroTextBox_1310Burst.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_1310Burst.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_1310Burst.CustomButton.TabIndex = 1;
            this.metroTextBox_1310Burst.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_1310Burst.CustomButton.UseSelectable = true;
            this.metroTextBox_1310Burst.CustomButton.Visible = false;
            this.metroTextBox_1310Burst.Lines = new string[] {
        "-2"};
            this.metroTextBox_1310Burst.Location = new System.Drawing.Point(7, 370);
            this.metroTextBox_1310Burst.MaxLength = 32767;
            this.metroTextBox_1310Burst.Name = "metroTextBox_1310Burst";
            this.metroTextBox_1310Burst.PasswordChar = '\0';
            this.metroTextBox_1310Burst.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_1310Burst.SelectedText = "";
            this.metroTextBox_1310Burst.SelectionLength = 0;
            this.metroTextBox_1310Burst.SelectionStart = 0;
            this.metroTextBox_1310Burst.ShortcutsEnabled = true;
            this.metroTextBox_1310Burst.Size = new System.Drawing.Size(75, 23);
            this.metroTextBox_1310Burst.TabIndex = 85;
            this.metroTextBox_1310Burst.Text = "-2";
            this.metroTextBox_1310Burst.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_1310Burst.UseSelectable = true;
            this.metroTextBox_1310Burst.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_1310Burst.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton_1270Continuous
            // 
            this.metroButton_1270Continuous.Location = new System.Drawing.Point(351, 297);
            this.metroButton_1270Continuous.Name = "metroButton_1270Continuous";
            this.metroButton_1270Continuous.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1270Continuous.TabIndex = 84;
            this.metroButton_1270Continuous.Text = "连续光";
            this.metroButton_1270Continuous.UseSelectable = true;
            this.metroButton_1270Continuous.Click += new System.EventHandler(this.metroButton_1270Continuous_Click);
            // 
            // metroButton_1270Burst
            // 
            this.metroButton_1270Burst.Location = new System.Drawing.Point(89, 297);
            this.metroButton_1270Burst.Name = "metroButton_1270Burst";
            this.metroButton_1270Burst.Size = new System.Drawing.Size(50, 23);
            this.metroButton_1270Burst.TabIndex = 83;
            this.metroButton_1270Burst.Text = "突发光";
            this.metroButton_1270Burst.UseSelectable = true;
            this.metroButton_1270Burst.Click += new System.EventHandler(this.metroButton_1270Burst_Click);
            // 
            // ucSplitLabel3
            // 
            this.ucSplitLabel3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucSplitLabel3.LineColor = System.Drawing.Color.DimGray;
            this.ucSplitLabel3.Location = new System.Drawing.Point(4, 338);
            this.ucSplitLabel3.MaximumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel3.MinimumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel3.Name = "ucSplitLabel3";
            this.ucSplitLabel3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ucSplitLabel3.Size = new System.Drawing.Size(158, 20);
            this.ucSplitLabel3.TabIndex = 82;
            this.ucSplitLabel3.Text = "光功率校准 1310nm";
            // 
            // metroTextBox_1270Continuous
            // 
            this.metroTextBox_1270Continuous.CustomButton.Image = null;
            this.metroTextBox_1270Continuous.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.metroTextBox_1270Continuous.CustomButton.Name = "";
            this.metroTextBox_1270Continuous.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_1270Continuous.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_1270Continuous.CustomButton.TabIndex = 1;
            this.metroTextBox_1270Continuous.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_1270Continuous.CustomButton.UseSelectable = true;
            this.metroTextBox_1270Continuous.CustomButton.Visible = false;
            this.metroTextBox_1270Continuous.Lines = new string[0];
            this.metroTextBox_1270Continuous.Location = new System.Drawing.Point(270, 297);
            this.metroTextBox_1270Continuous.MaxLength = 32767;
            this.metroTextBox_1270Continuous.Name = "metroTextBox_1270Continuous";
            this.metroTextBox_1270Continuous.PasswordChar = '\0';
            this.metroTextBox_1270Continuous.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_1270Continuous.SelectedText = "";
            this.metroTextBox_1270Continuous.SelectionLength = 0;
            this.metroTextBox_1270Continuous.SelectionStart = 0;
            this.metroTextBox_1270Continuous.ShortcutsEnabled = true;
            this.metroTextBox_1270Continuous.Size = new System.Drawing.Size(75, 23);
            this.metroTextBox_1270Continuous.TabIndex = 81;
            this.metroTextBox_1270Continuous.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_1270Continuous.UseSelectable = true;
            this.metroTextBox_1270Continuous.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_1270Continuous.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox_1270Burst
            // 
            this.metroTextBox_1270Burst.CustomButton.Image = null;
            this.metroTextBox_1270Burst.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.metroTextBox_1270Burst.CustomButton.Name = "";
            this.metroTextBox_1270Burst.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_1270Burst.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_1270Burst.CustomButton.TabIndex = 1;
            this.metroTextBox_1270Burst.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_1270Burst.CustomButton.UseSelectable = true;
            this.metroTextBox_1270Burst.CustomButton.Visible = false;
            this.metroTextBox_1270Burst.Lines = new string[0];
            this.metroTextBox_1270Burst.Location = new System.Drawing.Point(8, 297);
            this.metroTextBox_1270Burst.MaxLength = 32767;
            this.metroTextBox_1270Burst.Name = "metroTextBox_1270Burst";
            this.metroTextBox_1270Burst.PasswordChar = '\0';
            this.metroTextBox_1270Burst.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_1270Burst.SelectedText = "";
            this.metroTextBox_1270Burst.SelectionLength = 0;
            this.metroTextBox_1270Burst.SelectionStart = 0;
            this.metroTextBox_1270Burst.ShortcutsEnabled = true;
            this.metroTextBox_1270Burst.Size = new System.Drawing.Size(75, 23);
            this.metroTextBox_1270Burst.TabIndex = 79;
            this.metroTextBox_1270Burst.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroTextBox_1270Burst.UseSelectable = true;
            this.metroTextBox_1270Burst.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_1270Burst.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ucSplitLabel1
            // 
            this.ucSplitLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucSplitLabel1.LineColor = System.Drawing.Color.DimGray;
            this.ucSplitLabel1.Location = new System.Drawing.Point(4, 256);
            this.ucSplitLabel1.MaximumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel1.MinimumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel1.Name = "ucSplitLabel1";
            this.ucSplitLabel1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ucSplitLabel1.Size = new System.Drawing.Size(158, 20);
            this.ucSplitLabel1.TabIndex = 78;
            this.ucSplitLabel1.Text = "光功率校准 1270nm";
            // 
            // ucSplitLabel2
            // 
            this.ucSplitLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucSplitLabel2.LineColor = System.Drawing.Color.DimGray;
            this.ucSplitLabel2.Location = new System.Drawing.Point(3, 0);
            this.ucSplitLabel2.MaximumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel2.MinimumSize = new System.Drawing.Size(0, 20);
            this.ucSplitLabel2.Name = "ucSplitLabel2";
            this.ucSplitLabel2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ucSplitLabel2.Size = new System.Drawing.Size(207, 20);
            this.ucSplitLabel2.TabIndex = 77;
            this.ucSplitLabel2.Text = "语言";
            // 
            // metroButton_Check
            // 
            this.metroButton_Check.Location = new System.Drawing.Point(245, 35);
            this.metroButton_Check.Name = "metroButton_Check";
            this.metroButton_Check.Size = new System.Drawing.Size(100, 23);
            this.metroButton_Check.TabIndex = 76;
            this.metroButton_Check.Text = "查看语言";
            this.metroButton_Check.UseSelectable = true;
            this.metroButton_Check.Click += new System.EventHandler(this.metroButton_Check_Click);
            // 
            // metroButton_Chinese
            // 
            this.metroButton_Chinese.Location = new System.Drawing.Point(7, 35);
            this.metroButton_Chinese.Name = "metroButton_Chinese";
            this.metroButton_Chinese.Size = new System.Drawing.Size(100, 23);
            this.metroButton_Chinese.TabIndex = 73;
            this.metroButton_Chinese.Text = "设置中文";
            this.metroButton_Chinese.UseSelectable = true;
            this.metroButton_Chinese.Click += new System.EventHandler(this.metroButton_Chinese_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(544, 99);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(283, 5);
            this.panel2.TabIndex = 66;
            // 
            // metroButton_English
            // 
            this.metroButton_English.Location = new System.Drawing.Point(127, 35);
            this.metroButton_English.Name = "metroButton_English";
            this.metroButton_English.Size = new System.Drawing.Size(100, 23);
            this.metroButton_English.TabIndex = 55;
            this.metroButton_English.Text = "设置英文";
            this.metroButton_English.UseSelectable = true;
            this.metroButton_English.Click += new System.EventHandler(this.metroButton_English_Click);
            // 
            // buttonPort
            // 
            this.buttonPort.Location = new System.Drawing.Point(752, 53);
            this.buttonPort.Name = "buttonPort";
            this.buttonPort.Size = new System.Drawing.Size(75, 23);
            this.buttonPort.TabIndex = 45;
            this.buttonPort.Text = "打开串口";
            this.buttonPort.UseSelectable = true;
            this.buttonPort.Visible = false;
            this.buttonPort.Click += new System.EventHandler(this.buttonPort_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.Controls.Add(this.portComboBox1);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(593, 47);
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
            this.portComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.portComboBox1.FontSize = Lwinform.MetroComboBoxSize.Small;
            this.portComboBox1.FormattingEnabled = true;
            this.portComboBox1.ItemHeight = 19;
            this.portComboBox1.Location = new System.Drawing.Point(14, 6);
            this.portComboBox1.Name = "portComboBox1";
            this.portComboBox1.Size = new System.Drawing.Size(121, 25);
            this.portComboBox1.TabIndex = 3;
            this.portComboBox1.Theme = Lwinform.MetroThemeStyle.Dark;
            this.portComboBox1.UseSelectable = true;
            this.portComboBox1.Click += new System.EventHandler(this.portComboBox1_Click);
            // 
            // metroToolTip
            // 
            this.metroToolTip.Style = Lwinform.MetroColorStyle.Blue;
            this.metroToolTip.StyleManager = null;
            this.metroToolTip.Theme = Lwinform.MetroThemeStyle.Light;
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
            this.metroUserControl1.TabIndex = 50;
            this.metroUserControl1.Theme = Lwinform.MetroThemeStyle.Dark;
            this.metroUserControl1.UseSelectable = true;
            // 
            // englishLanguage
            // 
            this.englishLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.englishLanguage.AutoSize = true;
            this.englishLanguage.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.englishLanguage.Location = new System.Drawing.Point(598, 111);
            this.englishLanguage.Name = "englishLanguage";
            this.englishLanguage.Size = new System.Drawing.Size(37, 19);
            this.englishLanguage.TabIndex = 122;
            this.englishLanguage.Text = "英文";
            this.englishLanguage.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // chineseLanguage
            // 
            this.chineseLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chineseLanguage.AutoSize = true;
            this.chineseLanguage.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.chineseLanguage.Location = new System.Drawing.Point(692, 111);
            this.chineseLanguage.Name = "chineseLanguage";
            this.chineseLanguage.Size = new System.Drawing.Size(37, 19);
            this.chineseLanguage.TabIndex = 121;
            this.chineseLanguage.Text = "中文";
            this.chineseLanguage.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // selectLanguage
            // 
            this.selectLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectLanguage.BackColor = System.Drawing.Color.Transparent;
            this.selectLanguage.Checked = true;
            this.selectLanguage.FalseColor = System.Drawing.Color.SeaGreen;
            this.selectLanguage.FalseTextColr = System.Drawing.Color.White;
            this.selectLanguage.Location = new System.Drawing.Point(641, 111);
            this.selectLanguage.Name = "selectLanguage";
            this.selectLanguage.Size = new System.Drawing.Size(45, 15);
            this.selectLanguage.SwitchType = LL_Controls.Controls.SwitchType.Line;
            this.selectLanguage.TabIndex = 120;
            this.selectLanguage.Texts = new string[0];
            this.selectLanguage.TrueColor = System.Drawing.Color.DeepSkyBlue;
            this.selectLanguage.TrueTextColr = System.Drawing.Color.White;
            // 
            // powerCal8P
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroUserControl1);
            this.Name = "powerCal8P";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.powerCal8P_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Lwinform.Components.MetroToolTip metroToolTip1;
        private Lwinform.Components.MetroStyleExtender metroStyleExtender;
        private System.Windows.Forms.Panel panel1;
        private Lwinform.Controls.MetroButton metroButton_bluetooth;
        private Lwinform.Controls.MetroTextBox metroTextBox_bluetooth;
        private LL_Controls.Controls.UCSplitLabel ucSplitLabel5;
        private Lwinform.Controls.MetroButton metroButton_resetCal;
        private Lwinform.Controls.MetroButton metroButton_checkCal;
        private Lwinform.Controls.MetroButton metroButton_saveCal;
        private Lwinform.Controls.MetroButton metroButton_1577;
        private Lwinform.Controls.MetroButton metroButton_1490;
        private Lwinform.Controls.MetroTextBox metroTextBox_1577;
        private Lwinform.Controls.MetroTextBox metroTextBox_1490;
        private LL_Controls.Controls.UCSplitLabel ucSplitLabel4;
        private Lwinform.Controls.MetroButton metroButton_1310Burst;
        private Lwinform.Controls.MetroTextBox metroTextBox_1310Continuous;
        private Lwinform.Controls.MetroTextBox metroTextBox_1310Burst;
        private Lwinform.Controls.MetroButton metroButton_1270Continuous;
        private Lwinform.Controls.MetroButton metroButton_1270Burst;
        private LL_Controls.Controls.UCSplitLabel ucSplitLabel3;
        private Lwinform.Controls.MetroTextBox metroTextBox_1270Continuous;
        private Lwinform.Controls.MetroTextBox metroTextBox_1270Burst;
        private LL_Controls.Controls.UCSplitLabel ucSplitLabel1;
        private LL_Controls.Controls.UCSplitLabel ucSplitLabel2;
        private Lwinform.Controls.MetroButton metroButton_Check;
        private Lwinform.Controls.MetroButton metroButton_Chinese;
        private System.Windows.Forms.Panel panel2;
        private Lwinform.Controls.MetroButton metroButton_English;
        private Lwinform.Controls.MetroButton buttonPort;
        private Lwinform.Controls.MetroPanel metroPanel1;
        private Lwinform.Controls.MetroComboBox portComboBox1;
        private System.Windows.Forms.Timer timerDraw;
        private Lwinform.Components.MetroToolTip metroToolTip;
        private Lwinform.Controls.MetroUserControl metroUserControl1;
        private Lwinform.Controls.MetroButton metroButton_1310Continuous;
        private Lwinform.Controls.MetroButton metroButton_1577Reset;
        private Lwinform.Controls.MetroButton metroButton_1490Reset;
        private Lwinform.Controls.MetroButton metroButton_1310ContinuousReset;
        private Lwinform.Controls.MetroButton metroButton_1310BurstReset;
        private Lwinform.Controls.MetroButton metroButton_1270ContinuousReset;
        private Lwinform.Controls.MetroButton metroButton_1270BurstReset;
        private Lwinform.Controls.MetroButton metroButton_btMAC;
        private Lwinform.Controls.MetroTextBox metroTextBox_btMAC;
        private Lwinform.Controls.MetroButton metroButton_readBTMAC;
        private Lwinform.Controls.MetroButton buttonAllSet;
        private Lwinform.Controls.MetroButton buttonAllView;
        private Lwinform.Controls.MetroLabel englishLanguage;
        private Lwinform.Controls.MetroLabel chineseLanguage;
        private LL_Controls.Controls.UCSwitch selectLanguage;
    }
}
