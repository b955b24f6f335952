/*
 * Sets up WinForms and picks the first window. PanelForm builds a standalone dark host for one
 * panel by reflection, and sizes the form so the panel keeps its designed size inside the form's
 * padding.
 */
using System;
using System.Windows.Forms;
using Lwinform;
using Lwinform.Forms;

namespace MetroUiDemo
{
    static class Program
    {
        /// <summary>
        /// 无参数时打开主窗体；参数为 PanelFolder 中面板的类名时，单独打开该面板
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? PanelForm(args[0]) : new Form1());
        }

        public static MetroForm PanelForm(string panelName)
        {
            // With throwOnError set to true, an unknown class name throws here. The class also
            // needs a public parameterless constructor, and the cast fails if it is not a Control.
            Control panel = (Control)Activator.CreateInstance(Type.GetType("MetroUiDemo.PanelFolder." + panelName, true));
            MetroForm form = new MetroForm { Text = panelName, Theme = MetroThemeStyle.Dark };
            form.ClientSize = new System.Drawing.Size(panel.Width + form.Padding.Horizontal, panel.Height + form.Padding.Vertical);
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            return form;
        }
    }
}
