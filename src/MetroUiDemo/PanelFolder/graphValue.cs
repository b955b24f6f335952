/*
 * Converts a sample buffer into decibels above a noise floor. The constructor fills a log lookup
 * table once, and each call averages the last 500 samples as the floor, looks up each sample's
 * excess in that table, and rescales the entries back into dB.
 */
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

        /// <summary>
        /// 对数表：下标为高出噪底的计数，值为 65535 - 1000 × dB，dB = 5·log10(下标)
        /// </summary>
        public graphValue()
        {
            tableLog = new double[65536];
            // Index 0 maps to 65535, so zero excess becomes 0 dB after the final rescale.
            tableLog[0] = 65535;
            for (int i = 1; i < tableLog.Length; i++)
            {
                tableLog[i] = 65535 - 1000 * 5 * Math.Log10(i);
            }
        }

        public double[] graphValueDouble(double[] Buffer)
        {
            double sum = 0;
            int length = Buffer.Length;
            // Buffer must hold at least 500 samples, or the index goes below zero and throws.
            for (int i = 0; i < 500; i++)
            {
                sum = sum + Buffer[i + length - 500]; // значения за последнее время
            }
            double average = sum / 500; // среднее за 500 итераций
            double[] Bufferlog = new double[length];
            for (int f = 0; f < length; f++)
            {
                if (Buffer[f] >= average && Buffer[f] - average < tableLog.Length)
                {
                    // Truncates the excess to its integer part through invariant text, e.g. 100.7
                    // gives index 100.
                    Bufferlog[f] = tableLog[Convert.ToInt32((Buffer[f] - average).ToString(CultureInfo.InvariantCulture).Split('.')[0])];
                }
                else
                {
                    // Samples below the floor, or 65536 or more above it, fall back to 0 dB.
                    Bufferlog[f] = tableLog[0];
                }
            }
            double[] Result = new double[length];
            for (int f = 0; f < length; f++)
            {
                // Undoes the table offset, e.g. excess 100 stores 55535 and yields 10 dB.
                Result[f] = (65535 - Bufferlog[f]) / 1000;
            }
            return Result;
        }
    }
}
