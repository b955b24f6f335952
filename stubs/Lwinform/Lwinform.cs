// Stand-in for the Lwinform Metro-style WinForms control set (not served by any registry):
// the enums, the message box and the theme painting that MetroUiDemo uses.
using System;
using System.Drawing;
using System.Windows.Forms;
using Lwinform.Components;
using Lwinform.Forms;

namespace Lwinform
{
    public enum MetroThemeStyle
    {
        Default,
        Light,
        Dark
    }

    public enum MetroColorStyle
    {
        Default,
        Blue,
        Green,
        Orange,
        Red,
        Purple
    }

    public enum MetroComboBoxSize
    {
        Small,
        Medium,
        Tall
    }

    /// <summary>
    /// A control that takes the theme and colour style of the form it is on.
    /// </summary>
    public interface IMetroControl
    {
        MetroThemeStyle Theme { get; set; }
        MetroColorStyle Style { get; set; }
    }

    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons)
        {
            return Show(owner, message, title, buttons, MessageBoxIcon.None);
        }

        /// <summary>
        /// Shows a modal box on the owner's UI thread, from whichever thread calls it.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Control control = owner as Control;
            if (control != null && control.InvokeRequired)
            {
                return (DialogResult)control.Invoke(new Func<DialogResult>(() => Show(owner, message, title, buttons, icon)));
            }
            // This stub ignores the buttons argument: the box has a single OK button, so the
            // result is OK, or Cancel when the box is closed another way. A message box shows the
            // buttons it is given.
            using (Form box = new Form())
            {
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                box.Text = title;
                box.Size = new Size(420, 240);
                box.StartPosition = FormStartPosition.CenterParent;
                box.ShowInTaskbar = false;
                box.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, Padding = new Padding(20) });
                box.Controls.Add(ok);
                box.AcceptButton = ok;
                MetroPaint.Apply(box, MetroThemeStyle.Dark, icon == MessageBoxIcon.None ? MetroColorStyle.Red : MetroColorStyle.Blue);
                return control != null && control.IsHandleCreated ? box.ShowDialog(owner) : box.ShowDialog();
            }
        }
    }

    internal static class MetroPaint
    {
        public static Color BackColor(MetroThemeStyle theme)
        {
            return theme == MetroThemeStyle.Dark ? Color.FromArgb(17, 17, 17) : Color.White;
        }

        public static Color ForeColor(MetroThemeStyle theme)
        {
            return theme == MetroThemeStyle.Dark ? Color.FromArgb(170, 170, 170) : Color.FromArgb(17, 17, 17);
        }

        public static Color StyleColor(MetroColorStyle style)
        {
            switch (style)
            {
                case MetroColorStyle.Green:
                    return Color.FromArgb(0, 177, 89);
                case MetroColorStyle.Orange:
                    return Color.FromArgb(243, 119, 53);
                case MetroColorStyle.Red:
                    return Color.FromArgb(209, 17, 65);
                case MetroColorStyle.Purple:
                    return Color.FromArgb(124, 65, 153);
                default:
                    return Color.FromArgb(0, 174, 219);
            }
        }

        /// <summary>
        /// Recolours a control and everything on it: the Metro controls and the controls
        /// that a MetroStyleExtender marked take the theme; tiles and spinners take the colour style.
        /// </summary>
        public static void Apply(Control root, MetroThemeStyle theme, MetroColorStyle style)
        {
            foreach (Control control in root.Controls)
            {
                Apply(control, theme, style);
            }
            IMetroControl metro = root as IMetroControl;
            if (metro != null)
            {
                metro.Theme = theme;
                metro.Style = style;
            }
            else if (!(root is MetroForm) && !MetroStyleExtender.Applies(root) && root.Parent != null)
            {
                return;
            }
            root.BackColor = BackColor(theme);
            root.ForeColor = ForeColor(theme);
            DataGridView grid = root as DataGridView;
            if (grid != null)
            {
                grid.BackgroundColor = BackColor(theme);
                grid.DefaultCellStyle.BackColor = BackColor(theme);
                grid.DefaultCellStyle.ForeColor = ForeColor(theme);
                grid.DefaultCellStyle.SelectionBackColor = StyleColor(style);
                grid.ColumnHeadersDefaultCellStyle.BackColor = StyleColor(style);
            }
            if (root is Controls.MetroTile)
            {
                root.BackColor = StyleColor(style);
                root.ForeColor = Color.White;
            }
            root.Invalidate();
        }
    }
}
