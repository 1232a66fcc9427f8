/*
 * Drives a step that, for two data libraries, calls ClearLists and then GetXrayAbsorptionEnergies
 * on each of a hundred classes per library, named Interpolate plus the library tag plus an index
 * from 001 to 100. CalculateAllBothLib runs both libraries in a fixed order: first the EPICS2017
 * set, then the EPDL97 set. Each library method walks its classes in ascending index order.
 * CalculateSelected instead reads a radio button held by MyControlsChangeable and hands off to one
 * library's Selected routine. All calls run one after another on the calling thread and return
 * nothing, so any results stay with the called classes.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace ObriTra
{
    partial class MyMethodsEnergies
    {
        /// <summary>
        /// Entry point for processing both libraries in one go. It only calls the two library
        /// methods below in sequence and adds no checks of its own. Being private static, it needs
        /// no instance and is reachable only from code inside MyMethodsEnergies, which may include
        /// other partial files of the class.
        /// </summary>
        private static void EnergyGridForXrayEdges_CalculateAllBothLib()
        {
            // EPICS2017 goes first. No try/catch wraps this call, so if any call inside it throws,
            // the exception leaves this method before the next line runs. In that case no EPDL97
            // class is touched in that run.
            EnergyGridForXrayEdges_CalculateAll_EPICS2017();

            // Runs only after all hundred EPICS2017 classes have finished both of their calls,
            // because the two passes do not overlap. Together the two passes make 400 static
            // calls: 2 calls per class × 100 classes per library × 2 libraries.
            EnergyGridForXrayEdges_CalculateAll_EPDL97();
        }

        /// <summary>
        /// Walks the EPICS2017 classes from index 001 up to 100, one pair of calls per class. Each
        /// index is a distinct type name, so they are listed by hand instead of being chosen by a
        /// loop counter. The list holds exactly 100 entries. A class with a new index needs a new
        /// pair of lines here, and a class left out here is never processed by this method.
        /// </summary>
        private static void EnergyGridForXrayEdges_CalculateAll_EPICS2017()
        {
            // Each class gets ClearLists immediately before GetXrayAbsorptionEnergies, and both
            // are called on the same class back to back. The next class is not touched until both
            // calls have returned. Keep this pairing and order when editing, so each gather call
            // follows its own class's clear call and never another class's.
            InterpolateEPICS2017_001.ClearLists();
            // Both calls are static and take no arguments, and their results are not used here.
            // Nothing is passed in from this method and nothing comes back to it, so any data they
            // use or produce is held outside this file.
            InterpolateEPICS2017_001.GetXrayAbsorptionEnergies();

            // The same pattern applies for index 002 and every index after it. The indices rise by
            // one with no gaps or repeats up to 100, so classes are processed in the numeric order
            // of their suffixes.
            InterpolateEPICS2017_002.ClearLists();
            InterpolateEPICS2017_002.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_003.ClearLists();
            InterpolateEPICS2017_003.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_004.ClearLists();
            InterpolateEPICS2017_004.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_005.ClearLists();
            InterpolateEPICS2017_005.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_006.ClearLists();
            InterpolateEPICS2017_006.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_007.ClearLists();
            InterpolateEPICS2017_007.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_008.ClearLists();
            InterpolateEPICS2017_008.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_009.ClearLists();
            InterpolateEPICS2017_009.GetXrayAbsorptionEnergies();

            // Index 010. The zero padding keeps every suffix three digits long, so sorting the
            // names as text gives the same order in which they are called here.
            InterpolateEPICS2017_010.ClearLists();
            InterpolateEPICS2017_010.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_011.ClearLists();
            InterpolateEPICS2017_011.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_012.ClearLists();
            InterpolateEPICS2017_012.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_013.ClearLists();
            InterpolateEPICS2017_013.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_014.ClearLists();
            InterpolateEPICS2017_014.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_015.ClearLists();
            InterpolateEPICS2017_015.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_016.ClearLists();
            InterpolateEPICS2017_016.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_017.ClearLists();
            InterpolateEPICS2017_017.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_018.ClearLists();
            InterpolateEPICS2017_018.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_019.ClearLists();
            InterpolateEPICS2017_019.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_020.ClearLists();
            InterpolateEPICS2017_020.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_021.ClearLists();
            InterpolateEPICS2017_021.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_022.ClearLists();
            InterpolateEPICS2017_022.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_023.ClearLists();
            InterpolateEPICS2017_023.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_024.ClearLists();
            InterpolateEPICS2017_024.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_025.ClearLists();
            InterpolateEPICS2017_025.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_026.ClearLists();
            InterpolateEPICS2017_026.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_027.ClearLists();
            InterpolateEPICS2017_027.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_028.ClearLists();
            InterpolateEPICS2017_028.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_029.ClearLists();
            InterpolateEPICS2017_029.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_030.ClearLists();
            InterpolateEPICS2017_030.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_031.ClearLists();
            InterpolateEPICS2017_031.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_032.ClearLists();
            InterpolateEPICS2017_032.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_033.ClearLists();
            InterpolateEPICS2017_033.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_034.ClearLists();
            InterpolateEPICS2017_034.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_035.ClearLists();
            InterpolateEPICS2017_035.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_036.ClearLists();
            InterpolateEPICS2017_036.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_037.ClearLists();
            InterpolateEPICS2017_037.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_038.ClearLists();
            InterpolateEPICS2017_038.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_039.ClearLists();
            InterpolateEPICS2017_039.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_040.ClearLists();
            InterpolateEPICS2017_040.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_041.ClearLists();
            InterpolateEPICS2017_041.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_042.ClearLists();
            InterpolateEPICS2017_042.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_043.ClearLists();
            InterpolateEPICS2017_043.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_044.ClearLists();
            InterpolateEPICS2017_044.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_045.ClearLists();
            InterpolateEPICS2017_045.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_046.ClearLists();
            InterpolateEPICS2017_046.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_047.ClearLists();
            InterpolateEPICS2017_047.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_048.ClearLists();
            InterpolateEPICS2017_048.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_049.ClearLists();
            InterpolateEPICS2017_049.GetXrayAbsorptionEnergies();

            // Halfway point of the EPICS2017 pass. After this pair returns, indices 001 through
            // 050 are done and 051 through 100 remain. If a later call throws, the lower half has
            // already run its calls and the upper half has not.
            InterpolateEPICS2017_050.ClearLists();
            InterpolateEPICS2017_050.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_051.ClearLists();
            InterpolateEPICS2017_051.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_052.ClearLists();
            InterpolateEPICS2017_052.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_053.ClearLists();
            InterpolateEPICS2017_053.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_054.ClearLists();
            InterpolateEPICS2017_054.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_055.ClearLists();
            InterpolateEPICS2017_055.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_056.ClearLists();
            InterpolateEPICS2017_056.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_057.ClearLists();
            InterpolateEPICS2017_057.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_058.ClearLists();
            InterpolateEPICS2017_058.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_059.ClearLists();
            InterpolateEPICS2017_059.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_060.ClearLists();
            InterpolateEPICS2017_060.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_061.ClearLists();
            InterpolateEPICS2017_061.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_062.ClearLists();
            InterpolateEPICS2017_062.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_063.ClearLists();
            InterpolateEPICS2017_063.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_064.ClearLists();
            InterpolateEPICS2017_064.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_065.ClearLists();
            InterpolateEPICS2017_065.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_066.ClearLists();
            InterpolateEPICS2017_066.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_067.ClearLists();
            InterpolateEPICS2017_067.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_068.ClearLists();
            InterpolateEPICS2017_068.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_069.ClearLists();
            InterpolateEPICS2017_069.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_070.ClearLists();
            InterpolateEPICS2017_070.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_071.ClearLists();
            InterpolateEPICS2017_071.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_072.ClearLists();
            InterpolateEPICS2017_072.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_073.ClearLists();
            InterpolateEPICS2017_073.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_074.ClearLists();
            InterpolateEPICS2017_074.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_075.ClearLists();
            InterpolateEPICS2017_075.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_076.ClearLists();
            InterpolateEPICS2017_076.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_077.ClearLists();
            InterpolateEPICS2017_077.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_078.ClearLists();
            InterpolateEPICS2017_078.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_079.ClearLists();
            InterpolateEPICS2017_079.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_080.ClearLists();
            InterpolateEPICS2017_080.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_081.ClearLists();
            InterpolateEPICS2017_081.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_082.ClearLists();
            InterpolateEPICS2017_082.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_083.ClearLists();
            InterpolateEPICS2017_083.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_084.ClearLists();
            InterpolateEPICS2017_084.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_085.ClearLists();
            InterpolateEPICS2017_085.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_086.ClearLists();
            InterpolateEPICS2017_086.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_087.ClearLists();
            InterpolateEPICS2017_087.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_088.ClearLists();
            InterpolateEPICS2017_088.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_089.ClearLists();
            InterpolateEPICS2017_089.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_090.ClearLists();
            InterpolateEPICS2017_090.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_091.ClearLists();
            InterpolateEPICS2017_091.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_092.ClearLists();
            InterpolateEPICS2017_092.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_093.ClearLists();
            InterpolateEPICS2017_093.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_094.ClearLists();
            InterpolateEPICS2017_094.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_095.ClearLists();
            InterpolateEPICS2017_095.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_096.ClearLists();
            InterpolateEPICS2017_096.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_097.ClearLists();
            InterpolateEPICS2017_097.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_098.ClearLists();
            InterpolateEPICS2017_098.GetXrayAbsorptionEnergies();

            InterpolateEPICS2017_099.ClearLists();
            InterpolateEPICS2017_099.GetXrayAbsorptionEnergies();

            // Last EPICS2017 class. When this pair returns, each EPICS2017 class from 001 to 100
            // has had its clear call followed by its gather call exactly once in this run.
            InterpolateEPICS2017_100.ClearLists();
            InterpolateEPICS2017_100.GetXrayAbsorptionEnergies();
        }

        /// <summary>
        /// Mirror of the EPICS2017 method for the EPDL97 classes: the same hundred indices, in the
        /// same ascending order, with the same clear-then-gather pair for each class. The two
        /// methods are separate lists that must be kept in step by hand. Adding or removing an
        /// index in one does not change the other.
        /// </summary>
        private static void EnergyGridForXrayEdges_CalculateAll_EPDL97()
        {
            // As in the other library, no try/catch surrounds these calls. If one class throws,
            // the method ends at that point. Classes with a lower index have already had both
            // calls in this run, while those with a higher index have had none.
            InterpolateEPDL97_001.ClearLists();
            InterpolateEPDL97_001.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_002.ClearLists();
            InterpolateEPDL97_002.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_003.ClearLists();
            InterpolateEPDL97_003.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_004.ClearLists();
            InterpolateEPDL97_004.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_005.ClearLists();
            InterpolateEPDL97_005.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_006.ClearLists();
            InterpolateEPDL97_006.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_007.ClearLists();
            InterpolateEPDL97_007.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_008.ClearLists();
            InterpolateEPDL97_008.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_009.ClearLists();
            InterpolateEPDL97_009.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_010.ClearLists();
            InterpolateEPDL97_010.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_011.ClearLists();
            InterpolateEPDL97_011.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_012.ClearLists();
            InterpolateEPDL97_012.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_013.ClearLists();
            InterpolateEPDL97_013.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_014.ClearLists();
            InterpolateEPDL97_014.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_015.ClearLists();
            InterpolateEPDL97_015.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_016.ClearLists();
            InterpolateEPDL97_016.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_017.ClearLists();
            InterpolateEPDL97_017.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_018.ClearLists();
            InterpolateEPDL97_018.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_019.ClearLists();
            InterpolateEPDL97_019.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_020.ClearLists();
            InterpolateEPDL97_020.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_021.ClearLists();
            InterpolateEPDL97_021.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_022.ClearLists();
            InterpolateEPDL97_022.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_023.ClearLists();
            InterpolateEPDL97_023.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_024.ClearLists();
            InterpolateEPDL97_024.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_025.ClearLists();
            InterpolateEPDL97_025.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_026.ClearLists();
            InterpolateEPDL97_026.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_027.ClearLists();
            InterpolateEPDL97_027.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_028.ClearLists();
            InterpolateEPDL97_028.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_029.ClearLists();
            InterpolateEPDL97_029.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_030.ClearLists();
            InterpolateEPDL97_030.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_031.ClearLists();
            InterpolateEPDL97_031.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_032.ClearLists();
            InterpolateEPDL97_032.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_033.ClearLists();
            InterpolateEPDL97_033.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_034.ClearLists();
            InterpolateEPDL97_034.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_035.ClearLists();
            InterpolateEPDL97_035.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_036.ClearLists();
            InterpolateEPDL97_036.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_037.ClearLists();
            InterpolateEPDL97_037.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_038.ClearLists();
            InterpolateEPDL97_038.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_039.ClearLists();
            InterpolateEPDL97_039.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_040.ClearLists();
            InterpolateEPDL97_040.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_041.ClearLists();
            InterpolateEPDL97_041.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_042.ClearLists();
            InterpolateEPDL97_042.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_043.ClearLists();
            InterpolateEPDL97_043.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_044.ClearLists();
            InterpolateEPDL97_044.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_045.ClearLists();
            InterpolateEPDL97_045.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_046.ClearLists();
            InterpolateEPDL97_046.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_047.ClearLists();
            InterpolateEPDL97_047.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_048.ClearLists();
            InterpolateEPDL97_048.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_049.ClearLists();
            InterpolateEPDL97_049.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_050.ClearLists();
            // Index 050 of EPDL97, matching the halfway point of the EPICS2017 list. Both lists
            // use the same index at the same position, which makes it easy to compare them line by
            // line.
            InterpolateEPDL97_050.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_051.ClearLists();
            InterpolateEPDL97_051.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_052.ClearLists();
            InterpolateEPDL97_052.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_053.ClearLists();
            InterpolateEPDL97_053.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_054.ClearLists();
            InterpolateEPDL97_054.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_055.ClearLists();
            InterpolateEPDL97_055.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_056.ClearLists();
            InterpolateEPDL97_056.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_057.ClearLists();
            InterpolateEPDL97_057.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_058.ClearLists();
            InterpolateEPDL97_058.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_059.ClearLists();
            InterpolateEPDL97_059.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_060.ClearLists();
            InterpolateEPDL97_060.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_061.ClearLists();
            InterpolateEPDL97_061.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_062.ClearLists();
            InterpolateEPDL97_062.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_063.ClearLists();
            InterpolateEPDL97_063.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_064.ClearLists();
            InterpolateEPDL97_064.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_065.ClearLists();
            InterpolateEPDL97_065.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_066.ClearLists();
            InterpolateEPDL97_066.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_067.ClearLists();
            InterpolateEPDL97_067.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_068.ClearLists();
            InterpolateEPDL97_068.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_069.ClearLists();
            InterpolateEPDL97_069.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_070.ClearLists();
            InterpolateEPDL97_070.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_071.ClearLists();
            InterpolateEPDL97_071.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_072.ClearLists();
            InterpolateEPDL97_072.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_073.ClearLists();
            InterpolateEPDL97_073.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_074.ClearLists();
            InterpolateEPDL97_074.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_075.ClearLists();
            InterpolateEPDL97_075.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_076.ClearLists();
            InterpolateEPDL97_076.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_077.ClearLists();
            InterpolateEPDL97_077.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_078.ClearLists();
            InterpolateEPDL97_078.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_079.ClearLists();
            InterpolateEPDL97_079.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_080.ClearLists();
            InterpolateEPDL97_080.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_081.ClearLists();
            InterpolateEPDL97_081.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_082.ClearLists();
            InterpolateEPDL97_082.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_083.ClearLists();
            InterpolateEPDL97_083.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_084.ClearLists();
            InterpolateEPDL97_084.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_085.ClearLists();
            InterpolateEPDL97_085.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_086.ClearLists();
            InterpolateEPDL97_086.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_087.ClearLists();
            InterpolateEPDL97_087.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_088.ClearLists();
            InterpolateEPDL97_088.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_089.ClearLists();
            InterpolateEPDL97_089.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_090.ClearLists();
            InterpolateEPDL97_090.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_091.ClearLists();
            InterpolateEPDL97_091.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_092.ClearLists();
            InterpolateEPDL97_092.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_093.ClearLists();
            InterpolateEPDL97_093.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_094.ClearLists();
            InterpolateEPDL97_094.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_095.ClearLists();
            InterpolateEPDL97_095.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_096.ClearLists();
            InterpolateEPDL97_096.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_097.ClearLists();
            InterpolateEPDL97_097.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_098.ClearLists();
            InterpolateEPDL97_098.GetXrayAbsorptionEnergies();

            InterpolateEPDL97_099.ClearLists();
            InterpolateEPDL97_099.GetXrayAbsorptionEnergies();

            // Final EPDL97 class. After this pair returns, control goes back to the caller; when
            // that caller is CalculateAllBothLib, the whole two-library run is then complete.
            InterpolateEPDL97_100.ClearLists();
            InterpolateEPDL97_100.GetXrayAbsorptionEnergies();
        }

        /// <summary>
        /// Processes one library only, chosen from the user interface rather than by a parameter.
        /// It calls the Selected variants, which are separate methods from the CalculateAll ones
        /// above. Which classes those variants visit is decided inside them, not here.
        /// </summary>
        private static void EnergyGridForXrayEdges_CalculateSelected()
        {
            // Reads the Checked property of a Windows Forms radio button held by
            // MyControlsChangeable. Only this one button is tested. When it is checked, EPICS2017
            // is used; in every other case, including when no library button is checked, control
            // falls through to EPDL97. Because this reads a control, call the method where access
            // to that control is allowed, which for Windows Forms is normally the thread that
            // created it.
            if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked)
            {
                // The return keeps the two branches exclusive. There is no else, so without it an
                // EPICS2017 choice would go on to run the EPDL97 routine as well.
                EnergyGridForXrayEdges_CalculateSelected_EPICS2017(); return;
            }

            // Reached only when the EPICS2017 button is not checked, so EPDL97 is the default.
            // Each call of this method runs exactly one of the two Selected routines.
            EnergyGridForXrayEdges_CalculateSelected_EPDL97(); return;
        }
    }
}
