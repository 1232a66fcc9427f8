/*
 * Rebuilds the shared chart energy list. It starts from a fresh copy of a fixed grid of chart
 * energies. Then, for each of up to one hundred edge sources whose matching Entry slot is
 * positive, it appends two points bracketing each edge energy of at least 1. Entry slot k gates
 * the source numbered k + 1, so Entry[0] controls _001 and Entry[99] controls _100. The code works
 * only through static state: it reads MyConstants, MyVariables.Entry and each source's
 * XrayEdgeEnergies, and writes MyVariables.EnergyList. Entry and the edge lists must already be
 * filled when it runs, and repeating the call with the same inputs gives the same list because it
 * starts over each time.
 */
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    partial class MyMethodsEnergies
    {
       /// <summary>
       /// Takes no arguments and returns nothing; its result is the new contents of
       /// MyVariables.EnergyList. Added points are neither sorted nor deduplicated here, so the
       /// list holds the chart grid first and then edge pairs in source order, 001 through 100. For
       /// example, a grid of 50 values with two enabled sources holding 3 and 4 qualifying edges
       /// ends with 50 + 2 × 7 = 64 entries.
       /// </summary>
       private static void EnergyGridForXrayEdges_AddToEnergyListForGraph_EPICS2017()
        {
            // Empties the list object the field currently references before the field is pointed
            // at a new one, so any other holder of that old reference also sees it emptied; the
            // list built on the next line is not affected.
            MyVariables.EnergyList.Clear();
            // ToList makes a new list copied from the constant grid, so the appends below never
            // change Energy_Value_For_Chart itself, and each call begins from exactly the grid
            // values with no edge points left over from a previous call.
            MyVariables.EnergyList = MyConstants.Energy_Value_For_Chart.ToList();
            
            // Entry slot 0 enables the first source, _001. Only a value greater than zero counts,
            // so 0 or a negative value leaves the source out, and 1 or 5 have the same effect.
            // Entry must have at least 100 slots, because the last block reads Entry[99] and a
            // shorter array or list throws there.
            if (MyVariables.Entry[0] > 0)
            {
                // Walks the source's edges in stored order; an empty edge list adds nothing even
                // when the Entry slot is positive.
                for (int i = 0; i < InterpolateEPICS2017_001.XrayEdgeEnergies.Count; i++)
                {
                    // Only edges of 1 or more get points: an edge stored as 0 or 0.8 is skipped,
                    // while exactly 1 passes. The test is applied to the edge itself and not to
                    // the bracketing values, so a lower point can still fall under 1.
                    if (InterpolateEPICS2017_001.XrayEdgeEnergies[i] >= 1)
                    {
                        // Adds the upper bracket first and the lower one on the next line. With a
                        // tolerance of 0.5, an edge at 20 appends 20.5 and then 19.5, so each
                        // qualifying edge grows the list by two.
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_001.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        // If ToleranceXrayEdgeEnergy is zero, this value equals the one just added
                        // and the pair becomes a duplicate; nothing here removes it.
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_001.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Entry slot 1 turns on source _002. Its pairs go after all pairs from _001, so a
            // value's position in the list follows source number rather than energy.
            if (MyVariables.Entry[1] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_002.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_002.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_002.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_002.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 2 gates _003. Sources are handled independently: if _001 and _003 both list an
            // edge at 7.1, both pairs are appended and the same two values appear twice.
            if (MyVariables.Entry[2] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_003.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_003.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_003.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_003.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 3 pairs with _004, one higher than the index. A positive slot with edges of
            // 0.5, 2 and 9 adds four values, because the 0.5 edge fails the at-least-1 test.
            if (MyVariables.Entry[3] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_004.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_004.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_004.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_004.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 4 decides whether _005 contributes. When the slot is 0, the edge list of _005
            // is never read, so its contents do not matter for this call.
            if (MyVariables.Entry[4] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_005.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_005.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_005.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_005.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 5 controls _006. Its edge list is only indexed and read here, never modified,
            // so later code sees the same source unchanged by this method.
            if (MyVariables.Entry[5] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_006.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_006.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_006.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_006.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 6 gates _007. The loop bound is re-read from Count on each pass, and since the
            // body only appends to the freshly built EnergyList, the walk covers exactly the edges
            // present at the start.
            if (MyVariables.Entry[6] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_007.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_007.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_007.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_007.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 7 enables _008. With a tolerance of 0.25, an edge at 4 adds 4.25 and then 3.75
            // at the end of whatever the earlier sources left.
            if (MyVariables.Entry[7] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_008.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_008.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_008.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_008.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 8 gates _009. An edge of exactly 1 qualifies, and with a tolerance of 0.5 its
            // pair is 1.5 and 0.5. The list can therefore hold a value under 1 even though such
            // edges are filtered out.
            if (MyVariables.Entry[8] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_009.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_009.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_009.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_009.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 9 pairs with _010, the tenth source. The offset holds in every block: Entry[k]
            // always gates the source numbered k + 1.
            if (MyVariables.Entry[9] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_010.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_010.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_010.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_010.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 10 gates _011. Only the sign test matters, so a slot holding 2 does not add the
            // edges twice; an enabled source contributes each qualifying edge once.
            if (MyVariables.Entry[10] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_011.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_011.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_011.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_011.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 11 controls _012. Each qualifying edge appends two entries, so a source with 6
            // edges of at least 1 lengthens the list by 12.
            if (MyVariables.Entry[11] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_012.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_012.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_012.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_012.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 12 enables _013. A negative slot value is treated like zero here and skips this
            // source's edges.
            if (MyVariables.Entry[12] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_013.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_013.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_013.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_013.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 13 gates _014. Its bracketing values come after the pairs from whichever of
            // _001 to _013 were enabled, and ahead of any from _015 onward.
            if (MyVariables.Entry[13] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_014.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_014.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_014.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_014.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 14 pairs with _015. An edge of 0.999 is dropped, while 1.001 is kept and
            // bracketed.
            if (MyVariables.Entry[14] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_015.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_015.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_015.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_015.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 15 enables _016. If two edges within this one source are equal, the same pair
            // is appended twice, since nothing checks for repeats.
            if (MyVariables.Entry[15] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_016.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_016.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_016.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_016.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 16 gates _017. Within a source, pairs follow the stored edge order: edges
            // stored as 30 then 12 give the values for 30 before those for 12.
            if (MyVariables.Entry[16] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_017.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_017.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_017.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_017.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 17 enables _018. The subtraction is not clamped, so the lower value of an edge
            // near 1 can be zero or negative when the tolerance is 1 or more.
            if (MyVariables.Entry[17] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_018.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_018.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_018.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_018.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 18 gates _019. If this slot stays at zero, the chart list keeps only the grid
            // plus whatever other sources add.
            if (MyVariables.Entry[18] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_019.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_019.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_019.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_019.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 19 pairs with _020. With a tolerance of 0.1, edges at 3 and 15 append 3.1, 2.9,
            // 15.1 and 14.9 in that order.
            if (MyVariables.Entry[19] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_020.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_020.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_020.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_020.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 20 gates _021. Edges below 1 in this source are skipped one at a time, and
            // later edges in the same list are still examined.
            if (MyVariables.Entry[20] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_021.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_021.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_021.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_021.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 21 enables _022. When the slot is positive, this source's edge list must not be
            // null, because Count is read on it at once.
            if (MyVariables.Entry[21] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_022.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_022.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_022.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_022.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 22 gates _023. Edge points from different sources can be out of value order: a
            // pair near 40 from _023 may sit after a pair near 90 from an earlier source.
            if (MyVariables.Entry[22] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_023.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_023.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_023.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_023.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 23 controls _024. Because the grid copy is taken fresh on each call, changing
            // this slot from positive to zero and calling again removes these pairs.
            if (MyVariables.Entry[23] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_024.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_024.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_024.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_024.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 24 gates _025, the twenty-fifth source. Two enabled sources with 2 and 5
            // qualifying edges together add 14 values.
            if (MyVariables.Entry[24] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_025.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_025.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_025.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_025.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 25 enables _026. Whether this source is used depends only on this one slot; no
            // other slot affects it.
            if (MyVariables.Entry[25] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_026.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_026.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_026.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_026.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 26 pairs with _027. With a tolerance of 0.02, an edge at 8.98 adds 9.00 and
            // then 8.96.
            if (MyVariables.Entry[26] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_027.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_027.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_027.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_027.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 27 gates _028. The edge value at each index is read three times, once for the
            // test and once for each of the two additions.
            if (MyVariables.Entry[27] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_028.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_028.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_028.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_028.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 28 enables _029. A source whose edges are all under 1 adds nothing even when
            // enabled, leaving the list as it was after _028.
            if (MyVariables.Entry[28] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_029.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_029.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_029.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_029.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 29 gates _030. Its pairs use the same upper-then-lower order as every other
            // block, so the values in each pair sit above and then below their edge.
            if (MyVariables.Entry[29] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_030.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_030.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_030.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_030.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 30 controls _031. If this source and _030 both hold an edge at 25, the list
            // gains 25 + t and 25 - t twice, once per source, for tolerance t.
            if (MyVariables.Entry[30] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_031.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_031.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_031.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_031.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 31 enables _032. Ten qualifying edges here push twenty values onto the end of
            // the list.
            if (MyVariables.Entry[31] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_032.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_032.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_032.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_032.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 32 gates _033. A slot value of exactly zero is not greater than zero, so it
            // disables the source just as a negative value does.
            if (MyVariables.Entry[32] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_033.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_033.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_033.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_033.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 33 pairs with _034. The tolerance is the same constant for every source, so
            // every pair spans twice the tolerance; with 0.5, each pair is 1 wide.
            if (MyVariables.Entry[33] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_034.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_034.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_034.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_034.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 34 gates _035. Its edges are bracketed in the order stored, so this stretch of
            // the list is in increasing order only if the edge list is.
            if (MyVariables.Entry[34] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_035.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_035.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_035.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_035.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 35 enables _036. With a tolerance of 0.3, an edge at 1.2 gives 1.5 and 0.9, and
            // the second value is under the edge threshold.
            if (MyVariables.Entry[35] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_036.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_036.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_036.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_036.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 36 gates _037. A positive slot with an empty edge list leaves the list length
            // unchanged, just as a zero slot would.
            if (MyVariables.Entry[36] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_037.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_037.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_037.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_037.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 37 controls _038. The loop index restarts at zero for each source, so each edge
            // of this source is visited whatever the earlier loops did.
            if (MyVariables.Entry[37] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_038.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_038.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_038.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_038.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 38 pairs with _039. Enabling only this slot yields the grid followed by the
            // pairs from _039 and nothing else.
            if (MyVariables.Entry[38] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_039.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_039.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_039.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_039.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 39 gates _040. Edges of 1, 5 and 0 here add four values: 1 and 5 are bracketed,
            // and 0 is skipped.
            if (MyVariables.Entry[39] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_040.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_040.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_040.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_040.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 40 enables _041. An edge stored as a negative number fails the at-least-1 test
            // and adds nothing.
            if (MyVariables.Entry[40] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_041.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_041.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_041.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_041.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 41 gates _042. With a tolerance of 2, an edge at 100 appends 102 and then 98.
            if (MyVariables.Entry[41] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_042.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_042.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_042.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_042.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 42 pairs with _043. Grid values and edge points can coincide: with a grid value
            // of 10, an edge at 9.5 and a tolerance of 0.5, the list holds 10 twice.
            if (MyVariables.Entry[42] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_043.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_043.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_043.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_043.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 43 controls _044. If the slot is positive but the list holds only values below
            // 1, the loop runs its full length yet appends nothing.
            if (MyVariables.Entry[43] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_044.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_044.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_044.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_044.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 44 gates _045. With all hundred slots at zero, the method leaves EnergyList as
            // an exact copy of the chart grid.
            if (MyVariables.Entry[44] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_045.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_045.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_045.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_045.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 45 enables _046. Four qualifying edges here and two in _045 add twelve values
            // between them.
            if (MyVariables.Entry[45] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_046.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_046.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_046.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_046.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 46 gates _047. Within this source's run, the first, third and fifth appended
            // values are upper brackets, and the second, fourth and sixth are their matching lower
            // brackets.
            if (MyVariables.Entry[46] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_047.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_047.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_047.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_047.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 47 pairs with _048. An edge of 12.5 with a tolerance of 0.5 appends 13 and then
            // 12.
            if (MyVariables.Entry[47] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_048.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_048.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_048.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_048.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 48 gates _049. The slot includes or skips a source as a whole; the per-edge
            // test then drops only the values under 1.
            if (MyVariables.Entry[48] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_049.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_049.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_049.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_049.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 49 enables _050, the middle of the hundred sources. The same gate, filter and
            // pair order apply as in the forty-nine blocks before it.
            if (MyVariables.Entry[49] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_050.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_050.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_050.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_050.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 50 gates _051. Calling the method again without changing this slot or the edges
            // puts the same values in the same positions.
            if (MyVariables.Entry[50] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_051.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_051.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_051.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_051.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 51 controls _052. Edges at 2, 2 and 3 in this source append six values, with
            // the pair for 2 written twice.
            if (MyVariables.Entry[51] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_052.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_052.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_052.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_052.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 52 pairs with _053. Entry is only read, never written, so this gating leaves
            // the slots unchanged for later callers.
            if (MyVariables.Entry[52] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_053.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_053.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_053.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_053.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 53 gates _054. With a tolerance of 0.05, an edge at 7 appends 7.05 and then
            // 6.95.
            if (MyVariables.Entry[53] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_054.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_054.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_054.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_054.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 54 enables _055. An edge just above the threshold, such as 1.01, still gets a
            // full pair.
            if (MyVariables.Entry[54] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_055.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_055.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_055.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_055.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 55 gates _056. Its pairs follow those of _055 and come before those of _057 in
            // the list.
            if (MyVariables.Entry[55] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_056.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_056.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_056.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_056.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 56 controls _057. Eight edges with two under 1 add twelve values, two for each
            // of the six that pass.
            if (MyVariables.Entry[56] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_057.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_057.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_057.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_057.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 57 pairs with _058. The grid copy stays at the front however many sources are
            // enabled, and edge pairs only ever go after it.
            if (MyVariables.Entry[57] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_058.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_058.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_058.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_058.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 58 gates _059. With a zero tolerance, an edge at 33 appends 33 twice.
            if (MyVariables.Entry[58] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_059.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_059.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_059.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_059.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 59 enables _060. Each pair sits symmetrically about its edge, so the upper and
            // lower values average back to the edge, as 45.5 and 44.5 do around 45.
            if (MyVariables.Entry[59] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_060.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_060.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_060.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_060.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 60 gates _061. This source adds its points however many earlier sources were
            // enabled, because nothing here caps the list length.
            if (MyVariables.Entry[60] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_061.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_061.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_061.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_061.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 61 controls _062. Nothing limits edge points to the range covered by the grid,
            // so an edge far above the largest grid value still lands in the list.
            if (MyVariables.Entry[61] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_062.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_062.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_062.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_062.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 62 gates _063. Two enabled sources that each hold one edge at 50 add four
            // values: 50 + t and 50 - t, each twice.
            if (MyVariables.Entry[62] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_063.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_063.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_063.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_063.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 63 pairs with _064. Enabled alone with five qualifying edges over a grid of 40
            // values, it yields a 50-entry list.
            if (MyVariables.Entry[63] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_064.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_064.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_064.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_064.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 64 gates _065. An edge of 1.5 with a tolerance of 0.25 appends 1.75 and then
            // 1.25.
            if (MyVariables.Entry[64] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_065.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_065.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_065.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_065.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 65 enables _066. The gate is checked once per call, before any of this source's
            // edges are read.
            if (MyVariables.Entry[65] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_066.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_066.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_066.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_066.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 66 gates _067. When this source is skipped, the later sources still run, so
            // skipping one block never stops the rest.
            if (MyVariables.Entry[66] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_067.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_067.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_067.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_067.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 67 controls _068. Values from this source go after those of every
            // lower-numbered enabled source, even when its energies are smaller.
            if (MyVariables.Entry[67] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_068.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_068.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_068.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_068.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 68 pairs with _069. An edge of 60 with a tolerance of 1 appends 61 and then 59.
            if (MyVariables.Entry[68] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_069.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_069.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_069.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_069.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 69 gates _070, the seventieth source. All its qualifying edges use the single
            // tolerance constant that the other sources use too.
            if (MyVariables.Entry[69] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_070.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_070.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_070.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_070.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 70 enables _071. An edge list of 0, 0, 0 adds nothing, since zero fails the
            // at-least-1 test.
            if (MyVariables.Entry[70] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_071.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_071.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_071.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_071.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 71 gates _072. Three qualifying edges here and three in _071 add twelve values,
            // six from each source.
            if (MyVariables.Entry[71] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_072.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_072.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_072.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_072.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 72 controls _073. Only the two brackets are added and never the edge value
            // itself, so an edge at 80 with tolerance 0.5 contributes 80.5 and 79.5 but not 80.
            if (MyVariables.Entry[72] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_073.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_073.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_073.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_073.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 73 pairs with _074. If an edge here equals a grid value, the grid value and
            // both bracketing values are all kept.
            if (MyVariables.Entry[73] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_074.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_074.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_074.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_074.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 74 gates _075, three quarters of the way through. The gate, the filter and the
            // two appends follow the same pattern here.
            if (MyVariables.Entry[74] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_075.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_075.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_075.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_075.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 75 enables _076. With a tolerance of 0.01, an edge at 2 appends 2.01 and then
            // 1.99.
            if (MyVariables.Entry[75] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_076.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_076.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_076.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_076.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 76 gates _077. A large slot value such as 100 gives no extra weight, because
            // the test only decides whether the source is enabled.
            if (MyVariables.Entry[76] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_077.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_077.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_077.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_077.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 77 controls _078. Nine edges that all pass add eighteen values, all after the
            // pairs from _077.
            if (MyVariables.Entry[77] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_078.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_078.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_078.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_078.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 78 pairs with _079. Edges between 0 and 1, such as 0.4, are dropped here.
            if (MyVariables.Entry[78] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_079.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_079.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_079.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_079.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 79 gates _080. The list grows by exactly twice the number of this source's
            // edges that are at least 1, or stays the same when the slot is not positive.
            if (MyVariables.Entry[79] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_080.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_080.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_080.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_080.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 80 enables _081. Edges at 90 and 91 with a tolerance of 1 give 91, 89, 92 and
            // 90, so the second edge's lower value equals the first edge.
            if (MyVariables.Entry[80] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_081.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_081.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_081.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_081.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 81 gates _082. Its edge list is read by index only, so the order in which it
            // stores edges fixes the order of its pairs.
            if (MyVariables.Entry[81] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_082.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_082.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_082.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_082.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 82 controls _083. Enabling it adds to the values placed by earlier sources and
            // never replaces them.
            if (MyVariables.Entry[82] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_083.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_083.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_083.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_083.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 83 pairs with _084. An edge of 3.3 with a tolerance of 0.3 appends 3.6 and then
            // 3.0.
            if (MyVariables.Entry[83] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_084.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_084.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_084.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_084.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 84 gates _085. If its list has a single edge of 1 or more, exactly two values
            // are added.
            if (MyVariables.Entry[84] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_085.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_085.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_085.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_085.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 85 enables _086. A zero here changes nothing that an earlier block wrote.
            if (MyVariables.Entry[85] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_086.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_086.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_086.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_086.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 86 gates _087. With _086 and _087 both enabled and each holding an edge at 20,
            // the values 20 + t and 20 - t each appear twice.
            if (MyVariables.Entry[86] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_087.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_087.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_087.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_087.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 87 controls _088. Edges of 1.0 and 0.99 here give one pair, not two.
            if (MyVariables.Entry[87] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_088.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_088.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_088.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_088.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 88 pairs with _089. With a tolerance of 0.75, an edge at 6 appends 6.75 and
            // then 5.25.
            if (MyVariables.Entry[88] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_089.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_089.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_089.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_089.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 89 gates _090, the ninetieth source. Ten sources remain after it, each gated
            // the same way.
            if (MyVariables.Entry[89] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_090.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_090.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_090.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_090.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 90 enables _091. Because the list is rebuilt on every call, pairs from _091
            // never pile up across repeated calls.
            if (MyVariables.Entry[90] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_091.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_091.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_091.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_091.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 91 gates _092. Seven edges, four of them at least 1, append eight values.
            if (MyVariables.Entry[91] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_092.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_092.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_092.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_092.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 92 controls _093. If a block is edited, the index k in Entry and the suffix k +
            // 1 on the source must stay in step, or a different source is gated.
            if (MyVariables.Entry[92] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_093.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_093.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_093.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_093.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 93 pairs with _094. An edge at 1 with zero tolerance appends 1 twice.
            if (MyVariables.Entry[93] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_094.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_094.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_094.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_094.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 94 gates _095. Its upper values can exceed every grid value, since nothing
            // bounds them from above.
            if (MyVariables.Entry[94] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_095.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_095.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_095.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_095.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 95 enables _096. With a tolerance of 0.2, edges at 10 and 10.4 give 10.2, 9.8,
            // 10.6 and 10.2, so 10.2 appears twice.
            if (MyVariables.Entry[95] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_096.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_096.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_096.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_096.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 96 gates _097. A negative edge such as -5 is filtered out before any
            // subtraction could make it more negative.
            if (MyVariables.Entry[96] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_097.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_097.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_097.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_097.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 97 controls _098, the third from last source. Its pairs land after those of
            // _097.
            if (MyVariables.Entry[97] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_098.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_098.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_098.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_098.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 98 pairs with _099. Entry[98] is the next-to-last slot read, and Entry needs
            // one more slot beyond it for the final block.
            if (MyVariables.Entry[98] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_099.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_099.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_099.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_099.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }

            // Slot 99, the last one read, gates _100. After this block the method returns, leaving
            // the grid copy followed by each enabled source's pairs in source order from _001 to
            // _100.
            if (MyVariables.Entry[99] > 0)
            {
                for (int i = 0; i < InterpolateEPICS2017_100.XrayEdgeEnergies.Count; i++)
                {
                    if (InterpolateEPICS2017_100.XrayEdgeEnergies[i] >= 1)
                    {
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_100.XrayEdgeEnergies[i] + MyConstants.ToleranceXrayEdgeEnergy);
                        // When _100 is enabled and has any qualifying edge, the lower bracket of
                        // its last such edge is the final value in the list.
                        MyVariables.EnergyList.Add(InterpolateEPICS2017_100.XrayEdgeEnergies[i] - MyConstants.ToleranceXrayEdgeEnergy);
                    }
                }
            }
        }
    }
}
