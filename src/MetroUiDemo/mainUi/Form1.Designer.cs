namespace MetroUiDemo
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.metroContextMenu1 = new Lwinform.Controls.MetroContextMenu(this.components);
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroStyleManager = new Lwinform.Components.MetroStyleManager(this.components);
            this.metroToolTip = new Lwinform.Components.MetroToolTip();
            this.metroStyleExtender = new Lwinform.Components.MetroStyleExtender(this.components);
            this.lblResult = new System.Windows.Forms.Label();
            this.cartesianChart2 = new LiveCharts.WinForms.CartesianChart();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroTextBox3 = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox2 = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox1 = new Lwinform.Controls.MetroTextBox();
            this.metroButton17 = new Lwinform.Controls.MetroButton();
            this.metroButton_CAL22 = new Lwinform.Controls.MetroButton();
            this.metroButton_CAL_21 = new Lwinform.Controls.MetroButton();
            this.metroButton16 = new Lwinform.Controls.MetroButton();
            this.metroButton15 = new Lwinform.Controls.MetroButton();
            this.metroButton14 = new Lwinform.Controls.MetroButton();
            this.metroTextBox_dac3nor = new Lwinform.Controls.MetroTextBox();
            this.metroButton12 = new Lwinform.Controls.MetroButton();
            this.metroButton11 = new Lwinform.Controls.MetroButton();
            this.metroButton10 = new Lwinform.Controls.MetroButton();
            this.metroButton9 = new Lwinform.Controls.MetroButton();
            this.metroButton_8pData = new Lwinform.Controls.MetroButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.metroTextBox_vbra = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox_VOL = new Lwinform.Controls.MetroTextBox();
            this.metroTextBox_DAC = new Lwinform.Controls.MetroTextBox();
            this.metroButton_CAL = new Lwinform.Controls.MetroButton();
            this.metroButton_VOL = new Lwinform.Controls.MetroButton();
            this.metroButton_INFO = new Lwinform.Controls.MetroButton();
            this.metroButton_VBRA = new Lwinform.Controls.MetroButton();
            this.metroButton_DAC = new Lwinform.Controls.MetroButton();
            this.metroButtonClear = new Lwinform.Controls.MetroButton();
            this.metroButtonSave = new Lwinform.Controls.MetroButton();
            this.metroTextBoxLOG = new Lwinform.Controls.MetroTextBox();
            this.sampleCheckBox = new Lwinform.Controls.MetroCheckBox();
            this.metroButton3 = new Lwinform.Controls.MetroButton();
            this.richTextRecv = new System.Windows.Forms.RichTextBox();
            this.metroButton2 = new Lwinform.Controls.MetroButton();
            this.metroButton1 = new Lwinform.Controls.MetroButton();
            this.metroPanel1 = new Lwinform.Controls.MetroPanel();
            this.portComboBox1 = new Lwinform.Controls.MetroComboBox();
            this.fanButton = new Lwinform.Controls.MetroButton();
            this.metroContextMenu2 = new Lwinform.Controls.MetroContextMenu(this.components);
            this.test1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.test2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.metroTile8 = new Lwinform.Controls.MetroTile();
            this.metroButton_CAL23 = new Lwinform.Controls.MetroButton();
            this.metroButton_t100 = new Lwinform.Controls.MetroButton();
            this.metroContextMenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.panel1.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.metroContextMenu2.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroContextMenu1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.metroContextMenu1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.metroContextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(123, 54);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(119, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // metroStyleManager
            // 
            this.metroStyleManager.Owner = this;
            this.metroStyleManager.Style = Lwinform.MetroColorStyle.Green;
            this.metroStyleManager.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // metroToolTip
            // 
            this.metroToolTip.Style = Lwinform.MetroColorStyle.Blue;
            this.metroToolTip.StyleManager = null;
            this.metroToolTip.Theme = Lwinform.MetroThemeStyle.Light;
            // 
            // lblResult
            // 
            this.lblResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.lblResult, true);
            this.lblResult.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(952, 40);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(14, 33);
            this.lblResult.TabIndex = 32;
            // 
            // cartesianChart2
            // 
            this.cartesianChart2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.cartesianChart2, true);
            this.cartesianChart2.Location = new System.Drawing.Point(18, 433);
            this.cartesianChart2.Name = "cartesianChart2";
            this.cartesianChart2.Size = new System.Drawing.Size(948, 355);
            this.cartesianChart2.TabIndex = 41;
            this.cartesianChart2.Text = "cartesianChart1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.panel1, true);
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.metroButton_t100);
            this.panel1.Controls.Add(this.metroButton_CAL23);
            this.panel1.Controls.Add(this.metroTextBox3);
            this.panel1.Controls.Add(this.metroTextBox2);
            this.panel1.Controls.Add(this.metroTextBox1);
            this.panel1.Controls.Add(this.metroButton17);
            this.panel1.Controls.Add(this.metroButton_CAL22);
            this.panel1.Controls.Add(this.metroButton_CAL_21);
            this.panel1.Controls.Add(this.metroButton16);
            this.panel1.Controls.Add(this.metroButton15);
            this.panel1.Controls.Add(this.metroButton14);
            this.panel1.Controls.Add(this.metroTextBox_dac3nor);
            this.panel1.Controls.Add(this.metroButton12);
            this.panel1.Controls.Add(this.metroButton11);
            this.panel1.Controls.Add(this.metroButton10);
            this.panel1.Controls.Add(this.metroButton9);
            this.panel1.Controls.Add(this.metroButton_8pData);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.metroTextBox_vbra);
            this.panel1.Controls.Add(this.metroTextBox_VOL);
            this.panel1.Controls.Add(this.metroTextBox_DAC);
            this.panel1.Controls.Add(this.metroButton_CAL);
            this.panel1.Controls.Add(this.metroButton_VOL);
            this.panel1.Controls.Add(this.metroButton_INFO);
            this.panel1.Controls.Add(this.metroButton_VBRA);
            this.panel1.Controls.Add(this.metroButton_DAC);
            this.panel1.Controls.Add(this.metroButtonClear);
            this.panel1.Controls.Add(this.metroButtonSave);
            this.panel1.Controls.Add(this.metroTextBoxLOG);
            this.panel1.Controls.Add(this.sampleCheckBox);
            this.panel1.Controls.Add(this.metroButton3);
            this.panel1.Controls.Add(this.cartesianChart2);
            this.panel1.Controls.Add(this.richTextRecv);
            this.panel1.Controls.Add(this.metroButton2);
            this.panel1.Controls.Add(this.metroButton1);
            this.panel1.Controls.Add(this.lblResult);
            this.panel1.Controls.Add(this.metroPanel1);
            this.panel1.Controls.Add(this.fanButton);
            this.panel1.Location = new System.Drawing.Point(23, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(988, 531);
            this.panel1.TabIndex = 46;
            // 
            // metroTextBox3
            // 
            this.metroTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBox3.CustomButton.Image = null;
            this.metroTextBox3.CustomButton.Location = new System.Drawing.Point(30, 1);
            this.metroTextBox3.CustomButton.Name = "";
            this.metroTextBox3.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox3.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox3.CustomButton.TabIndex = 1;
            this.metroTextBox3.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox3.CustomButton.UseSelectable = true;
            this.metroTextBox3.CustomButton.Visible = false;
            this.metroTextBox3.Lines = new string[] {
        "30"};
            this.metroTextBox3.Location = new System.Drawing.Point(723, 270);
            this.metroTextBox3.MaxLength = 32767;
            this.metroTextBox3.Name = "metroTextBox3";
            this.metroTextBox3.PasswordChar = '\0';
            this.metroTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox3.SelectedText = "";
            this.metroTextBox3.SelectionLength = 0;
            this.metroTextBox3.SelectionStart = 0;
            this.metroTextBox3.ShortcutsEnabled = true;
            this.metroTextBox3.Size = new System.Drawing.Size(52, 23);
            this.metroTextBox3.TabIndex = 85;
            this.metroTextBox3.Text = "30";
            this.metroTextBox3.UseSelectable = true;
            this.metroTextBox3.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox3.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox2
            // 
            this.metroTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBox2.CustomButton.Image = null;
            this.metroTextBox2.CustomButton.Location = new System.Drawing.Point(30, 1);
            this.metroTextBox2.CustomButton.Name = "";
            this.metroTextBox2.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox2.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox2.CustomButton.TabIndex = 1;
            this.metroTextBox2.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox2.CustomButton.UseSelectable = true;
            this.metroTextBox2.CustomButton.Visible = false;
            this.metroTextBox2.Lines = new string[] {
        "-50"};
            this.metroTextBox2.Location = new System.Drawing.Point(723, 241);
            this.metroTextBox2.MaxLength = 32767;
            this.metroTextBox2.Name = "metroTextBox2";
            this.metroTextBox2.PasswordChar = '\0';
            this.metroTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox2.SelectedText = "";
            this.metroTextBox2.SelectionLength = 0;
            this.metroTextBox2.SelectionStart = 0;
            this.metroTextBox2.ShortcutsEnabled = true;
            this.metroTextBox2.Size = new System.Drawing.Size(52, 23);
            this.metroTextBox2.TabIndex = 84;
            this.metroTextBox2.Text = "-50";
            this.metroTextBox2.UseSelectable = true;
            this.metroTextBox2.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox1
            // 
            this.metroTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBox1.CustomButton.Image = null;
            this.metroTextBox1.CustomButton.Location = new System.Drawing.Point(30, 1);
            this.metroTextBox1.CustomButton.Name = "";
            this.metroTextBox1.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox1.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox1.CustomButton.TabIndex = 1;
            this.metroTextBox1.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox1.CustomButton.UseSelectable = true;
            this.metroTextBox1.CustomButton.Visible = false;
            this.metroTextBox1.Lines = new string[] {
        "30"};
            this.metroTextBox1.Location = new System.Drawing.Point(723, 212);
            this.metroTextBox1.MaxLength = 32767;
            this.metroTextBox1.Name = "metroTextBox1";
            this.metroTextBox1.PasswordChar = '\0';
            this.metroTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox1.SelectedText = "";
            this.metroTextBox1.SelectionLength = 0;
            this.metroTextBox1.SelectionStart = 0;
            this.metroTextBox1.ShortcutsEnabled = true;
            this.metroTextBox1.Size = new System.Drawing.Size(52, 23);
            this.metroTextBox1.TabIndex = 83;
            this.metroTextBox1.Text = "30";
            this.metroTextBox1.UseSelectable = true;
            this.metroTextBox1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton17
            // 
            this.metroButton17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton17.Location = new System.Drawing.Point(877, 241);
            this.metroButton17.Name = "metroButton17";
            this.metroButton17.Size = new System.Drawing.Size(52, 23);
            this.metroButton17.TabIndex = 82;
            this.metroButton17.Text = "tem8";
            this.metroButton17.UseSelectable = true;
            this.metroButton17.Click += new System.EventHandler(this.metroButton17_Click);
            // 
            // metroButton_CAL22
            // 
            this.metroButton_CAL22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_CAL22.Location = new System.Drawing.Point(877, 154);
            this.metroButton_CAL22.Name = "metroButton_CAL22";
            this.metroButton_CAL22.Size = new System.Drawing.Size(69, 23);
            this.metroButton_CAL22.TabIndex = 81;
            this.metroButton_CAL22.Text = "CAL 2 2";
            this.metroButton_CAL22.UseSelectable = true;
            this.metroButton_CAL22.Click += new System.EventHandler(this.metroButton_CAL22_Click);
            // 
            // metroButton_CAL_21
            // 
            this.metroButton_CAL_21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_CAL_21.Location = new System.Drawing.Point(877, 125);
            this.metroButton_CAL_21.Name = "metroButton_CAL_21";
            this.metroButton_CAL_21.Size = new System.Drawing.Size(69, 23);
            this.metroButton_CAL_21.TabIndex = 80;
            this.metroButton_CAL_21.Text = "CAL 2 1";
            this.metroButton_CAL_21.UseSelectable = true;
            this.metroButton_CAL_21.Click += new System.EventHandler(this.metroButton_CAL_21_Click);
            // 
            // metroButton16
            // 
            this.metroButton16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton16.Location = new System.Drawing.Point(787, 270);
            this.metroButton16.Name = "metroButton16";
            this.metroButton16.Size = new System.Drawing.Size(69, 23);
            this.metroButton16.TabIndex = 79;
            this.metroButton16.Text = "cal1310";
            this.metroButton16.UseSelectable = true;
            this.metroButton16.Click += new System.EventHandler(this.cal1310_Click);
            // 
            // metroButton15
            // 
            this.metroButton15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton15.Location = new System.Drawing.Point(787, 241);
            this.metroButton15.Name = "metroButton15";
            this.metroButton15.Size = new System.Drawing.Size(69, 23);
            this.metroButton15.TabIndex = 78;
            this.metroButton15.Text = "cal1550att";
            this.metroButton15.UseSelectable = true;
            this.metroButton15.Click += new System.EventHandler(this.cal1550att_Click);
            // 
            // metroButton14
            // 
            this.metroButton14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton14.Location = new System.Drawing.Point(787, 212);
            this.metroButton14.Name = "metroButton14";
            this.metroButton14.Size = new System.Drawing.Size(69, 23);
            this.metroButton14.TabIndex = 77;
            this.metroButton14.Text = "cal1550nor";
            this.metroButton14.UseSelectable = true;
            this.metroButton14.Click += new System.EventHandler(this.cal1550nor_Click);
            // 
            // metroTextBox_dac3nor
            // 
            this.metroTextBox_dac3nor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBox_dac3nor.CustomButton.Image = null;
            this.metroTextBox_dac3nor.CustomButton.Location = new System.Drawing.Point(30, 1);
            this.metroTextBox_dac3nor.CustomButton.Name = "";
            this.metroTextBox_dac3nor.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_dac3nor.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_dac3nor.CustomButton.TabIndex = 1;
            this.metroTextBox_dac3nor.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_dac3nor.CustomButton.UseSelectable = true;
            this.metroTextBox_dac3nor.CustomButton.Visible = false;
            this.metroTextBox_dac3nor.Lines = new string[] {
        "950"};
            this.metroTextBox_dac3nor.Location = new System.Drawing.Point(723, 183);
            this.metroTextBox_dac3nor.MaxLength = 32767;
            this.metroTextBox_dac3nor.Name = "metroTextBox_dac3nor";
            this.metroTextBox_dac3nor.PasswordChar = '\0';
            this.metroTextBox_dac3nor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_dac3nor.SelectedText = "";
            this.metroTextBox_dac3nor.SelectionLength = 0;
            this.metroTextBox_dac3nor.SelectionStart = 0;
            this.metroTextBox_dac3nor.ShortcutsEnabled = true;
            this.metroTextBox_dac3nor.Size = new System.Drawing.Size(52, 23);
            this.metroTextBox_dac3nor.TabIndex = 75;
            this.metroTextBox_dac3nor.Text = "950";
            this.metroTextBox_dac3nor.UseSelectable = true;
            this.metroTextBox_dac3nor.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_dac3nor.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton12
            // 
            this.metroButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton12.Location = new System.Drawing.Point(787, 183);
            this.metroButton12.Name = "metroButton12";
            this.metroButton12.Size = new System.Drawing.Size(69, 23);
            this.metroButton12.TabIndex = 74;
            this.metroButton12.Text = "dac3nor&OK";
            this.metroButton12.UseSelectable = true;
            this.metroButton12.Click += new System.EventHandler(this.dac3nor_Click);
            // 
            // metroButton11
            // 
            this.metroButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton11.Location = new System.Drawing.Point(787, 375);
            this.metroButton11.Name = "metroButton11";
            this.metroButton11.Size = new System.Drawing.Size(50, 23);
            this.metroButton11.TabIndex = 72;
            this.metroButton11.Text = "1550-2";
            this.metroButton11.UseSelectable = true;
            this.metroButton11.Click += new System.EventHandler(this.metroButton_8p1Data_Click);
            // 
            // metroButton10
            // 
            this.metroButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton10.Location = new System.Drawing.Point(843, 375);
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.Size = new System.Drawing.Size(50, 23);
            this.metroButton10.TabIndex = 71;
            this.metroButton10.Text = "1310";
            this.metroButton10.UseSelectable = true;
            this.metroButton10.Click += new System.EventHandler(this.metroButton_8p2Data_Click);
            // 
            // metroButton9
            // 
            this.metroButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton9.Location = new System.Drawing.Point(899, 375);
            this.metroButton9.Name = "metroButton9";
            this.metroButton9.Size = new System.Drawing.Size(44, 23);
            this.metroButton9.TabIndex = 68;
            this.metroButton9.Text = "曲线";
            this.metroButton9.UseSelectable = true;
            this.metroButton9.Click += new System.EventHandler(this.metroButton_8p2Graph_Click);
            // 
            // metroButton_8pData
            // 
            this.metroButton_8pData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_8pData.Location = new System.Drawing.Point(723, 375);
            this.metroButton_8pData.Name = "metroButton_8pData";
            this.metroButton_8pData.Size = new System.Drawing.Size(50, 23);
            this.metroButton_8pData.TabIndex = 67;
            this.metroButton_8pData.Text = "1550-1";
            this.metroButton_8pData.UseSelectable = true;
            this.metroButton_8pData.Click += new System.EventHandler(this.metroButton_8p0Data_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(716, 318);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(261, 10);
            this.panel2.TabIndex = 66;
            // 
            // metroTextBox_vbra
            // 
            this.metroTextBox_vbra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBox_vbra.CustomButton.Image = null;
            this.metroTextBox_vbra.CustomButton.Location = new System.Drawing.Point(30, 1);
            this.metroTextBox_vbra.CustomButton.Name = "";
            this.metroTextBox_vbra.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_vbra.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_vbra.CustomButton.TabIndex = 1;
            this.metroTextBox_vbra.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_vbra.CustomButton.UseSelectable = true;
            this.metroTextBox_vbra.CustomButton.Visible = false;
            this.metroTextBox_vbra.Lines = new string[] {
        "470"};
            this.metroTextBox_vbra.Location = new System.Drawing.Point(723, 125);
            this.metroTextBox_vbra.MaxLength = 32767;
            this.metroTextBox_vbra.Name = "metroTextBox_vbra";
            this.metroTextBox_vbra.PasswordChar = '\0';
            this.metroTextBox_vbra.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_vbra.SelectedText = "";
            this.metroTextBox_vbra.SelectionLength = 0;
            this.metroTextBox_vbra.SelectionStart = 0;
            this.metroTextBox_vbra.ShortcutsEnabled = true;
            this.metroTextBox_vbra.Size = new System.Drawing.Size(52, 23);
            this.metroTextBox_vbra.TabIndex = 65;
            this.metroTextBox_vbra.Text = "470";
            this.metroTextBox_vbra.UseSelectable = true;
            this.metroTextBox_vbra.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_vbra.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox_VOL
            // 
            this.metroTextBox_VOL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBox_VOL.CustomButton.Image = null;
            this.metroTextBox_VOL.CustomButton.Location = new System.Drawing.Point(30, 1);
            this.metroTextBox_VOL.CustomButton.Name = "";
            this.metroTextBox_VOL.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_VOL.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_VOL.CustomButton.TabIndex = 1;
            this.metroTextBox_VOL.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_VOL.CustomButton.UseSelectable = true;
            this.metroTextBox_VOL.CustomButton.Visible = false;
            this.metroTextBox_VOL.Lines = new string[] {
        "20"};
            this.metroTextBox_VOL.Location = new System.Drawing.Point(723, 154);
            this.metroTextBox_VOL.MaxLength = 32767;
            this.metroTextBox_VOL.Name = "metroTextBox_VOL";
            this.metroTextBox_VOL.PasswordChar = '\0';
            this.metroTextBox_VOL.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_VOL.SelectedText = "";
            this.metroTextBox_VOL.SelectionLength = 0;
            this.metroTextBox_VOL.SelectionStart = 0;
            this.metroTextBox_VOL.ShortcutsEnabled = true;
            this.metroTextBox_VOL.Size = new System.Drawing.Size(52, 23);
            this.metroTextBox_VOL.TabIndex = 60;
            this.metroTextBox_VOL.Text = "20";
            this.metroTextBox_VOL.UseSelectable = true;
            this.metroTextBox_VOL.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_VOL.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox_DAC
            // 
            this.metroTextBox_DAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBox_DAC.CustomButton.Image = null;
            this.metroTextBox_DAC.CustomButton.Location = new System.Drawing.Point(30, 1);
            this.metroTextBox_DAC.CustomButton.Name = "";
            this.metroTextBox_DAC.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox_DAC.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBox_DAC.CustomButton.TabIndex = 1;
            this.metroTextBox_DAC.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBox_DAC.CustomButton.UseSelectable = true;
            this.metroTextBox_DAC.CustomButton.Visible = false;
            this.metroTextBox_DAC.Lines = new string[] {
        "200"};
            this.metroTextBox_DAC.Location = new System.Drawing.Point(723, 92);
            this.metroTextBox_DAC.MaxLength = 32767;
            this.metroTextBox_DAC.Name = "metroTextBox_DAC";
            this.metroTextBox_DAC.PasswordChar = '\0';
            this.metroTextBox_DAC.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox_DAC.SelectedText = "";
            this.metroTextBox_DAC.SelectionLength = 0;
            this.metroTextBox_DAC.SelectionStart = 0;
            this.metroTextBox_DAC.ShortcutsEnabled = true;
            this.metroTextBox_DAC.Size = new System.Drawing.Size(52, 23);
            this.metroTextBox_DAC.TabIndex = 59;
            this.metroTextBox_DAC.Text = "200";
            this.metroTextBox_DAC.UseSelectable = true;
            this.metroTextBox_DAC.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox_DAC.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton_CAL
            // 
            this.metroButton_CAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_CAL.Location = new System.Drawing.Point(877, 92);
            this.metroButton_CAL.Name = "metroButton_CAL";
            this.metroButton_CAL.Size = new System.Drawing.Size(50, 23);
            this.metroButton_CAL.TabIndex = 58;
            this.metroButton_CAL.Text = "CAL2";
            this.metroButton_CAL.UseSelectable = true;
            this.metroButton_CAL.Click += new System.EventHandler(this.metroButton_CAL_Click);
            // 
            // metroButton_VOL
            // 
            this.metroButton_VOL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_VOL.Location = new System.Drawing.Point(787, 154);
            this.metroButton_VOL.Name = "metroButton_VOL";
            this.metroButton_VOL.Size = new System.Drawing.Size(50, 23);
            this.metroButton_VOL.TabIndex = 57;
            this.metroButton_VOL.Text = "VOL";
            this.metroButton_VOL.UseSelectable = true;
            this.metroButton_VOL.Click += new System.EventHandler(this.metroButton_VOL_Click);
            // 
            // metroButton_INFO
            // 
            this.metroButton_INFO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_INFO.Location = new System.Drawing.Point(877, 212);
            this.metroButton_INFO.Name = "metroButton_INFO";
            this.metroButton_INFO.Size = new System.Drawing.Size(50, 23);
            this.metroButton_INFO.TabIndex = 55;
            this.metroButton_INFO.Text = "INFO";
            this.metroButton_INFO.UseSelectable = true;
            this.metroButton_INFO.Click += new System.EventHandler(this.metroButton_INFO_Click);
            // 
            // metroButton_VBRA
            // 
            this.metroButton_VBRA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_VBRA.Location = new System.Drawing.Point(787, 125);
            this.metroButton_VBRA.Name = "metroButton_VBRA";
            this.metroButton_VBRA.Size = new System.Drawing.Size(50, 23);
            this.metroButton_VBRA.TabIndex = 54;
            this.metroButton_VBRA.Text = "VBRA";
            this.metroButton_VBRA.UseSelectable = true;
            this.metroButton_VBRA.Click += new System.EventHandler(this.metroButton_VBRA_Click);
            // 
            // metroButton_DAC
            // 
            this.metroButton_DAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_DAC.Location = new System.Drawing.Point(787, 92);
            this.metroButton_DAC.Name = "metroButton_DAC";
            this.metroButton_DAC.Size = new System.Drawing.Size(50, 23);
            this.metroButton_DAC.TabIndex = 53;
            this.metroButton_DAC.Text = "DAC&OK";
            this.metroButton_DAC.UseSelectable = true;
            this.metroButton_DAC.Click += new System.EventHandler(this.metroButton_DAC_Click);
            // 
            // metroButtonClear
            // 
            this.metroButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonClear.Location = new System.Drawing.Point(843, 346);
            this.metroButtonClear.Name = "metroButtonClear";
            this.metroButtonClear.Size = new System.Drawing.Size(42, 23);
            this.metroButtonClear.TabIndex = 52;
            this.metroButtonClear.Text = "清空";
            this.metroButtonClear.UseSelectable = true;
            this.metroButtonClear.Click += new System.EventHandler(this.metroButtonClear_Click);
            // 
            // metroButtonSave
            // 
            this.metroButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonSave.Location = new System.Drawing.Point(892, 404);
            this.metroButtonSave.Name = "metroButtonSave";
            this.metroButtonSave.Size = new System.Drawing.Size(49, 23);
            this.metroButtonSave.TabIndex = 51;
            this.metroButtonSave.Text = "记录";
            this.metroButtonSave.UseSelectable = true;
            this.metroButtonSave.Click += new System.EventHandler(this.metroButtonSave_Click);
            // 
            // metroTextBoxLOG
            // 
            this.metroTextBoxLOG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBoxLOG.CustomButton.Image = null;
            this.metroTextBoxLOG.CustomButton.Location = new System.Drawing.Point(134, 1);
            this.metroTextBoxLOG.CustomButton.Name = "";
            this.metroTextBoxLOG.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBoxLOG.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBoxLOG.CustomButton.TabIndex = 1;
            this.metroTextBoxLOG.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBoxLOG.CustomButton.UseSelectable = true;
            this.metroTextBoxLOG.CustomButton.Visible = false;
            this.metroTextBoxLOG.Lines = new string[] {
        "save log"};
            this.metroTextBoxLOG.Location = new System.Drawing.Point(723, 404);
            this.metroTextBoxLOG.MaxLength = 32767;
            this.metroTextBoxLOG.Name = "metroTextBoxLOG";
            this.metroTextBoxLOG.PasswordChar = '\0';
            this.metroTextBoxLOG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxLOG.SelectedText = "";
            this.metroTextBoxLOG.SelectionLength = 0;
            this.metroTextBoxLOG.SelectionStart = 0;
            this.metroTextBoxLOG.ShortcutsEnabled = true;
            this.metroTextBoxLOG.Size = new System.Drawing.Size(156, 23);
            this.metroTextBoxLOG.TabIndex = 50;
            this.metroTextBoxLOG.Text = "save log";
            this.metroTextBoxLOG.UseSelectable = true;
            this.metroTextBoxLOG.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxLOG.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // sampleCheckBox
            // 
            this.sampleCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sampleCheckBox.AutoSize = true;
            this.sampleCheckBox.Location = new System.Drawing.Point(904, 354);
            this.sampleCheckBox.Name = "sampleCheckBox";
            this.sampleCheckBox.Size = new System.Drawing.Size(53, 15);
            this.sampleCheckBox.TabIndex = 47;
            this.sampleCheckBox.Text = "采样1";
            this.sampleCheckBox.UseSelectable = true;
            // 
            // metroButton3
            // 
            this.metroButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton3.Location = new System.Drawing.Point(787, 346);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(44, 23);
            this.metroButton3.TabIndex = 46;
            this.metroButton3.Text = "曲线";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // richTextRecv
            // 
            this.richTextRecv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStyleExtender.SetApplyMetroTheme(this.richTextRecv, true);
            this.richTextRecv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextRecv.Location = new System.Drawing.Point(3, 14);
            this.richTextRecv.Name = "richTextRecv";
            this.richTextRecv.Size = new System.Drawing.Size(696, 413);
            this.richTextRecv.TabIndex = 43;
            this.richTextRecv.Text = "";
            this.richTextRecv.TextChanged += new System.EventHandler(this.richTextRecv_TextChanged);
            this.richTextRecv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.richTextRecv_KeyUp);
            // 
            // metroButton2
            // 
            this.metroButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton2.Location = new System.Drawing.Point(871, 17);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(75, 23);
            this.metroButton2.TabIndex = 45;
            this.metroButton2.Text = "打开串口";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton1.Location = new System.Drawing.Point(723, 346);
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
            this.metroPanel1.Location = new System.Drawing.Point(723, 14);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(138, 46);
            this.metroPanel1.TabIndex = 23;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // portComboBox1
            // 
            this.portComboBox1.FormattingEnabled = true;
            this.portComboBox1.ItemHeight = 23;
            this.portComboBox1.Location = new System.Drawing.Point(3, 3);
            this.portComboBox1.Name = "portComboBox1";
            this.portComboBox1.Size = new System.Drawing.Size(121, 29);
            this.portComboBox1.TabIndex = 3;
            this.portComboBox1.UseSelectable = true;
            this.portComboBox1.Click += new System.EventHandler(this.portComboBox1_Click);
            // 
            // fanButton
            // 
            this.fanButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fanButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fanButton.Location = new System.Drawing.Point(871, 46);
            this.fanButton.Name = "fanButton";
            this.fanButton.Size = new System.Drawing.Size(75, 23);
            this.fanButton.TabIndex = 7;
            this.fanButton.Text = "版本信息";
            this.fanButton.UseSelectable = true;
            this.fanButton.Click += new System.EventHandler(this.fanButton_Click);
            // 
            // metroContextMenu2
            // 
            this.metroContextMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.test1ToolStripMenuItem,
            this.test2ToolStripMenuItem,
            this.toolStripSeparator1});
            this.metroContextMenu2.Name = "metroContextMenu2";
            this.metroContextMenu2.Size = new System.Drawing.Size(105, 54);
            // 
            // test1ToolStripMenuItem
            // 
            this.test1ToolStripMenuItem.Name = "test1ToolStripMenuItem";
            this.test1ToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.test1ToolStripMenuItem.Text = "test1";
            // 
            // test2ToolStripMenuItem
            // 
            this.test2ToolStripMenuItem.Name = "test2ToolStripMenuItem";
            this.test2ToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.test2ToolStripMenuItem.Text = "test2";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(101, 6);
            // 
            // metroTile8
            // 
            this.metroTile8.ActiveControl = null;
            this.metroTile8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTile8.Location = new System.Drawing.Point(874, 5);
            this.metroTile8.Name = "metroTile8";
            this.metroTile8.Size = new System.Drawing.Size(51, 49);
            this.metroTile8.TabIndex = 3;
            this.metroTile8.TileImage = global::MetroUiDemo.Properties.Resources.appbar_smiley_squint;
            this.metroTile8.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTile8.UseSelectable = true;
            this.metroTile8.UseTileImage = true;
            this.metroTile8.Click += new System.EventHandler(this.metroTile8_Click);
            // 
            // metroButton_CAL23
            // 
            this.metroButton_CAL23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_CAL23.Location = new System.Drawing.Point(877, 183);
            this.metroButton_CAL23.Name = "metroButton_CAL23";
            this.metroButton_CAL23.Size = new System.Drawing.Size(69, 23);
            this.metroButton_CAL23.TabIndex = 86;
            this.metroButton_CAL23.Text = "CAL 2 3";
            this.metroButton_CAL23.UseSelectable = true;
            this.metroButton_CAL23.Click += new System.EventHandler(this.metroButton_CAL23_Click);
            // 
            // metroButton_t100
            // 
            this.metroButton_t100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_t100.Location = new System.Drawing.Point(877, 270);
            this.metroButton_t100.Name = "metroButton_t100";
            this.metroButton_t100.Size = new System.Drawing.Size(52, 23);
            this.metroButton_t100.TabIndex = 87;
            this.metroButton_t100.Text = "tem100";
            this.metroButton_t100.UseSelectable = true;
            this.metroButton_t100.Click += new System.EventHandler(this.metroButton_t100_Click);
            // 
            // Form1
            // 
            this.ApplyImageInvert = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackImagePadding = new System.Windows.Forms.Padding(300, 10, 0, 0);
            this.BackMaxSize = 50;
            this.ClientSize = new System.Drawing.Size(1034, 617);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroTile8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(20, 60, 20, 19);
            this.ShadowType = Lwinform.Forms.MetroFormShadowType.None;
            this.Style = Lwinform.MetroColorStyle.Green;
            this.StyleManager = this.metroStyleManager;
            this.Theme = Lwinform.MetroThemeStyle.Dark;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.metroContextMenu1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroContextMenu2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        Lwinform.Controls.MetroContextMenu metroContextMenu1;
        Lwinform.Components.MetroStyleManager metroStyleManager;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private Lwinform.Controls.MetroContextMenu metroContextMenu2;
        private System.Windows.Forms.ToolStripMenuItem test1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem test2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Lwinform.Components.MetroToolTip metroToolTip;
        private Lwinform.Controls.MetroTile metroTile8;
        Lwinform.Components.MetroStyleExtender metroStyleExtender;
        private System.Windows.Forms.Timer timerDraw;
        private Lwinform.Controls.MetroComboBox portComboBox1;
        private Lwinform.Controls.MetroButton fanButton;
        private System.Windows.Forms.Label lblResult;
        private Lwinform.Controls.MetroPanel metroPanel1;
        private LiveCharts.WinForms.CartesianChart cartesianChart1;
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private Lwinform.Controls.MetroButton metroButton1;
        private System.Windows.Forms.RichTextBox richTextRecv;
        private Lwinform.Controls.MetroButton metroButton2;
        private System.Windows.Forms.Panel panel1;
        private Lwinform.Controls.MetroButton metroButton3;
        private Lwinform.Controls.MetroCheckBox sampleCheckBox;
        private Lwinform.Controls.MetroButton metroButtonClear;
        private Lwinform.Controls.MetroButton metroButtonSave;
        private Lwinform.Controls.MetroTextBox metroTextBoxLOG;
        private Lwinform.Controls.MetroButton metroButton_CAL;
        private Lwinform.Controls.MetroButton metroButton_VOL;
        private Lwinform.Controls.MetroButton metroButton_INFO;
        private Lwinform.Controls.MetroButton metroButton_VBRA;
        private Lwinform.Controls.MetroButton metroButton_DAC;
        private Lwinform.Controls.MetroTextBox metroTextBox_VOL;
        private Lwinform.Controls.MetroTextBox metroTextBox_DAC;
        private Lwinform.Controls.MetroTextBox metroTextBox_vbra;
        private Lwinform.Controls.MetroButton metroButton9;
        private Lwinform.Controls.MetroButton metroButton_8pData;
        private System.Windows.Forms.Panel panel2;
        private Lwinform.Controls.MetroButton metroButton11;
        private Lwinform.Controls.MetroButton metroButton10;
        private Lwinform.Controls.MetroTextBox metroTextBox_dac3nor;
        private Lwinform.Controls.MetroButton metroButton12;
        private Lwinform.Controls.MetroButton metroButton16;
        private Lwinform.Controls.MetroButton metroButton15;
        private Lwinform.Controls.MetroButton metroButton14;
        private Lwinform.Controls.MetroButton metroButton_CAL22;
        private Lwinform.Controls.MetroButton metroButton_CAL_21;
        private Lwinform.Controls.MetroButton metroButton17;
        private Lwinform.Controls.MetroTextBox metroTextBox1;
        private Lwinform.Controls.MetroTextBox metroTextBox3;
        private Lwinform.Controls.MetroTextBox metroTextBox2;
        private Lwinform.Controls.MetroButton metroButton_CAL23;
        private Lwinform.Controls.MetroButton metroButton_t100;
    }
}
