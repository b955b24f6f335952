/*
 * Event arguments that carry one FileMessage, plus a matching handler delegate for subscribers.
 */
namespace MetroUiDemo.PanelFolder
{
    public delegate void FileMessageEventHandler(object sender, FileMessageEventArgs e);

    public class FileMessageEventArgs : System.EventArgs
    {
        public FileMessage fileMessage { get; set; }
    }
}
