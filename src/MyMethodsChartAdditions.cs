/*
 * Zooms the first chart area of a chart around a cursor point and adjusts its tick marks and label
 * formats as the zoom gets deeper. The four zoom methods scale each bound's distance from (XNow,
 * YNow) by ZoomPercentMagnification_PerClick. X is always scaled in log10 space, and Y is scaled
 * in log10 space or linearly. The new bounds go to the axes and to the ChartCurrent* fields, and
 * ChartZoomReformatAxesForLinearY reads those fields, so a zoom call must come first. ZoomCount is
 * not changed here: callers set it before a reformat method picks a tick band from it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    /// <summary>
    /// All zoom state lives in static fields, so every chart handled by these methods shares one
    /// zoom count and one set of current bounds.
    /// </summary>
    class MyMethodsChartAdditions
    {

        /// <summary>
        /// Both reformat methods read this to pick a band: 1–5, 6–10, 11–15 or above 15. A value of
        /// 0 or less leaves the axes untouched.
        /// </summary>
        public static int ZoomCount = 0;
        public static int ZoomMaxTimes = 20;
        /// <summary>
        /// Zoom-in multiplies each bound's distance from the cursor by this factor, and zoom-out
        /// divides by it. At 0.8 a span shrinks to 80% or grows 1.25 times. It must not be zero.
        /// </summary>
        public static double ZoomPercentMagnification_PerClick = 0.8;

        public static double ChartCurrentXMax = 0;
        public static double ChartCurrentXMin = 0;
        public static double ChartCurrentYMax = 0;
        public static double ChartCurrentYMin = 0;

        public static double xValue = 0;
        public static double yValue = 0;

        /// <summary>
        /// Scans series 0 through SeriesEntries inclusive, so SeriesEntries is the last index, not
        /// a count. For each series it compares the Y values of the point with the largest Y1. The
        /// running maximum starts at 0, so all-negative data returns 0.
        /// </summary>
        public static double ChartFindYMax(Chart chart, int SeriesEntries)
        {
            double local_YMax = 0;
            for (int i = 0; i < 1 + SeriesEntries; i++)
            {
                if (chart.Series[i].Points.FindMaxByValue("Y1").YValues.Max() > local_YMax)
                {
                    local_YMax = chart.Series[i].Points.FindMaxByValue("Y1").YValues.Max();
                }
            }

            return local_YMax;
        }
        /// <summary>
        /// Seeding with the earlier maximum means the result never exceeds it, so call
        /// ChartFindYMax first and pass in its result.
        /// </summary>
        public static double ChartFindYMin(Chart chart, int SeriesEntries, double PreviousYMaxValue)
        {
            double local_YMin = PreviousYMaxValue;  // start from the previously found max value
            for (int i = 0; i < 1 + SeriesEntries; i++)
            {
                if (chart.Series[i].Points.FindMinByValue("Y1").YValues.Max() < local_YMin)
                {
                    local_YMin = chart.Series[i].Points.FindMinByValue("Y1").YValues.Max();
                }
            }

            return local_YMin;
        }

        public static void ChartZoomIn_LogY(Chart chart, double XMin, double XMax, double YMin, double YMax, double XNow, double YNow)
        {
            double local_YMax = 0;
            double local_YMin = 0;
            double local_XMax = 0;
            double local_XMin = 0;

            // The cursor keeps its relative place because both distances shrink by the same
            // factor. Example at 0.8: XMin 1, XMax 1000, XNow 10 have logs 0, 3 and 1. The new max
            // is 10^(1 + 2 × 0.8) ≈ 398 and the new min is 10^(1 − 0.8) ≈ 1.58. Every input must
            // be positive, since Log10 of zero or a negative gives no finite value.
            local_XMax = Math.Pow(10, Math.Log10(XNow) + (Math.Log10(XMax) - Math.Log10(XNow)) * ZoomPercentMagnification_PerClick);
            local_XMin = Math.Pow(10, Math.Log10(XNow) - (Math.Log10(XNow) - Math.Log10(XMin)) * ZoomPercentMagnification_PerClick);
            local_YMax = Math.Pow(10, Math.Log10(YNow) + (Math.Log10(YMax) - Math.Log10(YNow)) * ZoomPercentMagnification_PerClick);
            local_YMin = Math.Pow(10, Math.Log10(YNow) - (Math.Log10(YNow) - Math.Log10(YMin)) * ZoomPercentMagnification_PerClick);

            ChartCurrentXMax = local_XMax;
            ChartCurrentXMin = local_XMin;
            ChartCurrentYMax = local_YMax;
            ChartCurrentYMin = local_YMin;

            chart.ChartAreas[0].AxisX.Maximum = local_XMax;
            chart.ChartAreas[0].AxisX.Minimum = local_XMin;
            chart.ChartAreas[0].AxisY.Maximum = local_YMax;
            chart.ChartAreas[0].AxisY.Minimum = local_YMin;
        }
        public static void ChartZoomOut_LogY(Chart chart, double XMin, double XMax, double YMin, double YMax, double XNow, double YNow)
        {
            double local_YMax = 0;
            double local_YMin = 0;
            double local_XMax = 0;
            double local_XMin = 0;

            // Dividing undoes ChartZoomIn_LogY. With the same cursor, the max of 10^2.6 from that
            // example becomes 10^(1 + 1.6 / 0.8) = 1000 again.
            local_XMax = Math.Pow(10, Math.Log10(XNow) + (Math.Log10(XMax) - Math.Log10(XNow)) / ZoomPercentMagnification_PerClick);
            local_XMin = Math.Pow(10, Math.Log10(XNow) - (Math.Log10(XNow) - Math.Log10(XMin)) / ZoomPercentMagnification_PerClick);
            local_YMax = Math.Pow(10, Math.Log10(YNow) + (Math.Log10(YMax) - Math.Log10(YNow)) / ZoomPercentMagnification_PerClick);
            local_YMin = Math.Pow(10, Math.Log10(YNow) - (Math.Log10(YNow) - Math.Log10(YMin)) / ZoomPercentMagnification_PerClick);

            ChartCurrentXMax = local_XMax;
            ChartCurrentXMin = local_XMin;
            ChartCurrentYMax = local_YMax;
            ChartCurrentYMin = local_YMin;

            chart.ChartAreas[0].AxisX.Maximum = local_XMax;
            chart.ChartAreas[0].AxisX.Minimum = local_XMin;
            chart.ChartAreas[0].AxisY.Maximum = local_YMax;
            chart.ChartAreas[0].AxisY.Minimum = local_YMin;
        }

        /// <summary>
        /// X is handled exactly as in ChartZoomIn_LogY, but Y is scaled linearly, so Y bounds and
        /// YNow may be zero or negative.
        /// </summary>
        public static void ChartZoomIn_LinY(Chart chart, double XMin, double XMax, double YMin, double YMax, double XNow, double YNow)
        {
            double local_YMax = 0;
            double local_YMin = 0;
            double local_XMax = 0;
            double local_XMin = 0;

            local_XMax = Math.Pow(10, Math.Log10(XNow) + (Math.Log10(XMax) - Math.Log10(XNow)) * ZoomPercentMagnification_PerClick);
            local_XMin = Math.Pow(10, Math.Log10(XNow) - (Math.Log10(XNow) - Math.Log10(XMin)) * ZoomPercentMagnification_PerClick);
            // Example: YMin 0, YMax 100, YNow 50 gives 50 + 50 × 0.8 = 90 and 50 − 40 = 10.
            local_YMax = YNow + (YMax - YNow) * ZoomPercentMagnification_PerClick;
            local_YMin = YNow - (YNow - YMin) * ZoomPercentMagnification_PerClick;

            ChartCurrentXMax = local_XMax;
            ChartCurrentXMin = local_XMin;
            ChartCurrentYMax = local_YMax;
            ChartCurrentYMin = local_YMin;

            chart.ChartAreas[0].AxisX.Maximum = local_XMax;
            chart.ChartAreas[0].AxisX.Minimum = local_XMin;
            chart.ChartAreas[0].AxisY.Maximum = local_YMax;
            chart.ChartAreas[0].AxisY.Minimum = local_YMin;
        }
        public static void ChartZoomOut_LinY(Chart chart, double XMin, double XMax, double YMin, double YMax, double XNow, double YNow)
        {
            double local_YMax = 0;
            double local_YMin = 0;
            double local_XMax = 0;
            double local_XMin = 0;


            local_XMax = Math.Pow(10, Math.Log10(XNow) + (Math.Log10(XMax) - Math.Log10(XNow)) / ZoomPercentMagnification_PerClick);
            local_XMin = Math.Pow(10, Math.Log10(XNow) - (Math.Log10(XNow) - Math.Log10(XMin)) / ZoomPercentMagnification_PerClick);
            // Reverses the linear step: from 10..90 with YNow 50, the new bounds are 50 + 40 / 0.8
            // = 100 and 50 − 40 / 0.8 = 0.
            local_YMax = YNow + (YMax - YNow) / ZoomPercentMagnification_PerClick;
            local_YMin = YNow - (YNow - YMin) / ZoomPercentMagnification_PerClick;

            ChartCurrentXMax = local_XMax;
            ChartCurrentXMin = local_XMin;
            ChartCurrentYMax = local_YMax;
            ChartCurrentYMin = local_YMin;

            chart.ChartAreas[0].AxisX.Maximum = local_XMax;
            chart.ChartAreas[0].AxisX.Minimum = local_XMin;
            chart.ChartAreas[0].AxisY.Maximum = local_YMax;
            chart.ChartAreas[0].AxisY.Minimum = local_YMin;
        }


        /// <summary>
        /// The bands are tested from 6–10 upward, and the ZoomCount &gt; 0 branch comes last, so it
        /// catches only 1 to 5. Both axes get the same level interval.
        /// </summary>
        public static void ChartZoomReformatAxes(Chart chart, double ZoomTickLevelOne, double ZoomTickLevelTwo, double ZoomTickLevelThree)
        {
            //  Change the axes tick labels etc. for count levels
            if (ZoomCount <= 10 && ZoomCount > 5)
            {
                chart.ChartAreas[0].AxisX.MajorTickMark.Interval = ZoomTickLevelOne;
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = ZoomTickLevelOne;

                chart.ChartAreas[0].AxisX.LabelStyle.Interval = ZoomTickLevelOne;
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = ZoomTickLevelOne;

                chart.ChartAreas[0].AxisX.MinorTickMark.Enabled = false;
                chart.ChartAreas[0].AxisY.MinorTickMark.Enabled = false;
            }
            else if (ZoomCount <= 15 && ZoomCount > 10)
            {
                // This band and the one above 15 leave MinorTickMark.Enabled alone, so minor ticks
                // keep whatever setting an earlier band gave them.
                chart.ChartAreas[0].AxisX.MajorTickMark.Interval = ZoomTickLevelTwo;
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = ZoomTickLevelTwo;

                chart.ChartAreas[0].AxisX.LabelStyle.Interval = ZoomTickLevelTwo;
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = ZoomTickLevelTwo;
            }
            else if (ZoomCount > 15)
            {
                chart.ChartAreas[0].AxisX.MajorTickMark.Interval = ZoomTickLevelThree;
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = ZoomTickLevelThree;

                chart.ChartAreas[0].AxisX.LabelStyle.Interval = ZoomTickLevelThree;
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = ZoomTickLevelThree;

                // The label format is set only here and in the 1-to-5 band, so bands 6 to 15 keep
                // the last format applied.
                chart.ChartAreas[0].AxisX.LabelStyle.Format = "G4";
                chart.ChartAreas[0].AxisY.LabelStyle.Format = "G4";
            }
            else if (ZoomCount > 0)
            {
                chart.ChartAreas[0].AxisX.LabelStyle.Format = "G4";
                chart.ChartAreas[0].AxisY.LabelStyle.Format = "G3";

                // The shallow band puts the major and label intervals back to 0 and turns minor
                // ticks on again, undoing the deeper bands' settings.
                chart.ChartAreas[0].AxisX.MajorTickMark.Interval = 0;
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = 0;
                chart.ChartAreas[0].AxisX.MinorTickMark.Interval = 1;
                chart.ChartAreas[0].AxisY.MinorTickMark.Interval = 1;

                chart.ChartAreas[0].AxisX.LabelStyle.Interval = 0;
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = 0;

                chart.ChartAreas[0].AxisX.MinorTickMark.Enabled = true;
                chart.ChartAreas[0].AxisY.MinorTickMark.Enabled = true;
            }
        }


        /// <summary>
        /// X follows the same bands as ChartZoomReformatAxes. Y ticks and labels are spaced at a
        /// tenth of the span held in ChartCurrentYMax and ChartCurrentYMin, so the ZoomTickLevel
        /// values affect X only.
        /// </summary>
        public static void ChartZoomReformatAxesForLinearY(Chart chart, double ZoomTickLevelOne, double ZoomTickLevelTwo, double ZoomTickLevelThree, bool IsYAxisDefault)
        {
            //  Change the axes tick labels etc. for count levels
            if (ZoomCount <= 10 && ZoomCount > 5)
            {
                chart.ChartAreas[0].AxisX.MajorTickMark.Interval = ZoomTickLevelOne;
                // Example: after a linear zoom to Y 10..90 the spacing is (90 − 10) / 10 = 8. This
                // gives ten Y intervals at every depth.
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = (ChartCurrentYMax - ChartCurrentYMin) / 10;

                chart.ChartAreas[0].AxisX.LabelStyle.Interval = ZoomTickLevelOne;
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = (ChartCurrentYMax - ChartCurrentYMin) / 10;

                chart.ChartAreas[0].AxisX.MinorTickMark.Enabled = false;
                chart.ChartAreas[0].AxisY.MinorTickMark.Enabled = false;
            }
            else if (ZoomCount <= 15 && ZoomCount > 10)
            {
                chart.ChartAreas[0].AxisX.MajorTickMark.Interval = ZoomTickLevelTwo;
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = (ChartCurrentYMax - ChartCurrentYMin) / 10;

                chart.ChartAreas[0].AxisX.LabelStyle.Interval = ZoomTickLevelTwo;
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = (ChartCurrentYMax - ChartCurrentYMin) / 10;
            }
            else if (ZoomCount > 15)
            {
                chart.ChartAreas[0].AxisX.MajorTickMark.Interval = ZoomTickLevelThree;
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = (ChartCurrentYMax - ChartCurrentYMin) / 10;

                chart.ChartAreas[0].AxisX.LabelStyle.Interval = ZoomTickLevelThree;
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = (ChartCurrentYMax - ChartCurrentYMin) / 10;

                chart.ChartAreas[0].AxisX.LabelStyle.Format = "G4";
                chart.ChartAreas[0].AxisY.LabelStyle.Format = "G4";
            }
            else if (ZoomCount > 0)
            {
                chart.ChartAreas[0].AxisX.LabelStyle.Format = "G4";
                chart.ChartAreas[0].AxisY.LabelStyle.Format = "G3";

                chart.ChartAreas[0].AxisX.MajorTickMark.Interval = 0;
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = 0;

                // When IsYAxisDefault is true, the Y minor interval keeps its earlier value.
                if (IsYAxisDefault)
                {
                    chart.ChartAreas[0].AxisX.MinorTickMark.Interval = 0;
                }
                else // have to reset Y back to linear since this dot-graph was made with a log Y axis.
                {
                    chart.ChartAreas[0].AxisY.MinorTickMark.Interval = 1;
                }

                // This runs in both cases, so the X minor interval ends at 1 whatever
                // IsYAxisDefault is.
                chart.ChartAreas[0].AxisX.MinorTickMark.Interval = 1;

                chart.ChartAreas[0].AxisX.LabelStyle.Interval = 0;
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = 0;

                chart.ChartAreas[0].AxisX.MinorTickMark.Enabled = true;
                chart.ChartAreas[0].AxisY.MinorTickMark.Enabled = true;
            }
        }
    }
}
