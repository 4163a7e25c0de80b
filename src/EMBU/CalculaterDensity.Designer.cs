namespace EMBU
{
    partial class CalculaterDensity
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculaterDensity));
            this.label1 = new System.Windows.Forms.Label();
            this.TxtCalculater = new System.Windows.Forms.TextBox();
            this.Calculate_Ok = new System.Windows.Forms.Button();
            this.btn_Off_Calcul = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Установить текущее значение";
            // 
            // TxtCalculater
            // 
            this.TxtCalculater.Location = new System.Drawing.Point(12, 47);
            this.TxtCalculater.Name = "TxtCalculater";
            this.TxtCalculater.Size = new System.Drawing.Size(210, 20);
            this.TxtCalculater.TabIndex = 1;
            this.TxtCalculater.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCalculater_KeyPress);
            // 
            // Calculate_Ok
            // 
            this.Calculate_Ok.Location = new System.Drawing.Point(12, 96);
            this.Calculate_Ok.Name = "Calculate_Ok";
            this.Calculate_Ok.Size = new System.Drawing.Size(75, 23);
            this.Calculate_Ok.TabIndex = 2;
            this.Calculate_Ok.Text = "Ок";
            this.Calculate_Ok.UseVisualStyleBackColor = true;
            this.Calculate_Ok.Click += new System.EventHandler(this.Calculate_Ok_Click);
            // 
            // btn_Off_Calcul
            // 
            this.btn_Off_Calcul.Location = new System.Drawing.Point(147, 96);
            this.btn_Off_Calcul.Name = "btn_Off_Calcul";
            this.btn_Off_Calcul.Size = new System.Drawing.Size(75, 23);
            this.btn_Off_Calcul.TabIndex = 3;
            this.btn_Off_Calcul.Text = "Отмена";
            this.btn_Off_Calcul.UseVisualStyleBackColor = true;
            this.btn_Off_Calcul.Click += new System.EventHandler(this.btn_Off_Calcul_Click);
            // 
            // CalculaterDensity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(235, 130);
            this.Controls.Add(this.btn_Off_Calcul);
            this.Controls.Add(this.Calculate_Ok);
            this.Controls.Add(this.TxtCalculater);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalculaterDensity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Компонент настроек";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtCalculater;
        private System.Windows.Forms.Button Calculate_Ok;
        private System.Windows.Forms.Button btn_Off_Calcul;
    }
}
