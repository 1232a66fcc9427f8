using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.CompilerServices;

namespace ObriTra
{
    public partial class ChildFormCompositionEntryElement
    {

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            label2 = new Label();
            textBoxElementDensity = new TextBox();
            panelTableOfElements = new Panel();
            panel18 = new Panel();
            buttonElement2 = new Button();
            buttonElement10 = new Button();
            buttonElement18 = new Button();
            buttonElement36 = new Button();
            buttonElement54 = new Button();
            buttonElement86 = new Button();
            button90 = new Button();
            panel17 = new Panel();
            buttonElement9 = new Button();
            buttonElement17 = new Button();
            buttonElement35 = new Button();
            buttonElement53 = new Button();
            buttonElement85 = new Button();
            button83 = new Button();
            panel16 = new Panel();
            buttonElement8 = new Button();
            buttonElement16 = new Button();
            buttonElement34 = new Button();
            buttonElement52 = new Button();
            buttonElement84 = new Button();
            button77 = new Button();
            panel15 = new Panel();
            buttonElement7 = new Button();
            buttonElement15 = new Button();
            buttonElement33 = new Button();
            buttonElement51 = new Button();
            buttonElement83 = new Button();
            button71 = new Button();
            panel14 = new Panel();
            buttonElement6 = new Button();
            buttonElement14 = new Button();
            buttonElement32 = new Button();
            buttonElement50 = new Button();
            buttonElement82 = new Button();
            button65 = new Button();
            panel13 = new Panel();
            buttonElement5 = new Button();
            buttonElement13 = new Button();
            buttonElement31 = new Button();
            buttonElement49 = new Button();
            buttonElement81 = new Button();
            button59 = new Button();
            panel12 = new Panel();
            buttonElement30 = new Button();
            buttonElement48 = new Button();
            buttonElement80 = new Button();
            button53 = new Button();
            panel11 = new Panel();
            buttonElement29 = new Button();
            buttonElement47 = new Button();
            buttonElement79 = new Button();
            button49 = new Button();
            panel10 = new Panel();
            buttonElement28 = new Button();
            buttonElement46 = new Button();
            buttonElement78 = new Button();
            button45 = new Button();
            panel9 = new Panel();
            buttonElement27 = new Button();
            buttonElement45 = new Button();
            buttonElement77 = new Button();
            button41 = new Button();
            panel8 = new Panel();
            buttonElement26 = new Button();
            buttonElement44 = new Button();
            buttonElement76 = new Button();
            button37 = new Button();
            panel7 = new Panel();
            buttonElement25 = new Button();
            buttonElement43 = new Button();
            buttonElement75 = new Button();
            button33 = new Button();
            panel6 = new Panel();
            buttonElement24 = new Button();
            buttonElement42 = new Button();
            buttonElement74 = new Button();
            button29 = new Button();
            panel5 = new Panel();
            buttonElement23 = new Button();
            buttonElement41 = new Button();
            buttonElement73 = new Button();
            button25 = new Button();
            panel4 = new Panel();
            buttonElement22 = new Button();
            buttonElement40 = new Button();
            buttonElement72 = new Button();
            button21 = new Button();
            panel3 = new Panel();
            buttonElement21 = new Button();
            buttonElement39 = new Button();
            button18 = new Button();
            button19 = new Button();
            panel2 = new Panel();
            buttonElement4 = new Button();
            buttonElement12 = new Button();
            buttonElement20 = new Button();
            buttonElement38 = new Button();
            buttonElement56 = new Button();
            buttonElement88 = new Button();
            panel1 = new Panel();
            buttonElement1 = new Button();
            buttonElement3 = new Button();
            buttonElement11 = new Button();
            buttonElement19 = new Button();
            buttonElement37 = new Button();
            buttonElement55 = new Button();
            buttonElement87 = new Button();
            panel19 = new Panel();
            panel23 = new Panel();
            buttonElement71 = new Button();
            button92 = new Button();
            panel24 = new Panel();
            buttonElement70 = new Button();
            button91 = new Button();
            panel25 = new Panel();
            buttonElement69 = new Button();
            button7 = new Button();
            panel26 = new Panel();
            buttonElement68 = new Button();
            buttonElement100 = new Button();
            panel27 = new Panel();
            buttonElement67 = new Button();
            buttonElement99 = new Button();
            panel28 = new Panel();
            buttonElement66 = new Button();
            buttonElement98 = new Button();
            panel29 = new Panel();
            buttonElement65 = new Button();
            buttonElement97 = new Button();
            panel30 = new Panel();
            buttonElement64 = new Button();
            buttonElement96 = new Button();
            panel31 = new Panel();
            buttonElement63 = new Button();
            buttonElement95 = new Button();
            panel32 = new Panel();
            buttonElement62 = new Button();
            buttonElement94 = new Button();
            panel33 = new Panel();
            buttonElement61 = new Button();
            buttonElement93 = new Button();
            panel34 = new Panel();
            buttonElement60 = new Button();
            buttonElement92 = new Button();
            panel35 = new Panel();
            buttonElement59 = new Button();
            buttonElement91 = new Button();
            panel36 = new Panel();
            buttonElement58 = new Button();
            buttonElement90 = new Button();
            panel37 = new Panel();
            buttonElement57 = new Button();
            buttonElement89 = new Button();
            panelElementChoice = new Panel();
            textBoxElementChoiceDescription = new TextBox();
            labelElementChoiceName = new Label();
            panelSquareElementChoice = new Panel();
            labelElementChoiceNumber = new Label();
            labelElementChoiceSymbol = new Label();
            labelElementChoiceMass = new Label();
            buttonElementEntry = new Button();
            panelTableOfElements.SuspendLayout();
            panel18.SuspendLayout();
            panel17.SuspendLayout();
            panel16.SuspendLayout();
            panel15.SuspendLayout();
            panel14.SuspendLayout();
            panel13.SuspendLayout();
            panel12.SuspendLayout();
            panel11.SuspendLayout();
            panel10.SuspendLayout();
            panel9.SuspendLayout();
            panel8.SuspendLayout();
            panel7.SuspendLayout();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            panel19.SuspendLayout();
            panel23.SuspendLayout();
            panel24.SuspendLayout();
            panel25.SuspendLayout();
            panel26.SuspendLayout();
            panel27.SuspendLayout();
            panel28.SuspendLayout();
            panel29.SuspendLayout();
            panel30.SuspendLayout();
            panel31.SuspendLayout();
            panel32.SuspendLayout();
            panel33.SuspendLayout();
            panel34.SuspendLayout();
            panel35.SuspendLayout();
            panel36.SuspendLayout();
            panel37.SuspendLayout();
            panelElementChoice.SuspendLayout();
            panelSquareElementChoice.SuspendLayout();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.Gainsboro;
            label2.Location = new Point(405, 8);
            label2.Name = "label2";
            label2.Size = new Size(143, 13);
            label2.TabIndex = 27;
            label2.Text = "Density g cm⁻³ (optional only)";
            // 
            // textBoxElementDensity
            // 
            textBoxElementDensity.BackColor = Color.FromArgb(50, 50, 50);
            textBoxElementDensity.Font = new Font("Century Gothic", 12F);
            textBoxElementDensity.ForeColor = Color.Gainsboro;
            textBoxElementDensity.Location = new Point(408, 24);
            textBoxElementDensity.Name = "textBoxElementDensity";
            textBoxElementDensity.Size = new Size(161, 27);
            textBoxElementDensity.TabIndex = 26;
            textBoxElementDensity.KeyDown += new KeyEventHandler(TextBoxElementDensity_KeyDown);
            // 
            // panelTableOfElements
            // 
            panelTableOfElements.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelTableOfElements.BackColor = Color.FromArgb(30, 28, 30);
            panelTableOfElements.Controls.Add(panel18);
            panelTableOfElements.Controls.Add(panel17);
            panelTableOfElements.Controls.Add(panel16);
            panelTableOfElements.Controls.Add(panel15);
            panelTableOfElements.Controls.Add(panel14);
            panelTableOfElements.Controls.Add(panel13);
            panelTableOfElements.Controls.Add(panel12);
            panelTableOfElements.Controls.Add(panel11);
            panelTableOfElements.Controls.Add(panel10);
            panelTableOfElements.Controls.Add(panel9);
            panelTableOfElements.Controls.Add(panel8);
            panelTableOfElements.Controls.Add(panel7);
            panelTableOfElements.Controls.Add(panel6);
            panelTableOfElements.Controls.Add(panel5);
            panelTableOfElements.Controls.Add(panel4);
            panelTableOfElements.Controls.Add(panel3);
            panelTableOfElements.Controls.Add(panel2);
            panelTableOfElements.Controls.Add(panel1);
            panelTableOfElements.Location = new Point(12, 48);
            panelTableOfElements.Name = "panelTableOfElements";
            panelTableOfElements.Size = new Size(606, 235);
            panelTableOfElements.TabIndex = 28;
            // 
            // panel18
            // 
            panel18.BackColor = Color.FromArgb(30, 28, 30);
            panel18.Controls.Add(buttonElement2);
            panel18.Controls.Add(buttonElement10);
            panel18.Controls.Add(buttonElement18);
            panel18.Controls.Add(buttonElement36);
            panel18.Controls.Add(buttonElement54);
            panel18.Controls.Add(buttonElement86);
            panel18.Controls.Add(button90);
            panel18.Dock = DockStyle.Left;
            panel18.Location = new Point(561, 0);
            panel18.Name = "panel18";
            panel18.Size = new Size(33, 235);
            panel18.TabIndex = 46;
            // 
            // buttonElement2
            // 
            buttonElement2.BackColor = Color.Purple;
            buttonElement2.Dock = DockStyle.Bottom;
            buttonElement2.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement2.FlatStyle = FlatStyle.Popup;
            buttonElement2.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement2.ForeColor = Color.Gainsboro;
            buttonElement2.Location = new Point(0, 4);
            buttonElement2.Name = "buttonElement2";
            buttonElement2.Size = new Size(33, 33);
            buttonElement2.TabIndex = 6;
            buttonElement2.Text = "²\r\nHe";
            buttonElement2.TextAlign = ContentAlignment.TopLeft;
            buttonElement2.UseVisualStyleBackColor = false;
            buttonElement2.Click += ButtonElement2_Click;
            // 
            // buttonElement10
            // 
            buttonElement10.BackColor = Color.Purple;
            buttonElement10.Dock = DockStyle.Bottom;
            buttonElement10.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement10.FlatStyle = FlatStyle.Popup;
            buttonElement10.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement10.ForeColor = Color.Gainsboro;
            buttonElement10.Location = new Point(0, 37);
            buttonElement10.Name = "buttonElement10";
            buttonElement10.Size = new Size(33, 33);
            buttonElement10.TabIndex = 5;
            buttonElement10.Text = "¹⁰\r\nNe";
            buttonElement10.TextAlign = ContentAlignment.TopLeft;
            buttonElement10.UseVisualStyleBackColor = false;
            buttonElement10.Click += ButtonElement10_Click;
            // 
            // buttonElement18
            // 
            buttonElement18.BackColor = Color.Purple;
            buttonElement18.Dock = DockStyle.Bottom;
            buttonElement18.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement18.FlatStyle = FlatStyle.Popup;
            buttonElement18.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement18.ForeColor = Color.Gainsboro;
            buttonElement18.Location = new Point(0, 70);
            buttonElement18.Name = "buttonElement18";
            buttonElement18.Size = new Size(33, 33);
            buttonElement18.TabIndex = 4;
            buttonElement18.Text = "¹⁸\r\nAr";
            buttonElement18.TextAlign = ContentAlignment.TopLeft;
            buttonElement18.UseVisualStyleBackColor = false;
            buttonElement18.Click += ButtonElement18_Click;
            // 
            // buttonElement36
            // 
            buttonElement36.BackColor = Color.Purple;
            buttonElement36.Dock = DockStyle.Bottom;
            buttonElement36.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement36.FlatStyle = FlatStyle.Popup;
            buttonElement36.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement36.ForeColor = Color.Gainsboro;
            buttonElement36.Location = new Point(0, 103);
            buttonElement36.Name = "buttonElement36";
            buttonElement36.Size = new Size(33, 33);
            buttonElement36.TabIndex = 3;
            buttonElement36.Text = "³⁶\r\nKr";
            buttonElement36.TextAlign = ContentAlignment.TopLeft;
            buttonElement36.UseVisualStyleBackColor = false;
            buttonElement36.Click += ButtonElement36_Click;
            // 
            // buttonElement54
            // 
            buttonElement54.BackColor = Color.Purple;
            buttonElement54.Dock = DockStyle.Bottom;
            buttonElement54.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement54.FlatStyle = FlatStyle.Popup;
            buttonElement54.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement54.ForeColor = Color.Gainsboro;
            buttonElement54.Location = new Point(0, 136);
            buttonElement54.Name = "buttonElement54";
            buttonElement54.Size = new Size(33, 33);
            buttonElement54.TabIndex = 2;
            buttonElement54.Text = "⁵⁴\r\nXe";
            buttonElement54.TextAlign = ContentAlignment.TopLeft;
            buttonElement54.UseVisualStyleBackColor = false;
            buttonElement54.Click += ButtonElement54_Click;
            // 
            // buttonElement86
            // 
            buttonElement86.BackColor = Color.Purple;
            buttonElement86.Dock = DockStyle.Bottom;
            buttonElement86.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement86.FlatStyle = FlatStyle.Popup;
            buttonElement86.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement86.ForeColor = Color.Gainsboro;
            buttonElement86.Location = new Point(0, 169);
            buttonElement86.Name = "buttonElement86";
            buttonElement86.Size = new Size(33, 33);
            buttonElement86.TabIndex = 1;
            buttonElement86.Text = "⁸⁶\r\nRn";
            buttonElement86.TextAlign = ContentAlignment.TopLeft;
            buttonElement86.UseVisualStyleBackColor = false;
            buttonElement86.Click += ButtonElement86_Click;
            // 
            // button90
            // 
            button90.Dock = DockStyle.Bottom;
            button90.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button90.FlatAppearance.BorderSize = 0;
            button90.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button90.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button90.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button90.FlatStyle = FlatStyle.Flat;
            button90.Font = new Font("Microsoft Sans Serif", 9.75F);
            button90.ForeColor = Color.Gainsboro;
            button90.Location = new Point(0, 202);
            button90.Name = "button90";
            button90.Size = new Size(33, 33);
            button90.TabIndex = 0;
            button90.Text = "¹¹⁸\r\nOg";
            button90.TextAlign = ContentAlignment.TopLeft;
            button90.UseVisualStyleBackColor = false;
            // 
            // panel17
            // 
            panel17.BackColor = Color.FromArgb(30, 28, 30);
            panel17.Controls.Add(buttonElement9);
            panel17.Controls.Add(buttonElement17);
            panel17.Controls.Add(buttonElement35);
            panel17.Controls.Add(buttonElement53);
            panel17.Controls.Add(buttonElement85);
            panel17.Controls.Add(button83);
            panel17.Dock = DockStyle.Left;
            panel17.Location = new Point(528, 0);
            panel17.Name = "panel17";
            panel17.Size = new Size(33, 235);
            panel17.TabIndex = 45;
            // 
            // buttonElement9
            // 
            buttonElement9.BackColor = Color.LawnGreen;
            buttonElement9.Dock = DockStyle.Bottom;
            buttonElement9.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement9.FlatStyle = FlatStyle.Popup;
            buttonElement9.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement9.Location = new Point(0, 37);
            buttonElement9.Name = "buttonElement9";
            buttonElement9.Size = new Size(33, 33);
            buttonElement9.TabIndex = 5;
            buttonElement9.Text = "⁹\r\nF";
            buttonElement9.TextAlign = ContentAlignment.TopLeft;
            buttonElement9.UseVisualStyleBackColor = false;
            buttonElement9.Click += ButtonElement9_Click;
            // 
            // buttonElement17
            // 
            buttonElement17.BackColor = Color.LawnGreen;
            buttonElement17.Dock = DockStyle.Bottom;
            buttonElement17.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement17.FlatStyle = FlatStyle.Popup;
            buttonElement17.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement17.Location = new Point(0, 70);
            buttonElement17.Name = "buttonElement17";
            buttonElement17.Size = new Size(33, 33);
            buttonElement17.TabIndex = 4;
            buttonElement17.Text = "¹⁷\r\nCl";
            buttonElement17.TextAlign = ContentAlignment.TopLeft;
            buttonElement17.UseVisualStyleBackColor = false;
            buttonElement17.Click += ButtonElement17_Click;
            // 
            // buttonElement35
            // 
            buttonElement35.BackColor = Color.LawnGreen;
            buttonElement35.Dock = DockStyle.Bottom;
            buttonElement35.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement35.FlatStyle = FlatStyle.Popup;
            buttonElement35.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement35.Location = new Point(0, 103);
            buttonElement35.Name = "buttonElement35";
            buttonElement35.Size = new Size(33, 33);
            buttonElement35.TabIndex = 3;
            buttonElement35.Text = "³⁵\r\nBr";
            buttonElement35.TextAlign = ContentAlignment.TopLeft;
            buttonElement35.UseVisualStyleBackColor = false;
            buttonElement35.Click += ButtonElement35_Click;
            // 
            // buttonElement53
            // 
            buttonElement53.BackColor = Color.LawnGreen;
            buttonElement53.Dock = DockStyle.Bottom;
            buttonElement53.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement53.FlatStyle = FlatStyle.Popup;
            buttonElement53.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement53.Location = new Point(0, 136);
            buttonElement53.Name = "buttonElement53";
            buttonElement53.Size = new Size(33, 33);
            buttonElement53.TabIndex = 2;
            buttonElement53.Text = "⁵³\r\nI";
            buttonElement53.TextAlign = ContentAlignment.TopLeft;
            buttonElement53.UseVisualStyleBackColor = false;
            buttonElement53.Click += ButtonElement53_Click;
            // 
            // buttonElement85
            // 
            buttonElement85.BackColor = Color.LawnGreen;
            buttonElement85.Dock = DockStyle.Bottom;
            buttonElement85.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement85.FlatStyle = FlatStyle.Popup;
            buttonElement85.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement85.Location = new Point(0, 169);
            buttonElement85.Name = "buttonElement85";
            buttonElement85.Size = new Size(33, 33);
            buttonElement85.TabIndex = 1;
            buttonElement85.Text = "⁸⁵\r\nAt";
            buttonElement85.TextAlign = ContentAlignment.TopLeft;
            buttonElement85.UseVisualStyleBackColor = false;
            buttonElement85.Click += ButtonElement85_Click;
            // 
            // button83
            // 
            button83.Dock = DockStyle.Bottom;
            button83.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button83.FlatAppearance.BorderSize = 0;
            button83.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button83.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button83.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button83.FlatStyle = FlatStyle.Flat;
            button83.Font = new Font("Microsoft Sans Serif", 9.75F);
            button83.ForeColor = Color.Gainsboro;
            button83.Location = new Point(0, 202);
            button83.Name = "button83";
            button83.Size = new Size(33, 33);
            button83.TabIndex = 0;
            button83.Text = "¹¹⁷\r\nTn";
            button83.TextAlign = ContentAlignment.TopLeft;
            button83.UseVisualStyleBackColor = false;
            // 
            // panel16
            // 
            panel16.BackColor = Color.FromArgb(30, 28, 30);
            panel16.Controls.Add(buttonElement8);
            panel16.Controls.Add(buttonElement16);
            panel16.Controls.Add(buttonElement34);
            panel16.Controls.Add(buttonElement52);
            panel16.Controls.Add(buttonElement84);
            panel16.Controls.Add(button77);
            panel16.Dock = DockStyle.Left;
            panel16.Location = new Point(495, 0);
            panel16.Name = "panel16";
            panel16.Size = new Size(33, 235);
            panel16.TabIndex = 44;
            // 
            // buttonElement8
            // 
            buttonElement8.BackColor = Color.Teal;
            buttonElement8.Dock = DockStyle.Bottom;
            buttonElement8.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement8.FlatStyle = FlatStyle.Popup;
            buttonElement8.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement8.Location = new Point(0, 37);
            buttonElement8.Name = "buttonElement8";
            buttonElement8.Size = new Size(33, 33);
            buttonElement8.TabIndex = 5;
            buttonElement8.Text = "⁸\r\nO";
            buttonElement8.TextAlign = ContentAlignment.TopLeft;
            buttonElement8.UseVisualStyleBackColor = false;
            buttonElement8.Click += ButtonElement8_Click;
            // 
            // buttonElement16
            // 
            buttonElement16.BackColor = Color.Teal;
            buttonElement16.Dock = DockStyle.Bottom;
            buttonElement16.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement16.FlatStyle = FlatStyle.Popup;
            buttonElement16.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement16.Location = new Point(0, 70);
            buttonElement16.Name = "buttonElement16";
            buttonElement16.Size = new Size(33, 33);
            buttonElement16.TabIndex = 4;
            buttonElement16.Text = "¹⁶\r\nS";
            buttonElement16.TextAlign = ContentAlignment.TopLeft;
            buttonElement16.UseVisualStyleBackColor = false;
            buttonElement16.Click += ButtonElement16_Click;
            // 
            // buttonElement34
            // 
            buttonElement34.BackColor = Color.Teal;
            buttonElement34.Dock = DockStyle.Bottom;
            buttonElement34.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement34.FlatStyle = FlatStyle.Popup;
            buttonElement34.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement34.Location = new Point(0, 103);
            buttonElement34.Name = "buttonElement34";
            buttonElement34.Size = new Size(33, 33);
            buttonElement34.TabIndex = 3;
            buttonElement34.Text = "³⁴\r\nSe";
            buttonElement34.TextAlign = ContentAlignment.TopLeft;
            buttonElement34.UseVisualStyleBackColor = false;
            buttonElement34.Click += ButtonElement34_Click;
            // 
            // buttonElement52
            // 
            buttonElement52.BackColor = Color.OrangeRed;
            buttonElement52.Dock = DockStyle.Bottom;
            buttonElement52.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement52.FlatStyle = FlatStyle.Popup;
            buttonElement52.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement52.Location = new Point(0, 136);
            buttonElement52.Name = "buttonElement52";
            buttonElement52.Size = new Size(33, 33);
            buttonElement52.TabIndex = 2;
            buttonElement52.Text = "⁵²\r\nTe";
            buttonElement52.TextAlign = ContentAlignment.TopLeft;
            buttonElement52.UseVisualStyleBackColor = false;
            buttonElement52.Click += ButtonElement52_Click;
            // 
            // buttonElement84
            // 
            buttonElement84.BackColor = Color.Gainsboro;
            buttonElement84.Dock = DockStyle.Bottom;
            buttonElement84.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement84.FlatStyle = FlatStyle.Popup;
            buttonElement84.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement84.Location = new Point(0, 169);
            buttonElement84.Name = "buttonElement84";
            buttonElement84.Size = new Size(33, 33);
            buttonElement84.TabIndex = 1;
            buttonElement84.Text = "⁸⁴\r\nPo";
            buttonElement84.TextAlign = ContentAlignment.TopLeft;
            buttonElement84.UseVisualStyleBackColor = false;
            buttonElement84.Click += ButtonElement84_Click;
            // 
            // button77
            // 
            button77.Dock = DockStyle.Bottom;
            button77.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button77.FlatAppearance.BorderSize = 0;
            button77.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button77.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button77.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button77.FlatStyle = FlatStyle.Flat;
            button77.Font = new Font("Microsoft Sans Serif", 9.75F);
            button77.ForeColor = Color.Gainsboro;
            button77.Location = new Point(0, 202);
            button77.Name = "button77";
            button77.Size = new Size(33, 33);
            button77.TabIndex = 0;
            button77.Text = "¹¹⁶\r\nLv";
            button77.TextAlign = ContentAlignment.TopLeft;
            button77.UseVisualStyleBackColor = false;
            // 
            // panel15
            // 
            panel15.BackColor = Color.FromArgb(30, 28, 30);
            panel15.Controls.Add(buttonElement7);
            panel15.Controls.Add(buttonElement15);
            panel15.Controls.Add(buttonElement33);
            panel15.Controls.Add(buttonElement51);
            panel15.Controls.Add(buttonElement83);
            panel15.Controls.Add(button71);
            panel15.Dock = DockStyle.Left;
            panel15.Location = new Point(462, 0);
            panel15.Name = "panel15";
            panel15.Size = new Size(33, 235);
            panel15.TabIndex = 43;
            // 
            // buttonElement7
            // 
            buttonElement7.BackColor = Color.Teal;
            buttonElement7.Dock = DockStyle.Bottom;
            buttonElement7.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement7.FlatStyle = FlatStyle.Popup;
            buttonElement7.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement7.Location = new Point(0, 37);
            buttonElement7.Name = "buttonElement7";
            buttonElement7.Size = new Size(33, 33);
            buttonElement7.TabIndex = 5;
            buttonElement7.Text = "⁷\r\nN";
            buttonElement7.TextAlign = ContentAlignment.TopLeft;
            buttonElement7.UseVisualStyleBackColor = false;
            buttonElement7.Click += ButtonElement7_Click;
            // 
            // buttonElement15
            // 
            buttonElement15.BackColor = Color.Teal;
            buttonElement15.Dock = DockStyle.Bottom;
            buttonElement15.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement15.FlatStyle = FlatStyle.Popup;
            buttonElement15.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement15.Location = new Point(0, 70);
            buttonElement15.Name = "buttonElement15";
            buttonElement15.Size = new Size(33, 33);
            buttonElement15.TabIndex = 4;
            buttonElement15.Text = "¹⁵\r\nP";
            buttonElement15.TextAlign = ContentAlignment.TopLeft;
            buttonElement15.UseVisualStyleBackColor = false;
            buttonElement15.Click += ButtonElement15_Click;
            // 
            // buttonElement33
            // 
            buttonElement33.BackColor = Color.OrangeRed;
            buttonElement33.Dock = DockStyle.Bottom;
            buttonElement33.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement33.FlatStyle = FlatStyle.Popup;
            buttonElement33.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement33.Location = new Point(0, 103);
            buttonElement33.Name = "buttonElement33";
            buttonElement33.Size = new Size(33, 33);
            buttonElement33.TabIndex = 3;
            buttonElement33.Text = "³³\r\nAs";
            buttonElement33.TextAlign = ContentAlignment.TopLeft;
            buttonElement33.UseVisualStyleBackColor = false;
            buttonElement33.Click += ButtonElement33_Click;
            // 
            // buttonElement51
            // 
            buttonElement51.BackColor = Color.OrangeRed;
            buttonElement51.Dock = DockStyle.Bottom;
            buttonElement51.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement51.FlatStyle = FlatStyle.Popup;
            buttonElement51.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement51.Location = new Point(0, 136);
            buttonElement51.Name = "buttonElement51";
            buttonElement51.Size = new Size(33, 33);
            buttonElement51.TabIndex = 2;
            buttonElement51.Text = "⁵¹\r\nSb";
            buttonElement51.TextAlign = ContentAlignment.TopLeft;
            buttonElement51.UseVisualStyleBackColor = false;
            buttonElement51.Click += ButtonElement51_Click;
            // 
            // buttonElement83
            // 
            buttonElement83.BackColor = Color.Gainsboro;
            buttonElement83.Dock = DockStyle.Bottom;
            buttonElement83.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement83.FlatStyle = FlatStyle.Popup;
            buttonElement83.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement83.Location = new Point(0, 169);
            buttonElement83.Name = "buttonElement83";
            buttonElement83.Size = new Size(33, 33);
            buttonElement83.TabIndex = 1;
            buttonElement83.Text = "⁸³\r\nBi";
            buttonElement83.TextAlign = ContentAlignment.TopLeft;
            buttonElement83.UseVisualStyleBackColor = false;
            buttonElement83.Click += ButtonElement83_Click;
            // 
            // button71
            // 
            button71.Dock = DockStyle.Bottom;
            button71.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button71.FlatAppearance.BorderSize = 0;
            button71.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button71.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button71.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button71.FlatStyle = FlatStyle.Flat;
            button71.Font = new Font("Microsoft Sans Serif", 9.75F);
            button71.ForeColor = Color.Gainsboro;
            button71.Location = new Point(0, 202);
            button71.Name = "button71";
            button71.Size = new Size(33, 33);
            button71.TabIndex = 0;
            button71.Text = "¹¹⁵\r\nMc";
            button71.TextAlign = ContentAlignment.TopLeft;
            button71.UseVisualStyleBackColor = false;
            // 
            // panel14
            // 
            panel14.BackColor = Color.FromArgb(30, 28, 30);
            panel14.Controls.Add(buttonElement6);
            panel14.Controls.Add(buttonElement14);
            panel14.Controls.Add(buttonElement32);
            panel14.Controls.Add(buttonElement50);
            panel14.Controls.Add(buttonElement82);
            panel14.Controls.Add(button65);
            panel14.Dock = DockStyle.Left;
            panel14.Location = new Point(429, 0);
            panel14.Name = "panel14";
            panel14.Size = new Size(33, 235);
            panel14.TabIndex = 42;
            // 
            // buttonElement6
            // 
            buttonElement6.BackColor = Color.Teal;
            buttonElement6.Dock = DockStyle.Bottom;
            buttonElement6.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement6.FlatStyle = FlatStyle.Popup;
            buttonElement6.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement6.Location = new Point(0, 37);
            buttonElement6.Name = "buttonElement6";
            buttonElement6.Size = new Size(33, 33);
            buttonElement6.TabIndex = 5;
            buttonElement6.Text = "⁶\r\nC";
            buttonElement6.TextAlign = ContentAlignment.TopLeft;
            buttonElement6.UseVisualStyleBackColor = false;
            buttonElement6.Click += ButtonElement6_Click;
            // 
            // buttonElement14
            // 
            buttonElement14.BackColor = Color.OrangeRed;
            buttonElement14.Dock = DockStyle.Bottom;
            buttonElement14.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement14.FlatStyle = FlatStyle.Popup;
            buttonElement14.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement14.Location = new Point(0, 70);
            buttonElement14.Name = "buttonElement14";
            buttonElement14.Size = new Size(33, 33);
            buttonElement14.TabIndex = 4;
            buttonElement14.Text = "¹⁴\r\nSi";
            buttonElement14.TextAlign = ContentAlignment.TopLeft;
            buttonElement14.UseVisualStyleBackColor = false;
            buttonElement14.Click += ButtonElement14_Click;
            // 
            // buttonElement32
            // 
            buttonElement32.BackColor = Color.OrangeRed;
            buttonElement32.Dock = DockStyle.Bottom;
            buttonElement32.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement32.FlatStyle = FlatStyle.Popup;
            buttonElement32.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement32.Location = new Point(0, 103);
            buttonElement32.Name = "buttonElement32";
            buttonElement32.Size = new Size(33, 33);
            buttonElement32.TabIndex = 3;
            buttonElement32.Text = "³²\r\nGe";
            buttonElement32.TextAlign = ContentAlignment.TopLeft;
            buttonElement32.UseVisualStyleBackColor = false;
            buttonElement32.Click += ButtonElement32_Click;
            // 
            // buttonElement50
            // 
            buttonElement50.BackColor = Color.Gainsboro;
            buttonElement50.Dock = DockStyle.Bottom;
            buttonElement50.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement50.FlatStyle = FlatStyle.Popup;
            buttonElement50.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement50.Location = new Point(0, 136);
            buttonElement50.Name = "buttonElement50";
            buttonElement50.Size = new Size(33, 33);
            buttonElement50.TabIndex = 2;
            buttonElement50.Text = "⁵⁰\r\nSn";
            buttonElement50.TextAlign = ContentAlignment.TopLeft;
            buttonElement50.UseVisualStyleBackColor = false;
            buttonElement50.Click += ButtonElement50_Click;
            // 
            // buttonElement82
            // 
            buttonElement82.BackColor = Color.Gainsboro;
            buttonElement82.Dock = DockStyle.Bottom;
            buttonElement82.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement82.FlatStyle = FlatStyle.Popup;
            buttonElement82.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement82.Location = new Point(0, 169);
            buttonElement82.Name = "buttonElement82";
            buttonElement82.Size = new Size(33, 33);
            buttonElement82.TabIndex = 1;
            buttonElement82.Text = "⁸²\r\nPb";
            buttonElement82.TextAlign = ContentAlignment.TopLeft;
            buttonElement82.UseVisualStyleBackColor = false;
            buttonElement82.Click += ButtonElement82_Click;
            // 
            // button65
            // 
            button65.Dock = DockStyle.Bottom;
            button65.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button65.FlatAppearance.BorderSize = 0;
            button65.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button65.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button65.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button65.FlatStyle = FlatStyle.Flat;
            button65.Font = new Font("Microsoft Sans Serif", 9.75F);
            button65.ForeColor = Color.Gainsboro;
            button65.Location = new Point(0, 202);
            button65.Name = "button65";
            button65.Size = new Size(33, 33);
            button65.TabIndex = 0;
            button65.Text = "¹¹⁴\r\nFl";
            button65.TextAlign = ContentAlignment.TopLeft;
            button65.UseVisualStyleBackColor = false;
            // 
            // panel13
            // 
            panel13.BackColor = Color.FromArgb(30, 28, 30);
            panel13.Controls.Add(buttonElement5);
            panel13.Controls.Add(buttonElement13);
            panel13.Controls.Add(buttonElement31);
            panel13.Controls.Add(buttonElement49);
            panel13.Controls.Add(buttonElement81);
            panel13.Controls.Add(button59);
            panel13.Dock = DockStyle.Left;
            panel13.Location = new Point(396, 0);
            panel13.Name = "panel13";
            panel13.Size = new Size(33, 235);
            panel13.TabIndex = 41;
            // 
            // buttonElement5
            // 
            buttonElement5.BackColor = Color.OrangeRed;
            buttonElement5.Dock = DockStyle.Bottom;
            buttonElement5.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement5.FlatStyle = FlatStyle.Popup;
            buttonElement5.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement5.Location = new Point(0, 37);
            buttonElement5.Name = "buttonElement5";
            buttonElement5.Size = new Size(33, 33);
            buttonElement5.TabIndex = 5;
            buttonElement5.Text = "⁵\r\nB";
            buttonElement5.TextAlign = ContentAlignment.TopLeft;
            buttonElement5.UseVisualStyleBackColor = false;
            buttonElement5.Click += ButtonElement5_Click;
            // 
            // buttonElement13
            // 
            buttonElement13.BackColor = Color.Gainsboro;
            buttonElement13.Dock = DockStyle.Bottom;
            buttonElement13.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement13.FlatStyle = FlatStyle.Popup;
            buttonElement13.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement13.Location = new Point(0, 70);
            buttonElement13.Name = "buttonElement13";
            buttonElement13.Size = new Size(33, 33);
            buttonElement13.TabIndex = 4;
            buttonElement13.Text = "¹³\r\nAl";
            buttonElement13.TextAlign = ContentAlignment.TopLeft;
            buttonElement13.UseVisualStyleBackColor = false;
            buttonElement13.Click += ButtonElement13_Click;
            // 
            // buttonElement31
            // 
            buttonElement31.BackColor = Color.Gainsboro;
            buttonElement31.Dock = DockStyle.Bottom;
            buttonElement31.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement31.FlatStyle = FlatStyle.Popup;
            buttonElement31.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement31.Location = new Point(0, 103);
            buttonElement31.Name = "buttonElement31";
            buttonElement31.Size = new Size(33, 33);
            buttonElement31.TabIndex = 3;
            buttonElement31.Text = "³¹\r\nGa";
            buttonElement31.TextAlign = ContentAlignment.TopLeft;
            buttonElement31.UseVisualStyleBackColor = false;
            buttonElement31.Click += ButtonElement31_Click;
            // 
            // buttonElement49
            // 
            buttonElement49.BackColor = Color.Gainsboro;
            buttonElement49.Dock = DockStyle.Bottom;
            buttonElement49.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement49.FlatStyle = FlatStyle.Popup;
            buttonElement49.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement49.Location = new Point(0, 136);
            buttonElement49.Name = "buttonElement49";
            buttonElement49.Size = new Size(33, 33);
            buttonElement49.TabIndex = 2;
            buttonElement49.Text = "⁴⁹\r\nIn";
            buttonElement49.TextAlign = ContentAlignment.TopLeft;
            buttonElement49.UseVisualStyleBackColor = false;
            buttonElement49.Click += ButtonElement49_Click;
            // 
            // buttonElement81
            // 
            buttonElement81.BackColor = Color.Gainsboro;
            buttonElement81.Dock = DockStyle.Bottom;
            buttonElement81.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement81.FlatStyle = FlatStyle.Popup;
            buttonElement81.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement81.Location = new Point(0, 169);
            buttonElement81.Name = "buttonElement81";
            buttonElement81.Size = new Size(33, 33);
            buttonElement81.TabIndex = 1;
            buttonElement81.Text = "⁸¹\r\nTl";
            buttonElement81.TextAlign = ContentAlignment.TopLeft;
            buttonElement81.UseVisualStyleBackColor = false;
            buttonElement81.Click += ButtonElement81_Click;
            // 
            // button59
            // 
            button59.Dock = DockStyle.Bottom;
            button59.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button59.FlatAppearance.BorderSize = 0;
            button59.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button59.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button59.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button59.FlatStyle = FlatStyle.Flat;
            button59.Font = new Font("Microsoft Sans Serif", 9.75F);
            button59.ForeColor = Color.Gainsboro;
            button59.Location = new Point(0, 202);
            button59.Name = "button59";
            button59.Size = new Size(33, 33);
            button59.TabIndex = 0;
            button59.Text = "¹¹³\r\nNh";
            button59.TextAlign = ContentAlignment.TopLeft;
            button59.UseVisualStyleBackColor = false;
            // 
            // panel12
            // 
            panel12.BackColor = Color.FromArgb(30, 28, 30);
            panel12.Controls.Add(buttonElement30);
            panel12.Controls.Add(buttonElement48);
            panel12.Controls.Add(buttonElement80);
            panel12.Controls.Add(button53);
            panel12.Dock = DockStyle.Left;
            panel12.Location = new Point(363, 0);
            panel12.Name = "panel12";
            panel12.Size = new Size(33, 235);
            panel12.TabIndex = 40;
            // 
            // buttonElement30
            // 
            buttonElement30.BackColor = Color.Gold;
            buttonElement30.Dock = DockStyle.Bottom;
            buttonElement30.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement30.FlatStyle = FlatStyle.Popup;
            buttonElement30.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement30.Location = new Point(0, 103);
            buttonElement30.Name = "buttonElement30";
            buttonElement30.Size = new Size(33, 33);
            buttonElement30.TabIndex = 3;
            buttonElement30.Text = "³⁰\r\nZn";
            buttonElement30.TextAlign = ContentAlignment.TopLeft;
            buttonElement30.UseVisualStyleBackColor = false;
            buttonElement30.Click += ButtonElement30_Click;
            // 
            // buttonElement48
            // 
            buttonElement48.BackColor = Color.Gold;
            buttonElement48.Dock = DockStyle.Bottom;
            buttonElement48.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement48.FlatStyle = FlatStyle.Popup;
            buttonElement48.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement48.Location = new Point(0, 136);
            buttonElement48.Name = "buttonElement48";
            buttonElement48.Size = new Size(33, 33);
            buttonElement48.TabIndex = 2;
            buttonElement48.Text = "⁴⁸\r\nCd";
            buttonElement48.TextAlign = ContentAlignment.TopLeft;
            buttonElement48.UseVisualStyleBackColor = false;
            buttonElement48.Click += ButtonElement48_Click;
            // 
            // buttonElement80
            // 
            buttonElement80.BackColor = Color.Gold;
            buttonElement80.Dock = DockStyle.Bottom;
            buttonElement80.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement80.FlatStyle = FlatStyle.Popup;
            buttonElement80.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement80.Location = new Point(0, 169);
            buttonElement80.Name = "buttonElement80";
            buttonElement80.Size = new Size(33, 33);
            buttonElement80.TabIndex = 1;
            buttonElement80.Text = "⁸⁰\r\nHg";
            buttonElement80.TextAlign = ContentAlignment.TopLeft;
            buttonElement80.UseVisualStyleBackColor = false;
            buttonElement80.Click += ButtonElement80_Click;
            // 
            // button53
            // 
            button53.Dock = DockStyle.Bottom;
            button53.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button53.FlatAppearance.BorderSize = 0;
            button53.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button53.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button53.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button53.FlatStyle = FlatStyle.Flat;
            button53.Font = new Font("Microsoft Sans Serif", 9.75F);
            button53.ForeColor = Color.Gainsboro;
            button53.Location = new Point(0, 202);
            button53.Name = "button53";
            button53.Size = new Size(33, 33);
            button53.TabIndex = 0;
            button53.Text = "¹¹²\r\nCn";
            button53.TextAlign = ContentAlignment.TopLeft;
            button53.UseVisualStyleBackColor = false;
            // 
            // panel11
            // 
            panel11.BackColor = Color.FromArgb(30, 28, 30);
            panel11.Controls.Add(buttonElement29);
            panel11.Controls.Add(buttonElement47);
            panel11.Controls.Add(buttonElement79);
            panel11.Controls.Add(button49);
            panel11.Dock = DockStyle.Left;
            panel11.Location = new Point(330, 0);
            panel11.Name = "panel11";
            panel11.Size = new Size(33, 235);
            panel11.TabIndex = 39;
            // 
            // buttonElement29
            // 
            buttonElement29.BackColor = Color.Gold;
            buttonElement29.Dock = DockStyle.Bottom;
            buttonElement29.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement29.FlatStyle = FlatStyle.Popup;
            buttonElement29.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement29.Location = new Point(0, 103);
            buttonElement29.Name = "buttonElement29";
            buttonElement29.Size = new Size(33, 33);
            buttonElement29.TabIndex = 3;
            buttonElement29.Text = "²⁹\r\nCu";
            buttonElement29.TextAlign = ContentAlignment.TopLeft;
            buttonElement29.UseVisualStyleBackColor = false;
            buttonElement29.Click += ButtonElement29_Click;
            // 
            // buttonElement47
            // 
            buttonElement47.BackColor = Color.Gold;
            buttonElement47.Dock = DockStyle.Bottom;
            buttonElement47.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement47.FlatStyle = FlatStyle.Popup;
            buttonElement47.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement47.Location = new Point(0, 136);
            buttonElement47.Name = "buttonElement47";
            buttonElement47.Size = new Size(33, 33);
            buttonElement47.TabIndex = 2;
            buttonElement47.Text = "⁴⁷\r\nAg";
            buttonElement47.TextAlign = ContentAlignment.TopLeft;
            buttonElement47.UseVisualStyleBackColor = false;
            buttonElement47.Click += ButtonElement47_Click;
            // 
            // buttonElement79
            // 
            buttonElement79.BackColor = Color.Gold;
            buttonElement79.Dock = DockStyle.Bottom;
            buttonElement79.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement79.FlatStyle = FlatStyle.Popup;
            buttonElement79.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement79.Location = new Point(0, 169);
            buttonElement79.Name = "buttonElement79";
            buttonElement79.Size = new Size(33, 33);
            buttonElement79.TabIndex = 1;
            buttonElement79.Text = "⁷⁹\r\nAu";
            buttonElement79.TextAlign = ContentAlignment.TopLeft;
            buttonElement79.UseVisualStyleBackColor = false;
            buttonElement79.Click += ButtonElement79_Click;
            // 
            // button49
            // 
            button49.Dock = DockStyle.Bottom;
            button49.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button49.FlatAppearance.BorderSize = 0;
            button49.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button49.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button49.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button49.FlatStyle = FlatStyle.Flat;
            button49.Font = new Font("Microsoft Sans Serif", 9.75F);
            button49.ForeColor = Color.Gainsboro;
            button49.Location = new Point(0, 202);
            button49.Name = "button49";
            button49.Size = new Size(33, 33);
            button49.TabIndex = 0;
            button49.Text = "¹¹¹\r\nRg";
            button49.TextAlign = ContentAlignment.TopLeft;
            button49.UseVisualStyleBackColor = false;
            // 
            // panel10
            // 
            panel10.BackColor = Color.FromArgb(30, 28, 30);
            panel10.Controls.Add(buttonElement28);
            panel10.Controls.Add(buttonElement46);
            panel10.Controls.Add(buttonElement78);
            panel10.Controls.Add(button45);
            panel10.Dock = DockStyle.Left;
            panel10.Location = new Point(297, 0);
            panel10.Name = "panel10";
            panel10.Size = new Size(33, 235);
            panel10.TabIndex = 38;
            // 
            // buttonElement28
            // 
            buttonElement28.BackColor = Color.Gold;
            buttonElement28.Dock = DockStyle.Bottom;
            buttonElement28.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement28.FlatStyle = FlatStyle.Popup;
            buttonElement28.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement28.Location = new Point(0, 103);
            buttonElement28.Name = "buttonElement28";
            buttonElement28.Size = new Size(33, 33);
            buttonElement28.TabIndex = 3;
            buttonElement28.Text = "²⁸\r\nNi";
            buttonElement28.TextAlign = ContentAlignment.TopLeft;
            buttonElement28.UseVisualStyleBackColor = false;
            buttonElement28.Click += ButtonElement28_Click;
            // 
            // buttonElement46
            // 
            buttonElement46.BackColor = Color.Gold;
            buttonElement46.Dock = DockStyle.Bottom;
            buttonElement46.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement46.FlatStyle = FlatStyle.Popup;
            buttonElement46.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement46.Location = new Point(0, 136);
            buttonElement46.Name = "buttonElement46";
            buttonElement46.Size = new Size(33, 33);
            buttonElement46.TabIndex = 2;
            buttonElement46.Text = "⁴⁶\r\nPd";
            buttonElement46.TextAlign = ContentAlignment.TopLeft;
            buttonElement46.UseVisualStyleBackColor = false;
            buttonElement46.Click += ButtonElement46_Click;
            // 
            // buttonElement78
            // 
            buttonElement78.BackColor = Color.Gold;
            buttonElement78.Dock = DockStyle.Bottom;
            buttonElement78.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement78.FlatStyle = FlatStyle.Popup;
            buttonElement78.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement78.Location = new Point(0, 169);
            buttonElement78.Name = "buttonElement78";
            buttonElement78.Size = new Size(33, 33);
            buttonElement78.TabIndex = 1;
            buttonElement78.Text = "⁷⁸\r\nPt";
            buttonElement78.TextAlign = ContentAlignment.TopLeft;
            buttonElement78.UseVisualStyleBackColor = false;
            buttonElement78.Click += ButtonElement78_Click;
            // 
            // button45
            // 
            button45.Dock = DockStyle.Bottom;
            button45.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button45.FlatAppearance.BorderSize = 0;
            button45.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button45.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button45.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button45.FlatStyle = FlatStyle.Flat;
            button45.Font = new Font("Microsoft Sans Serif", 9.75F);
            button45.ForeColor = Color.Gainsboro;
            button45.Location = new Point(0, 202);
            button45.Name = "button45";
            button45.Size = new Size(33, 33);
            button45.TabIndex = 0;
            button45.Text = "¹¹⁰\r\nDs";
            button45.TextAlign = ContentAlignment.TopLeft;
            button45.UseVisualStyleBackColor = false;
            // 
            // panel9
            // 
            panel9.BackColor = Color.FromArgb(30, 28, 30);
            panel9.Controls.Add(buttonElement27);
            panel9.Controls.Add(buttonElement45);
            panel9.Controls.Add(buttonElement77);
            panel9.Controls.Add(button41);
            panel9.Dock = DockStyle.Left;
            panel9.Location = new Point(264, 0);
            panel9.Name = "panel9";
            panel9.Size = new Size(33, 235);
            panel9.TabIndex = 37;
            // 
            // buttonElement27
            // 
            buttonElement27.BackColor = Color.Gold;
            buttonElement27.Dock = DockStyle.Bottom;
            buttonElement27.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement27.FlatStyle = FlatStyle.Popup;
            buttonElement27.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement27.Location = new Point(0, 103);
            buttonElement27.Name = "buttonElement27";
            buttonElement27.Size = new Size(33, 33);
            buttonElement27.TabIndex = 3;
            buttonElement27.Text = "²⁷\r\nCo";
            buttonElement27.TextAlign = ContentAlignment.TopLeft;
            buttonElement27.UseVisualStyleBackColor = false;
            buttonElement27.Click += ButtonElement27_Click;
            // 
            // buttonElement45
            // 
            buttonElement45.BackColor = Color.Gold;
            buttonElement45.Dock = DockStyle.Bottom;
            buttonElement45.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement45.FlatStyle = FlatStyle.Popup;
            buttonElement45.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement45.Location = new Point(0, 136);
            buttonElement45.Name = "buttonElement45";
            buttonElement45.Size = new Size(33, 33);
            buttonElement45.TabIndex = 2;
            buttonElement45.Text = "⁴⁵\r\nRh";
            buttonElement45.TextAlign = ContentAlignment.TopLeft;
            buttonElement45.UseVisualStyleBackColor = false;
            buttonElement45.Click += ButtonElement45_Click;
            // 
            // buttonElement77
            // 
            buttonElement77.BackColor = Color.Gold;
            buttonElement77.Dock = DockStyle.Bottom;
            buttonElement77.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement77.FlatStyle = FlatStyle.Popup;
            buttonElement77.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement77.Location = new Point(0, 169);
            buttonElement77.Name = "buttonElement77";
            buttonElement77.Size = new Size(33, 33);
            buttonElement77.TabIndex = 1;
            buttonElement77.Text = "⁷⁷\r\nIr";
            buttonElement77.TextAlign = ContentAlignment.TopLeft;
            buttonElement77.UseVisualStyleBackColor = false;
            buttonElement77.Click += ButtonElement77_Click;
            // 
            // button41
            // 
            button41.Dock = DockStyle.Bottom;
            button41.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button41.FlatAppearance.BorderSize = 0;
            button41.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button41.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button41.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button41.FlatStyle = FlatStyle.Flat;
            button41.Font = new Font("Microsoft Sans Serif", 9.75F);
            button41.ForeColor = Color.Gainsboro;
            button41.Location = new Point(0, 202);
            button41.Name = "button41";
            button41.Size = new Size(33, 33);
            button41.TabIndex = 0;
            button41.Text = "¹⁰⁹\r\nMt";
            button41.TextAlign = ContentAlignment.TopLeft;
            button41.UseVisualStyleBackColor = false;
            // 
            // panel8
            // 
            panel8.BackColor = Color.FromArgb(30, 28, 30);
            panel8.Controls.Add(buttonElement26);
            panel8.Controls.Add(buttonElement44);
            panel8.Controls.Add(buttonElement76);
            panel8.Controls.Add(button37);
            panel8.Dock = DockStyle.Left;
            panel8.Location = new Point(231, 0);
            panel8.Name = "panel8";
            panel8.Size = new Size(33, 235);
            panel8.TabIndex = 36;
            // 
            // buttonElement26
            // 
            buttonElement26.BackColor = Color.Gold;
            buttonElement26.Dock = DockStyle.Bottom;
            buttonElement26.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement26.FlatStyle = FlatStyle.Popup;
            buttonElement26.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement26.Location = new Point(0, 103);
            buttonElement26.Name = "buttonElement26";
            buttonElement26.Size = new Size(33, 33);
            buttonElement26.TabIndex = 3;
            buttonElement26.Text = "²⁶\r\nFe";
            buttonElement26.TextAlign = ContentAlignment.TopLeft;
            buttonElement26.UseVisualStyleBackColor = false;
            buttonElement26.Click += ButtonElement26_Click;
            // 
            // buttonElement44
            // 
            buttonElement44.BackColor = Color.Gold;
            buttonElement44.Dock = DockStyle.Bottom;
            buttonElement44.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement44.FlatStyle = FlatStyle.Popup;
            buttonElement44.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement44.Location = new Point(0, 136);
            buttonElement44.Name = "buttonElement44";
            buttonElement44.Size = new Size(33, 33);
            buttonElement44.TabIndex = 2;
            buttonElement44.Text = "⁴⁴\r\nRu";
            buttonElement44.TextAlign = ContentAlignment.TopLeft;
            buttonElement44.UseVisualStyleBackColor = false;
            buttonElement44.Click += ButtonElement44_Click;
            // 
            // buttonElement76
            // 
            buttonElement76.BackColor = Color.Gold;
            buttonElement76.Dock = DockStyle.Bottom;
            buttonElement76.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement76.FlatStyle = FlatStyle.Popup;
            buttonElement76.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement76.Location = new Point(0, 169);
            buttonElement76.Name = "buttonElement76";
            buttonElement76.Size = new Size(33, 33);
            buttonElement76.TabIndex = 1;
            buttonElement76.Text = "⁷⁶\r\nOs";
            buttonElement76.TextAlign = ContentAlignment.TopLeft;
            buttonElement76.UseVisualStyleBackColor = false;
            buttonElement76.Click += ButtonElement76_Click;
            // 
            // button37
            // 
            button37.Dock = DockStyle.Bottom;
            button37.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button37.FlatAppearance.BorderSize = 0;
            button37.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button37.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button37.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button37.FlatStyle = FlatStyle.Flat;
            button37.Font = new Font("Microsoft Sans Serif", 9.75F);
            button37.ForeColor = Color.Gainsboro;
            button37.Location = new Point(0, 202);
            button37.Name = "button37";
            button37.Size = new Size(33, 33);
            button37.TabIndex = 0;
            button37.Text = "¹⁰⁸\r\nHs";
            button37.TextAlign = ContentAlignment.TopLeft;
            button37.UseVisualStyleBackColor = false;
            // 
            // panel7
            // 
            panel7.BackColor = Color.FromArgb(30, 28, 30);
            panel7.Controls.Add(buttonElement25);
            panel7.Controls.Add(buttonElement43);
            panel7.Controls.Add(buttonElement75);
            panel7.Controls.Add(button33);
            panel7.Dock = DockStyle.Left;
            panel7.Location = new Point(198, 0);
            panel7.Name = "panel7";
            panel7.Size = new Size(33, 235);
            panel7.TabIndex = 35;
            // 
            // buttonElement25
            // 
            buttonElement25.BackColor = Color.Gold;
            buttonElement25.Dock = DockStyle.Bottom;
            buttonElement25.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement25.FlatStyle = FlatStyle.Popup;
            buttonElement25.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement25.Location = new Point(0, 103);
            buttonElement25.Name = "buttonElement25";
            buttonElement25.Size = new Size(33, 33);
            buttonElement25.TabIndex = 3;
            buttonElement25.Text = "²⁵\r\nMn";
            buttonElement25.TextAlign = ContentAlignment.TopLeft;
            buttonElement25.UseVisualStyleBackColor = false;
            buttonElement25.Click += ButtonElement25_Click;
            // 
            // buttonElement43
            // 
            buttonElement43.BackColor = Color.Gold;
            buttonElement43.Dock = DockStyle.Bottom;
            buttonElement43.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement43.FlatStyle = FlatStyle.Popup;
            buttonElement43.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement43.Location = new Point(0, 136);
            buttonElement43.Name = "buttonElement43";
            buttonElement43.Size = new Size(33, 33);
            buttonElement43.TabIndex = 2;
            buttonElement43.Text = "⁴³\r\nTc";
            buttonElement43.TextAlign = ContentAlignment.TopLeft;
            buttonElement43.UseVisualStyleBackColor = false;
            buttonElement43.Click += ButtonElement43_Click;
            // 
            // buttonElement75
            // 
            buttonElement75.BackColor = Color.Gold;
            buttonElement75.Dock = DockStyle.Bottom;
            buttonElement75.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement75.FlatStyle = FlatStyle.Popup;
            buttonElement75.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement75.Location = new Point(0, 169);
            buttonElement75.Name = "buttonElement75";
            buttonElement75.Size = new Size(33, 33);
            buttonElement75.TabIndex = 1;
            buttonElement75.Text = "⁷⁵\r\nRe";
            buttonElement75.TextAlign = ContentAlignment.TopLeft;
            buttonElement75.UseVisualStyleBackColor = false;
            buttonElement75.Click += ButtonElement75_Click;
            // 
            // button33
            // 
            button33.Dock = DockStyle.Bottom;
            button33.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button33.FlatAppearance.BorderSize = 0;
            button33.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button33.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button33.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button33.FlatStyle = FlatStyle.Flat;
            button33.Font = new Font("Microsoft Sans Serif", 9.75F);
            button33.ForeColor = Color.Gainsboro;
            button33.Location = new Point(0, 202);
            button33.Name = "button33";
            button33.Size = new Size(33, 33);
            button33.TabIndex = 0;
            button33.Text = "¹⁰⁷\r\nBh";
            button33.TextAlign = ContentAlignment.TopLeft;
            button33.UseVisualStyleBackColor = false;
            // 
            // panel6
            // 
            panel6.BackColor = Color.FromArgb(30, 28, 30);
            panel6.Controls.Add(buttonElement24);
            panel6.Controls.Add(buttonElement42);
            panel6.Controls.Add(buttonElement74);
            panel6.Controls.Add(button29);
            panel6.Dock = DockStyle.Left;
            panel6.Location = new Point(165, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(33, 235);
            panel6.TabIndex = 34;
            // 
            // buttonElement24
            // 
            buttonElement24.BackColor = Color.Gold;
            buttonElement24.Dock = DockStyle.Bottom;
            buttonElement24.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement24.FlatStyle = FlatStyle.Popup;
            buttonElement24.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement24.Location = new Point(0, 103);
            buttonElement24.Name = "buttonElement24";
            buttonElement24.Size = new Size(33, 33);
            buttonElement24.TabIndex = 3;
            buttonElement24.Text = "²⁴\r\nCr";
            buttonElement24.TextAlign = ContentAlignment.TopLeft;
            buttonElement24.UseVisualStyleBackColor = false;
            buttonElement24.Click += ButtonElement24_Click;
            // 
            // buttonElement42
            // 
            buttonElement42.BackColor = Color.Gold;
            buttonElement42.Dock = DockStyle.Bottom;
            buttonElement42.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement42.FlatStyle = FlatStyle.Popup;
            buttonElement42.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement42.Location = new Point(0, 136);
            buttonElement42.Name = "buttonElement42";
            buttonElement42.Size = new Size(33, 33);
            buttonElement42.TabIndex = 2;
            buttonElement42.Text = "⁴²\r\nMo";
            buttonElement42.TextAlign = ContentAlignment.TopLeft;
            buttonElement42.UseVisualStyleBackColor = false;
            buttonElement42.Click += ButtonElement42_Click;
            // 
            // buttonElement74
            // 
            buttonElement74.BackColor = Color.Gold;
            buttonElement74.Dock = DockStyle.Bottom;
            buttonElement74.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement74.FlatStyle = FlatStyle.Popup;
            buttonElement74.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement74.Location = new Point(0, 169);
            buttonElement74.Name = "buttonElement74";
            buttonElement74.Size = new Size(33, 33);
            buttonElement74.TabIndex = 1;
            buttonElement74.Text = "⁷⁴\r\nW";
            buttonElement74.TextAlign = ContentAlignment.TopLeft;
            buttonElement74.UseVisualStyleBackColor = false;
            buttonElement74.Click += ButtonElement74_Click;
            // 
            // button29
            // 
            button29.Dock = DockStyle.Bottom;
            button29.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button29.FlatAppearance.BorderSize = 0;
            button29.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button29.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button29.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button29.FlatStyle = FlatStyle.Flat;
            button29.Font = new Font("Microsoft Sans Serif", 9.75F);
            button29.ForeColor = Color.Gainsboro;
            button29.Location = new Point(0, 202);
            button29.Name = "button29";
            button29.Size = new Size(33, 33);
            button29.TabIndex = 0;
            button29.Text = "¹⁰⁶\r\nSg";
            button29.TextAlign = ContentAlignment.TopLeft;
            button29.UseVisualStyleBackColor = false;
            // 
            // panel5
            // 
            panel5.BackColor = Color.FromArgb(30, 28, 30);
            panel5.Controls.Add(buttonElement23);
            panel5.Controls.Add(buttonElement41);
            panel5.Controls.Add(buttonElement73);
            panel5.Controls.Add(button25);
            panel5.Dock = DockStyle.Left;
            panel5.Location = new Point(132, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(33, 235);
            panel5.TabIndex = 33;
            // 
            // buttonElement23
            // 
            buttonElement23.BackColor = Color.Gold;
            buttonElement23.Dock = DockStyle.Bottom;
            buttonElement23.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement23.FlatStyle = FlatStyle.Popup;
            buttonElement23.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement23.Location = new Point(0, 103);
            buttonElement23.Name = "buttonElement23";
            buttonElement23.Size = new Size(33, 33);
            buttonElement23.TabIndex = 3;
            buttonElement23.Text = "²³\r\nV";
            buttonElement23.TextAlign = ContentAlignment.TopLeft;
            buttonElement23.UseVisualStyleBackColor = false;
            buttonElement23.Click += ButtonElement23_Click;
            // 
            // buttonElement41
            // 
            buttonElement41.BackColor = Color.Gold;
            buttonElement41.Dock = DockStyle.Bottom;
            buttonElement41.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement41.FlatStyle = FlatStyle.Popup;
            buttonElement41.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement41.Location = new Point(0, 136);
            buttonElement41.Name = "buttonElement41";
            buttonElement41.Size = new Size(33, 33);
            buttonElement41.TabIndex = 2;
            buttonElement41.Text = "⁴¹\r\nNb";
            buttonElement41.TextAlign = ContentAlignment.TopLeft;
            buttonElement41.UseVisualStyleBackColor = false;
            buttonElement41.Click += ButtonElement41_Click;
            // 
            // buttonElement73
            // 
            buttonElement73.BackColor = Color.Gold;
            buttonElement73.Dock = DockStyle.Bottom;
            buttonElement73.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement73.FlatStyle = FlatStyle.Popup;
            buttonElement73.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement73.Location = new Point(0, 169);
            buttonElement73.Name = "buttonElement73";
            buttonElement73.Size = new Size(33, 33);
            buttonElement73.TabIndex = 1;
            buttonElement73.Text = "⁷³\r\nTa";
            buttonElement73.TextAlign = ContentAlignment.TopLeft;
            buttonElement73.UseVisualStyleBackColor = false;
            buttonElement73.Click += ButtonElement73_Click;
            // 
            // button25
            // 
            button25.Dock = DockStyle.Bottom;
            button25.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button25.FlatAppearance.BorderSize = 0;
            button25.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button25.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button25.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button25.FlatStyle = FlatStyle.Flat;
            button25.Font = new Font("Microsoft Sans Serif", 9.75F);
            button25.ForeColor = Color.Gainsboro;
            button25.Location = new Point(0, 202);
            button25.Name = "button25";
            button25.Size = new Size(33, 33);
            button25.TabIndex = 0;
            button25.Text = "¹⁰⁵\r\nDb";
            button25.TextAlign = ContentAlignment.TopLeft;
            button25.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(30, 28, 30);
            panel4.Controls.Add(buttonElement22);
            panel4.Controls.Add(buttonElement40);
            panel4.Controls.Add(buttonElement72);
            panel4.Controls.Add(button21);
            panel4.Dock = DockStyle.Left;
            panel4.Location = new Point(99, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(33, 235);
            panel4.TabIndex = 32;
            // 
            // buttonElement22
            // 
            buttonElement22.BackColor = Color.Gold;
            buttonElement22.Dock = DockStyle.Bottom;
            buttonElement22.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement22.FlatStyle = FlatStyle.Popup;
            buttonElement22.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement22.Location = new Point(0, 103);
            buttonElement22.Name = "buttonElement22";
            buttonElement22.Size = new Size(33, 33);
            buttonElement22.TabIndex = 3;
            buttonElement22.Text = "²²\r\nTi";
            buttonElement22.TextAlign = ContentAlignment.TopLeft;
            buttonElement22.UseVisualStyleBackColor = false;
            buttonElement22.Click += ButtonElement22_Click;
            // 
            // buttonElement40
            // 
            buttonElement40.BackColor = Color.Gold;
            buttonElement40.Dock = DockStyle.Bottom;
            buttonElement40.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement40.FlatStyle = FlatStyle.Popup;
            buttonElement40.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement40.Location = new Point(0, 136);
            buttonElement40.Name = "buttonElement40";
            buttonElement40.Size = new Size(33, 33);
            buttonElement40.TabIndex = 2;
            buttonElement40.Text = "⁴⁰\r\nZr";
            buttonElement40.TextAlign = ContentAlignment.TopLeft;
            buttonElement40.UseVisualStyleBackColor = false;
            buttonElement40.Click += ButtonElement40_Click;
            // 
            // buttonElement72
            // 
            buttonElement72.BackColor = Color.Gold;
            buttonElement72.Dock = DockStyle.Bottom;
            buttonElement72.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement72.FlatStyle = FlatStyle.Popup;
            buttonElement72.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement72.Location = new Point(0, 169);
            buttonElement72.Name = "buttonElement72";
            buttonElement72.Size = new Size(33, 33);
            buttonElement72.TabIndex = 1;
            buttonElement72.Text = "⁷²\r\nHf";
            buttonElement72.TextAlign = ContentAlignment.TopLeft;
            buttonElement72.UseVisualStyleBackColor = false;
            buttonElement72.Click += ButtonElement72_Click;
            // 
            // button21
            // 
            button21.Dock = DockStyle.Bottom;
            button21.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button21.FlatAppearance.BorderSize = 0;
            button21.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button21.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button21.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button21.FlatStyle = FlatStyle.Flat;
            button21.Font = new Font("Microsoft Sans Serif", 9.75F);
            button21.ForeColor = Color.Gainsboro;
            button21.Location = new Point(0, 202);
            button21.Name = "button21";
            button21.Size = new Size(33, 33);
            button21.TabIndex = 0;
            button21.Text = "¹⁰⁴\r\nRf";
            button21.TextAlign = ContentAlignment.TopLeft;
            button21.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(30, 28, 30);
            panel3.Controls.Add(buttonElement21);
            panel3.Controls.Add(buttonElement39);
            panel3.Controls.Add(button18);
            panel3.Controls.Add(button19);
            panel3.Dock = DockStyle.Left;
            panel3.Location = new Point(66, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(33, 235);
            panel3.TabIndex = 31;
            // 
            // buttonElement21
            // 
            buttonElement21.BackColor = Color.Gold;
            buttonElement21.Dock = DockStyle.Bottom;
            buttonElement21.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement21.FlatStyle = FlatStyle.Popup;
            buttonElement21.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement21.Location = new Point(0, 103);
            buttonElement21.Name = "buttonElement21";
            buttonElement21.Size = new Size(33, 33);
            buttonElement21.TabIndex = 3;
            buttonElement21.Text = "²¹\r\nSc";
            buttonElement21.TextAlign = ContentAlignment.TopLeft;
            buttonElement21.UseVisualStyleBackColor = false;
            buttonElement21.Click += ButtonElement21_Click;
            // 
            // buttonElement39
            // 
            buttonElement39.BackColor = Color.Gold;
            buttonElement39.Dock = DockStyle.Bottom;
            buttonElement39.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement39.FlatStyle = FlatStyle.Popup;
            buttonElement39.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement39.Location = new Point(0, 136);
            buttonElement39.Name = "buttonElement39";
            buttonElement39.Size = new Size(33, 33);
            buttonElement39.TabIndex = 2;
            buttonElement39.Text = "³⁹\r\nY";
            buttonElement39.TextAlign = ContentAlignment.TopLeft;
            buttonElement39.UseVisualStyleBackColor = false;
            buttonElement39.Click += ButtonElement39_Click;
            // 
            // button18
            // 
            button18.Dock = DockStyle.Bottom;
            button18.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button18.FlatAppearance.BorderSize = 0;
            button18.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button18.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button18.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button18.FlatStyle = FlatStyle.Flat;
            button18.Font = new Font("Microsoft Sans Serif", 9.75F);
            button18.ForeColor = Color.Gainsboro;
            button18.Location = new Point(0, 169);
            button18.Name = "button18";
            button18.Size = new Size(33, 33);
            button18.TabIndex = 1;
            button18.Text = "⁵⁷⁻⁷¹\r\n*";
            button18.TextAlign = ContentAlignment.TopLeft;
            button18.UseVisualStyleBackColor = false;
            // 
            // button19
            // 
            button19.Dock = DockStyle.Bottom;
            button19.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button19.FlatAppearance.BorderSize = 0;
            button19.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button19.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button19.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button19.FlatStyle = FlatStyle.Flat;
            button19.Font = new Font("Microsoft Sans Serif", 9.75F);
            button19.ForeColor = Color.Gainsboro;
            button19.Location = new Point(0, 202);
            button19.Name = "button19";
            button19.Size = new Size(33, 33);
            button19.TabIndex = 0;
            button19.Text = "⁸⁹⁻¹⁰³\r\n**";
            button19.TextAlign = ContentAlignment.TopLeft;
            button19.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(30, 28, 30);
            panel2.Controls.Add(buttonElement4);
            panel2.Controls.Add(buttonElement12);
            panel2.Controls.Add(buttonElement20);
            panel2.Controls.Add(buttonElement38);
            panel2.Controls.Add(buttonElement56);
            panel2.Controls.Add(buttonElement88);
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(33, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(33, 235);
            panel2.TabIndex = 30;
            // 
            // buttonElement4
            // 
            buttonElement4.BackColor = Color.MediumAquamarine;
            buttonElement4.Dock = DockStyle.Bottom;
            buttonElement4.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement4.FlatStyle = FlatStyle.Popup;
            buttonElement4.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement4.Location = new Point(0, 37);
            buttonElement4.Name = "buttonElement4";
            buttonElement4.Size = new Size(33, 33);
            buttonElement4.TabIndex = 5;
            buttonElement4.Text = "⁴\r\nBe";
            buttonElement4.TextAlign = ContentAlignment.TopLeft;
            buttonElement4.UseVisualStyleBackColor = false;
            buttonElement4.Click += ButtonElement4_Click;
            // 
            // buttonElement12
            // 
            buttonElement12.BackColor = Color.MediumAquamarine;
            buttonElement12.Dock = DockStyle.Bottom;
            buttonElement12.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement12.FlatStyle = FlatStyle.Popup;
            buttonElement12.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement12.Location = new Point(0, 70);
            buttonElement12.Name = "buttonElement12";
            buttonElement12.Size = new Size(33, 33);
            buttonElement12.TabIndex = 4;
            buttonElement12.Text = "¹²\r\nMg";
            buttonElement12.TextAlign = ContentAlignment.TopLeft;
            buttonElement12.UseVisualStyleBackColor = false;
            buttonElement12.Click += ButtonElement12_Click;
            // 
            // buttonElement20
            // 
            buttonElement20.BackColor = Color.MediumAquamarine;
            buttonElement20.Dock = DockStyle.Bottom;
            buttonElement20.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement20.FlatStyle = FlatStyle.Popup;
            buttonElement20.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement20.Location = new Point(0, 103);
            buttonElement20.Name = "buttonElement20";
            buttonElement20.Size = new Size(33, 33);
            buttonElement20.TabIndex = 3;
            buttonElement20.Text = "²⁰\r\nCa";
            buttonElement20.TextAlign = ContentAlignment.TopLeft;
            buttonElement20.UseVisualStyleBackColor = false;
            buttonElement20.Click += ButtonElement20_Click;
            // 
            // buttonElement38
            // 
            buttonElement38.BackColor = Color.MediumAquamarine;
            buttonElement38.Dock = DockStyle.Bottom;
            buttonElement38.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement38.FlatStyle = FlatStyle.Popup;
            buttonElement38.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement38.Location = new Point(0, 136);
            buttonElement38.Name = "buttonElement38";
            buttonElement38.Size = new Size(33, 33);
            buttonElement38.TabIndex = 2;
            buttonElement38.Text = "³⁸\r\nSr";
            buttonElement38.TextAlign = ContentAlignment.TopLeft;
            buttonElement38.UseVisualStyleBackColor = false;
            buttonElement38.Click += ButtonElement38_Click;
            // 
            // buttonElement56
            // 
            buttonElement56.BackColor = Color.MediumAquamarine;
            buttonElement56.Dock = DockStyle.Bottom;
            buttonElement56.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement56.FlatStyle = FlatStyle.Popup;
            buttonElement56.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement56.Location = new Point(0, 169);
            buttonElement56.Name = "buttonElement56";
            buttonElement56.Size = new Size(33, 33);
            buttonElement56.TabIndex = 1;
            buttonElement56.Text = "⁵⁶\r\nBa";
            buttonElement56.TextAlign = ContentAlignment.TopLeft;
            buttonElement56.UseVisualStyleBackColor = false;
            buttonElement56.Click += ButtonElement56_Click;
            // 
            // buttonElement88
            // 
            buttonElement88.BackColor = Color.MediumAquamarine;
            buttonElement88.Dock = DockStyle.Bottom;
            buttonElement88.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement88.FlatStyle = FlatStyle.Popup;
            buttonElement88.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement88.Location = new Point(0, 202);
            buttonElement88.Name = "buttonElement88";
            buttonElement88.Size = new Size(33, 33);
            buttonElement88.TabIndex = 0;
            buttonElement88.Text = "⁸⁸\r\nRa";
            buttonElement88.TextAlign = ContentAlignment.TopLeft;
            buttonElement88.UseVisualStyleBackColor = false;
            buttonElement88.Click += ButtonElement88_Click;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(30, 28, 30);
            panel1.Controls.Add(buttonElement1);
            panel1.Controls.Add(buttonElement3);
            panel1.Controls.Add(buttonElement11);
            panel1.Controls.Add(buttonElement19);
            panel1.Controls.Add(buttonElement37);
            panel1.Controls.Add(buttonElement55);
            panel1.Controls.Add(buttonElement87);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(33, 235);
            panel1.TabIndex = 29;
            // 
            // buttonElement1
            // 
            buttonElement1.BackColor = Color.Teal;
            buttonElement1.Dock = DockStyle.Bottom;
            buttonElement1.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement1.FlatStyle = FlatStyle.Popup;
            buttonElement1.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement1.Location = new Point(0, 4);
            buttonElement1.Name = "buttonElement1";
            buttonElement1.Size = new Size(33, 33);
            buttonElement1.TabIndex = 6;
            buttonElement1.Text = "¹\r\nH";
            buttonElement1.TextAlign = ContentAlignment.TopLeft;
            buttonElement1.UseVisualStyleBackColor = false;
            buttonElement1.Click += ButtonElement1_Click;
            // 
            // buttonElement3
            // 
            buttonElement3.BackColor = Color.DarkSlateGray;
            buttonElement3.Dock = DockStyle.Bottom;
            buttonElement3.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement3.FlatStyle = FlatStyle.Popup;
            buttonElement3.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement3.ForeColor = Color.Gainsboro;
            buttonElement3.Location = new Point(0, 37);
            buttonElement3.Name = "buttonElement3";
            buttonElement3.Size = new Size(33, 33);
            buttonElement3.TabIndex = 5;
            buttonElement3.Text = "³\r\nLi";
            buttonElement3.TextAlign = ContentAlignment.TopLeft;
            buttonElement3.UseVisualStyleBackColor = false;
            buttonElement3.Click += ButtonElement3_Click;
            // 
            // buttonElement11
            // 
            buttonElement11.BackColor = Color.DarkSlateGray;
            buttonElement11.Dock = DockStyle.Bottom;
            buttonElement11.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement11.FlatStyle = FlatStyle.Popup;
            buttonElement11.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement11.ForeColor = Color.Gainsboro;
            buttonElement11.Location = new Point(0, 70);
            buttonElement11.Name = "buttonElement11";
            buttonElement11.Size = new Size(33, 33);
            buttonElement11.TabIndex = 4;
            buttonElement11.Text = "¹¹\r\nNa";
            buttonElement11.TextAlign = ContentAlignment.TopLeft;
            buttonElement11.UseVisualStyleBackColor = false;
            buttonElement11.Click += ButtonElement11_Click;
            // 
            // buttonElement19
            // 
            buttonElement19.BackColor = Color.DarkSlateGray;
            buttonElement19.Dock = DockStyle.Bottom;
            buttonElement19.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement19.FlatStyle = FlatStyle.Popup;
            buttonElement19.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement19.ForeColor = Color.Gainsboro;
            buttonElement19.Location = new Point(0, 103);
            buttonElement19.Name = "buttonElement19";
            buttonElement19.Size = new Size(33, 33);
            buttonElement19.TabIndex = 3;
            buttonElement19.Text = "¹⁹\r\nK";
            buttonElement19.TextAlign = ContentAlignment.TopLeft;
            buttonElement19.UseVisualStyleBackColor = false;
            buttonElement19.Click += ButtonElement19_Click;
            // 
            // buttonElement37
            // 
            buttonElement37.BackColor = Color.DarkSlateGray;
            buttonElement37.Dock = DockStyle.Bottom;
            buttonElement37.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement37.FlatStyle = FlatStyle.Popup;
            buttonElement37.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement37.ForeColor = Color.Gainsboro;
            buttonElement37.Location = new Point(0, 136);
            buttonElement37.Name = "buttonElement37";
            buttonElement37.Size = new Size(33, 33);
            buttonElement37.TabIndex = 2;
            buttonElement37.Text = "³⁷\r\nRb";
            buttonElement37.TextAlign = ContentAlignment.TopLeft;
            buttonElement37.UseVisualStyleBackColor = false;
            buttonElement37.Click += ButtonElement37_Click;
            // 
            // buttonElement55
            // 
            buttonElement55.BackColor = Color.DarkSlateGray;
            buttonElement55.Dock = DockStyle.Bottom;
            buttonElement55.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement55.FlatStyle = FlatStyle.Popup;
            buttonElement55.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement55.ForeColor = Color.Gainsboro;
            buttonElement55.Location = new Point(0, 169);
            buttonElement55.Name = "buttonElement55";
            buttonElement55.Size = new Size(33, 33);
            buttonElement55.TabIndex = 1;
            buttonElement55.Text = "⁵⁵\r\nCs";
            buttonElement55.TextAlign = ContentAlignment.TopLeft;
            buttonElement55.UseVisualStyleBackColor = false;
            buttonElement55.Click += ButtonElement55_Click;
            // 
            // buttonElement87
            // 
            buttonElement87.BackColor = Color.DarkSlateGray;
            buttonElement87.Dock = DockStyle.Bottom;
            buttonElement87.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 128, 0);
            buttonElement87.FlatStyle = FlatStyle.Popup;
            buttonElement87.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement87.ForeColor = Color.Gainsboro;
            buttonElement87.Location = new Point(0, 202);
            buttonElement87.Name = "buttonElement87";
            buttonElement87.Size = new Size(33, 33);
            buttonElement87.TabIndex = 0;
            buttonElement87.Text = "⁸⁷\r\nFr";
            buttonElement87.TextAlign = ContentAlignment.TopLeft;
            buttonElement87.UseVisualStyleBackColor = false;
            buttonElement87.Click += ButtonElement87_Click;
            // 
            // panel19
            // 
            panel19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel19.BackColor = Color.FromArgb(30, 28, 30);
            panel19.Controls.Add(panel23);
            panel19.Controls.Add(panel24);
            panel19.Controls.Add(panel25);
            panel19.Controls.Add(panel26);
            panel19.Controls.Add(panel27);
            panel19.Controls.Add(panel28);
            panel19.Controls.Add(panel29);
            panel19.Controls.Add(panel30);
            panel19.Controls.Add(panel31);
            panel19.Controls.Add(panel32);
            panel19.Controls.Add(panel33);
            panel19.Controls.Add(panel34);
            panel19.Controls.Add(panel35);
            panel19.Controls.Add(panel36);
            panel19.Controls.Add(panel37);
            panel19.Location = new Point(111, 289);
            panel19.Name = "panel19";
            panel19.Size = new Size(507, 67);
            panel19.TabIndex = 29;
            // 
            // panel23
            // 
            panel23.BackColor = Color.FromArgb(30, 28, 30);
            panel23.Controls.Add(buttonElement71);
            panel23.Controls.Add(button92);
            panel23.Dock = DockStyle.Left;
            panel23.Location = new Point(462, 0);
            panel23.Name = "panel23";
            panel23.Size = new Size(33, 67);
            panel23.TabIndex = 43;
            // 
            // buttonElement71
            // 
            buttonElement71.BackColor = Color.RoyalBlue;
            buttonElement71.Dock = DockStyle.Bottom;
            buttonElement71.FlatStyle = FlatStyle.Popup;
            buttonElement71.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement71.Location = new Point(0, 1);
            buttonElement71.Name = "buttonElement71";
            buttonElement71.Size = new Size(33, 33);
            buttonElement71.TabIndex = 1;
            buttonElement71.Text = "⁷¹\r\nLu";
            buttonElement71.TextAlign = ContentAlignment.TopLeft;
            buttonElement71.UseVisualStyleBackColor = false;
            buttonElement71.Click += ButtonElement71_Click;
            // 
            // button92
            // 
            button92.Dock = DockStyle.Bottom;
            button92.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button92.FlatAppearance.BorderSize = 0;
            button92.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button92.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button92.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button92.FlatStyle = FlatStyle.Flat;
            button92.Font = new Font("Microsoft Sans Serif", 9.75F);
            button92.ForeColor = Color.Gainsboro;
            button92.Location = new Point(0, 34);
            button92.Name = "button92";
            button92.Size = new Size(33, 33);
            button92.TabIndex = 3;
            button92.Text = "¹⁰³\r\nLr";
            button92.TextAlign = ContentAlignment.TopLeft;
            button92.UseVisualStyleBackColor = false;
            // 
            // panel24
            // 
            panel24.BackColor = Color.FromArgb(30, 28, 30);
            panel24.Controls.Add(buttonElement70);
            panel24.Controls.Add(button91);
            panel24.Dock = DockStyle.Left;
            panel24.Location = new Point(429, 0);
            panel24.Name = "panel24";
            panel24.Size = new Size(33, 67);
            panel24.TabIndex = 42;
            // 
            // buttonElement70
            // 
            buttonElement70.BackColor = Color.RoyalBlue;
            buttonElement70.Dock = DockStyle.Bottom;
            buttonElement70.FlatStyle = FlatStyle.Popup;
            buttonElement70.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement70.Location = new Point(0, 1);
            buttonElement70.Name = "buttonElement70";
            buttonElement70.Size = new Size(33, 33);
            buttonElement70.TabIndex = 1;
            buttonElement70.Text = "⁷⁰\r\nYb";
            buttonElement70.TextAlign = ContentAlignment.TopLeft;
            buttonElement70.UseVisualStyleBackColor = false;
            buttonElement70.Click += ButtonElement70_Click;
            // 
            // button91
            // 
            button91.Dock = DockStyle.Bottom;
            button91.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button91.FlatAppearance.BorderSize = 0;
            button91.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button91.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button91.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button91.FlatStyle = FlatStyle.Flat;
            button91.Font = new Font("Microsoft Sans Serif", 9.75F);
            button91.ForeColor = Color.Gainsboro;
            button91.Location = new Point(0, 34);
            button91.Name = "button91";
            button91.Size = new Size(33, 33);
            button91.TabIndex = 3;
            button91.Text = "¹⁰²\r\nNo";
            button91.TextAlign = ContentAlignment.TopLeft;
            button91.UseVisualStyleBackColor = false;
            // 
            // panel25
            // 
            panel25.BackColor = Color.FromArgb(30, 28, 30);
            panel25.Controls.Add(buttonElement69);
            panel25.Controls.Add(button7);
            panel25.Dock = DockStyle.Left;
            panel25.Location = new Point(396, 0);
            panel25.Name = "panel25";
            panel25.Size = new Size(33, 67);
            panel25.TabIndex = 41;
            // 
            // buttonElement69
            // 
            buttonElement69.BackColor = Color.RoyalBlue;
            buttonElement69.Dock = DockStyle.Bottom;
            buttonElement69.FlatStyle = FlatStyle.Popup;
            buttonElement69.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement69.Location = new Point(0, 1);
            buttonElement69.Name = "buttonElement69";
            buttonElement69.Size = new Size(33, 33);
            buttonElement69.TabIndex = 1;
            buttonElement69.Text = "⁶⁹\r\nTm";
            buttonElement69.TextAlign = ContentAlignment.TopLeft;
            buttonElement69.UseVisualStyleBackColor = false;
            buttonElement69.Click += ButtonElement69_Click;
            // 
            // button7
            // 
            button7.Dock = DockStyle.Bottom;
            button7.FlatAppearance.BorderColor = Color.FromArgb(30, 28, 30);
            button7.FlatAppearance.BorderSize = 0;
            button7.FlatAppearance.CheckedBackColor = Color.FromArgb(30, 28, 30);
            button7.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 28, 30);
            button7.FlatAppearance.MouseOverBackColor = Color.FromArgb(30, 28, 30);
            button7.FlatStyle = FlatStyle.Flat;
            button7.Font = new Font("Microsoft Sans Serif", 9.75F);
            button7.ForeColor = Color.Gainsboro;
            button7.Location = new Point(0, 34);
            button7.Name = "button7";
            button7.Size = new Size(33, 33);
            button7.TabIndex = 2;
            button7.Text = "¹⁰¹\r\nMd";
            button7.TextAlign = ContentAlignment.TopLeft;
            button7.UseVisualStyleBackColor = false;
            // 
            // panel26
            // 
            panel26.BackColor = Color.FromArgb(30, 28, 30);
            panel26.Controls.Add(buttonElement68);
            panel26.Controls.Add(buttonElement100);
            panel26.Dock = DockStyle.Left;
            panel26.Location = new Point(363, 0);
            panel26.Name = "panel26";
            panel26.Size = new Size(33, 67);
            panel26.TabIndex = 40;
            // 
            // buttonElement68
            // 
            buttonElement68.BackColor = Color.RoyalBlue;
            buttonElement68.Dock = DockStyle.Bottom;
            buttonElement68.FlatStyle = FlatStyle.Popup;
            buttonElement68.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement68.Location = new Point(0, 1);
            buttonElement68.Name = "buttonElement68";
            buttonElement68.Size = new Size(33, 33);
            buttonElement68.TabIndex = 1;
            buttonElement68.Text = "⁶⁸\r\nEr";
            buttonElement68.TextAlign = ContentAlignment.TopLeft;
            buttonElement68.UseVisualStyleBackColor = false;
            buttonElement68.Click += ButtonElement68_Click;
            // 
            // buttonElement100
            // 
            buttonElement100.BackColor = Color.DarkOrange;
            buttonElement100.Dock = DockStyle.Bottom;
            buttonElement100.FlatStyle = FlatStyle.Popup;
            buttonElement100.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement100.Location = new Point(0, 34);
            buttonElement100.Name = "buttonElement100";
            buttonElement100.Size = new Size(33, 33);
            buttonElement100.TabIndex = 0;
            buttonElement100.Text = "¹⁰⁰\r\nFm";
            buttonElement100.TextAlign = ContentAlignment.TopLeft;
            buttonElement100.UseVisualStyleBackColor = false;
            buttonElement100.Click += ButtonElement100_Click;
            // 
            // panel27
            // 
            panel27.BackColor = Color.FromArgb(30, 28, 30);
            panel27.Controls.Add(buttonElement67);
            panel27.Controls.Add(buttonElement99);
            panel27.Dock = DockStyle.Left;
            panel27.Location = new Point(330, 0);
            panel27.Name = "panel27";
            panel27.Size = new Size(33, 67);
            panel27.TabIndex = 39;
            // 
            // buttonElement67
            // 
            buttonElement67.BackColor = Color.RoyalBlue;
            buttonElement67.Dock = DockStyle.Bottom;
            buttonElement67.FlatStyle = FlatStyle.Popup;
            buttonElement67.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement67.Location = new Point(0, 1);
            buttonElement67.Name = "buttonElement67";
            buttonElement67.Size = new Size(33, 33);
            buttonElement67.TabIndex = 1;
            buttonElement67.Text = "⁶⁷\r\nHo";
            buttonElement67.TextAlign = ContentAlignment.TopLeft;
            buttonElement67.UseVisualStyleBackColor = false;
            buttonElement67.Click += ButtonElement67_Click;
            // 
            // buttonElement99
            // 
            buttonElement99.BackColor = Color.DarkOrange;
            buttonElement99.Dock = DockStyle.Bottom;
            buttonElement99.FlatStyle = FlatStyle.Popup;
            buttonElement99.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement99.Location = new Point(0, 34);
            buttonElement99.Name = "buttonElement99";
            buttonElement99.Size = new Size(33, 33);
            buttonElement99.TabIndex = 0;
            buttonElement99.Text = "⁹⁹\r\nEs";
            buttonElement99.TextAlign = ContentAlignment.TopLeft;
            buttonElement99.UseVisualStyleBackColor = false;
            buttonElement99.Click += ButtonElement99_Click;
            // 
            // panel28
            // 
            panel28.BackColor = Color.FromArgb(30, 28, 30);
            panel28.Controls.Add(buttonElement66);
            panel28.Controls.Add(buttonElement98);
            panel28.Dock = DockStyle.Left;
            panel28.Location = new Point(297, 0);
            panel28.Name = "panel28";
            panel28.Size = new Size(33, 67);
            panel28.TabIndex = 38;
            // 
            // buttonElement66
            // 
            buttonElement66.BackColor = Color.RoyalBlue;
            buttonElement66.Dock = DockStyle.Bottom;
            buttonElement66.FlatStyle = FlatStyle.Popup;
            buttonElement66.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement66.Location = new Point(0, 1);
            buttonElement66.Name = "buttonElement66";
            buttonElement66.Size = new Size(33, 33);
            buttonElement66.TabIndex = 1;
            buttonElement66.Text = "⁶⁶\r\nDy";
            buttonElement66.TextAlign = ContentAlignment.TopLeft;
            buttonElement66.UseVisualStyleBackColor = false;
            buttonElement66.Click += ButtonElement66_Click;
            // 
            // buttonElement98
            // 
            buttonElement98.BackColor = Color.DarkOrange;
            buttonElement98.Dock = DockStyle.Bottom;
            buttonElement98.FlatStyle = FlatStyle.Popup;
            buttonElement98.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement98.Location = new Point(0, 34);
            buttonElement98.Name = "buttonElement98";
            buttonElement98.Size = new Size(33, 33);
            buttonElement98.TabIndex = 0;
            buttonElement98.Text = "⁹⁸\r\nCf";
            buttonElement98.TextAlign = ContentAlignment.TopLeft;
            buttonElement98.UseVisualStyleBackColor = false;
            buttonElement98.Click += ButtonElement98_Click;
            // 
            // panel29
            // 
            panel29.BackColor = Color.FromArgb(30, 28, 30);
            panel29.Controls.Add(buttonElement65);
            panel29.Controls.Add(buttonElement97);
            panel29.Dock = DockStyle.Left;
            panel29.Location = new Point(264, 0);
            panel29.Name = "panel29";
            panel29.Size = new Size(33, 67);
            panel29.TabIndex = 37;
            // 
            // buttonElement65
            // 
            buttonElement65.BackColor = Color.RoyalBlue;
            buttonElement65.Dock = DockStyle.Bottom;
            buttonElement65.FlatStyle = FlatStyle.Popup;
            buttonElement65.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement65.Location = new Point(0, 1);
            buttonElement65.Name = "buttonElement65";
            buttonElement65.Size = new Size(33, 33);
            buttonElement65.TabIndex = 1;
            buttonElement65.Text = "⁶⁵\r\nTb";
            buttonElement65.TextAlign = ContentAlignment.TopLeft;
            buttonElement65.UseVisualStyleBackColor = false;
            buttonElement65.Click += ButtonElement65_Click;
            // 
            // buttonElement97
            // 
            buttonElement97.BackColor = Color.DarkOrange;
            buttonElement97.Dock = DockStyle.Bottom;
            buttonElement97.FlatStyle = FlatStyle.Popup;
            buttonElement97.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement97.Location = new Point(0, 34);
            buttonElement97.Name = "buttonElement97";
            buttonElement97.Size = new Size(33, 33);
            buttonElement97.TabIndex = 0;
            buttonElement97.Text = "⁹⁷\r\nBk";
            buttonElement97.TextAlign = ContentAlignment.TopLeft;
            buttonElement97.UseVisualStyleBackColor = false;
            buttonElement97.Click += ButtonElement97_Click;
            // 
            // panel30
            // 
            panel30.BackColor = Color.FromArgb(30, 28, 30);
            panel30.Controls.Add(buttonElement64);
            panel30.Controls.Add(buttonElement96);
            panel30.Dock = DockStyle.Left;
            panel30.Location = new Point(231, 0);
            panel30.Name = "panel30";
            panel30.Size = new Size(33, 67);
            panel30.TabIndex = 36;
            // 
            // buttonElement64
            // 
            buttonElement64.BackColor = Color.RoyalBlue;
            buttonElement64.Dock = DockStyle.Bottom;
            buttonElement64.FlatStyle = FlatStyle.Popup;
            buttonElement64.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement64.Location = new Point(0, 1);
            buttonElement64.Name = "buttonElement64";
            buttonElement64.Size = new Size(33, 33);
            buttonElement64.TabIndex = 1;
            buttonElement64.Text = "⁶⁴\r\nGd";
            buttonElement64.TextAlign = ContentAlignment.TopLeft;
            buttonElement64.UseVisualStyleBackColor = false;
            buttonElement64.Click += ButtonElement64_Click;
            // 
            // buttonElement96
            // 
            buttonElement96.BackColor = Color.DarkOrange;
            buttonElement96.Dock = DockStyle.Bottom;
            buttonElement96.FlatStyle = FlatStyle.Popup;
            buttonElement96.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement96.Location = new Point(0, 34);
            buttonElement96.Name = "buttonElement96";
            buttonElement96.Size = new Size(33, 33);
            buttonElement96.TabIndex = 0;
            buttonElement96.Text = "⁹⁶\r\nCm";
            buttonElement96.TextAlign = ContentAlignment.TopLeft;
            buttonElement96.UseVisualStyleBackColor = false;
            buttonElement96.Click += ButtonElement96_Click;
            // 
            // panel31
            // 
            panel31.BackColor = Color.FromArgb(30, 28, 30);
            panel31.Controls.Add(buttonElement63);
            panel31.Controls.Add(buttonElement95);
            panel31.Dock = DockStyle.Left;
            panel31.Location = new Point(198, 0);
            panel31.Name = "panel31";
            panel31.Size = new Size(33, 67);
            panel31.TabIndex = 35;
            // 
            // buttonElement63
            // 
            buttonElement63.BackColor = Color.RoyalBlue;
            buttonElement63.Dock = DockStyle.Bottom;
            buttonElement63.FlatStyle = FlatStyle.Popup;
            buttonElement63.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement63.Location = new Point(0, 1);
            buttonElement63.Name = "buttonElement63";
            buttonElement63.Size = new Size(33, 33);
            buttonElement63.TabIndex = 1;
            buttonElement63.Text = "⁶³\r\nEu";
            buttonElement63.TextAlign = ContentAlignment.TopLeft;
            buttonElement63.UseVisualStyleBackColor = false;
            buttonElement63.Click += ButtonElement63_Click;
            // 
            // buttonElement95
            // 
            buttonElement95.BackColor = Color.DarkOrange;
            buttonElement95.Dock = DockStyle.Bottom;
            buttonElement95.FlatStyle = FlatStyle.Popup;
            buttonElement95.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement95.Location = new Point(0, 34);
            buttonElement95.Name = "buttonElement95";
            buttonElement95.Size = new Size(33, 33);
            buttonElement95.TabIndex = 0;
            buttonElement95.Text = "⁹⁵\r\nAm";
            buttonElement95.TextAlign = ContentAlignment.TopLeft;
            buttonElement95.UseVisualStyleBackColor = false;
            buttonElement95.Click += ButtonElement95_Click;
            // 
            // panel32
            // 
            panel32.BackColor = Color.FromArgb(30, 28, 30);
            panel32.Controls.Add(buttonElement62);
            panel32.Controls.Add(buttonElement94);
            panel32.Dock = DockStyle.Left;
            panel32.Location = new Point(165, 0);
            panel32.Name = "panel32";
            panel32.Size = new Size(33, 67);
            panel32.TabIndex = 34;
            // 
            // buttonElement62
            // 
            buttonElement62.BackColor = Color.RoyalBlue;
            buttonElement62.Dock = DockStyle.Bottom;
            buttonElement62.FlatStyle = FlatStyle.Popup;
            buttonElement62.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement62.Location = new Point(0, 1);
            buttonElement62.Name = "buttonElement62";
            buttonElement62.Size = new Size(33, 33);
            buttonElement62.TabIndex = 1;
            buttonElement62.Text = "⁶²\r\nSm";
            buttonElement62.TextAlign = ContentAlignment.TopLeft;
            buttonElement62.UseVisualStyleBackColor = false;
            buttonElement62.Click += ButtonElement62_Click;
            // 
            // buttonElement94
            // 
            buttonElement94.BackColor = Color.DarkOrange;
            buttonElement94.Dock = DockStyle.Bottom;
            buttonElement94.FlatStyle = FlatStyle.Popup;
            buttonElement94.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement94.Location = new Point(0, 34);
            buttonElement94.Name = "buttonElement94";
            buttonElement94.Size = new Size(33, 33);
            buttonElement94.TabIndex = 0;
            buttonElement94.Text = "⁹⁴\r\nPu";
            buttonElement94.TextAlign = ContentAlignment.TopLeft;
            buttonElement94.UseVisualStyleBackColor = false;
            buttonElement94.Click += ButtonElement94_Click;
            // 
            // panel33
            // 
            panel33.BackColor = Color.FromArgb(30, 28, 30);
            panel33.Controls.Add(buttonElement61);
            panel33.Controls.Add(buttonElement93);
            panel33.Dock = DockStyle.Left;
            panel33.Location = new Point(132, 0);
            panel33.Name = "panel33";
            panel33.Size = new Size(33, 67);
            panel33.TabIndex = 33;
            // 
            // buttonElement61
            // 
            buttonElement61.BackColor = Color.RoyalBlue;
            buttonElement61.Dock = DockStyle.Bottom;
            buttonElement61.FlatStyle = FlatStyle.Popup;
            buttonElement61.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement61.Location = new Point(0, 1);
            buttonElement61.Name = "buttonElement61";
            buttonElement61.Size = new Size(33, 33);
            buttonElement61.TabIndex = 1;
            buttonElement61.Text = "⁶¹\r\nPm";
            buttonElement61.TextAlign = ContentAlignment.TopLeft;
            buttonElement61.UseVisualStyleBackColor = false;
            buttonElement61.Click += ButtonElement61_Click;
            // 
            // buttonElement93
            // 
            buttonElement93.BackColor = Color.DarkOrange;
            buttonElement93.Dock = DockStyle.Bottom;
            buttonElement93.FlatStyle = FlatStyle.Popup;
            buttonElement93.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement93.Location = new Point(0, 34);
            buttonElement93.Name = "buttonElement93";
            buttonElement93.Size = new Size(33, 33);
            buttonElement93.TabIndex = 0;
            buttonElement93.Text = "⁹³\r\nNp";
            buttonElement93.TextAlign = ContentAlignment.TopLeft;
            buttonElement93.UseVisualStyleBackColor = false;
            buttonElement93.Click += ButtonElement93_Click;
            // 
            // panel34
            // 
            panel34.BackColor = Color.FromArgb(30, 28, 30);
            panel34.Controls.Add(buttonElement60);
            panel34.Controls.Add(buttonElement92);
            panel34.Dock = DockStyle.Left;
            panel34.Location = new Point(99, 0);
            panel34.Name = "panel34";
            panel34.Size = new Size(33, 67);
            panel34.TabIndex = 32;
            // 
            // buttonElement60
            // 
            buttonElement60.BackColor = Color.RoyalBlue;
            buttonElement60.Dock = DockStyle.Bottom;
            buttonElement60.FlatStyle = FlatStyle.Popup;
            buttonElement60.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement60.Location = new Point(0, 1);
            buttonElement60.Name = "buttonElement60";
            buttonElement60.Size = new Size(33, 33);
            buttonElement60.TabIndex = 1;
            buttonElement60.Text = "⁶⁰\r\nNd";
            buttonElement60.TextAlign = ContentAlignment.TopLeft;
            buttonElement60.UseVisualStyleBackColor = false;
            buttonElement60.Click += ButtonElement60_Click;
            // 
            // buttonElement92
            // 
            buttonElement92.BackColor = Color.DarkOrange;
            buttonElement92.Dock = DockStyle.Bottom;
            buttonElement92.FlatStyle = FlatStyle.Popup;
            buttonElement92.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement92.Location = new Point(0, 34);
            buttonElement92.Name = "buttonElement92";
            buttonElement92.Size = new Size(33, 33);
            buttonElement92.TabIndex = 0;
            buttonElement92.Text = "⁹²\r\nU";
            buttonElement92.TextAlign = ContentAlignment.TopLeft;
            buttonElement92.UseVisualStyleBackColor = false;
            buttonElement92.Click += ButtonElement92_Click;
            // 
            // panel35
            // 
            panel35.BackColor = Color.FromArgb(30, 28, 30);
            panel35.Controls.Add(buttonElement59);
            panel35.Controls.Add(buttonElement91);
            panel35.Dock = DockStyle.Left;
            panel35.Location = new Point(66, 0);
            panel35.Name = "panel35";
            panel35.Size = new Size(33, 67);
            panel35.TabIndex = 31;
            // 
            // buttonElement59
            // 
            buttonElement59.BackColor = Color.RoyalBlue;
            buttonElement59.Dock = DockStyle.Bottom;
            buttonElement59.FlatStyle = FlatStyle.Popup;
            buttonElement59.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement59.Location = new Point(0, 1);
            buttonElement59.Name = "buttonElement59";
            buttonElement59.Size = new Size(33, 33);
            buttonElement59.TabIndex = 1;
            buttonElement59.Text = "⁵⁹\r\nPr";
            buttonElement59.TextAlign = ContentAlignment.TopLeft;
            buttonElement59.UseVisualStyleBackColor = false;
            buttonElement59.Click += ButtonElement59_Click;
            // 
            // buttonElement91
            // 
            buttonElement91.BackColor = Color.DarkOrange;
            buttonElement91.Dock = DockStyle.Bottom;
            buttonElement91.FlatStyle = FlatStyle.Popup;
            buttonElement91.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement91.Location = new Point(0, 34);
            buttonElement91.Name = "buttonElement91";
            buttonElement91.Size = new Size(33, 33);
            buttonElement91.TabIndex = 0;
            buttonElement91.Text = "⁹¹\r\nPa";
            buttonElement91.TextAlign = ContentAlignment.TopLeft;
            buttonElement91.UseVisualStyleBackColor = false;
            buttonElement91.Click += ButtonElement91_Click;
            // 
            // panel36
            // 
            panel36.BackColor = Color.FromArgb(30, 28, 30);
            panel36.Controls.Add(buttonElement58);
            panel36.Controls.Add(buttonElement90);
            panel36.Dock = DockStyle.Left;
            panel36.Location = new Point(33, 0);
            panel36.Name = "panel36";
            panel36.Size = new Size(33, 67);
            panel36.TabIndex = 30;
            // 
            // buttonElement58
            // 
            buttonElement58.BackColor = Color.RoyalBlue;
            buttonElement58.Dock = DockStyle.Bottom;
            buttonElement58.FlatStyle = FlatStyle.Popup;
            buttonElement58.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement58.Location = new Point(0, 1);
            buttonElement58.Name = "buttonElement58";
            buttonElement58.Size = new Size(33, 33);
            buttonElement58.TabIndex = 1;
            buttonElement58.Text = "⁵⁸\r\nCe";
            buttonElement58.TextAlign = ContentAlignment.TopLeft;
            buttonElement58.UseVisualStyleBackColor = false;
            buttonElement58.Click += ButtonElement58_Click;
            // 
            // buttonElement90
            // 
            buttonElement90.BackColor = Color.DarkOrange;
            buttonElement90.Dock = DockStyle.Bottom;
            buttonElement90.FlatStyle = FlatStyle.Popup;
            buttonElement90.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement90.Location = new Point(0, 34);
            buttonElement90.Name = "buttonElement90";
            buttonElement90.Size = new Size(33, 33);
            buttonElement90.TabIndex = 0;
            buttonElement90.Text = "⁹⁰\r\nTh";
            buttonElement90.TextAlign = ContentAlignment.TopLeft;
            buttonElement90.UseVisualStyleBackColor = false;
            buttonElement90.Click += ButtonElement90_Click;
            // 
            // panel37
            // 
            panel37.BackColor = Color.FromArgb(30, 28, 30);
            panel37.Controls.Add(buttonElement57);
            panel37.Controls.Add(buttonElement89);
            panel37.Dock = DockStyle.Left;
            panel37.Location = new Point(0, 0);
            panel37.Name = "panel37";
            panel37.Size = new Size(33, 67);
            panel37.TabIndex = 29;
            // 
            // buttonElement57
            // 
            buttonElement57.BackColor = Color.RoyalBlue;
            buttonElement57.Dock = DockStyle.Bottom;
            buttonElement57.FlatStyle = FlatStyle.Popup;
            buttonElement57.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement57.Location = new Point(0, 1);
            buttonElement57.Name = "buttonElement57";
            buttonElement57.Size = new Size(33, 33);
            buttonElement57.TabIndex = 1;
            buttonElement57.Text = "⁵⁷\r\nLa";
            buttonElement57.TextAlign = ContentAlignment.TopLeft;
            buttonElement57.UseVisualStyleBackColor = false;
            buttonElement57.Click += ButtonElement57_Click;
            // 
            // buttonElement89
            // 
            buttonElement89.BackColor = Color.DarkOrange;
            buttonElement89.Dock = DockStyle.Bottom;
            buttonElement89.FlatStyle = FlatStyle.Popup;
            buttonElement89.Font = new Font("Microsoft Sans Serif", 9.75F);
            buttonElement89.Location = new Point(0, 34);
            buttonElement89.Name = "buttonElement89";
            buttonElement89.Size = new Size(33, 33);
            buttonElement89.TabIndex = 0;
            buttonElement89.Text = "⁸⁹\r\nAc";
            buttonElement89.TextAlign = ContentAlignment.TopLeft;
            buttonElement89.UseVisualStyleBackColor = false;
            buttonElement89.Click += ButtonElement89_Click;
            // 
            // panelElementChoice
            // 
            panelElementChoice.BackColor = Color.Black;
            panelElementChoice.Controls.Add(textBoxElementChoiceDescription);
            panelElementChoice.Controls.Add(labelElementChoiceName);
            panelElementChoice.Controls.Add(panelSquareElementChoice);
            panelElementChoice.Location = new Point(95, 0);
            panelElementChoice.Name = "panelElementChoice";
            panelElementChoice.Size = new Size(297, 135);
            panelElementChoice.TabIndex = 30;
            // 
            // textBoxElementChoiceDescription
            // 
            textBoxElementChoiceDescription.BackColor = Color.Black;
            textBoxElementChoiceDescription.BorderStyle = BorderStyle.None;
            textBoxElementChoiceDescription.ForeColor = Color.Gainsboro;
            textBoxElementChoiceDescription.Location = new Point(127, 48);
            textBoxElementChoiceDescription.Multiline = true;
            textBoxElementChoiceDescription.Name = "textBoxElementChoiceDescription";
            textBoxElementChoiceDescription.ReadOnly = true;
            textBoxElementChoiceDescription.ScrollBars = ScrollBars.Both;
            textBoxElementChoiceDescription.Size = new Size(167, 70);
            textBoxElementChoiceDescription.TabIndex = 2;
            // 
            // labelElementChoiceName
            // 
            labelElementChoiceName.AutoSize = true;
            labelElementChoiceName.Font = new Font("Century Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelElementChoiceName.ForeColor = Color.Gainsboro;
            labelElementChoiceName.Location = new Point(122, 13);
            labelElementChoiceName.Name = "labelElementChoiceName";
            labelElementChoiceName.Size = new Size(0, 28);
            labelElementChoiceName.TabIndex = 1;
            // 
            // panelSquareElementChoice
            // 
            panelSquareElementChoice.BackColor = Color.Black;
            panelSquareElementChoice.Controls.Add(labelElementChoiceNumber);
            panelSquareElementChoice.Controls.Add(labelElementChoiceSymbol);
            panelSquareElementChoice.Controls.Add(labelElementChoiceMass);
            panelSquareElementChoice.Location = new Point(16, 13);
            panelSquareElementChoice.Name = "panelSquareElementChoice";
            panelSquareElementChoice.Size = new Size(100, 100);
            panelSquareElementChoice.TabIndex = 0;
            // 
            // labelElementChoiceNumber
            // 
            labelElementChoiceNumber.Dock = DockStyle.Top;
            labelElementChoiceNumber.Font = new Font("Century Gothic", 18F);
            labelElementChoiceNumber.Location = new Point(0, 0);
            labelElementChoiceNumber.Name = "labelElementChoiceNumber";
            labelElementChoiceNumber.Size = new Size(100, 25);
            labelElementChoiceNumber.TabIndex = 0;
            // 
            // labelElementChoiceSymbol
            // 
            labelElementChoiceSymbol.Font = new Font("Century Gothic", 44.25F);
            labelElementChoiceSymbol.ForeColor = SystemColors.ControlText;
            labelElementChoiceSymbol.Location = new Point(0, 0);
            labelElementChoiceSymbol.Name = "labelElementChoiceSymbol";
            labelElementChoiceSymbol.Size = new Size(100, 75);
            labelElementChoiceSymbol.TabIndex = 1;
            labelElementChoiceSymbol.TextAlign = ContentAlignment.BottomCenter;
            // 
            // labelElementChoiceMass
            // 
            labelElementChoiceMass.Font = new Font("Century Gothic", 11.25F);
            labelElementChoiceMass.Location = new Point(0, 75);
            labelElementChoiceMass.Name = "labelElementChoiceMass";
            labelElementChoiceMass.Size = new Size(100, 25);
            labelElementChoiceMass.TabIndex = 2;
            labelElementChoiceMass.TextAlign = ContentAlignment.BottomRight;
            // 
            // buttonElementEntry
            // 
            buttonElementEntry.Location = new Point(407, 53);
            buttonElementEntry.Margin = new Padding(4);
            buttonElementEntry.Name = "buttonElementEntry";
            buttonElementEntry.Size = new Size(161, 30);
            buttonElementEntry.TabIndex = 31;
            buttonElementEntry.Text = "Proceed";
            buttonElementEntry.UseVisualStyleBackColor = true;
            buttonElementEntry.Click += ButtonElementEntry_Click;
            // 
            // ChildFormCompositionEntryElement
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(30, 28, 30);
            ClientSize = new Size(630, 366);
            Controls.Add(buttonElementEntry);
            Controls.Add(panelElementChoice);
            Controls.Add(label2);
            Controls.Add(textBoxElementDensity);
            Controls.Add(panel19);
            Controls.Add(panelTableOfElements);
            Name = "ChildFormCompositionEntryElement";
            Text = "ChildFormCompositionEntryElement";
            panelTableOfElements.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel17.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel13.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel19.ResumeLayout(false);
            panel23.ResumeLayout(false);
            panel24.ResumeLayout(false);
            panel25.ResumeLayout(false);
            panel26.ResumeLayout(false);
            panel27.ResumeLayout(false);
            panel28.ResumeLayout(false);
            panel29.ResumeLayout(false);
            panel30.ResumeLayout(false);
            panel31.ResumeLayout(false);
            panel32.ResumeLayout(false);
            panel33.ResumeLayout(false);
            panel34.ResumeLayout(false);
            panel35.ResumeLayout(false);
            panel36.ResumeLayout(false);
            panel37.ResumeLayout(false);
            panelElementChoice.ResumeLayout(false);
            panelElementChoice.PerformLayout();
            panelSquareElementChoice.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
