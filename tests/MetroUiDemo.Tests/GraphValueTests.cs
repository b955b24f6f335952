/*
 * Checks that graphValueDouble returns one value per sample: 5·log10 of the sample's height above
 * a noise floor set by the last 500 samples, which alternate 990 and 1010 to make a floor of 1000.
 */
using System;
using System.Linq;
using MetroUiDemo.PanelFolder;
using Xunit;

namespace MetroUiDemo.Tests
{
    public class GraphValueTests
    {
        [Fact]
        public void DbAboveTheNoiseFloorOfTheLast500Samples()
        {
            double[] samples = new double[] { 3000, 1100, 1000, 900 }.Concat(Enumerable.Repeat(5000.0, 100)).Concat(Enumerable.Range(0, 500).Select(i => i % 2 == 0 ? 990.0 : 1010.0)).ToArray();

            double[] db = new graphValue().graphValueDouble(samples);

            Assert.Equal(5 * Math.Log10(2000), db[0], 6);
            Assert.Equal(5 * Math.Log10(100), db[1], 6);
            // 1000 sits exactly on the floor and 900 lies under it, and both must give 0 rather
            // than an infinite or NaN log.
            Assert.Equal(0, db[2]);
            Assert.Equal(0, db[3]);
            Assert.Equal(5 * Math.Log10(4000), db[4], 6);
            Assert.Equal(samples.Length, db.Length);
        }
    }
}
