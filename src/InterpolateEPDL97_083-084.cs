#pragma warning disable 1591

namespace ObriTra {
    internal class InterpolateEPDL97_083 {
        
        public static System.Collections.Generic.List<double> XSINT502 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XSINT504 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XSINT515 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XSINT517 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XSINT522 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XrayEdgeEnergies = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<string> XrayEdgeLabels = new System.Collections.Generic.List<string>();
        
        public static System.Collections.Generic.List<double> XSINT501 = new System.Collections.Generic.List<double>();
        
        public static void GetXS501()
        {
            InterpolateEPDL97_083.XSINT501.Clear();
            for (int I = 0; (I < ObriTra.MyVariables.EnergyList.Count); I = (I + 1))
            {
                InterpolateEPDL97_083.XSINT501.Add((((((InterpolateEPDL97_083.XSINT502[I] + InterpolateEPDL97_083.XSINT504[I]) + InterpolateEPDL97_083.XSINT515[I]) + InterpolateEPDL97_083.XSINT517[I]) + InterpolateEPDL97_083.XSINT522[I])));
            }
        }
        
        public static void InterpolateLinear()
        {
            InterpolateEPDL97_083.XSINT502 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN502, ObriTra.EPDL97_083.XS502, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_083.XSINT504 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN504, ObriTra.EPDL97_083.XS504, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_083.XSINT515 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN515, ObriTra.EPDL97_083.XS515, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_083.XSINT517 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN517, ObriTra.EPDL97_083.XS517, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_083.XSINT522 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN534, ObriTra.EPDL97_083.XS534, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN535, ObriTra.EPDL97_083.XS535, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN536, ObriTra.EPDL97_083.XS536, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN537, ObriTra.EPDL97_083.XS537, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN538, ObriTra.EPDL97_083.XS538, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN539, ObriTra.EPDL97_083.XS539, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN540, ObriTra.EPDL97_083.XS540, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN541, ObriTra.EPDL97_083.XS541, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN542, ObriTra.EPDL97_083.XS542, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN543, ObriTra.EPDL97_083.XS543, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN544, ObriTra.EPDL97_083.XS544, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN545, ObriTra.EPDL97_083.XS545, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN546, ObriTra.EPDL97_083.XS546, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN547, ObriTra.EPDL97_083.XS547, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN548, ObriTra.EPDL97_083.XS548, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN549, ObriTra.EPDL97_083.XS549, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN550, ObriTra.EPDL97_083.XS550, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN551, ObriTra.EPDL97_083.XS551, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN552, ObriTra.EPDL97_083.XS552, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN553, ObriTra.EPDL97_083.XS553, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN554, ObriTra.EPDL97_083.XS554, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN559, ObriTra.EPDL97_083.XS559, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN560, ObriTra.EPDL97_083.XS560, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_083.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_083.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_083.EN561, ObriTra.EPDL97_083.XS561, ObriTra.MyVariables.EnergyList.ToArray())));
        }
        
        public static void GetXrayAbsorptionEnergies()
        {
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN534[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN535[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN536[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN537[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN538[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN539[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN540[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN541[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN542[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN543[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN544[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN545[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN546[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN547[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN548[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN549[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN550[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN551[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN552[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN553[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN554[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN559[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN560[0]);
            InterpolateEPDL97_083.XrayEdgeEnergies.Add(ObriTra.EPDL97_083.EN561[0]);
            InterpolateEPDL97_083.XrayEdgeLabels.Add("K (1S1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("L1 (2S1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("L2 (2P1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("L3 (2P3/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("M1 (3S1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("M2 (3P1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("M3 (3P3/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("M4 (3D3/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("M5 (3D5/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("N1 (4S1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("N2 (4P1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("N3 (4P3/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("N4 (4D3/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("N5 (4D5/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("N6 (4F5/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("N7 (4F7/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("O1 (5S1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("O2 (5P1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("O3 (5P3/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("O4 (5D3/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("O5 (5D5/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("P1 (6S1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("P2 (6P1/2)");
            InterpolateEPDL97_083.XrayEdgeLabels.Add("P3 (6P3/2)");
        }
        
        public static void ClearLists()
        {
            InterpolateEPDL97_083.XSINT502.Clear();
            InterpolateEPDL97_083.XSINT504.Clear();
            InterpolateEPDL97_083.XSINT515.Clear();
            InterpolateEPDL97_083.XSINT517.Clear();
            InterpolateEPDL97_083.XSINT522.Clear();
            InterpolateEPDL97_083.XrayEdgeEnergies.Clear();
            InterpolateEPDL97_083.XrayEdgeLabels.Clear();
        }
    }
}

namespace ObriTra {
    internal class InterpolateEPDL97_084 {
        
        public static System.Collections.Generic.List<double> XSINT502 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XSINT504 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XSINT515 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XSINT517 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XSINT522 = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<double> XrayEdgeEnergies = new System.Collections.Generic.List<double>();
        
        public static System.Collections.Generic.List<string> XrayEdgeLabels = new System.Collections.Generic.List<string>();
        
        public static System.Collections.Generic.List<double> XSINT501 = new System.Collections.Generic.List<double>();
        
        public static void GetXS501()
        {
            InterpolateEPDL97_084.XSINT501.Clear();
            for (int I = 0; (I < ObriTra.MyVariables.EnergyList.Count); I = (I + 1))
            {
                InterpolateEPDL97_084.XSINT501.Add((((((InterpolateEPDL97_084.XSINT502[I] + InterpolateEPDL97_084.XSINT504[I]) + InterpolateEPDL97_084.XSINT515[I]) + InterpolateEPDL97_084.XSINT517[I]) + InterpolateEPDL97_084.XSINT522[I])));
            }
        }
        
        public static void InterpolateLinear()
        {
            InterpolateEPDL97_084.XSINT502 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN502, ObriTra.EPDL97_084.XS502, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_084.XSINT504 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN504, ObriTra.EPDL97_084.XS504, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_084.XSINT515 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN515, ObriTra.EPDL97_084.XS515, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_084.XSINT517 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN517, ObriTra.EPDL97_084.XS517, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_084.XSINT522 = System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN534, ObriTra.EPDL97_084.XS534, ObriTra.MyVariables.EnergyList.ToArray()));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN535, ObriTra.EPDL97_084.XS535, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN536, ObriTra.EPDL97_084.XS536, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN537, ObriTra.EPDL97_084.XS537, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN538, ObriTra.EPDL97_084.XS538, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN539, ObriTra.EPDL97_084.XS539, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN540, ObriTra.EPDL97_084.XS540, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN541, ObriTra.EPDL97_084.XS541, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN542, ObriTra.EPDL97_084.XS542, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN543, ObriTra.EPDL97_084.XS543, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN544, ObriTra.EPDL97_084.XS544, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN545, ObriTra.EPDL97_084.XS545, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN546, ObriTra.EPDL97_084.XS546, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN547, ObriTra.EPDL97_084.XS547, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN548, ObriTra.EPDL97_084.XS548, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN549, ObriTra.EPDL97_084.XS549, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN550, ObriTra.EPDL97_084.XS550, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN551, ObriTra.EPDL97_084.XS551, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN552, ObriTra.EPDL97_084.XS552, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN553, ObriTra.EPDL97_084.XS553, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN554, ObriTra.EPDL97_084.XS554, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN559, ObriTra.EPDL97_084.XS559, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN560, ObriTra.EPDL97_084.XS560, ObriTra.MyVariables.EnergyList.ToArray())));
            InterpolateEPDL97_084.XSINT522 = ObriTra.MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_084.XSINT522, System.Linq.Enumerable.ToList(ObriTra.MyMethodsInterpolation.LinearImplement(ObriTra.EPDL97_084.EN561, ObriTra.EPDL97_084.XS561, ObriTra.MyVariables.EnergyList.ToArray())));
        }
        
        public static void GetXrayAbsorptionEnergies()
        {
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN534[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN535[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN536[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN537[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN538[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN539[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN540[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN541[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN542[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN543[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN544[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN545[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN546[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN547[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN548[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN549[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN550[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN551[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN552[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN553[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN554[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN559[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN560[0]);
            InterpolateEPDL97_084.XrayEdgeEnergies.Add(ObriTra.EPDL97_084.EN561[0]);
            InterpolateEPDL97_084.XrayEdgeLabels.Add("K (1S1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("L1 (2S1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("L2 (2P1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("L3 (2P3/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("M1 (3S1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("M2 (3P1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("M3 (3P3/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("M4 (3D3/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("M5 (3D5/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("N1 (4S1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("N2 (4P1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("N3 (4P3/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("N4 (4D3/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("N5 (4D5/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("N6 (4F5/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("N7 (4F7/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("O1 (5S1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("O2 (5P1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("O3 (5P3/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("O4 (5D3/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("O5 (5D5/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("P1 (6S1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("P2 (6P1/2)");
            InterpolateEPDL97_084.XrayEdgeLabels.Add("P3 (6P3/2)");
        }
        
        public static void ClearLists()
        {
            InterpolateEPDL97_084.XSINT502.Clear();
            InterpolateEPDL97_084.XSINT504.Clear();
            InterpolateEPDL97_084.XSINT515.Clear();
            InterpolateEPDL97_084.XSINT517.Clear();
            InterpolateEPDL97_084.XSINT522.Clear();
            InterpolateEPDL97_084.XrayEdgeEnergies.Clear();
            InterpolateEPDL97_084.XrayEdgeLabels.Clear();
        }
    }
}
