// Stand-in for Lwinform.Controls (Lwinform control set, not served by any registry): each control
// derives from the WinForms control it stands for and takes the form's theme and colour style.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lwinform.Controls
{
    public class MetroUserControl : UserControl, IMetroControl
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
    }

    /// <summary>
    /// A flat button, drawn as the Metro button is: a thin border and a small bold label that fits a low button.
    /// </summary>
    public class MetroButton : Button, IMetroControl
    {
        public MetroButton()
        {
            Font = new Font(Font.FontFamily, 11f, FontStyle.Bold, GraphicsUnit.Pixel);
        }

        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            using (Pen border = new Pen(ForeColor))
            {
                e.Graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public class MetroTextBox : TextBox, IMetroControl
    {
        public MetroTextBox()
        {
            CustomButton = new MetroButton();
        }

        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
        public MetroButton CustomButton { get; private set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }
    }

    public class MetroComboBox : ComboBox, IMetroControl
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
        public MetroComboBoxSize FontSize { get; set; }
    }

    public class MetroCheckBox : CheckBox, IMetroControl
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroLabel : Label, IMetroControl
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
    }

    public class MetroPanel : Panel, IMetroControl
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTile : Button, IMetroControl
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
        public Control ActiveControl { get; set; }
        public bool UseTileImage { get; set; }
        public ContentAlignment TileImageAlign { get; set; }

        public Image TileImage
        {
            get { return Image; }
            set { Image = value; }
        }
    }

    public class MetroGrid : DataGridView, IMetroControl
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
    }

    /// <summary>
    /// Shows its Value (0 to Maximum) as an arc in the colour style, with the number in the middle.
    /// </summary>
    public class MetroProgressSpinner : Control, IMetroControl
    {
        private int value;

        public MetroProgressSpinner()
        {
            Maximum = 100;
            DoubleBuffered = true;
        }

        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
        public int Maximum { get; set; }

        public int Value
        {
            get { return value; }
            set
            {
                this.value = Math.Min(Math.Max(value, 0), Maximum);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(MetroPaint.StyleColor(Style), 3))
            using (Brush text = new SolidBrush(ForeColor))
            {
                float sweep = Maximum > 0 ? 360f * value / Maximum : 0;
                e.Graphics.DrawArc(pen, 2, 2, Width - 5, Height - 5, -90, sweep);
                StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                e.Graphics.DrawString(value.ToString(), Font, text, ClientRectangle, centre);
            }
        }
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container)
            : base(container)
        {
        }
    }
}
