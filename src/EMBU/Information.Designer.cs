namespace EMBU
{
    partial class Information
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
            this.StartButton = new System.Windows.Forms.ToolStripButton();
            this.gbIdentity = new System.Windows.Forms.GroupBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.txtManufacturer = new System.Windows.Forms.TextBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.txtDeviceType = new System.Windows.Forms.TextBox();
            this.lblRevision = new System.Windows.Forms.Label();
            this.txtRevision = new System.Windows.Forms.TextBox();
            this.lblSoftware = new System.Windows.Forms.Label();
            this.txtSoftware = new System.Windows.Forms.TextBox();
            this.lblDeviceID = new System.Windows.Forms.Label();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.lblShortAddress = new System.Windows.Forms.Label();
            this.txtShortAddress = new System.Windows.Forms.TextBox();
            this.gbValues = new System.Windows.Forms.GroupBox();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.txtCurrent = new System.Windows.Forms.TextBox();
            this.lblCurrentUnit = new System.Windows.Forms.Label();
            this.lblPV = new System.Windows.Forms.Label();
            this.txtPV = new System.Windows.Forms.TextBox();
            this.lblPVUnit = new System.Windows.Forms.Label();
            this.gbService = new System.Windows.Forms.GroupBox();
            this.lblSV = new System.Windows.Forms.Label();
            this.txtSV = new System.Windows.Forms.TextBox();
            this.lblSVUnit = new System.Windows.Forms.Label();
            this.lblTV = new System.Windows.Forms.Label();
            this.txtTV = new System.Windows.Forms.TextBox();
            this.lblTVUnit = new System.Windows.Forms.Label();
            this.lblQV = new System.Windows.Forms.Label();
            this.txtQV = new System.Windows.Forms.TextBox();
            this.lblQVUnit = new System.Windows.Forms.Label();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.lblCommStatus = new System.Windows.Forms.Label();
            this.lbCommStatus = new System.Windows.Forms.ListBox();
            this.lblDeviceStatus = new System.Windows.Forms.Label();
            this.lbDeviceStatus = new System.Windows.Forms.ListBox();
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            this.pollWorker = new System.ComponentModel.BackgroundWorker();
            this.gbMain.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gbIdentity.SuspendLayout();
            this.gbValues.SuspendLayout();
            this.gbService.SuspendLayout();
            this.gbStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.pictureBoxInfo);
            this.gbMain.Controls.Add(this.gbStatus);
            this.gbMain.Controls.Add(this.gbService);
            this.gbMain.Controls.Add(this.gbValues);
            this.gbMain.Controls.Add(this.gbIdentity);
            this.gbMain.Controls.Add(this.toolStrip1);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(1040, 500);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "Информация о приборе";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 22);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1034, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // StartButton
            // 
            this.StartButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.StartButton.Image = global::EMBU.Properties.Resources.refresh_3;
            this.StartButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(72, 28);
            this.StartButton.Text = "Старт";
            this.StartButton.ToolTipText = "Запустить опрос";
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // gbIdentity
            // 
            this.gbIdentity.Controls.Add(this.lblManufacturer);
            this.gbIdentity.Controls.Add(this.txtManufacturer);
            this.gbIdentity.Controls.Add(this.lblDeviceType);
            this.gbIdentity.Controls.Add(this.txtDeviceType);
            this.gbIdentity.Controls.Add(this.lblRevision);
            this.gbIdentity.Controls.Add(this.txtRevision);
            this.gbIdentity.Controls.Add(this.lblSoftware);
            this.gbIdentity.Controls.Add(this.txtSoftware);
            this.gbIdentity.Controls.Add(this.lblDeviceID);
            this.gbIdentity.Controls.Add(this.txtDeviceID);
            this.gbIdentity.Controls.Add(this.lblShortAddress);
            this.gbIdentity.Controls.Add(this.txtShortAddress);
            this.gbIdentity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbIdentity.Location = new System.Drawing.Point(10, 60);
            this.gbIdentity.Name = "gbIdentity";
            this.gbIdentity.Size = new System.Drawing.Size(330, 220);
            this.gbIdentity.TabIndex = 1;
            this.gbIdentity.TabStop = false;
            this.gbIdentity.Text = "Идентификация";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Location = new System.Drawing.Point(12, 31);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(104, 15);
            this.lblManufacturer.TabIndex = 0;
            this.lblManufacturer.Text = "Производитель";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Location = new System.Drawing.Point(180, 28);
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.ReadOnly = true;
            this.txtManufacturer.Size = new System.Drawing.Size(135, 21);
            this.txtManufacturer.TabIndex = 1;
            this.txtManufacturer.TabStop = false;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(12, 61);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(88, 15);
            this.lblDeviceType.TabIndex = 2;
            this.lblDeviceType.Text = "Тип прибора";
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new System.Drawing.Point(180, 58);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.ReadOnly = true;
            this.txtDeviceType.Size = new System.Drawing.Size(135, 21);
            this.txtDeviceType.TabIndex = 3;
            this.txtDeviceType.TabStop = false;
            // 
            // lblRevision
            // 
            this.lblRevision.AutoSize = true;
            this.lblRevision.Location = new System.Drawing.Point(12, 91);
            this.lblRevision.Name = "lblRevision";
            this.lblRevision.Size = new System.Drawing.Size(112, 15);
            this.lblRevision.TabIndex = 4;
            this.lblRevision.Text = "Версия прибора";
            // 
            // txtRevision
            // 
            this.txtRevision.Location = new System.Drawing.Point(180, 88);
            this.txtRevision.Name = "txtRevision";
            this.txtRevision.ReadOnly = true;
            this.txtRevision.Size = new System.Drawing.Size(135, 21);
            this.txtRevision.TabIndex = 5;
            this.txtRevision.TabStop = false;
            // 
            // lblSoftware
            // 
            this.lblSoftware.AutoSize = true;
            this.lblSoftware.Location = new System.Drawing.Point(12, 121);
            this.lblSoftware.Name = "lblSoftware";
            this.lblSoftware.Size = new System.Drawing.Size(72, 15);
            this.lblSoftware.TabIndex = 6;
            this.lblSoftware.Text = "Версия ПО";
            // 
            // txtSoftware
            // 
            this.txtSoftware.Location = new System.Drawing.Point(180, 118);
            this.txtSoftware.Name = "txtSoftware";
            this.txtSoftware.ReadOnly = true;
            this.txtSoftware.Size = new System.Drawing.Size(135, 21);
            this.txtSoftware.TabIndex = 7;
            this.txtSoftware.TabStop = false;
            // 
            // lblDeviceID
            // 
            this.lblDeviceID.AutoSize = true;
            this.lblDeviceID.Location = new System.Drawing.Point(12, 151);
            this.lblDeviceID.Name = "lblDeviceID";
            this.lblDeviceID.Size = new System.Drawing.Size(152, 15);
            this.lblDeviceID.TabIndex = 8;
            this.lblDeviceID.Text = "Серийный номер (ID)";
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.Location = new System.Drawing.Point(180, 148);
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.ReadOnly = true;
            this.txtDeviceID.Size = new System.Drawing.Size(135, 21);
            this.txtDeviceID.TabIndex = 9;
            this.txtDeviceID.TabStop = false;
            // 
            // lblShortAddress
            // 
            this.lblShortAddress.AutoSize = true;
            this.lblShortAddress.Location = new System.Drawing.Point(12, 181);
            this.lblShortAddress.Name = "lblShortAddress";
            this.lblShortAddress.Size = new System.Drawing.Size(112, 15);
            this.lblShortAddress.TabIndex = 10;
            this.lblShortAddress.Text = "Короткий адрес";
            // 
            // txtShortAddress
            // 
            this.txtShortAddress.Location = new System.Drawing.Point(180, 178);
            this.txtShortAddress.Name = "txtShortAddress";
            this.txtShortAddress.ReadOnly = true;
            this.txtShortAddress.Size = new System.Drawing.Size(135, 21);
            this.txtShortAddress.TabIndex = 11;
            this.txtShortAddress.TabStop = false;
            // 
            // gbValues
            // 
            this.gbValues.Controls.Add(this.lblCurrent);
            this.gbValues.Controls.Add(this.txtCurrent);
            this.gbValues.Controls.Add(this.lblCurrentUnit);
            this.gbValues.Controls.Add(this.lblPV);
            this.gbValues.Controls.Add(this.txtPV);
            this.gbValues.Controls.Add(this.lblPVUnit);
            this.gbValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbValues.Location = new System.Drawing.Point(350, 60);
            this.gbValues.Name = "gbValues";
            this.gbValues.Size = new System.Drawing.Size(340, 100);
            this.gbValues.TabIndex = 2;
            this.gbValues.TabStop = false;
            this.gbValues.Text = "Измеренные значения";
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Location = new System.Drawing.Point(12, 31);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(72, 15);
            this.lblCurrent.TabIndex = 0;
            this.lblCurrent.Text = "Ток петли";
            // 
            // txtCurrent
            // 
            this.txtCurrent.Location = new System.Drawing.Point(150, 28);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(120, 21);
            this.txtCurrent.TabIndex = 1;
            this.txtCurrent.TabStop = false;
            // 
            // lblCurrentUnit
            // 
            this.lblCurrentUnit.AutoSize = false;
            this.lblCurrentUnit.Location = new System.Drawing.Point(278, 31);
            this.lblCurrentUnit.Name = "lblCurrentUnit";
            this.lblCurrentUnit.Size = new System.Drawing.Size(55, 15);
            this.lblCurrentUnit.TabIndex = 2;
            this.lblCurrentUnit.Text = "мА";
            // 
            // lblPV
            // 
            this.lblPV.AutoSize = true;
            this.lblPV.Location = new System.Drawing.Point(12, 61);
            this.lblPV.Name = "lblPV";
            this.lblPV.Size = new System.Drawing.Size(96, 15);
            this.lblPV.TabIndex = 3;
            this.lblPV.Text = "Уровень (PV)";
            // 
            // txtPV
            // 
            this.txtPV.Location = new System.Drawing.Point(150, 58);
            this.txtPV.Name = "txtPV";
            this.txtPV.ReadOnly = true;
            this.txtPV.Size = new System.Drawing.Size(120, 21);
            this.txtPV.TabIndex = 4;
            this.txtPV.TabStop = false;
            // 
            // lblPVUnit
            // 
            this.lblPVUnit.AutoSize = false;
            this.lblPVUnit.Location = new System.Drawing.Point(278, 61);
            this.lblPVUnit.Name = "lblPVUnit";
            this.lblPVUnit.Size = new System.Drawing.Size(55, 15);
            this.lblPVUnit.TabIndex = 5;
            this.lblPVUnit.Text = "";
            // 
            // gbService
            // 
            this.gbService.Controls.Add(this.lblSV);
            this.gbService.Controls.Add(this.txtSV);
            this.gbService.Controls.Add(this.lblSVUnit);
            this.gbService.Controls.Add(this.lblTV);
            this.gbService.Controls.Add(this.txtTV);
            this.gbService.Controls.Add(this.lblTVUnit);
            this.gbService.Controls.Add(this.lblQV);
            this.gbService.Controls.Add(this.txtQV);
            this.gbService.Controls.Add(this.lblQVUnit);
            this.gbService.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbService.Location = new System.Drawing.Point(350, 165);
            this.gbService.Name = "gbService";
            this.gbService.Size = new System.Drawing.Size(340, 115);
            this.gbService.TabIndex = 3;
            this.gbService.TabStop = false;
            this.gbService.Text = "Сервисные значения";
            // 
            // lblSV
            // 
            this.lblSV.AutoSize = true;
            this.lblSV.Location = new System.Drawing.Point(12, 25);
            this.lblSV.Name = "lblSV";
            this.lblSV.Size = new System.Drawing.Size(128, 15);
            this.lblSV.TabIndex = 0;
            this.lblSV.Text = "Температура (SV)";
            // 
            // txtSV
            // 
            this.txtSV.Location = new System.Drawing.Point(150, 22);
            this.txtSV.Name = "txtSV";
            this.txtSV.ReadOnly = true;
            this.txtSV.Size = new System.Drawing.Size(120, 21);
            this.txtSV.TabIndex = 1;
            this.txtSV.TabStop = false;
            // 
            // lblSVUnit
            // 
            this.lblSVUnit.AutoSize = false;
            this.lblSVUnit.Location = new System.Drawing.Point(278, 25);
            this.lblSVUnit.Name = "lblSVUnit";
            this.lblSVUnit.Size = new System.Drawing.Size(55, 15);
            this.lblSVUnit.TabIndex = 2;
            this.lblSVUnit.Text = "";
            // 
            // lblTV
            // 
            this.lblTV.AutoSize = true;
            this.lblTV.Location = new System.Drawing.Point(12, 55);
            this.lblTV.Name = "lblTV";
            this.lblTV.Size = new System.Drawing.Size(112, 15);
            this.lblTV.TabIndex = 3;
            this.lblTV.Text = "Плотность (TV)";
            // 
            // txtTV
            // 
            this.txtTV.Location = new System.Drawing.Point(150, 52);
            this.txtTV.Name = "txtTV";
            this.txtTV.ReadOnly = true;
            this.txtTV.Size = new System.Drawing.Size(120, 21);
            this.txtTV.TabIndex = 4;
            this.txtTV.TabStop = false;
            // 
            // lblTVUnit
            // 
            this.lblTVUnit.AutoSize = false;
            this.lblTVUnit.Location = new System.Drawing.Point(278, 55);
            this.lblTVUnit.Name = "lblTVUnit";
            this.lblTVUnit.Size = new System.Drawing.Size(55, 15);
            this.lblTVUnit.TabIndex = 5;
            this.lblTVUnit.Text = "";
            // 
            // lblQV
            // 
            this.lblQV.AutoSize = true;
            this.lblQV.Location = new System.Drawing.Point(12, 85);
            this.lblQV.Name = "lblQV";
            this.lblQV.Size = new System.Drawing.Size(112, 15);
            this.lblQV.TabIndex = 6;
            this.lblQV.Text = "Вес буйка (QV)";
            // 
            // txtQV
            // 
            this.txtQV.Location = new System.Drawing.Point(150, 82);
            this.txtQV.Name = "txtQV";
            this.txtQV.ReadOnly = true;
            this.txtQV.Size = new System.Drawing.Size(120, 21);
            this.txtQV.TabIndex = 7;
            this.txtQV.TabStop = false;
            // 
            // lblQVUnit
            // 
            this.lblQVUnit.AutoSize = false;
            this.lblQVUnit.Location = new System.Drawing.Point(278, 85);
            this.lblQVUnit.Name = "lblQVUnit";
            this.lblQVUnit.Size = new System.Drawing.Size(55, 15);
            this.lblQVUnit.TabIndex = 8;
            this.lblQVUnit.Text = "";
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.lblCommStatus);
            this.gbStatus.Controls.Add(this.lbCommStatus);
            this.gbStatus.Controls.Add(this.lblDeviceStatus);
            this.gbStatus.Controls.Add(this.lbDeviceStatus);
            this.gbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbStatus.Location = new System.Drawing.Point(10, 290);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Size = new System.Drawing.Size(680, 200);
            this.gbStatus.TabIndex = 4;
            this.gbStatus.TabStop = false;
            this.gbStatus.Text = "Статус прибора";
            // 
            // lblCommStatus
            // 
            this.lblCommStatus.AutoSize = true;
            this.lblCommStatus.Location = new System.Drawing.Point(12, 22);
            this.lblCommStatus.Name = "lblCommStatus";
            this.lblCommStatus.Size = new System.Drawing.Size(40, 15);
            this.lblCommStatus.TabIndex = 0;
            this.lblCommStatus.Text = "Связь";
            // 
            // lbCommStatus
            // 
            this.lbCommStatus.FormattingEnabled = true;
            this.lbCommStatus.IntegralHeight = false;
            this.lbCommStatus.Location = new System.Drawing.Point(12, 42);
            this.lbCommStatus.Name = "lbCommStatus";
            this.lbCommStatus.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lbCommStatus.Size = new System.Drawing.Size(320, 145);
            this.lbCommStatus.TabIndex = 1;
            // 
            // lblDeviceStatus
            // 
            this.lblDeviceStatus.AutoSize = true;
            this.lblDeviceStatus.Location = new System.Drawing.Point(345, 22);
            this.lblDeviceStatus.Name = "lblDeviceStatus";
            this.lblDeviceStatus.Size = new System.Drawing.Size(48, 15);
            this.lblDeviceStatus.TabIndex = 2;
            this.lblDeviceStatus.Text = "Прибор";
            // 
            // lbDeviceStatus
            // 
            this.lbDeviceStatus.FormattingEnabled = true;
            this.lbDeviceStatus.IntegralHeight = false;
            this.lbDeviceStatus.Location = new System.Drawing.Point(345, 42);
            this.lbDeviceStatus.Name = "lbDeviceStatus";
            this.lbDeviceStatus.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lbDeviceStatus.Size = new System.Drawing.Size(320, 145);
            this.lbDeviceStatus.TabIndex = 3;
            // 
            // pictureBoxInfo
            // 
            this.pictureBoxInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxInfo.Location = new System.Drawing.Point(710, 66);
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.Size = new System.Drawing.Size(300, 424);
            this.pictureBoxInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxInfo.TabIndex = 5;
            this.pictureBoxInfo.TabStop = false;
            // 
            // pollWorker
            // 
            this.pollWorker.WorkerSupportsCancellation = true;
            // 
            // Information
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMain);
            this.Name = "Information";
            this.Size = new System.Drawing.Size(1040, 500);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbIdentity.ResumeLayout(false);
            this.gbIdentity.PerformLayout();
            this.gbValues.ResumeLayout(false);
            this.gbValues.PerformLayout();
            this.gbService.ResumeLayout(false);
            this.gbService.PerformLayout();
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton StartButton;
        private System.Windows.Forms.GroupBox gbIdentity;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.TextBox txtManufacturer;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.TextBox txtDeviceType;
        private System.Windows.Forms.Label lblRevision;
        private System.Windows.Forms.TextBox txtRevision;
        private System.Windows.Forms.Label lblSoftware;
        private System.Windows.Forms.TextBox txtSoftware;
        private System.Windows.Forms.Label lblDeviceID;
        private System.Windows.Forms.TextBox txtDeviceID;
        private System.Windows.Forms.Label lblShortAddress;
        private System.Windows.Forms.TextBox txtShortAddress;
        private System.Windows.Forms.GroupBox gbValues;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.TextBox txtCurrent;
        private System.Windows.Forms.Label lblCurrentUnit;
        private System.Windows.Forms.Label lblPV;
        private System.Windows.Forms.TextBox txtPV;
        private System.Windows.Forms.Label lblPVUnit;
        private System.Windows.Forms.GroupBox gbService;
        private System.Windows.Forms.Label lblSV;
        private System.Windows.Forms.TextBox txtSV;
        private System.Windows.Forms.Label lblSVUnit;
        private System.Windows.Forms.Label lblTV;
        private System.Windows.Forms.TextBox txtTV;
        private System.Windows.Forms.Label lblTVUnit;
        private System.Windows.Forms.Label lblQV;
        private System.Windows.Forms.TextBox txtQV;
        private System.Windows.Forms.Label lblQVUnit;
        private System.Windows.Forms.GroupBox gbStatus;
        private System.Windows.Forms.Label lblCommStatus;
        private System.Windows.Forms.ListBox lbCommStatus;
        private System.Windows.Forms.Label lblDeviceStatus;
        private System.Windows.Forms.ListBox lbDeviceStatus;
        public System.Windows.Forms.PictureBox pictureBoxInfo;
        private System.ComponentModel.BackgroundWorker pollWorker;
    }
}
