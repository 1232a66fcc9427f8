/*
 * Builds the energy grid for a chart in the shared MyVariables.EnergyList. It starts from a copy
 * of the fixed chart energies and then appends points on either side of X-ray edge energies. A
 * single method walks the 100 slots of MyVariables.Entry in index order. For every slot holding a
 * value above zero, it reads the XrayEdgeEnergies list of the matching InterpolateEPDL97_ class,
 * where slot k pairs with the class whose three-digit suffix is k + 1. Each edge energy of at
 * least 1.0 adds two values: the edge plus and the edge minus MyConstants.ToleranceXrayEdgeEnergy.
 * Nothing is returned, so callers read MyVariables.EnergyList after the call.
 */
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class MyMethodsEnergies
    {
        /// <summary>
        /// Rebuilds MyVariables.EnergyList from scratch on every call, so with unchanged inputs a
        /// second call gives the same list rather than doubling the points. The final size is the
        /// base chart energy count plus two for each edge of at least 1.0 in every selected source.
        /// For example, 50 base energies and two selected sources with 3 and 4 qualifying edges
        /// give 50 + 2 × 7 = 64 values. The list is neither sorted nor deduplicated here, so any
        /// ordering a chart needs must come after this call.
        /// </summary>
        private static void EnergyGridForXrayEdges_AddToEnergyListForGraph_EPDL97()
        {
            // Clear empties the list object that EnergyList holds right now, so any other code
            // keeping a reference to that old list also sees it emptied. EnergyList must be
            // non-null at this point, or a NullReferenceException is thrown before anything is
            // built.
            MyVariables.EnergyList.Clear();
            // ToList makes a new list, so the Add calls below grow only this copy and leave
            // MyConstants.Energy_Value_For_Chart unchanged. The base energies therefore always
            // come first, in their constant order, ahead of every edge point.
            MyVariables.EnergyList = MyConstants.Energy_Value_For_Chart.ToList();
            // Only a strictly positive Entry[0] selects InterpolateEPDL97_001. Zero, a negative
            // value or NaN skip its edges, because any comparison with NaN is false. The size of
            // the positive value plays no part: 0.001 and 100 add exactly the same points.
            if (MyVariables.Entry[0] > 0.0)
            {
                // Count is read once, before the loop. For an empty edge list lastIndex is -1, so
                // the loop body never runs and nothing is added.
                int lastIndex = InterpolateEPDL97_001.XrayEdgeEnergies.Count - 1;
                int index = 0;
                // Counting from 0 up to and including lastIndex visits each stored edge once, in
                // stored order.
                while (index <= lastIndex)
                {
                    // The index must stay below the list's current Count. Because lastIndex was
                    // fixed before the loop, the list must not shrink while this loop runs.
                    double xrayEdgeEnergy = InterpolateEPDL97_001.XrayEdgeEnergies[index];
                    // Edges below 1.0 are dropped without adding anything, and a NaN edge fails
                    // this test too. For example, edges 0.5, 1.0 and 7.2 give pairs for 1.0 and
                    // 7.2 only, four values in all. Exactly 1.0 is kept because the test is
                    // inclusive.
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        // The value above the edge is appended first. For example, with an edge of
                        // 10.0 and a tolerance of 0.5, this adds 10.5.
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        // The value below comes second, 9.5 in the same example, so each kept edge
                        // leaves an adjacent upper-then-lower pair. Both values are appended
                        // whether or not equal values are already in the list.
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    // The checked block turns an int overflow into an OverflowException. Here
                    // index never exceeds lastIndex + 1, which equals Count and is at most
                    // int.MaxValue, so the increment cannot overflow.
                    checked { ++index; }
                }
            }
            // Entry[1] gates InterpolateEPDL97_002 the same way Entry[0] gates the first source.
            // Its pairs land after all pairs from InterpolateEPDL97_001, because every block
            // appends to the end of the one shared list.
            if (MyVariables.Entry[1] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_002.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_002.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[2] selects InterpolateEPDL97_003. A slot of exactly 0.0 fails the strict test,
            // so this source adds nothing unless Entry[2] is above zero.
            if (MyVariables.Entry[2] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_003.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_003.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[3] selects InterpolateEPDL97_004. Each block declares its own lastIndex and
            // index inside its if body, so no counter value carries over from one source to the
            // next.
            if (MyVariables.Entry[3] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_004.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_004.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[4] selects InterpolateEPDL97_005. If an edge value here also appeared in an
            // earlier source, its pair is appended again, so the list can hold repeated values.
            if (MyVariables.Entry[4] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_005.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_005.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[5] selects InterpolateEPDL97_006. A source with three edges of at least 1.0
            // adds six values here, two per edge, whatever its other edges are.
            if (MyVariables.Entry[5] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_006.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_006.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[6] selects InterpolateEPDL97_007. Edges are read in their stored order, so the
            // pairs follow that order and are not sorted by energy.
            if (MyVariables.Entry[6] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_007.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_007.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[7] selects InterpolateEPDL97_008. A negative Entry value is treated exactly
            // like zero and skips this source.
            if (MyVariables.Entry[7] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_008.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_008.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[8] selects InterpolateEPDL97_009. Entry needs at least 100 valid slots in
            // total, because the guards index it directly from 0 up to 99.
            if (MyVariables.Entry[8] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_009.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_009.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[9] selects InterpolateEPDL97_010. Every source uses the same
            // MyConstants.ToleranceXrayEdgeEnergy, so each pair spans twice that constant around
            // its edge.
            if (MyVariables.Entry[9] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_010.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_010.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[10] selects InterpolateEPDL97_011. Its XrayEdgeEnergies list is only read by
            // index here, never written.
            if (MyVariables.Entry[10] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_011.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_011.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[11] selects InterpolateEPDL97_012. When this slot is not above zero,
            // EnergyList stays exactly as the earlier blocks left it.
            if (MyVariables.Entry[11] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_012.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_012.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[12] selects InterpolateEPDL97_013. With the inclusive test, an edge of 1.0
            // here is kept and one of 0.999 is dropped.
            if (MyVariables.Entry[12] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_013.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_013.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[13] selects InterpolateEPDL97_014. A NaN edge in this source fails the >= 1.0
            // test and is skipped, just as a NaN slot value skips the whole source.
            if (MyVariables.Entry[13] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_014.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_014.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[14] selects InterpolateEPDL97_015. The edge list is read only when the slot is
            // positive. A null XrayEdgeEnergies here is never touched while Entry[14] is not above
            // zero, but Count would throw otherwise.
            if (MyVariables.Entry[14] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_015.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_015.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[15] selects InterpolateEPDL97_016. A source can have a positive slot and still
            // add nothing, when every one of its edges is below 1.0.
            if (MyVariables.Entry[15] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_016.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_016.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[16] selects InterpolateEPDL97_017. For example, with an edge of 25.0 and a
            // tolerance of 0.1, this block appends 25.1 and then 24.9.
            if (MyVariables.Entry[16] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_017.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_017.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[17] selects InterpolateEPDL97_018. The lower value of a pair can fall below
            // 1.0: with an edge of exactly 1.0 and a tolerance of 0.5, 0.5 is appended.
            if (MyVariables.Entry[17] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_018.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_018.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[18] selects InterpolateEPDL97_019. Values appended here may equal one of the
            // base chart energies, and both copies remain in the list.
            if (MyVariables.Entry[18] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_019.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_019.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[19] selects InterpolateEPDL97_020. Entry is only read in these guards and
            // never changed, so the set of selected sources is fixed for the whole call.
            if (MyVariables.Entry[19] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_020.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_020.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[20] selects InterpolateEPDL97_021. This block's pairs follow those of every
            // lower Entry index that was above zero, whatever the energies involved.
            if (MyVariables.Entry[20] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_021.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_021.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[21] selects InterpolateEPDL97_022. At most 2 × Count values come from this
            // source, and exactly that many when all its edges are at least 1.0.
            if (MyVariables.Entry[21] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_022.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_022.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[22] selects InterpolateEPDL97_023. Running total example: if only Entry[0] and
            // Entry[22] are positive, with 2 and 5 qualifying edges, the list grows by 4 and then
            // by 10.
            if (MyVariables.Entry[22] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_023.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_023.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[23] selects InterpolateEPDL97_024. Removing or reordering one of these blocks
            // changes only where its pairs sit in the list, because blocks share nothing but
            // EnergyList.
            if (MyVariables.Entry[23] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_024.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_024.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[24] selects InterpolateEPDL97_025. Each qualifying edge keeps its upper value
            // directly before its lower value, so the pairs can be read back two at a time.
            if (MyVariables.Entry[24] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_025.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_025.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[25] selects InterpolateEPDL97_026. The pairs from different sources may
            // overlap or interleave in energy, but never in position, because every block appends
            // to the end.
            if (MyVariables.Entry[25] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_026.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_026.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[26] selects InterpolateEPDL97_027. Any strictly positive value in the slot is
            // enough, and its magnitude does not scale or weight the added points.
            if (MyVariables.Entry[26] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_027.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_027.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[27] selects InterpolateEPDL97_028. An edge of 0.2 here is dropped, while an
            // edge of 3.0 adds 3.0 plus and minus the tolerance.
            if (MyVariables.Entry[27] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_028.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_028.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[28] selects InterpolateEPDL97_029. This block follows the same
            // upper-then-lower order, so a pair from this source never has its lower value first.
            if (MyVariables.Entry[28] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_029.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_029.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[29] selects InterpolateEPDL97_030. The list's own Count goes up by two per
            // kept edge, which does not affect lastIndex, since that counts the edge list and not
            // EnergyList.
            if (MyVariables.Entry[29] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_030.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_030.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[30] selects InterpolateEPDL97_031. Two equal edges in this one source add two
            // identical pairs, four values in all.
            if (MyVariables.Entry[30] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_031.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_031.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[31] selects InterpolateEPDL97_032. With zero in this slot the block is
            // skipped, and the next guard reads Entry[32] straight away.
            if (MyVariables.Entry[31] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_032.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_032.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[32] selects InterpolateEPDL97_033. For example, with an edge of 4.5 and a
            // tolerance of 0.25, this block appends 4.75 and then 4.25.
            if (MyVariables.Entry[32] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_033.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_033.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[33] selects InterpolateEPDL97_034. The index i of a kept edge decides only the
            // order of its pair among this source's pairs, and that order follows i.
            if (MyVariables.Entry[33] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_034.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_034.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[34] selects InterpolateEPDL97_035. A slot value like 1e-9 is still above zero,
            // so even a tiny positive entry pulls in this source's edges.
            if (MyVariables.Entry[34] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_035.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_035.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[35] selects InterpolateEPDL97_036. Both pair values come from one subtraction
            // or addition with the shared tolerance, so nothing here rounds or clamps them.
            if (MyVariables.Entry[35] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_036.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_036.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[36] selects InterpolateEPDL97_037. Each guard reads Entry once, so the slot
            // value cannot change between the test and the loop as far as this method is
            // concerned.
            if (MyVariables.Entry[36] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_037.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_037.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[37] selects InterpolateEPDL97_038. Edges of 0.9, 1.5 and 2.0 give four values,
            // for 1.5 and 2.0, with 0.9 dropped by the inclusive 1.0 test.
            if (MyVariables.Entry[37] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_038.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_038.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[38] selects InterpolateEPDL97_039. Its pairs may land between or repeat
            // energies already added by earlier sources, since no position or value check is made.
            if (MyVariables.Entry[38] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_039.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_039.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[39] selects InterpolateEPDL97_040. As in every block, lastIndex is taken
            // before the first Add, so growth of EnergyList never changes how many edges are
            // visited.
            if (MyVariables.Entry[39] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_040.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_040.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[40] selects InterpolateEPDL97_041. A negative slot such as -1.0 fails the
            // guard, so its edge list is never read.
            if (MyVariables.Entry[40] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_041.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_041.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[41] selects InterpolateEPDL97_042. Each kept edge adds exactly two Add calls,
            // so this source's share of the list is always even in size.
            if (MyVariables.Entry[41] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_042.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_042.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[42] selects InterpolateEPDL97_043. With an edge of 50.0 and a tolerance of
            // 1.0, the block appends 51.0 and then 49.0.
            if (MyVariables.Entry[42] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_043.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_043.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[43] selects InterpolateEPDL97_044. The lists read here belong to
            // InterpolateEPDL97_044 alone, so edges of other sources never appear in this block's
            // pairs.
            if (MyVariables.Entry[43] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_044.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_044.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[44] selects InterpolateEPDL97_045. A source whose lowest edges are below 1.0
            // still contributes its higher ones, because the filter is applied to each edge
            // separately.
            if (MyVariables.Entry[44] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_045.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_045.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[45] selects InterpolateEPDL97_046. This block writes to the same EnergyList
            // instance created by ToList at the start, not to a list of its own.
            if (MyVariables.Entry[45] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_046.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_046.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[46] selects InterpolateEPDL97_047. If Entry[46] is NaN, the strict comparison
            // is false and this source is skipped, like a zero slot.
            if (MyVariables.Entry[46] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_047.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_047.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[47] selects InterpolateEPDL97_048. For example, with five edges of which two
            // are below 1.0, six values are appended.
            if (MyVariables.Entry[47] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_048.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_048.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[48] selects InterpolateEPDL97_049. The loop condition uses <=, so the edge at
            // position lastIndex, the last one stored, is also visited.
            if (MyVariables.Entry[48] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_049.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_049.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[49] selects InterpolateEPDL97_050. Points from this source sit after those
            // from InterpolateEPDL97_001 through InterpolateEPDL97_049 that were selected, and
            // before any from later ones.
            if (MyVariables.Entry[49] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_050.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_050.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[50] selects InterpolateEPDL97_051. An edge of exactly 1.0 is kept and adds 1.0
            // plus and minus the tolerance.
            if (MyVariables.Entry[50] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_051.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_051.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[51] selects InterpolateEPDL97_052. Repeated calls with different Entry values
            // give lists that differ only in which sources' pairs follow the base energies.
            if (MyVariables.Entry[51] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_052.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_052.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[52] selects InterpolateEPDL97_053. With an edge of 12.0 and a tolerance of
            // 0.05, this block appends 12.05 and then 11.95.
            if (MyVariables.Entry[52] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_053.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_053.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[53] selects InterpolateEPDL97_054. This block has no early exit, so every edge
            // in the list is checked even after many have been added.
            if (MyVariables.Entry[53] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_054.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_054.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[54] selects InterpolateEPDL97_055. A qualifying edge that equals one from
            // InterpolateEPDL97_054 produces a second, identical pair right after the first
            // source's pairs.
            if (MyVariables.Entry[54] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_055.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_055.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[55] selects InterpolateEPDL97_056. Values are appended in place without
            // copying earlier content, so the base energies and earlier pairs keep their
            // positions.
            if (MyVariables.Entry[55] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_056.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_056.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[56] selects InterpolateEPDL97_057. If all its edges are at least 1.0 and there
            // are n of them, the list grows by exactly 2n here.
            if (MyVariables.Entry[56] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_057.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_057.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[57] selects InterpolateEPDL97_058. Its edge list is indexed, not enumerated,
            // so it is read by position from 0 up to the Count read at the start.
            if (MyVariables.Entry[57] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_058.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_058.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[58] selects InterpolateEPDL97_059. A zero or negative slot leaves this
            // source's edges out even if they are all above 1.0.
            if (MyVariables.Entry[58] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_059.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_059.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[59] selects InterpolateEPDL97_060. For example, three kept edges at 2.0, 6.0
            // and 4.0 give pairs in that same order: around 2.0, then 6.0, then 4.0.
            if (MyVariables.Entry[59] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_060.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_060.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[60] selects InterpolateEPDL97_061. The tolerance is added for the first value
            // and subtracted for the second, the same split as in every other block.
            if (MyVariables.Entry[60] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_061.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_061.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[61] selects InterpolateEPDL97_062. The block changes only EnergyList, so the
            // edge lists and Entry are the same after it as before.
            if (MyVariables.Entry[61] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_062.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_062.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[62] selects InterpolateEPDL97_063. With an edge of 100.0 and a tolerance of
            // 2.0, this block appends 102.0 and then 98.0.
            if (MyVariables.Entry[62] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_063.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_063.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[63] selects InterpolateEPDL97_064. An edge of 0.0 or below is filtered out by
            // the >= 1.0 test before any arithmetic on it.
            if (MyVariables.Entry[63] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_064.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_064.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[64] selects InterpolateEPDL97_065. Each pair's values depend only on that edge
            // and the shared tolerance, never on the slot value Entry[64].
            if (MyVariables.Entry[64] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_065.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_065.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[65] selects InterpolateEPDL97_066. If this is the only positive slot and the
            // source holds one edge of 8.0, the list ends with 8.0 plus and minus the tolerance.
            if (MyVariables.Entry[65] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_066.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_066.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[66] selects InterpolateEPDL97_067. Like every block, it runs whether or not
            // earlier blocks added anything, so skipped sources leave no gaps in the list.
            if (MyVariables.Entry[66] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_067.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_067.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[67] selects InterpolateEPDL97_068. An edge list holding only values below 1.0
            // is still walked in full, but adds no values.
            if (MyVariables.Entry[67] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_068.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_068.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[68] selects InterpolateEPDL97_069. Each of its edges is tested once, and a
            // kept edge is never added twice by this block.
            if (MyVariables.Entry[68] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_069.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_069.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[69] selects InterpolateEPDL97_070. For example, with an edge of 1.2 and a
            // tolerance of 0.3, this block appends 1.5 and then 0.9, below the 1.0 filter.
            if (MyVariables.Entry[69] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_070.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_070.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[70] selects InterpolateEPDL97_071. Positions of its pairs in EnergyList depend
            // on how many values the earlier selected sources added, not on the energies
            // themselves.
            if (MyVariables.Entry[70] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_071.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_071.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[71] selects InterpolateEPDL97_072. A slot of 0.5 and a slot of 500 select this
            // source identically, since only the sign test matters.
            if (MyVariables.Entry[71] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_072.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_072.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[72] selects InterpolateEPDL97_073. Two kept edges give four appended values,
            // in the order upper1, lower1, upper2, lower2.
            if (MyVariables.Entry[72] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_073.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_073.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[73] selects InterpolateEPDL97_074. The edge test is on the stored value before
            // the tolerance is applied, so an edge of 1.0 is kept even though its lower value
            // falls below 1.0.
            if (MyVariables.Entry[73] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_074.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_074.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[74] selects InterpolateEPDL97_075. Every Add grows the same list instance,
            // whose earlier content, base energies included, stays in front.
            if (MyVariables.Entry[74] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_075.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_075.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[75] selects InterpolateEPDL97_076. A NaN slot or edge is filtered out by these
            // comparisons, so no NaN edge turns into a pair here.
            if (MyVariables.Entry[75] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_076.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_076.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[76] selects InterpolateEPDL97_077. For an edge of 30.0 and a tolerance of 0.5,
            // this block appends 30.5 and then 29.5.
            if (MyVariables.Entry[76] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_077.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_077.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[77] selects InterpolateEPDL97_078. When the slot is above zero, the block
            // reads Count and every edge. When it is not, the source is not touched at all.
            if (MyVariables.Entry[77] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_078.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_078.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[78] selects InterpolateEPDL97_079. Repeats across sources are kept, so a later
            // step that needs unique energies has to remove them itself.
            if (MyVariables.Entry[78] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_079.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_079.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[79] selects InterpolateEPDL97_080. For example, four edges of 0.7, 1.1, 1.1
            // and 9.0 add six values, with both 1.1 edges giving their own pair.
            if (MyVariables.Entry[79] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_080.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_080.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[80] selects InterpolateEPDL97_081. Each block reads only its own slot, so
            // positive values in other slots have no effect on whether this source is added.
            if (MyVariables.Entry[80] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_081.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_081.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[81] selects InterpolateEPDL97_082. The list grows in place with each Add, and
            // no Add removes or replaces an existing value.
            if (MyVariables.Entry[81] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_082.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_082.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[82] selects InterpolateEPDL97_083. With an edge of 2.0 and a tolerance of
            // 0.01, this block appends 2.01 and then 1.99.
            if (MyVariables.Entry[82] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_083.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_083.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[83] selects InterpolateEPDL97_084. A source with an empty edge list is
            // harmless to the totals: the block adds zero values and moves on.
            if (MyVariables.Entry[83] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_084.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_084.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[84] selects InterpolateEPDL97_085. The loop index starts at 0 in every block,
            // so the first stored edge is always the first one considered.
            if (MyVariables.Entry[84] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_085.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_085.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[85] selects InterpolateEPDL97_086. Its pairs follow the upper-then-lower
            // order, so a caller reading pairs can take the larger value from the even offset of
            // each pair.
            if (MyVariables.Entry[85] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_086.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_086.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[86] selects InterpolateEPDL97_087. If every Entry slot up to here was zero,
            // the pairs from this source come directly after the base chart energies.
            if (MyVariables.Entry[86] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_087.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_087.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[87] selects InterpolateEPDL97_088. With an edge of 6.0 and a tolerance of 0.2,
            // this block appends 6.2 and then 5.8.
            if (MyVariables.Entry[87] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_088.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_088.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[88] selects InterpolateEPDL97_089. An edge of 0.99 is dropped here, while its
            // neighbour 1.01 would be kept and paired.
            if (MyVariables.Entry[88] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_089.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_089.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[89] selects InterpolateEPDL97_090. The number of values this source adds is
            // twice the number of its edges that pass the 1.0 test, and it does not depend on
            // Entry[89].
            if (MyVariables.Entry[89] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_090.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_090.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[90] selects InterpolateEPDL97_091. Like the other blocks, it uses the
            // tolerance as read on each Add, the same constant for both values of a pair.
            if (MyVariables.Entry[90] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_091.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_091.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[91] selects InterpolateEPDL97_092. A positive slot with a source of one edge
            // at 0.5 adds nothing, since the only edge fails the 1.0 test.
            if (MyVariables.Entry[91] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_092.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_092.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[92] selects InterpolateEPDL97_093. For example, edges 3.0 and 3.0 with a
            // tolerance of 0.1 add 3.1, 2.9, 3.1, 2.9.
            if (MyVariables.Entry[92] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_093.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_093.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[93] selects InterpolateEPDL97_094. Its pairs are added after those of all
            // selected lower slots and before those of Entry[94] through Entry[99].
            if (MyVariables.Entry[93] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_094.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_094.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[94] selects InterpolateEPDL97_095. The block writes nothing when the slot is
            // zero, so a zero here leaves the list length unchanged.
            if (MyVariables.Entry[94] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_095.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_095.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[95] selects InterpolateEPDL97_096. With an edge of 15.0 and a tolerance of
            // 0.75, this block appends 15.75 and then 14.25.
            if (MyVariables.Entry[95] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_096.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_096.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[96] selects InterpolateEPDL97_097. Because Count is read before the first Add,
            // the Adds to EnergyList never change the upper bound used here.
            if (MyVariables.Entry[96] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_097.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_097.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[97] selects InterpolateEPDL97_098. Edges equal to 1.0 or higher are kept one
            // by one, so a list of 0.5, 2.0 and 0.8 adds one pair, for 2.0.
            if (MyVariables.Entry[97] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_098.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_098.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[98] selects InterpolateEPDL97_099, the last source handled with an enclosing
            // if. Its pairs come just before any from InterpolateEPDL97_100.
            if (MyVariables.Entry[98] > 0.0)
            {
                int lastIndex = InterpolateEPDL97_099.XrayEdgeEnergies.Count - 1;
                int index = 0;
                while (index <= lastIndex)
                {
                    double xrayEdgeEnergy = InterpolateEPDL97_099.XrayEdgeEnergies[index];
                    if (xrayEdgeEnergy >= 1.0)
                    {
                        MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                    checked { ++index; }
                }
            }
            // Entry[99] selects InterpolateEPDL97_100 through an early return rather than an
            // enclosing if. Since this is the last source, returning here skips nothing else. A
            // NaN in Entry[99] is not <= 0.0, so unlike the strict > 0.0 guards above it does not
            // return, and this source's edges are added.
            if (MyVariables.Entry[99] <= 0.0)
                return;
            // These locals live directly in the method body, whose scope covers the earlier nested
            // blocks. Reusing the names lastIndex and index here would clash with those blocks'
            // declarations and not compile, hence the separate names.
            int lastIndexZ100 = InterpolateEPDL97_100.XrayEdgeEnergies.Count - 1;
            int indexZ100 = 0;
            while (indexZ100 <= lastIndexZ100)
            {
                double xrayEdgeEnergy = InterpolateEPDL97_100.XrayEdgeEnergies[indexZ100];
                // The same inclusive 1.0 filter as the other sources applies: an edge of 0.8 here
                // is dropped, and one of 1.0 is kept.
                if (xrayEdgeEnergy >= 1.0)
                {
                    // With an edge of 20.0 and a tolerance of 0.5, this appends 20.5, the last
                    // source's upper value.
                    MyVariables.EnergyList.Add(xrayEdgeEnergy + MyConstants.ToleranceXrayEdgeEnergy);
                    // The lower value, 19.5 in that example, completes the pair. When the loop
                    // ends, the list holds the base energies followed by every selected source's
                    // pairs in Entry order.
                    MyVariables.EnergyList.Add(xrayEdgeEnergy - MyConstants.ToleranceXrayEdgeEnergy);
                }
                // The same checked increment as in the other blocks. indexZ100 stops at the edge
                // list's Count, so it cannot overflow.
                checked { ++indexZ100; }
            }
        }
    }
}
