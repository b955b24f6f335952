// Stand-in for Lwinform.Forms (Lwinform control set, not served by any registry): MetroForm and its enums.
using System.Drawing;
using System.Windows.Forms;
using Lwinform.Components;

namespace Lwinform.Forms
{
    public enum MetroFormBorderStyle
    {
        None,
        FixedSingle
    }

    public enum MetroFormShadowType
    {
        None,
        AeroShadow
    }

    /// <summary>
    /// A form in the Metro look: theme background, a stripe in the colour style and the title on top.
    /// </summary>
    public class MetroForm : Form
    {
        private MetroThemeStyle theme = MetroThemeStyle.Light;
        private MetroColorStyle style = MetroColorStyle.Blue;

        public MetroForm()
        {
            Padding = new Padding(20, 60, 20, 20);
        }

        public MetroThemeStyle Theme
        {
            get { return theme; }
            set
            {
                theme = value;
                MetroPaint.Apply(this, theme, style);
            }
        }

        public MetroColorStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                MetroPaint.Apply(this, theme, style);
            }
        }

        public MetroStyleManager StyleManager { get; set; }
        public MetroFormBorderStyle BorderStyle { get; set; }
        public MetroFormShadowType ShadowType { get; set; }
        public bool ApplyImageInvert { get; set; }
        public Padding BackImagePadding { get; set; }
        public int BackMaxSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush stripe = new SolidBrush(MetroPaint.StyleColor(style)))
            using (Brush title = new SolidBrush(ForeColor))
            using (Font font = new Font(Font.FontFamily, 18f))
            {
                e.Graphics.FillRectangle(stripe, 0, 0, ClientSize.Width, 5);
                e.Graphics.DrawString(Text, font, title, 20, 20);
            }
        }
    }
}
