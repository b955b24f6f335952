/*
 * Carries a theme and colour style pair; Form2's handlers cast their EventArgs to it.
 */
using System;
using Lwinform;

namespace MetroUiDemo
{
    /// <summary>
    /// 主窗体把当前的主题和颜色传给设置窗体
    /// </summary>
    public class TransEventArg : EventArgs
    {
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
    }
}
