using System;
using System.Windows.Forms;

namespace ObriTra
{
    public partial class ChildFormCompositionEntryElement
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void ElementEntryTextboxDescription(int Zi)
        {
            textBoxElementChoiceDescription.Clear();

            string isoHeaderInfo = "Abundances (Nubase2016)\r\n";
            string massHeaderInfo = "Atomic Masses (AME2016)\r\n";

            if (Zi == 1)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "H-1: 99.9885%\r\n" +
                    "H-2: 0.0115%\r\n\r\n" +
                    massHeaderInfo +
                    "H-1: 1.00782503224\r\n" +
                    "H-2: 2.01410177811";
            }
            else if (Zi == 2)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "He-3: 0.000134%\r\n" +
                    "He-4: 99.999866%\r\n\r\n" +
                    massHeaderInfo +
                    "He-3: 3.01602932265\r\n" +
                    "He-4: 4.00260325413";
            }
            else if (Zi == 3)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Li-6: 7.59%\r\n" +
                    "Li-7: 92.41%\r\n\r\n" +
                    massHeaderInfo +
                    "Li-6: 6.0151228874\r\n" +
                    "Li-7: 7.016003437";
            }
            else if (Zi == 4)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Be-9: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Be-9: 9.01218307";
            }
            else if (Zi == 5)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "B-10: 19.9%\r\n" +
                    "B-11: 80.1%\r\n\r\n" +
                    massHeaderInfo +
                    "B-10: 10.012936862\r\n" +
                    "B-11: 11.009305166";
            }
            else if (Zi == 6)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "C-12: 98.93%\r\n" +
                    "C-13: 1.07%\r\n\r\n" +
                    massHeaderInfo +
                    "C-12: 12\r\n" +
                    "C-13: 13.00335483521";
            }
            else if (Zi == 7)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "N-14: 99.636%\r\n" +
                    "N-15: 0.364%\r\n\r\n" +
                    massHeaderInfo +
                    "N-14: 14.00307400446\r\n" +
                    "N-15: 15.0001088989";
            }
            else if (Zi == 8)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "O-16: 99.757%\r\n" +
                    "O-17: 0.038%\r\n" +
                    "O-18: 0.205%\r\n\r\n" +
                    massHeaderInfo +
                    "O-16: 15.9949146196\r\n" +
                    "O-17: 16.9991317566\r\n" +
                    "O-18: 17.9991596128";
            }
            else if (Zi == 9)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "F-19: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "F-19: 18.9984031629";
            }
            else if (Zi == 10)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ne-20: 90.48%\r\n" +
                    "Ne-21: 0.27%\r\n" +
                    "Ne-22: 9.25%\r\n\r\n" +
                    massHeaderInfo +
                    "Ne-20: 19.9924401762\r\n" +
                    "Ne-21: 20.99384668\r\n" +
                    "Ne-22: 21.991385109";
            }
            else if (Zi == 11)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Na-23: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Na-23: 22.989769282";
            }
            else if (Zi == 12)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Mg-24: 78.99%\r\n" +
                    "Mg-25: 10.%\r\n" +
                    "Mg-26: 11.01%\r\n\r\n" +
                    massHeaderInfo +
                    "Mg-24: 23.985041697\r\n" +
                    "Mg-25: 24.98583696\r\n" +
                    "Mg-26: 25.98259297";
            }
            else if (Zi == 13)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Al-27: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Al-27: 26.98153841";
            }
            else if (Zi == 14)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Si-28: 92.223%\r\n" +
                    "Si-29: 4.685%\r\n" +
                    "Si-30: 3.092%\r\n\r\n" +
                    massHeaderInfo +
                    "Si-28: 27.976926535\r\n" +
                    "Si-29: 28.9764946652\r\n" +
                    "Si-30: 29.973770136";
            }
            else if (Zi == 15)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "P-31: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "P-31: 30.9737619986";
            }
            else if (Zi == 16)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "S-32: 94.99%\r\n" +
                    "S-33: 0.75%\r\n" +
                    "S-34: 4.25%\r\n" +
                    "S-36: 0.01%\r\n\r\n" +
                    massHeaderInfo +
                    "S-32: 31.9720711744\r\n" +
                    "S-33: 32.9714589098\r\n" +
                    "S-34: 33.96786701\r\n" +
                    "S-36: 35.9670807";
            }
            else if (Zi == 17)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Cl-35: 75.76%\r\n" +
                    "Cl-37: 24.24%\r\n\r\n" +
                    massHeaderInfo +
                    "Cl-35: 34.96885269\r\n" +
                    "Cl-37: 36.96590258";
            }
            else if (Zi == 18)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ar-36: 0.3336%\r\n" +
                    "Ar-38: 0.0629%\r\n" +
                    "Ar-40: 99.6035%\r\n\r\n" +
                    massHeaderInfo +
                    "Ar-36: 35.967545105\r\n" +
                    "Ar-38: 37.9627321\r\n" +
                    "Ar-40: 39.9623831238";
            }
            else if (Zi == 19)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "K-39: 93.2581%\r\n" +
                    "K-40: 0.0117%\r\n" +
                    "K-41: 6.7302%\r\n\r\n" +
                    massHeaderInfo +
                    "K-39: 38.963706487\r\n" +
                    "K-40: 39.96399817\r\n" +
                    "K-41: 40.961825258";
            }
            else if (Zi == 20)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ca-40: 96.94%\r\n" +
                    "Ca-42: 0.647%\r\n" +
                    "Ca-43: 0.135%\r\n" +
                    "Ca-44: 2.09%\r\n" +
                    "Ca-46: 0.004%\r\n" +
                    "Ca-48: 0.187%\r\n\r\n" +
                    massHeaderInfo +
                    "Ca-40: 39.962590865\r\n" +
                    "Ca-42: 41.95861783\r\n" +
                    "Ca-43: 42.95876643\r\n" +
                    "Ca-44: 43.9554815\r\n" +
                    "Ca-46: 45.953688\r\n" +
                    "Ca-48: 47.9525229";
            }
            else if (Zi == 21)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Sc-45: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Sc-45: 44.9559075";
            }
            else if (Zi == 22)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ti-46: 8.25%\r\n" +
                    "Ti-47: 7.44%\r\n" +
                    "Ti-48: 73.72%\r\n" +
                    "Ti-49: 5.41%\r\n" +
                    "Ti-50: 5.18%\r\n\r\n" +
                    massHeaderInfo +
                    "Ti-46: 45.95262686\r\n" +
                    "Ti-47: 46.95175775\r\n" +
                    "Ti-48: 47.94794093\r\n" +
                    "Ti-49: 48.94786463\r\n" +
                    "Ti-50: 49.94478584";
            }
            else if (Zi == 23)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "V-50: 0.25%\r\n" +
                    "V-51: 99.75%\r\n\r\n" +
                    massHeaderInfo +
                    "V-50: 49.9471558\r\n" +
                    "V-51: 50.9439569";
            }
            else if (Zi == 24)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Cr-50: 4.345%\r\n" +
                    "Cr-52: 83.789%\r\n" +
                    "Cr-53: 9.501%\r\n" +
                    "Cr-54: 2.365%\r\n\r\n" +
                    massHeaderInfo +
                    "Cr-50: 49.9460414\r\n" +
                    "Cr-52: 51.940505\r\n" +
                    "Cr-53: 52.940647\r\n" +
                    "Cr-54: 53.938878";
            }
            else if (Zi == 25)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Mn-55: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Mn-55: 54.9380432";
            }
            else if (Zi == 26)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Fe-54: 5.845%\r\n" +
                    "Fe-56: 91.754%\r\n" +
                    "Fe-57: 2.119%\r\n" +
                    "Fe-58: 0.282%\r\n\r\n" +
                    massHeaderInfo +
                    "Fe-54: 53.9396083\r\n" +
                    "Fe-56: 55.9349356\r\n" +
                    "Fe-57: 56.9353921\r\n" +
                    "Fe-58: 57.9332737";
            }
            else if (Zi == 27)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Co-59: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Co-59: 58.9331937";
            }
            else if (Zi == 28)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ni-58: 68.077%\r\n" +
                    "Ni-60: 26.223%\r\n" +
                    "Ni-61: 1.1399%\r\n" +
                    "Ni-62: 3.6346%\r\n" +
                    "Ni-64: 0.9255%\r\n\r\n" +
                    massHeaderInfo +
                    "Ni-58: 57.9353418\r\n" +
                    "Ni-60: 59.9307853\r\n" +
                    "Ni-61: 60.9310549\r\n" +
                    "Ni-62: 61.9283449\r\n" +
                    "Ni-64: 63.9279663";
            }
            else if (Zi == 29)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Cu-63: 69.15%\r\n" +
                    "Cu-65: 30.85%\r\n\r\n" +
                    massHeaderInfo +
                    "Cu-63: 62.9295972\r\n" +
                    "Cu-65: 64.9277895";
            }
            else if (Zi == 30)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Zn-64: 49.17%\r\n" +
                    "Zn-66: 27.73%\r\n" +
                    "Zn-67: 4.04%\r\n" +
                    "Zn-68: 18.45%\r\n" +
                    "Zn-70: 0.61%\r\n\r\n" +
                    massHeaderInfo +
                    "Zn-64: 63.9291418\r\n" +
                    "Zn-66: 65.9260337\r\n" +
                    "Zn-67: 66.9271275\r\n" +
                    "Zn-68: 67.9248443\r\n" +
                    "Zn-70: 69.9253192";
            }
            else if (Zi == 31)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ga-69: 60.108%\r\n" +
                    "Ga-71: 39.892%\r\n\r\n" +
                    massHeaderInfo +
                    "Ga-69: 68.9255735\r\n" +
                    "Ga-71: 70.9247025";
            }
            else if (Zi == 32)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ge-70: 20.57%\r\n" +
                    "Ge-72: 27.45%\r\n" +
                    "Ge-73: 7.75%\r\n" +
                    "Ge-74: 36.5%\r\n" +
                    "Ge-76: 7.73%\r\n\r\n" +
                    massHeaderInfo +
                    "Ge-70: 69.9242487\r\n" +
                    "Ge-72: 71.92207583\r\n" +
                    "Ge-73: 72.92345896\r\n" +
                    "Ge-74: 73.921177762\r\n" +
                    "Ge-76: 75.921402726";
            }
            else if (Zi == 33)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "As-75: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "As-75: 74.9215946";
            }
            else if (Zi == 34)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Se-74: 0.89%\r\n" +
                    "Se-76: 9.37%\r\n" +
                    "Se-77: 7.63%\r\n" +
                    "Se-78: 23.77%\r\n" +
                    "Se-80: 49.61%\r\n" +
                    "Se-82: 8.73%\r\n\r\n" +
                    massHeaderInfo +
                    "Se-74: 73.922475935\r\n" +
                    "Se-76: 75.919213704\r\n" +
                    "Se-77: 76.91991415\r\n" +
                    "Se-78: 77.91730924\r\n" +
                    "Se-80: 79.9165218\r\n" +
                    "Se-82: 81.9166995";
            }
            else if (Zi == 35)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Br-79: 50.69%\r\n" +
                    "Br-81: 49.31%\r\n\r\n" +
                    massHeaderInfo +
                    "Br-79: 78.9183376\r\n" +
                    "Br-81: 80.9162882";
            }
            else if (Zi == 36)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Kr-78: 0.355%\r\n" +
                    "Kr-80: 2.286%\r\n" +
                    "Kr-82: 11.593%\r\n" +
                    "Kr-83: 11.5%\r\n" +
                    "Kr-84: 56.987%\r\n" +
                    "Kr-86: 17.279%\r\n\r\n" +
                    massHeaderInfo +
                    "Kr-78: 77.9203663\r\n" +
                    "Kr-80: 79.916378\r\n" +
                    "Kr-82: 81.913481155\r\n" +
                    "Kr-83: 82.914126518\r\n" +
                    "Kr-84: 83.911497729\r\n" +
                    "Kr-86: 85.910610626";
            }
            else if (Zi == 37)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Rb-85: 72.17%\r\n" +
                    "Rb-87: 27.83%\r\n\r\n" +
                    massHeaderInfo +
                    "Rb-85: 84.911789738\r\n" +
                    "Rb-87: 86.909180531";
            }
            else if (Zi == 38)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Sr-84: 0.56%\r\n" +
                    "Sr-86: 9.86%\r\n" +
                    "Sr-87: 7.%\r\n" +
                    "Sr-88: 82.58%\r\n\r\n" +
                    massHeaderInfo +
                    "Sr-84: 83.9134191\r\n" +
                    "Sr-86: 85.909260726\r\n" +
                    "Sr-87: 86.908877496\r\n" +
                    "Sr-88: 87.905612256";
            }
            else if (Zi == 39)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Y-89: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Y-89: 88.9058412";
            }
            else if (Zi == 40)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Zr-90: 51.45%\r\n" +
                    "Zr-91: 11.22%\r\n" +
                    "Zr-92: 17.15%\r\n" +
                    "Zr-94: 17.38%\r\n" +
                    "Zr-96: 2.8%\r\n\r\n" +
                    massHeaderInfo +
                    "Zr-90: 89.90469876\r\n" +
                    "Zr-91: 90.90564022\r\n" +
                    "Zr-92: 91.90503532\r\n" +
                    "Zr-94: 93.90631252\r\n" +
                    "Zr-96: 95.90827762";
            }
            else if (Zi == 41)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Nb-93: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Nb-93: 92.9063732";
            }
            else if (Zi == 42)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Mo-92: 14.53%\r\n" +
                    "Mo-94: 9.15%\r\n" +
                    "Mo-95: 15.84%\r\n" +
                    "Mo-96: 16.67%\r\n" +
                    "Mo-97: 9.6%\r\n" +
                    "Mo-98: 24.39%\r\n" +
                    "Mo-100: 9.82%\r\n\r\n" +
                    massHeaderInfo +
                    "Mo-92: 91.90680715\r\n" +
                    "Mo-94: 93.90508359\r\n" +
                    "Mo-95: 94.90583744\r\n" +
                    "Mo-96: 95.90467477\r\n" +
                    "Mo-97: 96.9060169\r\n" +
                    "Mo-98: 97.90540361\r\n" +
                    "Mo-100: 99.907468";
            }
            else if (Zi == 44)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ru-96: 5.54%\r\n" +
                    "Ru-98: 1.87%\r\n" +
                    "Ru-99: 12.76%\r\n" +
                    "Ru-100: 12.6%\r\n" +
                    "Ru-101: 17.06%\r\n" +
                    "Ru-102: 31.55%\r\n" +
                    "Ru-104: 18.62%\r\n\r\n" +
                    massHeaderInfo +
                    "Ru-96: 95.90758891\r\n" +
                    "Ru-98: 97.905287\r\n" +
                    "Ru-99: 98.9059303\r\n" +
                    "Ru-100: 99.9042105\r\n" +
                    "Ru-101: 100.9055731\r\n" +
                    "Ru-102: 101.9043403\r\n" +
                    "Ru-104: 103.9054254";
            }
            else if (Zi == 45)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Rh-103: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Rh-103: 102.9054941";
            }
            else if (Zi == 46)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Pd-102: 1.02%\r\n" +
                    "Pd-104: 11.14%\r\n" +
                    "Pd-105: 22.33%\r\n" +
                    "Pd-106: 27.33%\r\n" +
                    "Pd-108: 26.46%\r\n" +
                    "Pd-110: 11.72%\r\n\r\n" +
                    massHeaderInfo +
                    "Pd-102: 101.9056321\r\n" +
                    "Pd-104: 103.9040304\r\n" +
                    "Pd-105: 104.9050795\r\n" +
                    "Pd-106: 105.9034803\r\n" +
                    "Pd-108: 107.9038918\r\n" +
                    "Pd-110: 109.9051729";
            }
            else if (Zi == 47)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ag-107: 51.839%\r\n" +
                    "Ag-109: 48.161%\r\n\r\n" +
                    massHeaderInfo +
                    "Ag-107: 106.9050915\r\n" +
                    "Ag-109: 108.9047558";
            }
            else if (Zi == 48)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Cd-106: 1.25%\r\n" +
                    "Cd-108: 0.89%\r\n" +
                    "Cd-110: 12.49%\r\n" +
                    "Cd-111: 12.8%\r\n" +
                    "Cd-112: 24.13%\r\n" +
                    "Cd-113: 12.22%\r\n" +
                    "Cd-114: 28.73%\r\n" +
                    "Cd-116: 7.49%\r\n\r\n" +
                    massHeaderInfo +
                    "Cd-106: 105.9064598\r\n" +
                    "Cd-108: 107.9041836\r\n" +
                    "Cd-110: 109.9030075\r\n" +
                    "Cd-111: 110.9041838\r\n" +
                    "Cd-112: 111.90276388\r\n" +
                    "Cd-113: 112.9044081\r\n" +
                    "Cd-114: 113.903365\r\n" +
                    "Cd-116: 115.90476323";
            }
            else if (Zi == 49)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "In-113: 4.29%\r\n" +
                    "In-115: 95.71%\r\n\r\n" +
                    massHeaderInfo +
                    "In-113: 112.90406045\r\n" +
                    "In-115: 114.903878773";
            }
            else if (Zi == 50)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Sn-112: 0.97%\r\n" +
                    "Sn-114: 0.66%\r\n" +
                    "Sn-115: 0.34%\r\n" +
                    "Sn-116: 14.54%\r\n" +
                    "Sn-117: 7.68%\r\n" +
                    "Sn-118: 24.22%\r\n" +
                    "Sn-119: 8.59%\r\n" +
                    "Sn-120: 32.58%\r\n" +
                    "Sn-122: 4.63%\r\n" +
                    "Sn-124: 5.79%\r\n\r\n" +
                    massHeaderInfo +
                    "Sn-112: 111.9048249\r\n" +
                    "Sn-114: 113.90278013\r\n" +
                    "Sn-115: 114.903344697\r\n" +
                    "Sn-116: 115.90174282\r\n" +
                    "Sn-117: 116.902954\r\n" +
                    "Sn-118: 117.9016066\r\n" +
                    "Sn-119: 118.9033112\r\n" +
                    "Sn-120: 119.9022019\r\n" +
                    "Sn-122: 121.903444\r\n" +
                    "Sn-124: 123.9052767";
            }
            else if (Zi == 51)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Sb-121: 57.21%\r\n" +
                    "Sb-123: 42.79%\r\n\r\n" +
                    massHeaderInfo +
                    "Sb-121: 120.9038101\r\n" +
                    "Sb-123: 122.904214";
            }
            else if (Zi == 52)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Te-120: 0.09%\r\n" +
                    "Te-122: 2.55%\r\n" +
                    "Te-123: 0.89%\r\n" +
                    "Te-124: 4.74%\r\n" +
                    "Te-125: 7.07%\r\n" +
                    "Te-126: 18.84%\r\n" +
                    "Te-128: 31.74%\r\n" +
                    "Te-130: 34.08%\r\n\r\n" +
                    massHeaderInfo +
                    "Te-120: 119.90406\r\n" +
                    "Te-122: 121.9030434\r\n" +
                    "Te-123: 122.9042697\r\n" +
                    "Te-124: 123.9028171\r\n" +
                    "Te-125: 124.9044299\r\n" +
                    "Te-126: 125.9033109\r\n" +
                    "Te-128: 127.9044613\r\n" +
                    "Te-130: 129.906222747";
            }
            else if (Zi == 53)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "I-127: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "I-127: 126.904472";
            }
            else if (Zi == 54)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Xe-124: 0.0952%\r\n" +
                    "Xe-126: 0.089%\r\n" +
                    "Xe-128: 1.9102%\r\n" +
                    "Xe-129: 26.4006%\r\n" +
                    "Xe-130: 4.071%\r\n" +
                    "Xe-131: 21.2324%\r\n" +
                    "Xe-132: 26.9086%\r\n" +
                    "Xe-134: 10.4357%\r\n" +
                    "Xe-136: 8.8573%\r\n\r\n" +
                    massHeaderInfo +
                    "Xe-124: 123.9058916\r\n" +
                    "Xe-126: 125.904297\r\n" +
                    "Xe-128: 127.903531\r\n" +
                    "Xe-129: 128.904780859\r\n" +
                    "Xe-130: 129.903509349\r\n" +
                    "Xe-131: 130.905084136\r\n" +
                    "Xe-132: 131.904155087\r\n" +
                    "Xe-134: 133.905393033\r\n" +
                    "Xe-136: 135.907214476";
            }
            else if (Zi == 55)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Cs-133: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Cs-133: 132.905451961";
            }
            else if (Zi == 56)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ba-130: 0.106%\r\n" +
                    "Ba-132: 0.101%\r\n" +
                    "Ba-134: 2.417%\r\n" +
                    "Ba-135: 6.592%\r\n" +
                    "Ba-136: 7.854%\r\n" +
                    "Ba-137: 11.232%\r\n" +
                    "Ba-138: 71.698%\r\n\r\n" +
                    massHeaderInfo +
                    "Ba-130: 129.9063209\r\n" +
                    "Ba-132: 131.9050611\r\n" +
                    "Ba-134: 133.9045084\r\n" +
                    "Ba-135: 134.9056886\r\n" +
                    "Ba-136: 135.904576\r\n" +
                    "Ba-137: 136.9058274\r\n" +
                    "Ba-138: 137.9052472";
            }
            else if (Zi == 57)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "La-138: 0.08881%\r\n" +
                    "La-139: 99.91119%\r\n\r\n" +
                    massHeaderInfo +
                    "La-138: 137.907118\r\n" +
                    "La-139: 138.9063588";
            }
            else if (Zi == 58)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ce-136: 0.185%\r\n" +
                    "Ce-138: 0.251%\r\n" +
                    "Ce-140: 88.45%\r\n" +
                    "Ce-142: 11.114%\r\n\r\n" +
                    massHeaderInfo +
                    "Ce-136: 135.9071294\r\n" +
                    "Ce-138: 137.905989\r\n" +
                    "Ce-140: 139.9054464\r\n" +
                    "Ce-142: 141.9092499";
            }
            else if (Zi == 59)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Pr-141: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Pr-141: 140.9076584";
            }
            else if (Zi == 60)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Nd-142: 27.152%\r\n" +
                    "Nd-143: 12.174%\r\n" +
                    "Nd-144: 23.798%\r\n" +
                    "Nd-145: 8.293%\r\n" +
                    "Nd-146: 17.189%\r\n" +
                    "Nd-148: 5.756%\r\n" +
                    "Nd-150: 5.638%\r\n\r\n" +
                    massHeaderInfo +
                    "Nd-142: 141.9077289\r\n" +
                    "Nd-143: 142.9098199\r\n" +
                    "Nd-144: 143.9100929\r\n" +
                    "Nd-145: 144.9125792\r\n" +
                    "Nd-146: 145.9131225\r\n" +
                    "Nd-148: 147.9168991\r\n" +
                    "Nd-150: 149.9209015";
            }
            else if (Zi == 62)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Sm-144: 3.07%\r\n" +
                    "Sm-147: 14.99%\r\n" +
                    "Sm-148: 11.24%\r\n" +
                    "Sm-149: 13.82%\r\n" +
                    "Sm-150: 7.38%\r\n" +
                    "Sm-152: 26.75%\r\n" +
                    "Sm-154: 22.75%\r\n\r\n" +
                    massHeaderInfo +
                    "Sm-144: 143.9120064\r\n" +
                    "Sm-147: 146.9149041\r\n" +
                    "Sm-148: 147.914829\r\n" +
                    "Sm-149: 148.9171914\r\n" +
                    "Sm-150: 149.9172822\r\n" +
                    "Sm-152: 151.919739\r\n" +
                    "Sm-154: 153.9222162";
            }
            else if (Zi == 63)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Eu-151: 47.81%\r\n" +
                    "Eu-153: 52.19%\r\n\r\n" +
                    massHeaderInfo +
                    "Eu-151: 150.9198569\r\n" +
                    "Eu-153: 152.921237";
            }
            else if (Zi == 64)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Gd-152: 0.2%\r\n" +
                    "Gd-154: 2.18%\r\n" +
                    "Gd-155: 14.8%\r\n" +
                    "Gd-156: 20.47%\r\n" +
                    "Gd-157: 15.65%\r\n" +
                    "Gd-158: 24.84%\r\n" +
                    "Gd-160: 21.86%\r\n\r\n" +
                    massHeaderInfo +
                    "Gd-152: 151.9197988\r\n" +
                    "Gd-154: 153.9208734\r\n" +
                    "Gd-155: 154.9226298\r\n" +
                    "Gd-156: 155.9221306\r\n" +
                    "Gd-157: 156.9239679\r\n" +
                    "Gd-158: 157.9241116\r\n" +
                    "Gd-160: 159.9270615";
            }
            else if (Zi == 65)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Tb-159: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Tb-159: 158.9253539";
            }
            else if (Zi == 66)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Dy-156: 0.056%\r\n" +
                    "Dy-158: 0.095%\r\n" +
                    "Dy-160: 2.329%\r\n" +
                    "Dy-161: 18.889%\r\n" +
                    "Dy-162: 25.475%\r\n" +
                    "Dy-163: 24.896%\r\n" +
                    "Dy-164: 28.26%\r\n\r\n" +
                    massHeaderInfo +
                    "Dy-156: 155.924284\r\n" +
                    "Dy-158: 157.9244146\r\n" +
                    "Dy-160: 159.9252032\r\n" +
                    "Dy-161: 160.9269391\r\n" +
                    "Dy-162: 161.9268042\r\n" +
                    "Dy-163: 162.9287369\r\n" +
                    "Dy-164: 163.9291805";
            }
            else if (Zi == 67)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ho-165: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Ho-165: 164.930328";
            }
            else if (Zi == 68)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Er-162: 0.139%\r\n" +
                    "Er-164: 1.601%\r\n" +
                    "Er-166: 33.503%\r\n" +
                    "Er-167: 22.869%\r\n" +
                    "Er-168: 26.978%\r\n" +
                    "Er-170: 14.91%\r\n\r\n" +
                    massHeaderInfo +
                    "Er-162: 161.928787\r\n" +
                    "Er-164: 163.9292074\r\n" +
                    "Er-166: 165.930299\r\n" +
                    "Er-167: 166.9320541\r\n" +
                    "Er-168: 167.9323762\r\n" +
                    "Er-170: 169.9354707";
            }
            else if (Zi == 69)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Tm-169: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Tm-169: 168.9342183";
            }
            else if (Zi == 70)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Yb-168: 0.123%\r\n" +
                    "Yb-170: 2.982%\r\n" +
                    "Yb-171: 14.09%\r\n" +
                    "Yb-172: 21.68%\r\n" +
                    "Yb-173: 16.103%\r\n" +
                    "Yb-174: 32.026%\r\n" +
                    "Yb-176: 12.996%\r\n\r\n" +
                    massHeaderInfo +
                    "Yb-168: 167.9338891\r\n" +
                    "Yb-170: 169.934767245\r\n" +
                    "Yb-171: 170.936331517\r\n" +
                    "Yb-172: 171.936386658\r\n" +
                    "Yb-173: 172.938216215\r\n" +
                    "Yb-174: 173.938867548\r\n" +
                    "Yb-176: 175.942574708";
            }
            else if (Zi == 71)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Lu-175: 97.401%\r\n" +
                    "Lu-176: 2.599%\r\n\r\n" +
                    massHeaderInfo +
                    "Lu-175: 174.9407773\r\n" +
                    "Lu-176: 175.9426918";
            }
            else if (Zi == 72)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Hf-174: 0.16%\r\n" +
                    "Hf-176: 5.26%\r\n" +
                    "Hf-177: 18.6%\r\n" +
                    "Hf-178: 27.28%\r\n" +
                    "Hf-179: 13.62%\r\n" +
                    "Hf-180: 35.08%\r\n\r\n" +
                    massHeaderInfo +
                    "Hf-174: 173.9400485\r\n" +
                    "Hf-176: 175.9414099\r\n" +
                    "Hf-177: 176.9432303\r\n" +
                    "Hf-178: 177.9437085\r\n" +
                    "Hf-179: 178.9458258\r\n" +
                    "Hf-180: 179.9465597";
            }
            else if (Zi == 73)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ta-180m: 0.01201%\r\n" +
                    "Ta-181: 99.98799%\r\n\r\n" +
                    massHeaderInfo +
                    "Ta-180m: 179.9474684\r\n" +
                    "Ta-181: 180.9479993";
            }
            else if (Zi == 74)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "W-180: 0.12%\r\n" +
                    "W-182: 26.5%\r\n" +
                    "W-183: 14.31%\r\n" +
                    "W-184: 30.64%\r\n" +
                    "W-186: 28.43%\r\n\r\n" +
                    massHeaderInfo +
                    "W-180: 179.9467134\r\n" +
                    "W-182: 181.9482057\r\n" +
                    "W-183: 182.9502245\r\n" +
                    "W-184: 183.9509333\r\n" +
                    "W-186: 185.9543652";
            }
            else if (Zi == 75)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Re-185: 37.4%\r\n" +
                    "Re-187: 62.6%\r\n\r\n" +
                    massHeaderInfo +
                    "Re-185: 184.9529583\r\n" +
                    "Re-187: 186.9557523";
            }
            else if (Zi == 76)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Os-184: 0.02%\r\n" +
                    "Os-186: 1.59%\r\n" +
                    "Os-187: 1.96%\r\n" +
                    "Os-188: 13.24%\r\n" +
                    "Os-189: 16.15%\r\n" +
                    "Os-190: 26.26%\r\n" +
                    "Os-192: 40.78%\r\n\r\n" +
                    massHeaderInfo +
                    "Os-184: 183.9524929\r\n" +
                    "Os-186: 185.9538377\r\n" +
                    "Os-187: 186.9557496\r\n" +
                    "Os-188: 187.9558374\r\n" +
                    "Os-189: 188.958146\r\n" +
                    "Os-190: 189.9584455\r\n" +
                    "Os-192: 191.9614789";
            }
            else if (Zi == 77)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Ir-191: 37.3%\r\n" +
                    "Ir-193: 62.7%\r\n\r\n" +
                    massHeaderInfo +
                    "Ir-191: 190.9605915\r\n" +
                    "Ir-193: 192.9629238";
            }
            else if (Zi == 78)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Pt-190: 0.012%\r\n" +
                    "Pt-192: 0.782%\r\n" +
                    "Pt-194: 32.86%\r\n" +
                    "Pt-195: 33.78%\r\n" +
                    "Pt-196: 25.21%\r\n" +
                    "Pt-198: 7.36%\r\n\r\n" +
                    massHeaderInfo +
                    "Pt-190: 189.9599499\r\n" +
                    "Pt-192: 191.9610427\r\n" +
                    "Pt-194: 193.9626835\r\n" +
                    "Pt-195: 194.9647944\r\n" +
                    "Pt-196: 195.9649547\r\n" +
                    "Pt-198: 197.9678967";
            }
            else if (Zi == 79)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Au-197: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Au-197: 196.9665701";
            }
            else if (Zi == 80)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Hg-196: 0.15%\r\n" +
                    "Hg-198: 9.97%\r\n" +
                    "Hg-199: 16.87%\r\n" +
                    "Hg-200: 23.1%\r\n" +
                    "Hg-201: 13.18%\r\n" +
                    "Hg-202: 29.86%\r\n" +
                    "Hg-204: 6.87%\r\n\r\n" +
                    massHeaderInfo +
                    "Hg-196: 195.965833\r\n" +
                    "Hg-198: 197.9667692\r\n" +
                    "Hg-199: 198.968281\r\n" +
                    "Hg-200: 199.9683269\r\n" +
                    "Hg-201: 200.970303\r\n" +
                    "Hg-202: 201.9706436\r\n" +
                    "Hg-204: 203.973494";
            }
            else if (Zi == 81)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Tl-203: 29.52%\r\n" +
                    "Tl-205: 70.48%\r\n\r\n" +
                    massHeaderInfo +
                    "Tl-203: 202.972344\r\n" +
                    "Tl-205: 204.9744272";
            }
            else if (Zi == 82)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Pb-204: 1.4%\r\n" +
                    "Pb-206: 24.1%\r\n" +
                    "Pb-207: 22.1%\r\n" +
                    "Pb-208: 52.4%\r\n\r\n" +
                    massHeaderInfo +
                    "Pb-204: 203.9730434\r\n" +
                    "Pb-206: 205.9744651\r\n" +
                    "Pb-207: 206.9758967\r\n" +
                    "Pb-208: 207.9766519";
            }
            else if (Zi == 83)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Bi-209: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Bi-209: 208.9803985";
            }
            else if (Zi == 90)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Th-232: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Th-232: 232.0380537";
            }
            else if (Zi == 91)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "Pa-231: 100%\r\n\r\n" +
                    massHeaderInfo +
                    "Pa-231: 231.0358826";
            }
            else if (Zi == 92)
            {
                textBoxElementChoiceDescription.Text = isoHeaderInfo +
                    "U-234: 0.0054%\r\n" +
                    "U-235: 0.7204%\r\n" +
                    "U-238: 99.2742%\r\n\r\n" +
                    massHeaderInfo +
                    "U-234: 234.0409504\r\n" +
                    "U-235: 235.0439282\r\n" +
                    "U-238: 238.050787\r\n";
            }
        }
        
        private void ButtonElementEntry_Click(object sender, EventArgs e)
        {
            if (labelElementChoiceSymbol.Text == ""){ MessageBox.Show("No element."); return; }
            MyMethodsChemicalParse.TextboxCompoundParse(labelElementChoiceSymbol.Text);
            try
            {
                MyMethodsCompositionEntry.CompositionEntry_CompoundsAndMixtures(textBoxElementDensity.Text);
                MyVariables.EntryNameForFile = labelElementChoiceName.Text;
            }
            catch (Exception){ MessageBox.Show(MyMessages.Message_DensityIncorrect); return; }
            
            this.Close();
            MyControlsChangeable.labelTextBottomMain.Text = "Home";
        }

        private void TextBoxElementDensity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.ButtonElementEntry_Click(this, new EventArgs());
            }
        }
    }
}
