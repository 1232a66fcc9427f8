using System;
using System.Windows.Forms;
using Nowcasting;
using RT;

namespace ObriTra
{
    internal partial class EPICS2017_030
    {
        /// <summary>
        /// Main entry point for EpiXS.
        /// </summary>
        [System.STAThread]
        static void Main()
        {

            Stopwatch SW;

            Boot UPPS_boot = new Boot();

            PostProcessor.Init();

            SW = new Stopwatch();

            SW.Prepare();

            SW.InstanceNote("Application.EnableVisualStyles()");

             // Must come before any form is created for the visual styles to apply.
             Application.EnableVisualStyles();

            SW.InstanceNote("Application.Run(TheMainForm)");

            // Run blocks until the main form closes, so the Save call below only executes after
            // the window is gone, and not at all if Run throws.
            Application.Run(new Nowcasting.TheMainForm());

            PostProcessor.Save();
        }

    } // end of EPICS20170030 class


} // end of ObriTra namespace
