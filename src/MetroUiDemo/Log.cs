/*
 * Appends text lines to a file in a "logs" folder under the application's base directory. The
 * constructor builds the path and makes sure the folder exists. Each WriteEntry call then opens
 * the file, creating it if absent, writes one line, and closes both writer and stream, so no
 * handle stays open between calls.
 */
using System;
using System.Linq;
using System.IO;

namespace MetroUiDemo
{
    public class Log
    {
        private string logFile;
        private StreamWriter writer;
        private FileStream fileStream = null;

        public Log(string fileName)
        {
            this.logFile = AppDomain.CurrentDomain.BaseDirectory + "/logs/" + fileName;
            // The folder is made once here so that WriteEntry can create the file without checking
            // for the folder.
            CreateDirectory(this.logFile);
        }

        public void WriteEntry(string info)
        {
            try
            {
                FileInfo log = new FileInfo(this.logFile);

                if (!log.Exists)
                {
                    this.fileStream = log.Create();
                    this.writer = new StreamWriter(this.fileStream);
                }
                else
                {
                    // Append mode starts writing at the end of the file, so earlier entries are
                    // kept.
                    this.fileStream = log.Open(FileMode.Append, FileAccess.Write);
                    this.writer = new StreamWriter(this.fileStream);
                }
                writer.WriteLine(info);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                    writer.Dispose();
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }

        public void CreateDirectory(string infoPath)
        {
            DirectoryInfo directory = Directory.GetParent(infoPath);
            if (!directory.Exists)
            {
                directory.Create();
            }
        }
    }
}
