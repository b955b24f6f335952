/*
 * A plain record with four settable properties and no logic: intCount numbers the row, and the
 * three strings describe one file.
 */
using System.ComponentModel;

namespace MetroUiDemo.PanelFolder
{
    /// <summary>
    /// 文件列表的一行，Description 为列名
    /// </summary>
    public class FileMessage
    {
        [Description("序号")]
        public int intCount { get; set; }

        [Description("文件名")]
        public string strFileName { get; set; }

        [Description("类型")]
        public string strFileType { get; set; }

        [Description("路径")]
        public string strFilePath { get; set; }
    }
}
