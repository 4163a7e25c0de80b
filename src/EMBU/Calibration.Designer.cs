/*
 * Layout of the "Калибровка" page (Calibration.cs holds its logic).
 */
namespace EMBU
{
    partial class Calibration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A toolbar with read and write like ParametersHART's, a scrolling table of 19 rows (mass,
        /// value box, "Записать" button whose Tag is the mass in grams), the two resistance buttons
        /// and the result label.
        /// </summary>
        private void InitializeComponent()
        {
            this.MaingroupBox = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.MassgroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelHeaderMass = new System.Windows.Forms.Label();
            this.labelHeaderValue = new System.Windows.Forms.Label();
            this.labelMass500 = new System.Windows.Forms.Label();
            this.txtMass500 = new System.Windows.Forms.TextBox();
            this.mass_500 = new System.Windows.Forms.Button();
            this.labelMass600 = new System.Windows.Forms.Label();
            this.txtMass600 = new System.Windows.Forms.TextBox();
            this.mass_600 = new System.Windows.Forms.Button();
            this.labelMass700 = new System.Windows.Forms.Label();
            this.txtMass700 = new System.Windows.Forms.TextBox();
            this.mass_700 = new System.Windows.Forms.Button();
            this.labelMass800 = new System.Windows.Forms.Label();
            this.txtMass800 = new System.Windows.Forms.TextBox();
            this.mass_800 = new System.Windows.Forms.Button();
            this.labelMass900 = new System.Windows.Forms.Label();
            this.txtMass900 = new System.Windows.Forms.TextBox();
            this.mass_900 = new System.Windows.Forms.Button();
            this.labelMass1000 = new System.Windows.Forms.Label();
            this.txtMass1000 = new System.Windows.Forms.TextBox();
            this.mass_1000 = new System.Windows.Forms.Button();
            this.labelMass1100 = new System.Windows.Forms.Label();
            this.txtMass1100 = new System.Windows.Forms.TextBox();
            this.mass_1100 = new System.Windows.Forms.Button();
            this.labelMass1200 = new System.Windows.Forms.Label();
            this.txtMass1200 = new System.Windows.Forms.TextBox();
            this.mass_1200 = new System.Windows.Forms.Button();
            this.labelMass1300 = new System.Windows.Forms.Label();
            this.txtMass1300 = new System.Windows.Forms.TextBox();
            this.mass_1300 = new System.Windows.Forms.Button();
            this.labelMass1400 = new System.Windows.Forms.Label();
            this.txtMass1400 = new System.Windows.Forms.TextBox();
            this.mass_1400 = new System.Windows.Forms.Button();
            this.labelMass1500 = new System.Windows.Forms.Label();
            this.txtMass1500 = new System.Windows.Forms.TextBox();
            this.mass_1500 = new System.Windows.Forms.Button();
            this.labelMass1600 = new System.Windows.Forms.Label();
            this.txtMass1600 = new System.Windows.Forms.TextBox();
            this.mass_1600 = new System.Windows.Forms.Button();
            this.labelMass1700 = new System.Windows.Forms.Label();
            this.txtMass1700 = new System.Windows.Forms.TextBox();
            this.mass_1700 = new System.Windows.Forms.Button();
            this.labelMass1800 = new System.Windows.Forms.Label();
            this.txtMass1800 = new System.Windows.Forms.TextBox();
            this.mass_1800 = new System.Windows.Forms.Button();
            this.labelMass1900 = new System.Windows.Forms.Label();
            this.txtMass1900 = new System.Windows.Forms.TextBox();
            this.mass_1900 = new System.Windows.Forms.Button();
            this.labelMass2000 = new System.Windows.Forms.Label();
            this.txtMass2000 = new System.Windows.Forms.TextBox();
            this.mass_2000 = new System.Windows.Forms.Button();
            this.labelMass2100 = new System.Windows.Forms.Label();
            this.txtMass2100 = new System.Windows.Forms.TextBox();
            this.mass_2100 = new System.Windows.Forms.Button();
            this.labelMass2200 = new System.Windows.Forms.Label();
            this.txtMass2200 = new System.Windows.Forms.TextBox();
            this.mass_2200 = new System.Windows.Forms.Button();
            this.labelMass2250 = new System.Windows.Forms.Label();
            this.txtMass2250 = new System.Windows.Forms.TextBox();
            this.mass_2250 = new System.Windows.Forms.Button();
            this.ResistancegroupBox = new System.Windows.Forms.GroupBox();
            this.resistancebutton38 = new System.Windows.Forms.Button();
            this.resistancebutton69 = new System.Windows.Forms.Button();
            this.labelResistanceHint = new System.Windows.Forms.Label();
            this.ResultgroupBox = new System.Windows.Forms.GroupBox();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.labelMassHint = new System.Windows.Forms.Label();
            this.MaingroupBox.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.MassgroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ResistancegroupBox.SuspendLayout();
            this.ResultgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MaingroupBox
            // 
            this.MaingroupBox.Controls.Add(this.labelMassHint);
            this.MaingroupBox.Controls.Add(this.ResultgroupBox);
            this.MaingroupBox.Controls.Add(this.ResistancegroupBox);
            this.MaingroupBox.Controls.Add(this.MassgroupBox);
            this.MaingroupBox.Controls.Add(this.toolStrip1);
            this.MaingroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaingroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaingroupBox.Location = new System.Drawing.Point(0, 0);
            this.MaingroupBox.Name = "MaingroupBox";
            this.MaingroupBox.Size = new System.Drawing.Size(867, 600);
            this.MaingroupBox.TabIndex = 0;
            this.MaingroupBox.Text = "Калибровка";
            this.MaingroupBox.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(3, 22);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(861, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButton1.Image = global::EMBU.Properties.Resources.refresh_3;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(90, 28);
            this.toolStripButton1.Text = "Чтение";
            this.toolStripButton1.ToolTipText = "Считать калибровку из прибора";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButton2.Image = global::EMBU.Properties.Resources.floppy_disk_48;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(90, 28);
            this.toolStripButton2.Text = "Запись";
            this.toolStripButton2.ToolTipText = "Записать калибровку в прибор";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // MassgroupBox
            // 
            this.MassgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.MassgroupBox.Controls.Add(this.tableLayoutPanel1);
            this.MassgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MassgroupBox.Location = new System.Drawing.Point(6, 56);
            this.MassgroupBox.Name = "MassgroupBox";
            this.MassgroupBox.Size = new System.Drawing.Size(430, 535);
            this.MassgroupBox.TabIndex = 1;
            this.MassgroupBox.Text = "Калибровка по массам";
            this.MassgroupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.Controls.Add(this.labelHeaderMass, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelHeaderValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelMass500, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtMass500, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.mass_500, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelMass600, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtMass600, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.mass_600, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelMass700, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMass700, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.mass_700, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelMass800, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtMass800, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.mass_800, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelMass900, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtMass900, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.mass_900, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1000, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1000, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.mass_1000, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1100, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1100, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.mass_1100, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1200, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1200, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.mass_1200, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1300, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1300, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.mass_1300, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1400, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1400, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.mass_1400, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1500, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1500, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.mass_1500, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1600, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1600, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.mass_1600, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1700, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1700, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.mass_1700, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1800, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1800, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.mass_1800, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.labelMass1900, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.txtMass1900, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.mass_1900, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.labelMass2000, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.txtMass2000, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.mass_2000, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.labelMass2100, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.txtMass2100, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.mass_2100, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.labelMass2200, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.txtMass2200, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.mass_2200, 2, 18);
            this.tableLayoutPanel1.Controls.Add(this.labelMass2250, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.txtMass2250, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.mass_2250, 2, 19);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 20;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(424, 514);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelHeaderMass
            // 
            this.labelHeaderMass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHeaderMass.AutoSize = true;
            this.labelHeaderMass.Name = "labelHeaderMass";
            this.labelHeaderMass.Size = new System.Drawing.Size(90, 15);
            this.labelHeaderMass.TabIndex = 0;
            this.labelHeaderMass.Text = "Масса, г";
            // 
            // labelHeaderValue
            // 
            this.labelHeaderValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHeaderValue.AutoSize = true;
            this.labelHeaderValue.Name = "labelHeaderValue";
            this.labelHeaderValue.Size = new System.Drawing.Size(90, 15);
            this.labelHeaderValue.TabIndex = 1;
            this.labelHeaderValue.Text = "Значение датчика";
            // 
            // labelMass500
            // 
            this.labelMass500.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass500.AutoSize = true;
            this.labelMass500.Name = "labelMass500";
            this.labelMass500.Size = new System.Drawing.Size(90, 15);
            this.labelMass500.TabIndex = 2;
            this.labelMass500.Text = "500 г";
            // 
            // txtMass500
            // 
            this.txtMass500.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass500.Name = "txtMass500";
            this.txtMass500.Size = new System.Drawing.Size(150, 21);
            this.txtMass500.TabIndex = 3;
            // 
            // mass_500
            // 
            this.mass_500.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_500.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_500.Name = "mass_500";
            this.mass_500.Size = new System.Drawing.Size(120, 26);
            this.mass_500.TabIndex = 4;
            this.mass_500.Text = "Записать";
            this.mass_500.Tag = "500";
            this.mass_500.UseVisualStyleBackColor = true;
            this.mass_500.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass600
            // 
            this.labelMass600.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass600.AutoSize = true;
            this.labelMass600.Name = "labelMass600";
            this.labelMass600.Size = new System.Drawing.Size(90, 15);
            this.labelMass600.TabIndex = 5;
            this.labelMass600.Text = "600 г";
            // 
            // txtMass600
            // 
            this.txtMass600.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass600.Name = "txtMass600";
            this.txtMass600.Size = new System.Drawing.Size(150, 21);
            this.txtMass600.TabIndex = 6;
            // 
            // mass_600
            // 
            this.mass_600.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_600.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_600.Name = "mass_600";
            this.mass_600.Size = new System.Drawing.Size(120, 26);
            this.mass_600.TabIndex = 7;
            this.mass_600.Text = "Записать";
            this.mass_600.Tag = "600";
            this.mass_600.UseVisualStyleBackColor = true;
            this.mass_600.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass700
            // 
            this.labelMass700.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass700.AutoSize = true;
            this.labelMass700.Name = "labelMass700";
            this.labelMass700.Size = new System.Drawing.Size(90, 15);
            this.labelMass700.TabIndex = 8;
            this.labelMass700.Text = "700 г";
            // 
            // txtMass700
            // 
            this.txtMass700.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass700.Name = "txtMass700";
            this.txtMass700.Size = new System.Drawing.Size(150, 21);
            this.txtMass700.TabIndex = 9;
            // 
            // mass_700
            // 
            this.mass_700.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_700.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_700.Name = "mass_700";
            this.mass_700.Size = new System.Drawing.Size(120, 26);
            this.mass_700.TabIndex = 10;
            this.mass_700.Text = "Записать";
            this.mass_700.Tag = "700";
            this.mass_700.UseVisualStyleBackColor = true;
            this.mass_700.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass800
            // 
            this.labelMass800.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass800.AutoSize = true;
            this.labelMass800.Name = "labelMass800";
            this.labelMass800.Size = new System.Drawing.Size(90, 15);
            this.labelMass800.TabIndex = 11;
            this.labelMass800.Text = "800 г";
            // 
            // txtMass800
            // 
            this.txtMass800.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass800.Name = "txtMass800";
            this.txtMass800.Size = new System.Drawing.Size(150, 21);
            this.txtMass800.TabIndex = 12;
            // 
            // mass_800
            // 
            this.mass_800.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_800.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_800.Name = "mass_800";
            this.mass_800.Size = new System.Drawing.Size(120, 26);
            this.mass_800.TabIndex = 13;
            this.mass_800.Text = "Записать";
            this.mass_800.Tag = "800";
            this.mass_800.UseVisualStyleBackColor = true;
            this.mass_800.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass900
            // 
            this.labelMass900.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass900.AutoSize = true;
            this.labelMass900.Name = "labelMass900";
            this.labelMass900.Size = new System.Drawing.Size(90, 15);
            this.labelMass900.TabIndex = 14;
            this.labelMass900.Text = "900 г";
            // 
            // txtMass900
            // 
            this.txtMass900.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass900.Name = "txtMass900";
            this.txtMass900.Size = new System.Drawing.Size(150, 21);
            this.txtMass900.TabIndex = 15;
            // 
            // mass_900
            // 
            this.mass_900.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_900.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_900.Name = "mass_900";
            this.mass_900.Size = new System.Drawing.Size(120, 26);
            this.mass_900.TabIndex = 16;
            this.mass_900.Text = "Записать";
            this.mass_900.Tag = "900";
            this.mass_900.UseVisualStyleBackColor = true;
            this.mass_900.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1000
            // 
            this.labelMass1000.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1000.AutoSize = true;
            this.labelMass1000.Name = "labelMass1000";
            this.labelMass1000.Size = new System.Drawing.Size(90, 15);
            this.labelMass1000.TabIndex = 17;
            this.labelMass1000.Text = "1000 г";
            // 
            // txtMass1000
            // 
            this.txtMass1000.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1000.Name = "txtMass1000";
            this.txtMass1000.Size = new System.Drawing.Size(150, 21);
            this.txtMass1000.TabIndex = 18;
            // 
            // mass_1000
            // 
            this.mass_1000.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1000.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1000.Name = "mass_1000";
            this.mass_1000.Size = new System.Drawing.Size(120, 26);
            this.mass_1000.TabIndex = 19;
            this.mass_1000.Text = "Записать";
            this.mass_1000.Tag = "1000";
            this.mass_1000.UseVisualStyleBackColor = true;
            this.mass_1000.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1100
            // 
            this.labelMass1100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1100.AutoSize = true;
            this.labelMass1100.Name = "labelMass1100";
            this.labelMass1100.Size = new System.Drawing.Size(90, 15);
            this.labelMass1100.TabIndex = 20;
            this.labelMass1100.Text = "1100 г";
            // 
            // txtMass1100
            // 
            this.txtMass1100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1100.Name = "txtMass1100";
            this.txtMass1100.Size = new System.Drawing.Size(150, 21);
            this.txtMass1100.TabIndex = 21;
            // 
            // mass_1100
            // 
            this.mass_1100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1100.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1100.Name = "mass_1100";
            this.mass_1100.Size = new System.Drawing.Size(120, 26);
            this.mass_1100.TabIndex = 22;
            this.mass_1100.Text = "Записать";
            this.mass_1100.Tag = "1100";
            this.mass_1100.UseVisualStyleBackColor = true;
            this.mass_1100.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1200
            // 
            this.labelMass1200.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1200.AutoSize = true;
            this.labelMass1200.Name = "labelMass1200";
            this.labelMass1200.Size = new System.Drawing.Size(90, 15);
            this.labelMass1200.TabIndex = 23;
            this.labelMass1200.Text = "1200 г";
            // 
            // txtMass1200
            // 
            this.txtMass1200.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1200.Name = "txtMass1200";
            this.txtMass1200.Size = new System.Drawing.Size(150, 21);
            this.txtMass1200.TabIndex = 24;
            // 
            // mass_1200
            // 
            this.mass_1200.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1200.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1200.Name = "mass_1200";
            this.mass_1200.Size = new System.Drawing.Size(120, 26);
            this.mass_1200.TabIndex = 25;
            this.mass_1200.Text = "Записать";
            this.mass_1200.Tag = "1200";
            this.mass_1200.UseVisualStyleBackColor = true;
            this.mass_1200.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1300
            // 
            this.labelMass1300.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1300.AutoSize = true;
            this.labelMass1300.Name = "labelMass1300";
            this.labelMass1300.Size = new System.Drawing.Size(90, 15);
            this.labelMass1300.TabIndex = 26;
            this.labelMass1300.Text = "1300 г";
            // 
            // txtMass1300
            // 
            this.txtMass1300.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1300.Name = "txtMass1300";
            this.txtMass1300.Size = new System.Drawing.Size(150, 21);
            this.txtMass1300.TabIndex = 27;
            // 
            // mass_1300
            // 
            this.mass_1300.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1300.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1300.Name = "mass_1300";
            this.mass_1300.Size = new System.Drawing.Size(120, 26);
            this.mass_1300.TabIndex = 28;
            this.mass_1300.Text = "Записать";
            this.mass_1300.Tag = "1300";
            this.mass_1300.UseVisualStyleBackColor = true;
            this.mass_1300.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1400
            // 
            this.labelMass1400.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1400.AutoSize = true;
            this.labelMass1400.Name = "labelMass1400";
            this.labelMass1400.Size = new System.Drawing.Size(90, 15);
            this.labelMass1400.TabIndex = 29;
            this.labelMass1400.Text = "1400 г";
            // 
            // txtMass1400
            // 
            this.txtMass1400.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1400.Name = "txtMass1400";
            this.txtMass1400.Size = new System.Drawing.Size(150, 21);
            this.txtMass1400.TabIndex = 30;
            // 
            // mass_1400
            // 
            this.mass_1400.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1400.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1400.Name = "mass_1400";
            this.mass_1400.Size = new System.Drawing.Size(120, 26);
            this.mass_1400.TabIndex = 31;
            this.mass_1400.Text = "Записать";
            this.mass_1400.Tag = "1400";
            this.mass_1400.UseVisualStyleBackColor = true;
            this.mass_1400.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1500
            // 
            this.labelMass1500.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1500.AutoSize = true;
            this.labelMass1500.Name = "labelMass1500";
            this.labelMass1500.Size = new System.Drawing.Size(90, 15);
            this.labelMass1500.TabIndex = 32;
            this.labelMass1500.Text = "1500 г";
            // 
            // txtMass1500
            // 
            this.txtMass1500.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1500.Name = "txtMass1500";
            this.txtMass1500.Size = new System.Drawing.Size(150, 21);
            this.txtMass1500.TabIndex = 33;
            // 
            // mass_1500
            // 
            this.mass_1500.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1500.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1500.Name = "mass_1500";
            this.mass_1500.Size = new System.Drawing.Size(120, 26);
            this.mass_1500.TabIndex = 34;
            this.mass_1500.Text = "Записать";
            this.mass_1500.Tag = "1500";
            this.mass_1500.UseVisualStyleBackColor = true;
            this.mass_1500.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1600
            // 
            this.labelMass1600.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1600.AutoSize = true;
            this.labelMass1600.Name = "labelMass1600";
            this.labelMass1600.Size = new System.Drawing.Size(90, 15);
            this.labelMass1600.TabIndex = 35;
            this.labelMass1600.Text = "1600 г";
            // 
            // txtMass1600
            // 
            this.txtMass1600.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1600.Name = "txtMass1600";
            this.txtMass1600.Size = new System.Drawing.Size(150, 21);
            this.txtMass1600.TabIndex = 36;
            // 
            // mass_1600
            // 
            this.mass_1600.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1600.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1600.Name = "mass_1600";
            this.mass_1600.Size = new System.Drawing.Size(120, 26);
            this.mass_1600.TabIndex = 37;
            this.mass_1600.Text = "Записать";
            this.mass_1600.Tag = "1600";
            this.mass_1600.UseVisualStyleBackColor = true;
            this.mass_1600.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1700
            // 
            this.labelMass1700.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1700.AutoSize = true;
            this.labelMass1700.Name = "labelMass1700";
            this.labelMass1700.Size = new System.Drawing.Size(90, 15);
            this.labelMass1700.TabIndex = 38;
            this.labelMass1700.Text = "1700 г";
            // 
            // txtMass1700
            // 
            this.txtMass1700.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1700.Name = "txtMass1700";
            this.txtMass1700.Size = new System.Drawing.Size(150, 21);
            this.txtMass1700.TabIndex = 39;
            // 
            // mass_1700
            // 
            this.mass_1700.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1700.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1700.Name = "mass_1700";
            this.mass_1700.Size = new System.Drawing.Size(120, 26);
            this.mass_1700.TabIndex = 40;
            this.mass_1700.Text = "Записать";
            this.mass_1700.Tag = "1700";
            this.mass_1700.UseVisualStyleBackColor = true;
            this.mass_1700.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1800
            // 
            this.labelMass1800.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1800.AutoSize = true;
            this.labelMass1800.Name = "labelMass1800";
            this.labelMass1800.Size = new System.Drawing.Size(90, 15);
            this.labelMass1800.TabIndex = 41;
            this.labelMass1800.Text = "1800 г";
            // 
            // txtMass1800
            // 
            this.txtMass1800.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1800.Name = "txtMass1800";
            this.txtMass1800.Size = new System.Drawing.Size(150, 21);
            this.txtMass1800.TabIndex = 42;
            // 
            // mass_1800
            // 
            this.mass_1800.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1800.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1800.Name = "mass_1800";
            this.mass_1800.Size = new System.Drawing.Size(120, 26);
            this.mass_1800.TabIndex = 43;
            this.mass_1800.Text = "Записать";
            this.mass_1800.Tag = "1800";
            this.mass_1800.UseVisualStyleBackColor = true;
            this.mass_1800.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass1900
            // 
            this.labelMass1900.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass1900.AutoSize = true;
            this.labelMass1900.Name = "labelMass1900";
            this.labelMass1900.Size = new System.Drawing.Size(90, 15);
            this.labelMass1900.TabIndex = 44;
            this.labelMass1900.Text = "1900 г";
            // 
            // txtMass1900
            // 
            this.txtMass1900.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass1900.Name = "txtMass1900";
            this.txtMass1900.Size = new System.Drawing.Size(150, 21);
            this.txtMass1900.TabIndex = 45;
            // 
            // mass_1900
            // 
            this.mass_1900.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_1900.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_1900.Name = "mass_1900";
            this.mass_1900.Size = new System.Drawing.Size(120, 26);
            this.mass_1900.TabIndex = 46;
            this.mass_1900.Text = "Записать";
            this.mass_1900.Tag = "1900";
            this.mass_1900.UseVisualStyleBackColor = true;
            this.mass_1900.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass2000
            // 
            this.labelMass2000.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass2000.AutoSize = true;
            this.labelMass2000.Name = "labelMass2000";
            this.labelMass2000.Size = new System.Drawing.Size(90, 15);
            this.labelMass2000.TabIndex = 47;
            this.labelMass2000.Text = "2000 г";
            // 
            // txtMass2000
            // 
            this.txtMass2000.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass2000.Name = "txtMass2000";
            this.txtMass2000.Size = new System.Drawing.Size(150, 21);
            this.txtMass2000.TabIndex = 48;
            // 
            // mass_2000
            // 
            this.mass_2000.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_2000.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_2000.Name = "mass_2000";
            this.mass_2000.Size = new System.Drawing.Size(120, 26);
            this.mass_2000.TabIndex = 49;
            this.mass_2000.Text = "Записать";
            this.mass_2000.Tag = "2000";
            this.mass_2000.UseVisualStyleBackColor = true;
            this.mass_2000.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass2100
            // 
            this.labelMass2100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass2100.AutoSize = true;
            this.labelMass2100.Name = "labelMass2100";
            this.labelMass2100.Size = new System.Drawing.Size(90, 15);
            this.labelMass2100.TabIndex = 50;
            this.labelMass2100.Text = "2100 г";
            // 
            // txtMass2100
            // 
            this.txtMass2100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass2100.Name = "txtMass2100";
            this.txtMass2100.Size = new System.Drawing.Size(150, 21);
            this.txtMass2100.TabIndex = 51;
            // 
            // mass_2100
            // 
            this.mass_2100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_2100.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_2100.Name = "mass_2100";
            this.mass_2100.Size = new System.Drawing.Size(120, 26);
            this.mass_2100.TabIndex = 52;
            this.mass_2100.Text = "Записать";
            this.mass_2100.Tag = "2100";
            this.mass_2100.UseVisualStyleBackColor = true;
            this.mass_2100.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass2200
            // 
            this.labelMass2200.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass2200.AutoSize = true;
            this.labelMass2200.Name = "labelMass2200";
            this.labelMass2200.Size = new System.Drawing.Size(90, 15);
            this.labelMass2200.TabIndex = 53;
            this.labelMass2200.Text = "2200 г";
            // 
            // txtMass2200
            // 
            this.txtMass2200.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass2200.Name = "txtMass2200";
            this.txtMass2200.Size = new System.Drawing.Size(150, 21);
            this.txtMass2200.TabIndex = 54;
            // 
            // mass_2200
            // 
            this.mass_2200.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_2200.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_2200.Name = "mass_2200";
            this.mass_2200.Size = new System.Drawing.Size(120, 26);
            this.mass_2200.TabIndex = 55;
            this.mass_2200.Text = "Записать";
            this.mass_2200.Tag = "2200";
            this.mass_2200.UseVisualStyleBackColor = true;
            this.mass_2200.Click += new System.EventHandler(this.mass_Click);
            // 
            // labelMass2250
            // 
            this.labelMass2250.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMass2250.AutoSize = true;
            this.labelMass2250.Name = "labelMass2250";
            this.labelMass2250.Size = new System.Drawing.Size(90, 15);
            this.labelMass2250.TabIndex = 56;
            this.labelMass2250.Text = "2250 г";
            // 
            // txtMass2250
            // 
            this.txtMass2250.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMass2250.Name = "txtMass2250";
            this.txtMass2250.Size = new System.Drawing.Size(150, 21);
            this.txtMass2250.TabIndex = 57;
            // 
            // mass_2250
            // 
            this.mass_2250.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mass_2250.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.mass_2250.Name = "mass_2250";
            this.mass_2250.Size = new System.Drawing.Size(120, 26);
            this.mass_2250.TabIndex = 58;
            this.mass_2250.Text = "Записать";
            this.mass_2250.Tag = "2250";
            this.mass_2250.UseVisualStyleBackColor = true;
            this.mass_2250.Click += new System.EventHandler(this.mass_Click);
            // 
            // ResistancegroupBox
            // 
            this.ResistancegroupBox.Controls.Add(this.labelResistanceHint);
            this.ResistancegroupBox.Controls.Add(this.resistancebutton69);
            this.ResistancegroupBox.Controls.Add(this.resistancebutton38);
            this.ResistancegroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResistancegroupBox.Location = new System.Drawing.Point(450, 56);
            this.ResistancegroupBox.Name = "ResistancegroupBox";
            this.ResistancegroupBox.Size = new System.Drawing.Size(400, 120);
            this.ResistancegroupBox.TabIndex = 2;
            this.ResistancegroupBox.Text = "Калибровка по сопротивлению";
            this.ResistancegroupBox.TabStop = false;
            // 
            // resistancebutton38
            // 
            this.resistancebutton38.Location = new System.Drawing.Point(12, 28);
            this.resistancebutton38.Name = "resistancebutton38";
            this.resistancebutton38.Size = new System.Drawing.Size(180, 32);
            this.resistancebutton38.TabIndex = 0;
            this.resistancebutton38.Text = "Калибровка 38 Ом";
            this.resistancebutton38.UseVisualStyleBackColor = true;
            this.resistancebutton38.Click += new System.EventHandler(this.resistancebutton38_Click);
            // 
            // resistancebutton69
            // 
            this.resistancebutton69.Location = new System.Drawing.Point(205, 28);
            this.resistancebutton69.Name = "resistancebutton69";
            this.resistancebutton69.Size = new System.Drawing.Size(180, 32);
            this.resistancebutton69.TabIndex = 1;
            this.resistancebutton69.Text = "Калибровка 69 Ом";
            this.resistancebutton69.UseVisualStyleBackColor = true;
            this.resistancebutton69.Click += new System.EventHandler(this.resistancebutton69_Click);
            // 
            // labelResistanceHint
            // 
            this.labelResistanceHint.Location = new System.Drawing.Point(12, 70);
            this.labelResistanceHint.Name = "labelResistanceHint";
            this.labelResistanceHint.Size = new System.Drawing.Size(375, 40);
            this.labelResistanceHint.TabIndex = 2;
            this.labelResistanceHint.Text = "Принятая прибором калибровка блокирует обе кнопки до загрузки заводских настроек.";
            // 
            // ResultgroupBox
            // 
            this.ResultgroupBox.Controls.Add(this.ResultLabel);
            this.ResultgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResultgroupBox.Location = new System.Drawing.Point(450, 190);
            this.ResultgroupBox.Name = "ResultgroupBox";
            this.ResultgroupBox.Size = new System.Drawing.Size(400, 90);
            this.ResultgroupBox.TabIndex = 3;
            this.ResultgroupBox.Text = "Результат";
            this.ResultgroupBox.TabStop = false;
            // 
            // ResultLabel
            // 
            this.ResultLabel.Location = new System.Drawing.Point(12, 25);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(375, 55);
            this.ResultLabel.TabIndex = 0;
            this.ResultLabel.Text = "";
            // 
            // labelMassHint
            // 
            this.labelMassHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelMassHint.Location = new System.Drawing.Point(456, 295);
            this.labelMassHint.Name = "labelMassHint";
            this.labelMassHint.Size = new System.Drawing.Size(390, 60);
            this.labelMassHint.TabIndex = 4;
            this.labelMassHint.Text = "Подвесьте груз указанной массы и нажмите «Записать» в его строке: прибор запомнит текущее значение датчика.";
            // 
            // Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MaingroupBox);
            this.Name = "Calibration";
            this.Size = new System.Drawing.Size(867, 600);
            this.MaingroupBox.ResumeLayout(false);
            this.MaingroupBox.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.MassgroupBox.ResumeLayout(false);
            this.MassgroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResistancegroupBox.ResumeLayout(false);
            this.ResistancegroupBox.PerformLayout();
            this.ResultgroupBox.ResumeLayout(false);
            this.ResultgroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox MaingroupBox;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.GroupBox MassgroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelHeaderMass;
        private System.Windows.Forms.Label labelHeaderValue;
        private System.Windows.Forms.Label labelMass500;
        private System.Windows.Forms.TextBox txtMass500;
        public System.Windows.Forms.Button mass_500;
        private System.Windows.Forms.Label labelMass600;
        private System.Windows.Forms.TextBox txtMass600;
        public System.Windows.Forms.Button mass_600;
        private System.Windows.Forms.Label labelMass700;
        private System.Windows.Forms.TextBox txtMass700;
        public System.Windows.Forms.Button mass_700;
        private System.Windows.Forms.Label labelMass800;
        private System.Windows.Forms.TextBox txtMass800;
        public System.Windows.Forms.Button mass_800;
        private System.Windows.Forms.Label labelMass900;
        private System.Windows.Forms.TextBox txtMass900;
        public System.Windows.Forms.Button mass_900;
        private System.Windows.Forms.Label labelMass1000;
        private System.Windows.Forms.TextBox txtMass1000;
        public System.Windows.Forms.Button mass_1000;
        private System.Windows.Forms.Label labelMass1100;
        private System.Windows.Forms.TextBox txtMass1100;
        public System.Windows.Forms.Button mass_1100;
        private System.Windows.Forms.Label labelMass1200;
        private System.Windows.Forms.TextBox txtMass1200;
        public System.Windows.Forms.Button mass_1200;
        private System.Windows.Forms.Label labelMass1300;
        private System.Windows.Forms.TextBox txtMass1300;
        public System.Windows.Forms.Button mass_1300;
        private System.Windows.Forms.Label labelMass1400;
        private System.Windows.Forms.TextBox txtMass1400;
        public System.Windows.Forms.Button mass_1400;
        private System.Windows.Forms.Label labelMass1500;
        private System.Windows.Forms.TextBox txtMass1500;
        public System.Windows.Forms.Button mass_1500;
        private System.Windows.Forms.Label labelMass1600;
        private System.Windows.Forms.TextBox txtMass1600;
        public System.Windows.Forms.Button mass_1600;
        private System.Windows.Forms.Label labelMass1700;
        private System.Windows.Forms.TextBox txtMass1700;
        public System.Windows.Forms.Button mass_1700;
        private System.Windows.Forms.Label labelMass1800;
        private System.Windows.Forms.TextBox txtMass1800;
        public System.Windows.Forms.Button mass_1800;
        private System.Windows.Forms.Label labelMass1900;
        private System.Windows.Forms.TextBox txtMass1900;
        public System.Windows.Forms.Button mass_1900;
        private System.Windows.Forms.Label labelMass2000;
        private System.Windows.Forms.TextBox txtMass2000;
        public System.Windows.Forms.Button mass_2000;
        private System.Windows.Forms.Label labelMass2100;
        private System.Windows.Forms.TextBox txtMass2100;
        public System.Windows.Forms.Button mass_2100;
        private System.Windows.Forms.Label labelMass2200;
        private System.Windows.Forms.TextBox txtMass2200;
        public System.Windows.Forms.Button mass_2200;
        private System.Windows.Forms.Label labelMass2250;
        private System.Windows.Forms.TextBox txtMass2250;
        public System.Windows.Forms.Button mass_2250;
        private System.Windows.Forms.GroupBox ResistancegroupBox;
        public System.Windows.Forms.Button resistancebutton38;
        public System.Windows.Forms.Button resistancebutton69;
        private System.Windows.Forms.Label labelResistanceHint;
        private System.Windows.Forms.GroupBox ResultgroupBox;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label labelMassHint;
    }
}
