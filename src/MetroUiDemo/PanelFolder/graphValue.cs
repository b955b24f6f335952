using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.Globalization;
using LiveCharts;
using LiveCharts.WinForms;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using LiveCharts.Geared;



namespace MetroUiDemo.PanelFolder
{
    public partial class graphValue
    {
        double[] tableLog;
        public double[] graphValueDouble(double[] Buffer)
        {
            double ab = 0;
            int Buff = Buffer.Length;
            for (int i = 0; i < 500; i++)
            {
                ab = ab + Buffer[i + Buff - 500]; // значения за последнее время
            }
            double average = ab / 500; // среднее за 500 итераций
            double[] Bufferlog = new double[Buff];
            for (int f = 0; f < Buff; f++)
            {
                if (Buffer[f] >= average && Buffer[f] - average < tableLog.Length)
                {
                    Bufferlog[f] = tableLog[Convert.ToInt32((Buffer[f] - average).ToString(CultureInfo.InvariantCulture).Split('.')[0])];
                }
                else
                {
                    Bufferlog[f] = tableLog[0];
                }
            }
            double[] Result = new double[Buff];
            for (int f = 0; f < Buff; f++)
            {
                Result[f] = (65535 - Bufferlog[f]) / 1000;
            }
            return Result;
        }
    }
}
