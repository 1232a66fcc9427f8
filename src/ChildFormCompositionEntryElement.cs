/*
 * Shows the data of a chosen chemical element on a coloured square built from labels. Each of the
 * hundred button handlers passes one fixed number, 1 to 100, to ElementEntryClick. That method
 * reads symbol, mass and name from the MyConstants arrays at that number minus one. It then
 * colours three of the labels by the element's group and passes the same number to
 * ElementEntryTextboxDescription. The labels are the only state: they keep the text and colours of
 * the last selection until the next click overwrites them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra {
    public partial class ChildFormCompositionEntryElement : Form {
        /// <summary>
        /// The form is built with no arguments; every selection arrives later through the click
        /// handlers or a direct call to the public ElementEntryClick.
        /// </summary>
        public ChildFormCompositionEntryElement() {
            // InitializeComponent creates the labels that ElementEntryClick writes to, so it must
            // finish before any handler or outside caller runs; otherwise those label fields would
            // still be null.
            InitializeComponent();
        }

        // -----------------------------------------------------------------------
        // Click buttons to select the element

        private void ButtonElement1_Click (object sender, EventArgs e) { ElementEntryClick(  1); }
        /// <summary>
        /// Every handler ignores sender and e and differs from its neighbours only in the constant
        /// it passes, so each button's handler must carry the right number. A wrong constant here
        /// would silently show another element's data with no error.
        /// </summary>
        private void ButtonElement2_Click (object sender, EventArgs e) { ElementEntryClick(  2); }
        /// <summary>
        /// Handlers 1 through 9 pad the constant with spaces only to keep the columns aligned; the
        /// value passed is still a plain int.
        /// </summary>
        private void ButtonElement3_Click (object sender, EventArgs e) { ElementEntryClick(  3); }
        private void ButtonElement4_Click (object sender, EventArgs e) { ElementEntryClick(  4); }
        private void ButtonElement5_Click (object sender, EventArgs e) { ElementEntryClick(  5); }
        private void ButtonElement6_Click (object sender, EventArgs e) { ElementEntryClick(  6); }
        private void ButtonElement7_Click (object sender, EventArgs e) { ElementEntryClick(  7); }
        private void ButtonElement8_Click (object sender, EventArgs e) { ElementEntryClick(  8); }
        private void ButtonElement9_Click (object sender, EventArgs e) { ElementEntryClick(  9); }
        private void ButtonElement10_Click(object sender, EventArgs e) { ElementEntryClick( 10); }
        private void ButtonElement11_Click(object sender, EventArgs e) { ElementEntryClick( 11); }
        private void ButtonElement12_Click(object sender, EventArgs e) { ElementEntryClick( 12); }
        private void ButtonElement13_Click(object sender, EventArgs e) { ElementEntryClick( 13); }
        private void ButtonElement14_Click(object sender, EventArgs e) { ElementEntryClick( 14); }
        private void ButtonElement15_Click(object sender, EventArgs e) { ElementEntryClick( 15); }
        private void ButtonElement16_Click(object sender, EventArgs e) { ElementEntryClick( 16); }
        private void ButtonElement17_Click(object sender, EventArgs e) { ElementEntryClick( 17); }
        private void ButtonElement18_Click(object sender, EventArgs e) { ElementEntryClick( 18); }
        private void ButtonElement19_Click(object sender, EventArgs e) { ElementEntryClick( 19); }
        private void ButtonElement20_Click(object sender, EventArgs e) { ElementEntryClick( 20); }
        private void ButtonElement21_Click(object sender, EventArgs e) { ElementEntryClick( 21); }
        private void ButtonElement22_Click(object sender, EventArgs e) { ElementEntryClick( 22); }
        private void ButtonElement23_Click(object sender, EventArgs e) { ElementEntryClick( 23); }
        private void ButtonElement24_Click(object sender, EventArgs e) { ElementEntryClick( 24); }
        private void ButtonElement25_Click(object sender, EventArgs e) { ElementEntryClick( 25); }
        private void ButtonElement26_Click(object sender, EventArgs e) { ElementEntryClick( 26); }
        private void ButtonElement27_Click(object sender, EventArgs e) { ElementEntryClick( 27); }
        private void ButtonElement28_Click(object sender, EventArgs e) { ElementEntryClick( 28); }
        private void ButtonElement29_Click(object sender, EventArgs e) { ElementEntryClick( 29); }
        private void ButtonElement30_Click(object sender, EventArgs e) { ElementEntryClick( 30); }
        private void ButtonElement31_Click(object sender, EventArgs e) { ElementEntryClick( 31); }
        private void ButtonElement32_Click(object sender, EventArgs e) { ElementEntryClick( 32); }
        private void ButtonElement33_Click(object sender, EventArgs e) { ElementEntryClick( 33); }
        private void ButtonElement34_Click(object sender, EventArgs e) { ElementEntryClick( 34); }
        private void ButtonElement35_Click(object sender, EventArgs e) { ElementEntryClick( 35); }
        /// <summary>
        /// The numbering is continuous: there is one handler for each number from 1 to 100, with
        /// none skipped and none repeated, so each number reaches ElementEntryClick from exactly
        /// one handler.
        /// </summary>
        private void ButtonElement36_Click(object sender, EventArgs e) { ElementEntryClick( 36); }
        private void ButtonElement37_Click(object sender, EventArgs e) { ElementEntryClick( 37); }
        private void ButtonElement38_Click(object sender, EventArgs e) { ElementEntryClick( 38); }
        private void ButtonElement39_Click(object sender, EventArgs e) { ElementEntryClick( 39); }
        private void ButtonElement40_Click(object sender, EventArgs e) { ElementEntryClick( 40); }
        private void ButtonElement41_Click(object sender, EventArgs e) { ElementEntryClick( 41); }
        private void ButtonElement42_Click(object sender, EventArgs e) { ElementEntryClick( 42); }
        private void ButtonElement43_Click(object sender, EventArgs e) { ElementEntryClick( 43); }
        private void ButtonElement44_Click(object sender, EventArgs e) { ElementEntryClick( 44); }
        private void ButtonElement45_Click(object sender, EventArgs e) { ElementEntryClick( 45); }
        private void ButtonElement46_Click(object sender, EventArgs e) { ElementEntryClick( 46); }
        private void ButtonElement47_Click(object sender, EventArgs e) { ElementEntryClick( 47); }
        private void ButtonElement48_Click(object sender, EventArgs e) { ElementEntryClick( 48); }
        private void ButtonElement49_Click(object sender, EventArgs e) { ElementEntryClick( 49); }
        private void ButtonElement50_Click(object sender, EventArgs e) { ElementEntryClick( 50); }
        private void ButtonElement51_Click(object sender, EventArgs e) { ElementEntryClick( 51); }
        private void ButtonElement52_Click(object sender, EventArgs e) { ElementEntryClick( 52); }
        private void ButtonElement53_Click(object sender, EventArgs e) { ElementEntryClick( 53); }
        private void ButtonElement54_Click(object sender, EventArgs e) { ElementEntryClick( 54); }
        private void ButtonElement55_Click(object sender, EventArgs e) { ElementEntryClick( 55); }
        private void ButtonElement56_Click(object sender, EventArgs e) { ElementEntryClick( 56); }
        private void ButtonElement57_Click(object sender, EventArgs e) { ElementEntryClick( 57); }
        private void ButtonElement58_Click(object sender, EventArgs e) { ElementEntryClick( 58); }
        private void ButtonElement59_Click(object sender, EventArgs e) { ElementEntryClick( 59); }
        private void ButtonElement60_Click(object sender, EventArgs e) { ElementEntryClick( 60); }
        private void ButtonElement61_Click(object sender, EventArgs e) { ElementEntryClick( 61); }
        private void ButtonElement62_Click(object sender, EventArgs e) { ElementEntryClick( 62); }
        private void ButtonElement63_Click(object sender, EventArgs e) { ElementEntryClick( 63); }
        private void ButtonElement64_Click(object sender, EventArgs e) { ElementEntryClick( 64); }
        private void ButtonElement65_Click(object sender, EventArgs e) { ElementEntryClick( 65); }
        private void ButtonElement66_Click(object sender, EventArgs e) { ElementEntryClick( 66); }
        private void ButtonElement67_Click(object sender, EventArgs e) { ElementEntryClick( 67); }
        private void ButtonElement68_Click(object sender, EventArgs e) { ElementEntryClick( 68); }
        private void ButtonElement69_Click(object sender, EventArgs e) { ElementEntryClick( 69); }
        private void ButtonElement70_Click(object sender, EventArgs e) { ElementEntryClick( 70); }
        private void ButtonElement71_Click(object sender, EventArgs e) { ElementEntryClick( 71); }
        private void ButtonElement72_Click(object sender, EventArgs e) { ElementEntryClick( 72); }
        private void ButtonElement73_Click(object sender, EventArgs e) { ElementEntryClick( 73); }
        private void ButtonElement74_Click(object sender, EventArgs e) { ElementEntryClick( 74); }
        private void ButtonElement75_Click(object sender, EventArgs e) { ElementEntryClick( 75); }
        private void ButtonElement76_Click(object sender, EventArgs e) { ElementEntryClick( 76); }
        private void ButtonElement77_Click(object sender, EventArgs e) { ElementEntryClick( 77); }
        private void ButtonElement78_Click(object sender, EventArgs e) { ElementEntryClick( 78); }
        private void ButtonElement79_Click(object sender, EventArgs e) { ElementEntryClick( 79); }
        private void ButtonElement80_Click(object sender, EventArgs e) { ElementEntryClick( 80); }
        private void ButtonElement81_Click(object sender, EventArgs e) { ElementEntryClick( 81); }
        private void ButtonElement82_Click(object sender, EventArgs e) { ElementEntryClick( 82); }
        private void ButtonElement83_Click(object sender, EventArgs e) { ElementEntryClick( 83); }
        private void ButtonElement84_Click(object sender, EventArgs e) { ElementEntryClick( 84); }
        private void ButtonElement85_Click(object sender, EventArgs e) { ElementEntryClick( 85); }
        private void ButtonElement86_Click(object sender, EventArgs e) { ElementEntryClick( 86); }
        private void ButtonElement87_Click(object sender, EventArgs e) { ElementEntryClick( 87); }
        private void ButtonElement88_Click(object sender, EventArgs e) { ElementEntryClick( 88); }
        private void ButtonElement89_Click(object sender, EventArgs e) { ElementEntryClick( 89); }
        private void ButtonElement90_Click(object sender, EventArgs e) { ElementEntryClick( 90); }
        private void ButtonElement91_Click(object sender, EventArgs e) { ElementEntryClick( 91); }
        private void ButtonElement92_Click(object sender, EventArgs e) { ElementEntryClick( 92); }
        private void ButtonElement93_Click(object sender, EventArgs e) { ElementEntryClick( 93); }
        private void ButtonElement94_Click(object sender, EventArgs e) { ElementEntryClick( 94); }
        private void ButtonElement95_Click(object sender, EventArgs e) { ElementEntryClick( 95); }
        private void ButtonElement96_Click(object sender, EventArgs e) { ElementEntryClick( 96); }
        private void ButtonElement97_Click(object sender, EventArgs e) { ElementEntryClick( 97); }
        private void ButtonElement98_Click(object sender, EventArgs e) { ElementEntryClick( 98); }
        private void ButtonElement99_Click(object sender, EventArgs e) { ElementEntryClick( 99); }
        /// <summary>
        /// 100 is the largest number any handler passes, so the largest array index used in
        /// ElementEntryClick is 99; MyConstants.Z_symbol, Ai and Z_name need at least 100 entries
        /// for every button to work.
        /// </summary>
        private void ButtonElement100_Click(object sender, EventArgs e) { ElementEntryClick(100); }

        // -----------------------------------------------------------
        // Depending on the element chosen, provide the number, name, symbol, atomic mass, color for the square

        // ElementEntryClick: Set the data on the square for the chosen element
        public void ElementEntryClick(int Zi) {
            // The number label shows Zi exactly as received, one-based, while the three array
            // reads below subtract one; the two must stay in step if the numbering ever changes.
            labelElementChoiceNumber.Text = Zi.ToString();
            // Zi - 1 converts the one-based number into a zero-based array index, so Zi = 1 reads
            // index 0 and Zi = 100 reads index 99. A Zi of 0 or less would give a negative index
            // and throw IndexOutOfRangeException before any colour is changed, leaving the square
            // half updated with only the number label new.
            labelElementChoiceSymbol.Text = MyConstants.Z_symbol[Zi - 1].ToString();
            // The format "F6" always prints six decimals, padding or rounding as needed, so a mass
            // of 4.002602 prints as is and 12.0107 prints as 12.010700. ToString with no culture
            // argument uses the current culture, so the decimal separator can be a comma on some
            // systems.
            labelElementChoiceMass.Text = MyConstants.Ai[Zi - 1].ToString("F6");
            // The name label gets only text here; none of the colour branches below touch it, so
            // its colours stay as the form set them.
            labelElementChoiceName.Text = MyConstants.Z_name[Zi - 1].ToString();

            // All ten group arrays are built anew on every call and live only for that call.
            // Checked number by number, they split 1 to 100 into disjoint groups of 7, 6, 6, 6, 6,
            // 5, 29, 8, 15 and 12 members, totalling 100. So every number a button can send falls
            // into exactly one group.
            int[] rgZi_non_metall     = new int[] { 1, 6, 7, 8, 15, 16, 34 };
            // Because the groups share no member, the order of the else-if tests below never
            // changes the outcome; moving a number into a second array would make only the earlier
            // test win.
            int[] rgZi_noble_gas      = new int[] { 2, 10, 18, 36, 54, 86 };
            int[] rgZi_alkali_metal   = new int[] { 3, 11, 19, 37, 55, 87 };
            int[] rgZi_alk_earth_met  = new int[] { 4, 12, 20, 38, 56, 88 };
            // Membership is by explicit number, not by range. For example, 32 and 33 sit here
            // while 31 is in the post-transition group and 34 in the first group, so each boundary
            // has to be listed member by member.
            int[] rgZi_metalloid      = new int[] { 5, 14, 32, 33, 51, 52 };
            int[] rgZi_halogen        = new int[] { 9, 17, 35, 53, 85 };
            // This group holds three separate runs, 21 to 30, 39 to 48 and 72 to 80. The gap from
            // 57 to 71 is left to the next-but-one array, so this group has 29 members: 10 + 10 +
            // 9.
            int[] rgZi_transit_metal  = new int[] { 21, 22, 23, 24, 25, 26, 27, 28, 29, 30,
                                                    39, 40, 41, 42, 43, 44, 45, 46, 47, 48,
                                                    72, 73, 74, 75, 76, 77, 78, 79, 80 };
            // These eight numbers fill the holes left between the transition runs and the later
            // groups, such as 13, 31 and 49 to 50, and the run 81 to 84.
            int[] rgZi_post_trans_met = new int[] { 13, 31, 49, 50, 81, 82, 83, 84 };
            // This is one contiguous run, 57 to 71, with 15 members; with the transition run
            // ending at 48 and restarting at 72, it completes the numbers from 49 to 80 together
            // with the post-transition, metalloid, halogen, noble-gas, alkali and alkaline-earth
            // members in that stretch.
            int[] rgZi_lanthanide     = new int[] { 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71 };
            // This group is the run 89 to 100, with 12 members. It ends exactly at the highest
            // number a button sends, so any number above 100 would match no group.
            int[] rgZi_actinide       = new int[] { 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100 };

            // Contains is the LINQ Enumerable.Contains extension from the System.Linq using, doing
            // a linear scan of each small array. Each branch sets the same background on the
            // number, symbol and mass labels, then sets their text colour. Text is Gainsboro only
            // on the Purple and DarkSlateGray backgrounds and Black on all eight others. A number
            // in no group would match no branch and keep the colours of the previous selection,
            // because nothing resets them first.
            if      (rgZi_non_metall.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.Teal;            labelElementChoiceSymbol.BackColor = System.Drawing.Color.Teal;            labelElementChoiceMass.BackColor = System.Drawing.Color.Teal;            labelElementChoiceNumber.ForeColor = System.Drawing.Color.Black;     labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Black;     labelElementChoiceMass.ForeColor = System.Drawing.Color.Black; }
              else if (rgZi_noble_gas.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.Purple;          labelElementChoiceSymbol.BackColor = System.Drawing.Color.Purple;          labelElementChoiceMass.BackColor = System.Drawing.Color.Purple;          labelElementChoiceNumber.ForeColor = System.Drawing.Color.Gainsboro; labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Gainsboro; labelElementChoiceMass.ForeColor = System.Drawing.Color.Gainsboro; }
              else if (rgZi_alkali_metal.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.DarkSlateGray;   labelElementChoiceSymbol.BackColor = System.Drawing.Color.DarkSlateGray;   labelElementChoiceMass.BackColor = System.Drawing.Color.DarkSlateGray;   labelElementChoiceNumber.ForeColor = System.Drawing.Color.Gainsboro; labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Gainsboro; labelElementChoiceMass.ForeColor = System.Drawing.Color.Gainsboro; }
              else if (rgZi_alk_earth_met.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.MediumAquamarine; labelElementChoiceSymbol.BackColor = System.Drawing.Color.MediumAquamarine; labelElementChoiceMass.BackColor = System.Drawing.Color.MediumAquamarine; labelElementChoiceNumber.ForeColor = System.Drawing.Color.Black;     labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Black;     labelElementChoiceMass.ForeColor = System.Drawing.Color.Black; }
              else if (rgZi_metalloid.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.OrangeRed;       labelElementChoiceSymbol.BackColor = System.Drawing.Color.OrangeRed;       labelElementChoiceMass.BackColor = System.Drawing.Color.OrangeRed;       labelElementChoiceNumber.ForeColor = System.Drawing.Color.Black;     labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Black;     labelElementChoiceMass.ForeColor = System.Drawing.Color.Black; }
              else if (rgZi_halogen.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.LawnGreen;          labelElementChoiceSymbol.BackColor = System.Drawing.Color.LawnGreen;          labelElementChoiceMass.BackColor = System.Drawing.Color.LawnGreen;          labelElementChoiceNumber.ForeColor = System.Drawing.Color.Black;     labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Black;     labelElementChoiceMass.ForeColor = System.Drawing.Color.Black; }
              else if (rgZi_transit_metal.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.Gold;             labelElementChoiceSymbol.BackColor = System.Drawing.Color.Gold;             labelElementChoiceMass.BackColor = System.Drawing.Color.Gold;             labelElementChoiceNumber.ForeColor = System.Drawing.Color.Black;     labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Black;     labelElementChoiceMass.ForeColor = System.Drawing.Color.Black; }
              else if (rgZi_post_trans_met.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.Gainsboro;     labelElementChoiceSymbol.BackColor = System.Drawing.Color.Gainsboro;     labelElementChoiceMass.BackColor = System.Drawing.Color.Gainsboro;     labelElementChoiceNumber.ForeColor = System.Drawing.Color.Black;     labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Black;     labelElementChoiceMass.ForeColor = System.Drawing.Color.Black; }
              else if (rgZi_lanthanide.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.RoyalBlue;        labelElementChoiceSymbol.BackColor = System.Drawing.Color.RoyalBlue;        labelElementChoiceMass.BackColor = System.Drawing.Color.RoyalBlue;        labelElementChoiceNumber.ForeColor = System.Drawing.Color.Black;     labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Black;     labelElementChoiceMass.ForeColor = System.Drawing.Color.Black; }
              else if (rgZi_actinide.Contains(Zi)) { labelElementChoiceNumber.BackColor = System.Drawing.Color.DarkOrange;        labelElementChoiceSymbol.BackColor = System.Drawing.Color.DarkOrange;        labelElementChoiceMass.BackColor = System.Drawing.Color.DarkOrange;        labelElementChoiceNumber.ForeColor = System.Drawing.Color.Black;     labelElementChoiceSymbol.ForeColor = System.Drawing.Color.Black;     labelElementChoiceMass.ForeColor = System.Drawing.Color.Black; }

            // This call comes last, after all four labels and colours are set, and passes the same
            // one-based Zi, not Zi - 1. If any array read above throws, this call is skipped for
            // that click.
            ElementEntryTextboxDescription(Zi);
        }
    } // Class ChildFormCompositionEntryElement
} // ObriTra
