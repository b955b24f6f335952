/*
 * Wraps one SerialPort. GetPorts lists the names to choose from, SetCom opens the chosen port, and
 * SendData and ReadData move text over it. CloseCom releases the port, and Delay waits between a
 * send and the next read while the window keeps responding.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MetroUiDemo.HelperFolder
{
    /// <summary>
    /// 串口收发：面板在每次操作前打开串口，操作完关闭
    /// </summary>
    public class USB
    {
        private SerialPort port = new SerialPort();

        /// <summary>
        /// 本机的串口名，含注册表 SerialComm 下登记的串口
        /// </summary>
        public static string[] GetPorts()
        {
            using (RegistryKey keyCom = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm"))
            {
                // Each registry value under SerialComm holds a port name such as COM3. When the
                // key is absent, the registered list is empty.
                string[] registered = keyCom == null ? new string[0] : keyCom.GetValueNames().Select(name => (string)keyCom.GetValue(name)).ToArray();
                // Union drops duplicates, so a port that is both reported and registered appears
                // once.
                return SerialPort.GetPortNames().Union(registered).ToArray();
            }
        }

        /// <summary>
        /// 打开串口，已打开时直接成功；打不开时返回 false
        /// </summary>
        public bool SetCom(string portName, int baudRate)
        {
            if (port.IsOpen && port.PortName == portName)
            {
                return true;
            }
            try
            {
                // SerialPort refuses a new PortName while it is open, so the current port is
                // closed first. If Open then throws, false is returned and the port stays closed.
                port.Close();
                port.PortName = portName;
                port.BaudRate = baudRate;
                port.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void CloseCom()
        {
            port.Close();
        }

        public void SendData(string data)
        {
            port.Write(data);
        }

        /// <summary>
        /// 上次读取之后收到的数据，没有时为空串
        /// </summary>
        public string ReadData()
        {
            // ReadExisting takes everything buffered so far and decodes it with the port's
            // encoding.
            return port.BytesToRead > 0 ? port.ReadExisting() : "";
        }

        /// <summary>
        /// 等待期间界面照常处理消息
        /// </summary>
        public void Delay(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                // DoEvents lets other event handlers run during the wait, including ones that call
                // this port. The 10 ms sleep keeps the loop from spinning a core.
                Thread.Sleep(10);
            }
        }
    }
}
