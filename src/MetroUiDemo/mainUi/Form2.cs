/*
 * A settings window whose two combo boxes push the chosen theme and colour style out through the
 * ChangeTheme and ChangeStyle callbacks, which the owner assigns. The owner's change events come
 * back in through MainFormThemeChaned and MainFormStyleChaned. These recolour this form and move
 * the combo selection to match. When that moves the selection to a different item,
 * SelectedIndexChanged fires the callback again with the same value.
 */
using System;
using Lwinform;
using Lwinform.Forms;

namespace MetroUiDemo
{
    /// <summary>
    /// 设置：主题和颜色，选中即应用到调用的窗体
    /// </summary>
    public partial class Form2 : MetroForm
    {
        public Form2()
        {
            InitializeComponent();
            comboBoxTheme.DataSource = new[] { MetroThemeStyle.Light, MetroThemeStyle.Dark };
            comboBoxStyle.DataSource = Enum.GetValues(typeof(MetroColorStyle));
        }

        public Action<MetroThemeStyle> ChangeTheme { get; set; }

        public Action<MetroColorStyle> ChangeStyle { get; set; }

        public void MainFormThemeChaned(object sender, EventArgs e)
        {
            // e must be a TransEventArg; any other EventArgs type throws InvalidCastException
            // here.
            Theme = ((TransEventArg)e).Theme;
            comboBoxTheme.SelectedItem = Theme;
        }

        public void MainFormStyleChaned(object sender, EventArgs e)
        {
            Style = ((TransEventArg)e).Style;
            comboBoxStyle.SelectedItem = Style;
        }

        private void comboBoxTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChangeTheme != null)
            {
                ChangeTheme((MetroThemeStyle)comboBoxTheme.SelectedItem);
            }
        }

        private void comboBoxStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChangeStyle != null)
            {
                ChangeStyle((MetroColorStyle)comboBoxStyle.SelectedItem);
            }
        }
    }
}
