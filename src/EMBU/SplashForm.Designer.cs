namespace EMBU {
  partial class SplashForm {
    /// <summary>
    /// Требуется переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором форм Windows

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
      this.splashTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.continueButton = new System.Windows.Forms.Button();
      this.goToButton = new System.Windows.Forms.Button();
      this.devicePictureBox = new System.Windows.Forms.PictureBox();
      this.infoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.deviceLabel = new System.Windows.Forms.Label();
      this.phoneLabel = new System.Windows.Forms.Label();
      this.cityLabel = new System.Windows.Forms.Label();
      this.companyLabel = new System.Windows.Forms.Label();
      this.logoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.gardeLioPictureBox = new System.Windows.Forms.PictureBox();
      this.ralbelorPictureBox = new System.Windows.Forms.PictureBox();
      this.splashTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.devicePictureBox)).BeginInit();
      this.infoTableLayoutPanel.SuspendLayout();
      this.logoTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gardeLioPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ralbelorPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // splashTableLayoutPanel
      // 
      this.splashTableLayoutPanel.ColumnCount = 2;
      this.splashTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.splashTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.splashTableLayoutPanel.Controls.Add(this.continueButton, 1, 1);
      this.splashTableLayoutPanel.Controls.Add(this.goToButton, 0, 1);
      this.splashTableLayoutPanel.Controls.Add(this.devicePictureBox, 1, 0);
      this.splashTableLayoutPanel.Controls.Add(this.infoTableLayoutPanel, 0, 0);
      this.splashTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splashTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this.splashTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
      this.splashTableLayoutPanel.Name = "splashTableLayoutPanel";
      this.splashTableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
      this.splashTableLayoutPanel.RowCount = 2;
      this.splashTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.splashTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.splashTableLayoutPanel.Size = new System.Drawing.Size(559, 311);
      this.splashTableLayoutPanel.TabIndex = 0;
      // 
      // continueButton
      // 
      this.continueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.continueButton.AutoSize = true;
      this.continueButton.Location = new System.Drawing.Point(469, 278);
      this.continueButton.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.continueButton.Name = "continueButton";
      this.continueButton.Size = new System.Drawing.Size(80, 23);
      this.continueButton.TabIndex = 0;
      this.continueButton.Text = "Продолжить";
      this.continueButton.UseVisualStyleBackColor = true;
      this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
      // 
      // goToButton
      // 
      this.goToButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.goToButton.AutoSize = true;
      this.goToButton.Location = new System.Drawing.Point(10, 278);
      this.goToButton.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.goToButton.Name = "goToButton";
      this.goToButton.Size = new System.Drawing.Size(122, 23);
      this.goToButton.TabIndex = 1;
      this.goToButton.Text = "Перейти на веб-сайт";
      this.goToButton.UseVisualStyleBackColor = true;
      this.goToButton.Click += new System.EventHandler(this.goToButton_Click);
      // 
      // devicePictureBox
      // 
      this.devicePictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("devicePictureBox.BackgroundImage")));
      this.devicePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.devicePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
      this.devicePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.devicePictureBox.Location = new System.Drawing.Point(279, 10);
      this.devicePictureBox.Margin = new System.Windows.Forms.Padding(0);
      this.devicePictureBox.Name = "devicePictureBox";
      this.devicePictureBox.Size = new System.Drawing.Size(270, 258);
      this.devicePictureBox.TabIndex = 2;
      this.devicePictureBox.TabStop = false;
      this.devicePictureBox.Click += new System.EventHandler(this.devicePictureBox_Click);
      // 
      // infoTableLayoutPanel
      // 
      this.infoTableLayoutPanel.ColumnCount = 1;
      this.infoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.infoTableLayoutPanel.Controls.Add(this.deviceLabel, 0, 1);
      this.infoTableLayoutPanel.Controls.Add(this.phoneLabel, 0, 5);
      this.infoTableLayoutPanel.Controls.Add(this.cityLabel, 0, 4);
      this.infoTableLayoutPanel.Controls.Add(this.companyLabel, 0, 3);
      this.infoTableLayoutPanel.Controls.Add(this.logoTableLayoutPanel, 0, 0);
      this.infoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.infoTableLayoutPanel.Location = new System.Drawing.Point(10, 10);
      this.infoTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
      this.infoTableLayoutPanel.Name = "infoTableLayoutPanel";
      this.infoTableLayoutPanel.RowCount = 6;
      this.infoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.infoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
      this.infoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
      this.infoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
      this.infoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
      this.infoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
      this.infoTableLayoutPanel.Size = new System.Drawing.Size(269, 258);
      this.infoTableLayoutPanel.TabIndex = 3;
      // 
      // deviceLabel
      // 
      this.deviceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.deviceLabel.AutoSize = true;
      this.deviceLabel.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.deviceLabel.Location = new System.Drawing.Point(3, 94);
      this.deviceLabel.Name = "deviceLabel";
      this.infoTableLayoutPanel.SetRowSpan(this.deviceLabel, 2);
      this.deviceLabel.Size = new System.Drawing.Size(263, 46);
      this.deviceLabel.TabIndex = 3;
      this.deviceLabel.Text = "Цифровой буйковый уровнемер ТЭК-ЭМБУ";
      // 
      // phoneLabel
      // 
      this.phoneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.phoneLabel.AutoSize = true;
      this.phoneLabel.Font = new System.Drawing.Font("Roboto Cn", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.phoneLabel.Location = new System.Drawing.Point(3, 237);
      this.phoneLabel.Name = "phoneLabel";
      this.phoneLabel.Size = new System.Drawing.Size(263, 15);
      this.phoneLabel.TabIndex = 0;
      this.phoneLabel.Text = "Тел.: +7 (000) 000-00-00";
      // 
      // cityLabel
      // 
      this.cityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cityLabel.AutoSize = true;
      this.cityLabel.Font = new System.Drawing.Font("Roboto Cn", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.cityLabel.Location = new System.Drawing.Point(3, 211);
      this.cityLabel.Name = "cityLabel";
      this.cityLabel.Size = new System.Drawing.Size(263, 15);
      this.cityLabel.TabIndex = 1;
      this.cityLabel.Text = "г. Рязань";
      // 
      // companyLabel
      // 
      this.companyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.companyLabel.AutoSize = true;
      this.companyLabel.Font = new System.Drawing.Font("Roboto Cn", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.companyLabel.Location = new System.Drawing.Point(3, 186);
      this.companyLabel.Name = "companyLabel";
      this.companyLabel.Size = new System.Drawing.Size(263, 15);
      this.companyLabel.TabIndex = 2;
      this.companyLabel.Text = "ООО \"Вендор\"";
      // 
      // logoTableLayoutPanel
      // 
      this.logoTableLayoutPanel.ColumnCount = 2;
      this.logoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.logoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.logoTableLayoutPanel.Controls.Add(this.gardeLioPictureBox, 0, 0);
      this.logoTableLayoutPanel.Controls.Add(this.ralbelorPictureBox, 1, 0);
      this.logoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.logoTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this.logoTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
      this.logoTableLayoutPanel.Name = "logoTableLayoutPanel";
      this.logoTableLayoutPanel.RowCount = 1;
      this.logoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.logoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.logoTableLayoutPanel.Size = new System.Drawing.Size(269, 53);
      this.logoTableLayoutPanel.TabIndex = 4;
      // 
      // gardeLioPictureBox
      // 
      this.gardeLioPictureBox.BackgroundImage = global::EMBU.Properties.Resources.ralbelor1;
      this.gardeLioPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.gardeLioPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
      this.gardeLioPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gardeLioPictureBox.Location = new System.Drawing.Point(0, 0);
      this.gardeLioPictureBox.Margin = new System.Windows.Forms.Padding(0);
      this.gardeLioPictureBox.Name = "gardeLioPictureBox";
      this.gardeLioPictureBox.Size = new System.Drawing.Size(134, 53);
      this.gardeLioPictureBox.TabIndex = 0;
      this.gardeLioPictureBox.TabStop = false;
      this.gardeLioPictureBox.Click += new System.EventHandler(this.gardeLioPictureBox_Click);
      // 
      // ralbelorPictureBox
      // 
      this.ralbelorPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ralbelorPictureBox.BackgroundImage")));
      this.ralbelorPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.ralbelorPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ralbelorPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ralbelorPictureBox.Location = new System.Drawing.Point(134, 0);
      this.ralbelorPictureBox.Margin = new System.Windows.Forms.Padding(0);
      this.ralbelorPictureBox.Name = "ralbelorPictureBox";
      this.ralbelorPictureBox.Size = new System.Drawing.Size(135, 53);
      this.ralbelorPictureBox.TabIndex = 1;
      this.ralbelorPictureBox.TabStop = false;
      this.ralbelorPictureBox.Click += new System.EventHandler(this.ralbelorPictureBox_Click);
      // 
      // SplashForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(559, 311);
      this.Controls.Add(this.splashTableLayoutPanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SplashForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ТЭК-ЭМБУ";
      this.splashTableLayoutPanel.ResumeLayout(false);
      this.splashTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.devicePictureBox)).EndInit();
      this.infoTableLayoutPanel.ResumeLayout(false);
      this.infoTableLayoutPanel.PerformLayout();
      this.logoTableLayoutPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gardeLioPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ralbelorPictureBox)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel splashTableLayoutPanel;
    private System.Windows.Forms.Button continueButton;
    private System.Windows.Forms.Button goToButton;
    private System.Windows.Forms.PictureBox devicePictureBox;
    private System.Windows.Forms.TableLayoutPanel infoTableLayoutPanel;
    private System.Windows.Forms.Label phoneLabel;
    private System.Windows.Forms.Label cityLabel;
    private System.Windows.Forms.Label companyLabel;
    private System.Windows.Forms.TableLayoutPanel logoTableLayoutPanel;
    private System.Windows.Forms.PictureBox gardeLioPictureBox;
    private System.Windows.Forms.PictureBox ralbelorPictureBox;
    private System.Windows.Forms.Label deviceLabel;
  }
}
