/*
 * Layout of the "Внутренние программы" page (Setting.cs holds its logic).
 */
namespace EMBU
{
    partial class Setting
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
        /// Four group boxes inside the page's frame: zero, the media densities, the fixed current
        /// and the loop current trim; each button is wired to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.MaingroupBox = new System.Windows.Forms.GroupBox();
            this.ZerogroupBox = new System.Windows.Forms.GroupBox();
            this.DensitygroupBox = new System.Windows.Forms.GroupBox();
            this.FixCurrentgroupBox = new System.Windows.Forms.GroupBox();
            this.TrimgroupBox = new System.Windows.Forms.GroupBox();
            this.labelZero = new System.Windows.Forms.Label();
            this.Installzero = new System.Windows.Forms.Button();
            this.Calculate_density_low = new System.Windows.Forms.Button();
            this.Calculate_density_high = new System.Windows.Forms.Button();
            this.labelDensity = new System.Windows.Forms.Label();
            this.labelFixCurrent = new System.Windows.Forms.Label();
            this.txtFixCurrent = new System.Windows.Forms.TextBox();
            this.btnCurManagON = new System.Windows.Forms.Button();
            this.btnCurManagOFF = new System.Windows.Forms.Button();
            this.labelFixHint = new System.Windows.Forms.Label();
            this.labelCurrentLow = new System.Windows.Forms.Label();
            this.txtCurrentLow = new System.Windows.Forms.TextBox();
            this.CalibLowcurrbt = new System.Windows.Forms.Button();
            this.labelCurrentHigh = new System.Windows.Forms.Label();
            this.txtCurrentHigh = new System.Windows.Forms.TextBox();
            this.CalibHighcurrbt = new System.Windows.Forms.Button();
            this.labelTrimHint = new System.Windows.Forms.Label();
            this.MaingroupBox.SuspendLayout();
            this.ZerogroupBox.SuspendLayout();
            this.DensitygroupBox.SuspendLayout();
            this.FixCurrentgroupBox.SuspendLayout();
            this.TrimgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MaingroupBox
            // 
            this.MaingroupBox.Controls.Add(this.ZerogroupBox);
            this.MaingroupBox.Controls.Add(this.DensitygroupBox);
            this.MaingroupBox.Controls.Add(this.FixCurrentgroupBox);
            this.MaingroupBox.Controls.Add(this.TrimgroupBox);
            this.MaingroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaingroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaingroupBox.Location = new System.Drawing.Point(0, 0);
            this.MaingroupBox.Name = "MaingroupBox";
            this.MaingroupBox.Size = new System.Drawing.Size(867, 404);
            this.MaingroupBox.TabIndex = 0;
            this.MaingroupBox.TabStop = false;
            this.MaingroupBox.Text = "Внутренние программы";
            // 
            // ZerogroupBox
            // 
            this.ZerogroupBox.Controls.Add(this.labelZero);
            this.ZerogroupBox.Controls.Add(this.Installzero);
            this.ZerogroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ZerogroupBox.Location = new System.Drawing.Point(12, 30);
            this.ZerogroupBox.Name = "ZerogroupBox";
            this.ZerogroupBox.Size = new System.Drawing.Size(400, 110);
            this.ZerogroupBox.TabIndex = 0;
            this.ZerogroupBox.TabStop = false;
            this.ZerogroupBox.Text = "Установка нуля";
            // 
            // DensitygroupBox
            // 
            this.DensitygroupBox.Controls.Add(this.labelDensity);
            this.DensitygroupBox.Controls.Add(this.Calculate_density_low);
            this.DensitygroupBox.Controls.Add(this.Calculate_density_high);
            this.DensitygroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DensitygroupBox.Location = new System.Drawing.Point(430, 30);
            this.DensitygroupBox.Name = "DensitygroupBox";
            this.DensitygroupBox.Size = new System.Drawing.Size(400, 110);
            this.DensitygroupBox.TabIndex = 1;
            this.DensitygroupBox.TabStop = false;
            this.DensitygroupBox.Text = "Плотность сред";
            // 
            // FixCurrentgroupBox
            // 
            this.FixCurrentgroupBox.Controls.Add(this.labelFixCurrent);
            this.FixCurrentgroupBox.Controls.Add(this.txtFixCurrent);
            this.FixCurrentgroupBox.Controls.Add(this.btnCurManagON);
            this.FixCurrentgroupBox.Controls.Add(this.btnCurManagOFF);
            this.FixCurrentgroupBox.Controls.Add(this.labelFixHint);
            this.FixCurrentgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FixCurrentgroupBox.Location = new System.Drawing.Point(12, 155);
            this.FixCurrentgroupBox.Name = "FixCurrentgroupBox";
            this.FixCurrentgroupBox.Size = new System.Drawing.Size(400, 150);
            this.FixCurrentgroupBox.TabIndex = 2;
            this.FixCurrentgroupBox.TabStop = false;
            this.FixCurrentgroupBox.Text = "Фиксированный ток";
            // 
            // TrimgroupBox
            // 
            this.TrimgroupBox.Controls.Add(this.labelCurrentLow);
            this.TrimgroupBox.Controls.Add(this.txtCurrentLow);
            this.TrimgroupBox.Controls.Add(this.CalibLowcurrbt);
            this.TrimgroupBox.Controls.Add(this.labelCurrentHigh);
            this.TrimgroupBox.Controls.Add(this.txtCurrentHigh);
            this.TrimgroupBox.Controls.Add(this.CalibHighcurrbt);
            this.TrimgroupBox.Controls.Add(this.labelTrimHint);
            this.TrimgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TrimgroupBox.Location = new System.Drawing.Point(430, 155);
            this.TrimgroupBox.Name = "TrimgroupBox";
            this.TrimgroupBox.Size = new System.Drawing.Size(400, 150);
            this.TrimgroupBox.TabIndex = 3;
            this.TrimgroupBox.TabStop = false;
            this.TrimgroupBox.Text = "Калибровка токового выхода";
            // 
            // labelZero
            // 
            this.labelZero.Location = new System.Drawing.Point(12, 27);
            this.labelZero.Name = "labelZero";
            this.labelZero.Size = new System.Drawing.Size(375, 20);
            this.labelZero.TabIndex = 0;
            this.labelZero.Text = "Текущий уровень будет принят за ноль.";
            // 
            // Installzero
            // 
            this.Installzero.Location = new System.Drawing.Point(12, 60);
            this.Installzero.Name = "Installzero";
            this.Installzero.Size = new System.Drawing.Size(220, 30);
            this.Installzero.TabIndex = 1;
            this.Installzero.Text = "Установить ноль";
            this.Installzero.UseVisualStyleBackColor = true;
            this.Installzero.Click += new System.EventHandler(this.Installzero_Click);
            // 
            // Calculate_density_low
            // 
            this.Calculate_density_low.Location = new System.Drawing.Point(12, 40);
            this.Calculate_density_low.Name = "Calculate_density_low";
            this.Calculate_density_low.Size = new System.Drawing.Size(280, 28);
            this.Calculate_density_low.TabIndex = 1;
            this.Calculate_density_low.Text = "Плотность нижней среды...";
            this.Calculate_density_low.UseVisualStyleBackColor = true;
            this.Calculate_density_low.Click += new System.EventHandler(this.Calculate_density_low_Click);
            // 
            // Calculate_density_high
            // 
            this.Calculate_density_high.Location = new System.Drawing.Point(12, 74);
            this.Calculate_density_high.Name = "Calculate_density_high";
            this.Calculate_density_high.Size = new System.Drawing.Size(280, 28);
            this.Calculate_density_high.TabIndex = 2;
            this.Calculate_density_high.Text = "Плотность верхней среды...";
            this.Calculate_density_high.UseVisualStyleBackColor = true;
            this.Calculate_density_high.Click += new System.EventHandler(this.Calculate_density_high_Click);
            // 
            // labelDensity
            // 
            this.labelDensity.Location = new System.Drawing.Point(12, 20);
            this.labelDensity.Name = "labelDensity";
            this.labelDensity.Size = new System.Drawing.Size(375, 18);
            this.labelDensity.TabIndex = 0;
            this.labelDensity.Text = "Значение вводится в отдельном окне.";
            // 
            // labelFixCurrent
            // 
            this.labelFixCurrent.Location = new System.Drawing.Point(12, 32);
            this.labelFixCurrent.Name = "labelFixCurrent";
            this.labelFixCurrent.Size = new System.Drawing.Size(140, 18);
            this.labelFixCurrent.TabIndex = 0;
            this.labelFixCurrent.Text = "Ток, мА:";
            // 
            // txtFixCurrent
            // 
            this.txtFixCurrent.Location = new System.Drawing.Point(160, 29);
            this.txtFixCurrent.Name = "txtFixCurrent";
            this.txtFixCurrent.Size = new System.Drawing.Size(100, 21);
            this.txtFixCurrent.TabIndex = 1;
            // 
            // btnCurManagON
            // 
            this.btnCurManagON.Location = new System.Drawing.Point(12, 65);
            this.btnCurManagON.Name = "btnCurManagON";
            this.btnCurManagON.Size = new System.Drawing.Size(180, 30);
            this.btnCurManagON.TabIndex = 2;
            this.btnCurManagON.Text = "Включить";
            this.btnCurManagON.UseVisualStyleBackColor = true;
            this.btnCurManagON.Click += new System.EventHandler(this.btnCurManagON_Click);
            // 
            // btnCurManagOFF
            // 
            this.btnCurManagOFF.Location = new System.Drawing.Point(205, 65);
            this.btnCurManagOFF.Name = "btnCurManagOFF";
            this.btnCurManagOFF.Size = new System.Drawing.Size(180, 30);
            this.btnCurManagOFF.TabIndex = 3;
            this.btnCurManagOFF.Text = "Выключить";
            this.btnCurManagOFF.UseVisualStyleBackColor = true;
            this.btnCurManagOFF.Click += new System.EventHandler(this.btnCurManagOFF_Click);
            // 
            // labelFixHint
            // 
            this.labelFixHint.Location = new System.Drawing.Point(12, 103);
            this.labelFixHint.Name = "labelFixHint";
            this.labelFixHint.Size = new System.Drawing.Size(375, 40);
            this.labelFixHint.TabIndex = 4;
            this.labelFixHint.Text = "«Выключить» выводит прибор из режима фиксированного тока.";
            // 
            // labelCurrentLow
            // 
            this.labelCurrentLow.Location = new System.Drawing.Point(12, 32);
            this.labelCurrentLow.Name = "labelCurrentLow";
            this.labelCurrentLow.Size = new System.Drawing.Size(175, 18);
            this.labelCurrentLow.TabIndex = 0;
            this.labelCurrentLow.Text = "Измерено при 4 мА, мА:";
            // 
            // txtCurrentLow
            // 
            this.txtCurrentLow.Location = new System.Drawing.Point(190, 29);
            this.txtCurrentLow.Name = "txtCurrentLow";
            this.txtCurrentLow.Size = new System.Drawing.Size(80, 21);
            this.txtCurrentLow.TabIndex = 1;
            // 
            // CalibLowcurrbt
            // 
            this.CalibLowcurrbt.Location = new System.Drawing.Point(280, 26);
            this.CalibLowcurrbt.Name = "CalibLowcurrbt";
            this.CalibLowcurrbt.Size = new System.Drawing.Size(108, 27);
            this.CalibLowcurrbt.TabIndex = 2;
            this.CalibLowcurrbt.Text = "Калибровать";
            this.CalibLowcurrbt.UseVisualStyleBackColor = true;
            this.CalibLowcurrbt.Click += new System.EventHandler(this.CalibLowcurrbt_Click);
            // 
            // labelCurrentHigh
            // 
            this.labelCurrentHigh.Location = new System.Drawing.Point(12, 69);
            this.labelCurrentHigh.Name = "labelCurrentHigh";
            this.labelCurrentHigh.Size = new System.Drawing.Size(175, 18);
            this.labelCurrentHigh.TabIndex = 3;
            this.labelCurrentHigh.Text = "Измерено при 20 мА, мА:";
            // 
            // txtCurrentHigh
            // 
            this.txtCurrentHigh.Location = new System.Drawing.Point(190, 66);
            this.txtCurrentHigh.Name = "txtCurrentHigh";
            this.txtCurrentHigh.Size = new System.Drawing.Size(80, 21);
            this.txtCurrentHigh.TabIndex = 4;
            // 
            // CalibHighcurrbt
            // 
            this.CalibHighcurrbt.Location = new System.Drawing.Point(280, 63);
            this.CalibHighcurrbt.Name = "CalibHighcurrbt";
            this.CalibHighcurrbt.Size = new System.Drawing.Size(108, 27);
            this.CalibHighcurrbt.TabIndex = 5;
            this.CalibHighcurrbt.Text = "Калибровать";
            this.CalibHighcurrbt.UseVisualStyleBackColor = true;
            this.CalibHighcurrbt.Click += new System.EventHandler(this.CalibHighcurrbt_Click);
            // 
            // labelTrimHint
            // 
            this.labelTrimHint.Location = new System.Drawing.Point(12, 100);
            this.labelTrimHint.Name = "labelTrimHint";
            this.labelTrimHint.Size = new System.Drawing.Size(375, 45);
            this.labelTrimHint.TabIndex = 6;
            this.labelTrimHint.Text = "Включите фиксированный ток 4 или 20 мА и введите показание амперметра.";
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MaingroupBox);
            this.Name = "Setting";
            this.Size = new System.Drawing.Size(867, 404);
            this.MaingroupBox.ResumeLayout(false);
            this.MaingroupBox.PerformLayout();
            this.ZerogroupBox.ResumeLayout(false);
            this.ZerogroupBox.PerformLayout();
            this.DensitygroupBox.ResumeLayout(false);
            this.DensitygroupBox.PerformLayout();
            this.FixCurrentgroupBox.ResumeLayout(false);
            this.FixCurrentgroupBox.PerformLayout();
            this.TrimgroupBox.ResumeLayout(false);
            this.TrimgroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox MaingroupBox;
        private System.Windows.Forms.GroupBox ZerogroupBox;
        private System.Windows.Forms.GroupBox DensitygroupBox;
        private System.Windows.Forms.GroupBox FixCurrentgroupBox;
        private System.Windows.Forms.GroupBox TrimgroupBox;
        private System.Windows.Forms.Label labelZero;
        public System.Windows.Forms.Button Installzero;
        public System.Windows.Forms.Button Calculate_density_low;
        public System.Windows.Forms.Button Calculate_density_high;
        private System.Windows.Forms.Label labelDensity;
        private System.Windows.Forms.Label labelFixCurrent;
        private System.Windows.Forms.TextBox txtFixCurrent;
        public System.Windows.Forms.Button btnCurManagON;
        public System.Windows.Forms.Button btnCurManagOFF;
        private System.Windows.Forms.Label labelFixHint;
        private System.Windows.Forms.Label labelCurrentLow;
        private System.Windows.Forms.TextBox txtCurrentLow;
        public System.Windows.Forms.Button CalibLowcurrbt;
        private System.Windows.Forms.Label labelCurrentHigh;
        private System.Windows.Forms.TextBox txtCurrentHigh;
        public System.Windows.Forms.Button CalibHighcurrbt;
        private System.Windows.Forms.Label labelTrimHint;
    }
}
