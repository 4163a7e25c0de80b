namespace EMBU
{
    partial class MainSettings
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

        private void InitializeComponent()
        {
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ReadStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveStripButton = new System.Windows.Forms.ToolStripButton();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.lblConfiguration = new System.Windows.Forms.Label();
            this.cbConfiguration = new System.Windows.Forms.ComboBox();
            this.lblDensityMedium = new System.Windows.Forms.Label();
            this.txtDensityMedium = new System.Windows.Forms.TextBox();
            this.lblDensityUpper = new System.Windows.Forms.Label();
            this.txtDensityUpper = new System.Windows.Forms.TextBox();
            this.lblDensityLower = new System.Windows.Forms.Label();
            this.txtDensityLower = new System.Windows.Forms.TextBox();
            this.gbMain.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gbSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.gbSettings);
            this.gbMain.Controls.Add(this.toolStrip1);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(1040, 500);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "Основные настройки";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadStripButton,
            this.toolStripSeparator1,
            this.SaveStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 22);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1034, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ReadStripButton
            // 
            this.ReadStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.ReadStripButton.Image = global::EMBU.Properties.Resources.refresh_3;
            this.ReadStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadStripButton.Name = "ReadStripButton";
            this.ReadStripButton.Size = new System.Drawing.Size(92, 28);
            this.ReadStripButton.Text = "Считать";
            this.ReadStripButton.Click += new System.EventHandler(this.ReadStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // SaveStripButton
            // 
            this.SaveStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.SaveStripButton.Image = global::EMBU.Properties.Resources.floppy_disk_48;
            this.SaveStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveStripButton.Name = "SaveStripButton";
            this.SaveStripButton.Size = new System.Drawing.Size(96, 28);
            this.SaveStripButton.Text = "Записать";
            this.SaveStripButton.Click += new System.EventHandler(this.SaveStripButton_Click);
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(this.lblConfiguration);
            this.gbSettings.Controls.Add(this.cbConfiguration);
            this.gbSettings.Controls.Add(this.lblDensityMedium);
            this.gbSettings.Controls.Add(this.txtDensityMedium);
            this.gbSettings.Controls.Add(this.lblDensityUpper);
            this.gbSettings.Controls.Add(this.txtDensityUpper);
            this.gbSettings.Controls.Add(this.lblDensityLower);
            this.gbSettings.Controls.Add(this.txtDensityLower);
            this.gbSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbSettings.Location = new System.Drawing.Point(10, 60);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(560, 160);
            this.gbSettings.TabIndex = 1;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Параметры измерения";
            // 
            // lblConfiguration
            // 
            this.lblConfiguration.AutoSize = true;
            this.lblConfiguration.Location = new System.Drawing.Point(12, 31);
            this.lblConfiguration.Name = "lblConfiguration";
            this.lblConfiguration.Size = new System.Drawing.Size(84, 15);
            this.lblConfiguration.TabIndex = 0;
            this.lblConfiguration.Text = "Конфигурация";
            // 
            // cbConfiguration
            // 
            this.cbConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfiguration.FormattingEnabled = true;
            this.cbConfiguration.Items.AddRange(new object[] {
            "0 - одна среда (уровень)",
            "1 - две среды (граница раздела)"});
            this.cbConfiguration.Location = new System.Drawing.Point(250, 28);
            this.cbConfiguration.Name = "cbConfiguration";
            this.cbConfiguration.Size = new System.Drawing.Size(290, 23);
            this.cbConfiguration.TabIndex = 1;
            // 
            // lblDensityMedium
            // 
            this.lblDensityMedium.AutoSize = true;
            this.lblDensityMedium.Location = new System.Drawing.Point(12, 63);
            this.lblDensityMedium.Name = "lblDensityMedium";
            this.lblDensityMedium.Size = new System.Drawing.Size(154, 15);
            this.lblDensityMedium.TabIndex = 2;
            this.lblDensityMedium.Text = "Плотность среды, г/см³";
            // 
            // txtDensityMedium
            // 
            this.txtDensityMedium.Location = new System.Drawing.Point(250, 60);
            this.txtDensityMedium.Name = "txtDensityMedium";
            this.txtDensityMedium.Size = new System.Drawing.Size(150, 21);
            this.txtDensityMedium.TabIndex = 3;
            // 
            // lblDensityUpper
            // 
            this.lblDensityUpper.AutoSize = true;
            this.lblDensityUpper.Location = new System.Drawing.Point(12, 95);
            this.lblDensityUpper.Name = "lblDensityUpper";
            this.lblDensityUpper.Size = new System.Drawing.Size(210, 15);
            this.lblDensityUpper.TabIndex = 4;
            this.lblDensityUpper.Text = "Плотность верхней среды, г/см³";
            // 
            // txtDensityUpper
            // 
            this.txtDensityUpper.Location = new System.Drawing.Point(250, 92);
            this.txtDensityUpper.Name = "txtDensityUpper";
            this.txtDensityUpper.Size = new System.Drawing.Size(150, 21);
            this.txtDensityUpper.TabIndex = 5;
            // 
            // lblDensityLower
            // 
            this.lblDensityLower.AutoSize = true;
            this.lblDensityLower.Location = new System.Drawing.Point(12, 127);
            this.lblDensityLower.Name = "lblDensityLower";
            this.lblDensityLower.Size = new System.Drawing.Size(203, 15);
            this.lblDensityLower.TabIndex = 6;
            this.lblDensityLower.Text = "Плотность нижней среды, г/см³";
            // 
            // txtDensityLower
            // 
            this.txtDensityLower.Location = new System.Drawing.Point(250, 124);
            this.txtDensityLower.Name = "txtDensityLower";
            this.txtDensityLower.Size = new System.Drawing.Size(150, 21);
            this.txtDensityLower.TabIndex = 7;
            // 
            // MainSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMain);
            this.Name = "MainSettings";
            this.Size = new System.Drawing.Size(1040, 500);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton ReadStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton SaveStripButton;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.Label lblConfiguration;
        private System.Windows.Forms.ComboBox cbConfiguration;
        private System.Windows.Forms.Label lblDensityMedium;
        private System.Windows.Forms.TextBox txtDensityMedium;
        private System.Windows.Forms.Label lblDensityUpper;
        private System.Windows.Forms.TextBox txtDensityUpper;
        private System.Windows.Forms.Label lblDensityLower;
        private System.Windows.Forms.TextBox txtDensityLower;
    }
}
