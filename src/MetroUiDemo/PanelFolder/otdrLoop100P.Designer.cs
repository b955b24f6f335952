namespace MetroUiDemo.PanelFolder
{
    partial class otdrLoop100P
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(otdrLoop100P));
            this.metroUserControl1 = new Lwinform.Controls.MetroUserControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.allCurve = new System.Windows.Forms.RadioButton();
            this.label_NormalCurvePeak = new System.Windows.Forms.Label();
            this.label_NormalCurveAverage = new System.Windows.Forms.Label();
            this.label_AttenuationCurvePeak = new System.Windows.Forms.Label();
            this.label_tbCount = new System.Windows.Forms.Label();
            this.metroTextBox_Loop = new LL_Controls.Controls.UCNumTextBox();
            this.metroGrid1 = new Lwinform.Controls.MetroGrid();
            this.testButton = new Lwinform.Controls.MetroButton();
            this.pictureBoxGif1 = new System.Windows.Forms.PictureBox();
            this.NormalCurvePeak = new System.Windows.Forms.RadioButton();
            this.NormalCurveAverage = new System.Windows.Forms.RadioButton();
            this.AttenuationCurvePeak = new System.Windows.Forms.RadioButton();
            this.metroTextBoxLOG = new Lwinform.Controls.MetroTextBox();
            this.cartesianChart2 = new LiveCharts.WinForms.CartesianChart();
            this.richTextRecv = new System.Windows.Forms.RichTextBox();
            this.metroPanel1 = new Lwinform.Controls.MetroPanel();
            this.portComboBox1 = new Lwinform.Controls.MetroComboBox();
            this.metroToolTip1 = new Lwinform.Components.MetroToolTip();
            this.metroToolTip = new Lwinform.Components.MetroToolTip();
            this.metroStyleExtender = new Lwinform.Components.MetroStyleExtender(this.components);
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.metroStyleManager = new Lwinform.Components.MetroStyleManager(this.components);
            this.imageListGif1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGif1)).BeginInit();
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
            this.panel1.Controls.Add(this.allCurve);
            this.panel1.Controls.Add(this.label_NormalCurvePeak);
            this.panel1.Controls.Add(this.label_NormalCurveAverage);
            this.panel1.Controls.Add(this.label_AttenuationCurvePeak);
            this.panel1.Controls.Add(this.label_tbCount);
            this.panel1.Controls.Add(this.metroTextBox_Loop);
            this.panel1.Controls.Add(this.metroGrid1);
            this.panel1.Controls.Add(this.testButton);
            this.panel1.Controls.Add(this.pictureBoxGif1);
            this.panel1.Controls.Add(this.NormalCurvePeak);
            this.panel1.Controls.Add(this.NormalCurveAverage);
            this.panel1.Controls.Add(this.AttenuationCurvePeak);
            this.panel1.Controls.Add(this.metroTextBoxLOG);
            this.panel1.Controls.Add(this.cartesianChart2);
            this.panel1.Controls.Add(this.richTextRecv);
            this.panel1.Controls.Add(this.metroPanel1);
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 600);
            this.panel1.TabIndex = 49;
            // 
            // allCurve
            // 
            this.allCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.allCurve.AutoSize = true;
            this.allCurve.BackColor = System.Drawing.Color.Transparent;
            this.allCurve.Checked = true;
            this.allCurve.ForeColor = System.Drawing.Color.ForestGreen;
            this.allCurve.Location = new System.Drawing.Point(489, 455);
            this.allCurve.Name = "allCurve";
            this.allCurve.Size = new System.Drawing.Size(71, 16);
            this.allCurve.TabIndex = 206;
            this.allCurve.TabStop = true;
            this.allCurve.Text = "全部曲线";
            this.allCurve.UseVisualStyleBackColor = false;
            this.allCurve.CheckedChanged += new System.EventHandler(this.allCurve_CheckedChanged);
            // 
            // label_NormalCurvePeak
            // 
            this.label_NormalCurvePeak.AutoSize = true;
            this.label_NormalCurvePeak.Location = new System.Drawing.Point(101, 401);
            this.label_NormalCurvePeak.Name = "label_NormalCurvePeak";
            this.label_NormalCurvePeak.Size = new System.Drawing.Size(11, 12);
            this.label_NormalCurvePeak.TabIndex = 205;
            this.label_NormalCurvePeak.Text = ".";
            this.label_NormalCurvePeak.Visible = false;
            // 
            // label_NormalCurveAverage
            // 
            this.label_NormalCurveAverage.AutoSize = true;
            this.label_NormalCurveAverage.Location = new System.Drawing.Point(101, 371);
            this.label_NormalCurveAverage.Name = "label_NormalCurveAverage";
            this.label_NormalCurveAverage.Size = new System.Drawing.Size(11, 12);
            this.label_NormalCurveAverage.TabIndex = 204;
            this.label_NormalCurveAverage.Text = ".";
            this.label_NormalCurveAverage.Visible = false;
            // 
            // label_AttenuationCurvePeak
            // 
            this.label_AttenuationCurvePeak.AutoSize = true;
            this.label_AttenuationCurvePeak.Location = new System.Drawing.Point(101, 341);
            this.label_AttenuationCurvePeak.Name = "label_AttenuationCurvePeak";
            this.label_AttenuationCurvePeak.Size = new System.Drawing.Size(11, 12);
            this.label_AttenuationCurvePeak.TabIndex = 203;
            this.label_AttenuationCurvePeak.Text = ".";
            this.label_AttenuationCurvePeak.Visible = false;
            // 
            // label_tbCount
            // 
            this.label_tbCount.AutoSize = true;
            this.label_tbCount.Location = new System.Drawing.Point(101, 311);
            this.label_tbCount.Name = "label_tbCount";
            this.label_tbCount.Size = new System.Drawing.Size(11, 12);
            this.label_tbCount.TabIndex = 202;
            this.label_tbCount.Text = ".";
            this.label_tbCount.Visible = false;
            // 
            // metroTextBox_Loop
            // 
            this.metroTextBox_Loop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTextBox_Loop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.metroTextBox_Loop.BackColor = System.Drawing.SystemColors.GrayText;
            this.metroTextBox_Loop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.metroTextBox_Loop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.metroTextBox_Loop.InputType = LL_Controls.TextInputType.Number;
            this.metroTextBox_Loop.IsNumCanInput = true;
            this.metroTextBox_Loop.KeyBoardType = LL_Controls.Controls.KeyBoardType.UCKeyBorderNum;
            this.metroTextBox_Loop.Location = new System.Drawing.Point(406, 82);
            this.metroTextBox_Loop.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.metroTextBox_Loop.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.metroTextBox_Loop.Name = "metroTextBox_Loop";
            this.metroTextBox_Loop.Num = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.metroTextBox_Loop.Padding = new System.Windows.Forms.Padding(2);
            this.metroTextBox_Loop.Size = new System.Drawing.Size(111, 23);
            this.metroTextBox_Loop.TabIndex = 201;
            // 
            // metroGrid1
            // 
            this.metroGrid1.AllowUserToResizeRows = false;
            this.metroGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.metroGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroGrid1.EnableHeadersVisualStyles = false;
            this.metroGrid1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.metroGrid1.Location = new System.Drawing.Point(103, 133);
            this.metroGrid1.Name = "metroGrid1";
            this.metroGrid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroGrid1.RowHeadersWidth = 50;
            this.metroGrid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGrid1.RowTemplate.Height = 23;
            this.metroGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid1.Size = new System.Drawing.Size(573, 155);
            this.metroGrid1.TabIndex = 109;
            this.metroGrid1.Theme = Lwinform.MetroThemeStyle.Dark;
            // 
            // testButton
            // 
            this.testButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.testButton.Location = new System.Drawing.Point(741, 82);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(83, 23);
            this.testButton.TabIndex = 108;
            this.testButton.Text = "开始";
            this.testButton.UseSelectable = true;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // pictureBoxGif1
            // 
            this.pictureBoxGif1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxGif1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGif1.Image")));
            this.pictureBoxGif1.Location = new System.Drawing.Point(681, 133);
            this.pictureBoxGif1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxGif1.Name = "pictureBoxGif1";
            this.pictureBoxGif1.Size = new System.Drawing.Size(143, 155);
            this.pictureBoxGif1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGif1.TabIndex = 107;
            this.pictureBoxGif1.TabStop = false;
            // 
            // NormalCurvePeak
            // 
            this.NormalCurvePeak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NormalCurvePeak.AutoSize = true;
            this.NormalCurvePeak.BackColor = System.Drawing.Color.Transparent;
            this.NormalCurvePeak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.NormalCurvePeak.Location = new System.Drawing.Point(720, 455);
            this.NormalCurvePeak.Name = "NormalCurvePeak";
            this.NormalCurvePeak.Size = new System.Drawing.Size(71, 16);
            this.NormalCurvePeak.TabIndex = 103;
            this.NormalCurvePeak.Text = "正常峰值";
            this.NormalCurvePeak.UseVisualStyleBackColor = false;
            this.NormalCurvePeak.CheckedChanged += new System.EventHandler(this.allCurve_CheckedChanged);
            // 
            // NormalCurveAverage
            // 
            this.NormalCurveAverage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NormalCurveAverage.AutoSize = true;
            this.NormalCurveAverage.BackColor = System.Drawing.Color.Transparent;
            this.NormalCurveAverage.ForeColor = System.Drawing.Color.IndianRed;
            this.NormalCurveAverage.Location = new System.Drawing.Point(643, 455);
            this.NormalCurveAverage.Name = "NormalCurveAverage";
            this.NormalCurveAverage.Size = new System.Drawing.Size(71, 16);
            this.NormalCurveAverage.TabIndex = 102;
            this.NormalCurveAverage.Text = "正常动态";
            this.NormalCurveAverage.UseVisualStyleBackColor = false;
            this.NormalCurveAverage.CheckedChanged += new System.EventHandler(this.allCurve_CheckedChanged);
            // 
            // AttenuationCurvePeak
            // 
            this.AttenuationCurvePeak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AttenuationCurvePeak.AutoSize = true;
            this.AttenuationCurvePeak.BackColor = System.Drawing.Color.Transparent;
            this.AttenuationCurvePeak.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.AttenuationCurvePeak.Location = new System.Drawing.Point(566, 455);
            this.AttenuationCurvePeak.Name = "AttenuationCurvePeak";
            this.AttenuationCurvePeak.Size = new System.Drawing.Size(71, 16);
            this.AttenuationCurvePeak.TabIndex = 101;
            this.AttenuationCurvePeak.Text = "衰减峰值";
            this.AttenuationCurvePeak.UseVisualStyleBackColor = false;
            this.AttenuationCurvePeak.CheckedChanged += new System.EventHandler(this.allCurve_CheckedChanged);
            // 
            // metroTextBoxLOG
            // 
            this.metroTextBoxLOG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroTextBoxLOG.CustomButton.Image = null;
            this.metroTextBoxLOG.CustomButton.Location = new System.Drawing.Point(98, 1);
            this.metroTextBoxLOG.CustomButton.Name = "";
            this.metroTextBoxLOG.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBoxLOG.CustomButton.Style = Lwinform.MetroColorStyle.Blue;
            this.metroTextBoxLOG.CustomButton.TabIndex = 1;
            this.metroTextBoxLOG.CustomButton.Theme = Lwinform.MetroThemeStyle.Light;
            this.metroTextBoxLOG.CustomButton.UseSelectable = true;
            this.metroTextBoxLOG.CustomButton.Visible = false;
            this.metroTextBoxLOG.Lines = new string[] {
        "sn"};
            this.metroTextBoxLOG.Location = new System.Drawing.Point(241, 82);
            this.metroTextBoxLOG.MaxLength = 32767;
            this.metroTextBoxLOG.Name = "metroTextBoxLOG";
            this.metroTextBoxLOG.PasswordChar = '\0';
            this.metroTextBoxLOG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxLOG.SelectedText = "";
            this.metroTextBoxLOG.SelectionLength = 0;
            this.metroTextBoxLOG.SelectionStart = 0;
            this.metroTextBoxLOG.ShortcutsEnabled = true;
            this.metroTextBoxLOG.Size = new System.Drawing.Size(120, 23);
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
            this.cartesianChart2.Size = new System.Drawing.Size(806, 355);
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
            this.richTextRecv.Size = new System.Drawing.Size(557, 25);
            this.richTextRecv.TabIndex = 43;
            this.richTextRecv.Text = "";
            this.richTextRecv.Visible = false;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.Controls.Add(this.portComboBox1);
            this.metroPanel1.ForeColor = System.Drawing.Color.Black;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(552, 79);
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
            // imageListGif1
            // 
            this.imageListGif1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGif1.ImageStream")));
            this.imageListGif1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGif1.Images.SetKeyName(0, "timg (2).gif");
            this.imageListGif1.Images.SetKeyName(1, "timg (4).gif");
            this.imageListGif1.Images.SetKeyName(2, "timg (5).gif");
            this.imageListGif1.Images.SetKeyName(3, "timg (7).gif");
            // 
            // otdrLoop100P
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroUserControl1);
            this.Name = "otdrLoop100P";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.otdrLoop100P_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGif1)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.ResumeLayout(false);

        }

        private Lwinform.Controls.MetroUserControl metroUserControl1;
        private System.Windows.Forms.Panel panel1;
        private Lwinform.Controls.MetroTextBox metroTextBoxLOG;
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private System.Windows.Forms.RichTextBox richTextRecv;
        private Lwinform.Controls.MetroPanel metroPanel1;
        private Lwinform.Controls.MetroComboBox portComboBox1;
        private Lwinform.Components.MetroToolTip metroToolTip1;
        private Lwinform.Components.MetroToolTip metroToolTip;
        private Lwinform.Components.MetroStyleExtender metroStyleExtender;
        private System.Windows.Forms.Timer timerDraw;
        private Lwinform.Components.MetroStyleManager metroStyleManager;
        private System.Windows.Forms.RadioButton NormalCurvePeak;
        private System.Windows.Forms.RadioButton NormalCurveAverage;
        private System.Windows.Forms.RadioButton AttenuationCurvePeak;
        private System.Windows.Forms.PictureBox pictureBoxGif1;
        private System.Windows.Forms.ImageList imageListGif1;
        private Lwinform.Controls.MetroGrid metroGrid1;
        private Lwinform.Controls.MetroButton testButton;
        private LL_Controls.Controls.UCNumTextBox metroTextBox_Loop;
        private System.Windows.Forms.Label label_tbCount;
        private System.Windows.Forms.Label label_NormalCurvePeak;
        private System.Windows.Forms.Label label_NormalCurveAverage;
        private System.Windows.Forms.Label label_AttenuationCurvePeak;
        private System.Windows.Forms.RadioButton allCurve;
    }
}
