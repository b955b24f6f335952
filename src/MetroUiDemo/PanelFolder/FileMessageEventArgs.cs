namespace MetroUiDemo.PanelFolder
{
    public delegate void FileMessageEventHandler(object sender, FileMessageEventArgs e);
}
