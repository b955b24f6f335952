namespace MetroUiDemo
{
    partial class Form2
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
            this.metroLabelTheme = new Lwinform.Controls.MetroLabel();
            this.comboBoxTheme = new Lwinform.Controls.MetroComboBox();
            this.metroLabelStyle = new Lwinform.Controls.MetroLabel();
            this.comboBoxStyle = new Lwinform.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // metroLabelTheme
            // 
            this.metroLabelTheme.AutoSize = true;
            this.metroLabelTheme.Location = new System.Drawing.Point(23, 80);
            this.metroLabelTheme.Name = "metroLabelTheme";
            this.metroLabelTheme.Size = new System.Drawing.Size(41, 19);
            this.metroLabelTheme.TabIndex = 0;
            this.metroLabelTheme.Text = "主题";
            // 
            // comboBoxTheme
            // 
            this.comboBoxTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTheme.FormattingEnabled = true;
            this.comboBoxTheme.Location = new System.Drawing.Point(90, 77);
            this.comboBoxTheme.Name = "comboBoxTheme";
            this.comboBoxTheme.Size = new System.Drawing.Size(160, 29);
            this.comboBoxTheme.TabIndex = 1;
            this.comboBoxTheme.UseSelectable = true;
            this.comboBoxTheme.SelectedIndexChanged += new System.EventHandler(this.comboBoxTheme_SelectedIndexChanged);
            // 
            // metroLabelStyle
            // 
            this.metroLabelStyle.AutoSize = true;
            this.metroLabelStyle.Location = new System.Drawing.Point(23, 125);
            this.metroLabelStyle.Name = "metroLabelStyle";
            this.metroLabelStyle.Size = new System.Drawing.Size(41, 19);
            this.metroLabelStyle.TabIndex = 2;
            this.metroLabelStyle.Text = "颜色";
            // 
            // comboBoxStyle
            // 
            this.comboBoxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStyle.FormattingEnabled = true;
            this.comboBoxStyle.Location = new System.Drawing.Point(90, 122);
            this.comboBoxStyle.Name = "comboBoxStyle";
            this.comboBoxStyle.Size = new System.Drawing.Size(160, 29);
            this.comboBoxStyle.TabIndex = 3;
            this.comboBoxStyle.UseSelectable = true;
            this.comboBoxStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxStyle_SelectedIndexChanged);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 180);
            this.Controls.Add(this.comboBoxStyle);
            this.Controls.Add(this.metroLabelStyle);
            this.Controls.Add(this.comboBoxTheme);
            this.Controls.Add(this.metroLabelTheme);
            this.Name = "Form2";
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Lwinform.Controls.MetroLabel metroLabelTheme;
        private Lwinform.Controls.MetroComboBox comboBoxTheme;
        private Lwinform.Controls.MetroLabel metroLabelStyle;
        private Lwinform.Controls.MetroComboBox comboBoxStyle;
    }
}
