using System;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Constants shared by every calculation: the elements, Avogadro's number, the energy grids
    /// and the buildup-factor tables. Arrays indexed by Z - 1 hold 100 values.
    /// </summary>
    internal partial class MyConstants
    {
        /// <summary>
        /// Atomic numbers 1 to 100.
        /// </summary>
        public static readonly int[] Zi = Enumerable.Range(1, 100).ToArray();

        public static readonly string[] Z_symbol =
        {
            "H", "He", "Li", "Be", "B", "C", "N", "O", "F", "Ne",
            "Na", "Mg", "Al", "Si", "P", "S", "Cl", "Ar", "K", "Ca",
            "Sc", "Ti", "V", "Cr", "Mn", "Fe", "Co", "Ni", "Cu", "Zn",
            "Ga", "Ge", "As", "Se", "Br", "Kr", "Rb", "Sr", "Y", "Zr",
            "Nb", "Mo", "Tc", "Ru", "Rh", "Pd", "Ag", "Cd", "In", "Sn",
            "Sb", "Te", "I", "Xe", "Cs", "Ba", "La", "Ce", "Pr", "Nd",
            "Pm", "Sm", "Eu", "Gd", "Tb", "Dy", "Ho", "Er", "Tm", "Yb",
            "Lu", "Hf", "Ta", "W", "Re", "Os", "Ir", "Pt", "Au", "Hg",
            "Tl", "Pb", "Bi", "Po", "At", "Rn", "Fr", "Ra", "Ac", "Th",
            "Pa", "U", "Np", "Pu", "Am", "Cm", "Bk", "Cf", "Es", "Fm"
        };

        public static readonly string[] Z_name =
        {
            "Hydrogen", "Helium", "Lithium", "Beryllium", "Boron", "Carbon", "Nitrogen", "Oxygen", "Fluorine", "Neon",
            "Sodium", "Magnesium", "Aluminium", "Silicon", "Phosphorus", "Sulfur", "Chlorine", "Argon", "Potassium", "Calcium",
            "Scandium", "Titanium", "Vanadium", "Chromium", "Manganese", "Iron", "Cobalt", "Nickel", "Copper", "Zinc",
            "Gallium", "Germanium", "Arsenic", "Selenium", "Bromine", "Krypton", "Rubidium", "Strontium", "Yttrium", "Zirconium",
            "Niobium", "Molybdenum", "Technetium", "Ruthenium", "Rhodium", "Palladium", "Silver", "Cadmium", "Indium", "Tin",
            "Antimony", "Tellurium", "Iodine", "Xenon", "Caesium", "Barium", "Lanthanum", "Cerium", "Praseodymium", "Neodymium",
            "Promethium", "Samarium", "Europium", "Gadolinium", "Terbium", "Dysprosium", "Holmium", "Erbium", "Thulium", "Ytterbium",
            "Lutetium", "Hafnium", "Tantalum", "Tungsten", "Rhenium", "Osmium", "Iridium", "Platinum", "Gold", "Mercury",
            "Thallium", "Lead", "Bismuth", "Polonium", "Astatine", "Radon", "Francium", "Radium", "Actinium", "Thorium",
            "Protactinium", "Uranium", "Neptunium", "Plutonium", "Americium", "Curium", "Berkelium", "Californium", "Einsteinium", "Fermium"
        };

        /// <summary>
        /// Standard atomic weights (IUPAC conventional values); the mass number of the longest-lived
        /// isotope where none is given.
        /// </summary>
        public static readonly double[] Ai =
        {
            1.008, 4.0026, 6.94, 9.0122, 10.81, 12.011, 14.007, 15.999, 18.998, 20.180,
            22.990, 24.305, 26.982, 28.085, 30.974, 32.06, 35.45, 39.95, 39.098, 40.078,
            44.956, 47.867, 50.942, 51.996, 54.938, 55.845, 58.933, 58.693, 63.546, 65.38,
            69.723, 72.630, 74.922, 78.971, 79.904, 83.798, 85.468, 87.62, 88.906, 91.224,
            92.906, 95.95, 97, 101.07, 102.91, 106.42, 107.87, 112.41, 114.82, 118.71,
            121.76, 127.60, 126.90, 131.29, 132.91, 137.33, 138.91, 140.12, 140.91, 144.24,
            145, 150.36, 151.96, 157.25, 158.93, 162.50, 164.93, 167.26, 168.93, 173.05,
            174.97, 178.49, 180.95, 183.84, 186.21, 190.23, 192.22, 195.08, 196.97, 200.59,
            204.38, 207.2, 208.98, 209, 210, 222, 223, 226, 227, 232.04,
            231.04, 238.03, 237, 244, 243, 247, 247, 251, 252, 257
        };

        /// <summary>
        /// Avogadro's number (mol⁻¹).
        /// </summary>
        public static readonly double constN_A = 6.02214076e23;

        /// <summary>
        /// The default (standard) energy grid in keV, from 1 keV to 1 GeV.
        /// </summary>
        public static readonly double[] Energy_Value =
        {
            1, 1.5, 2, 3, 4, 5, 6, 8, 10, 15, 20, 30, 40, 50, 60, 80, 100, 150, 200, 300, 400, 500, 600, 800,
            1000, 1022, 1250, 1500, 2000, 2044, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 11000, 12000,
            13000, 14000, 15000, 16000, 18000, 20000, 22000, 24000, 26000, 28000, 30000, 40000, 50000, 60000,
            80000, 100000, 150000, 200000, 300000, 400000, 500000, 600000, 800000, 1000000
        };

        /// <summary>
        /// The grid name of each default energy.
        /// </summary>
        public static readonly string[] Energy_Grid = Enumerable.Repeat("Standard", Energy_Value.Length).ToArray();

        /// <summary>
        /// Chart energies in keV: 20 log-spaced points a decade from 1 keV to 1 GeV.
        /// </summary>
        public static readonly double[] Energy_Value_For_Chart = Enumerable.Range(0, 121).Select(k => Math.Pow(10, k / 20.0)).ToArray();

        /// <summary>
        /// The 25 ANSI/ANS-6.4.3 energies (keV) of the G-P fitting parameters.
        /// </summary>
        public static readonly double[] Energy_Value_For_BuildupFactor =
        {
            15, 20, 30, 40, 50, 60, 80, 100, 150, 200, 300, 400, 500, 600, 800, 1000, 1500, 2000, 3000, 4000,
            5000, 6000, 8000, 10000, 15000
        };

        /// <summary>
        /// The 18 penetration depths (mean free paths) of the buildup factors.
        /// </summary>
        public static readonly double[] x_MFP = { 0.5, 1, 1.5, 2, 2.5, 3, 4, 5, 6, 7, 8, 10, 15, 20, 25, 30, 35, 40 };

        /// <summary>
        /// The 23 elements whose G-P fitting parameters the standard tabulates.
        /// </summary>
        public static readonly int[] Zi_For_BuildupFactor = { 4, 5, 6, 7, 8, 11, 12, 13, 14, 15, 16, 18, 19, 20, 26, 29, 42, 50, 57, 64, 74, 82, 92 };

        /// <summary>
        /// Offset (keV) at each side of an absorption edge on the chart grid.
        /// </summary>
        public static readonly double ToleranceXrayEdgeEnergy = 0.001;
    }
}
