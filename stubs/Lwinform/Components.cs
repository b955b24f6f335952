// Stand-in for Lwinform.Components (Lwinform control set, not served by any registry):
// the style manager that restyles its owner, the style extender and the tool tip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lwinform.Forms;

namespace Lwinform.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        private MetroThemeStyle theme = MetroThemeStyle.Light;
        private MetroColorStyle style = MetroColorStyle.Blue;

        public MetroStyleManager(IContainer container)
        {
            container.Add(this);
        }

        public Control Owner { get; set; }

        public MetroThemeStyle Theme
        {
            get { return theme; }
            set
            {
                theme = value;
                Restyle();
            }
        }

        public MetroColorStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                Restyle();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Restyle();
        }

        private void Restyle()
        {
            MetroForm form = Owner as MetroForm;
            if (form != null)
            {
                form.Theme = theme;
                form.Style = style;
            }
            else if (Owner != null)
            {
                MetroPaint.Apply(Owner, theme, style);
            }
        }
    }

    /// <summary>
    /// Marks plain WinForms controls that follow the form's theme like the Metro controls do.
    /// </summary>
    public class MetroStyleExtender : Component
    {
        private static readonly HashSet<Control> applied = new HashSet<Control>();

        public MetroStyleExtender(IContainer container)
        {
            container.Add(this);
        }

        public MetroThemeStyle Theme { get; set; }

        public void SetApplyMetroTheme(Control control, bool value)
        {
            if (value)
            {
                applied.Add(control);
                control.Disposed += (s, e) => applied.Remove(control);
            }
            else
            {
                applied.Remove(control);
            }
        }

        internal static bool Applies(Control control)
        {
            return applied.Contains(control);
        }
    }

    public class MetroToolTip : ToolTip
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroStyleManager StyleManager { get; set; }
    }
}
