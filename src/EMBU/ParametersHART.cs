/*
 * Binds this control to main.device.HARTDeviceData. UpdateHARTSettings copies the device's tag,
 * descriptor, message, long tag and date into the controls. The read button asks the device to
 * read, and the save button copies the controls back and asks the device to write. The four text
 * boxes share one set of handlers, and each handler picks its length limit from the control's name
 * through GetMaxLength. Those handlers drop disallowed keys, sanitize pasted or assigned text, and
 * highlight invalid content when focus leaves. HartHelper supplies the limits and the
 * printable-character rule for all of these checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EMBU
{
    public class ParametersHART : UserControl
    {
        private MainForm main;
        /// <summary>
        /// Set after a read click and cleared by UpdateHARTSettings; while it is true, read clicks
        /// skip ReadHartInfo and validation.
        /// </summary>
        private bool readPending;
        private Bitmap img1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox MainparametrgroupBox;
        private System.Windows.Forms.GroupBox HardparamgroupBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLongTag;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtShortTag;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDescriptor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton ReadtoolStripButton;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ToolStripButton SavetoolStripButton;
        private ToolStripButton toolStripButton1;
        private PictureBox pictureBox1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private TableLayoutPanel tableLayoutPanel1;

        public ParametersHART(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;

            // Runs after InitializeComponent because the handlers attach to text boxes that
            // InitializeComponent creates.
            SubscribeToEvents();

            // Loads an embedded image resource whose name is looked up relative to this type's
            // namespace; the Bitmap constructor throws if no such resource exists.
            img1 = new Bitmap(this.GetType(), "result_13 (2).png");
            pictureBox1.Image = img1;
        }

        /// <summary>
        /// Each Text assignment below runs TextBox_TextChanged, so device strings with
        /// non-printable characters or over-length values are filtered and cut before they are
        /// shown.
        /// </summary>
        public void UpdateHARTSettings()
        {
            txtShortTag.Text = main.device.HARTDeviceData.Tag;
            txtDescriptor.Text = main.device.HARTDeviceData.Descriptor;
            txtMessage.Text = main.device.HARTDeviceData.Message;
            txtLongTag.Text = main.device.HARTDeviceData.LongTag;
            // The DateTime constructor throws ArgumentOutOfRangeException when the stored fields
            // don't form a real date, for example an unset date with month 0 or day 31 in April;
            // the picker then keeps its value.
            try
            {
                dateTimePicker1.Value = new DateTime(main.device.HARTDeviceData.Data.year, main.device.HARTDeviceData.Data.month, main.device.HARTDeviceData.Data.day);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            readPending = false;
        }

        #region подключение событий
        private void SubscribeToEvents()
        {
            // Ограничение ввода при нажатии клавиш
            txtShortTag.KeyPress += TextBox_KeyPress;
            txtLongTag.KeyPress += TextBox_KeyPress;
            txtMessage.KeyPress += TextBox_KeyPress;
            txtDescriptor.KeyPress += TextBox_KeyPress;

            // Автоматическое ограничение при изменении текста
            txtShortTag.TextChanged += TextBox_TextChanged;
            txtLongTag.TextChanged += TextBox_TextChanged;
            txtDescriptor.TextChanged += TextBox_TextChanged;
            txtMessage.TextChanged += TextBox_TextChanged;

            // Выделение по активации
            txtShortTag.Enter += TextBox_Enter;
            txtLongTag.Enter += TextBox_Enter;
            txtDescriptor.Enter += TextBox_Enter;
            txtMessage.Enter += TextBox_Enter;

            // Проверка при потере фокуса
            txtShortTag.Leave += TextBox_Leave;
            txtLongTag.Leave += TextBox_Leave;
            txtDescriptor.Leave += TextBox_Leave;
            txtMessage.Leave += TextBox_Leave;
        }
        #endregion

        //Считать данные
        private void ReadtoolStripButton_Click(object sender, EventArgs e)
        {   
            if (!main.DeviceReady())
                return;
            ToolStripButton tsb = sender as ToolStripButton;
            tsb.Enabled = false;
            
            if (!readPending)
            {
                main.device.ReadHartInfo();

                // Checks whatever the text boxes hold once the read returns, then highlights and
                // reports every field that breaks its limits.
                ValidateAllFields();
            }            
            readPending = true;
            tsb.Enabled = true;
        }
        //Записать данные
        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            if (main.device == null)
            {
                MessageBox.Show("Подключитесь к устройству");
                return;
            }


            // Recurses over every TextBox in this control, so all four text fields must be
            // non-blank; the date picker is not a TextBox and always holds a value.
            if (!AreAllTextBoxesFilled(this))
            {
                MessageBox.Show("Заполните все текстовые поля!");
                return;
            }

            main.device.HARTDeviceData.Tag = txtShortTag.Text;
            main.device.HARTDeviceData.Descriptor = txtDescriptor.Text;
            main.device.HARTDeviceData.Message = txtMessage.Text;
            main.device.HARTDeviceData.LongTag = txtLongTag.Text;
            // These casts always fit, because the picker's years stop at 9998, which fits in
            // ushort, and month and day fit in byte.
            main.device.HARTDeviceData.Data.year = (ushort)dateTimePicker1.Value.Year;
            main.device.HARTDeviceData.Data.month = (byte)dateTimePicker1.Value.Month;
            main.device.HARTDeviceData.Data.day = (byte)dateTimePicker1.Value.Day;

            // Called only after all seven values have been copied into HARTDeviceData.
            main.device.WriteHartInfo();
        }

        #region Ограничение ввода при нажатии клавиш
        /// <summary>
        /// Filters typing only; setting e.Handled drops the character. Text that is pasted or set
        /// from code bypasses this and is handled in TextBox_TextChanged.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Разрешаем управляющие символы (Backspace, Enter, Esc)
            if (char.IsControl(e.KeyChar))
            {
                // Разрешаем только конкретные управляющие клавиши
                if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Escape)
                {
                    return;
                }
                e.Handled = true;
                return;
            }

            // Проверяем, что символ является печатным ASCII
            if (!HartHelper.IsValidChar(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            // Проверяем ограничение по длине
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                // Once the box holds its limit, a printable key is dropped unless it replaces
                // selected text; for example, an 8-character short tag accepts no new letter
                // until one is deleted or selected.
                int maxLength = GetMaxLength(textBox.Name);
                if (textBox.Text.Length - textBox.SelectionLength >= maxLength)
                {
                    e.Handled = true;
                    return;
                }
            }
        }
        #endregion

        #region Обработка изменения текста
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox == null) return;

            // The caret is saved first because assigning Text moves it back to the start.
            int cursorPos = textBox.SelectionStart;
            int selLength = textBox.SelectionLength;

            int maxLength = GetMaxLength(textBox.Name);
            // Example: pasting ABCDEFGHIJ into the short tag gives ABCDEFGH, and the caret goes to
            // min(10, 8) = 8.
            string sanitized = HartHelper.Sanitize(textBox.Text, maxLength);

            // This comparison stops recursion: the assignment raises TextChanged again, but the
            // second pass finds the text already clean and changes nothing.
            if (textBox.Text != sanitized)
            {
                textBox.Text = sanitized;
                textBox.SelectionStart = Math.Min(cursorPos, sanitized.Length);
                textBox.SelectionLength = 0;
            }
        }
        #endregion

        #region Выделение по активации (Enter)
        private void TextBox_Enter(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                // Selecting everything on entry lets a shorter value be replaced by typing over
                // it.
                textBox.SelectAll();
            }
        }
        #endregion

        #region Проверка при потере фокуса (Leave)
        /// <summary>
        /// Re-evaluates highlighting each time focus leaves. Pink set here or by ValidateAllFields
        /// is cleared first and set again only if the text is over its limit or has a non-printable
        /// character. Empty text counts as valid and stays unhighlighted.
        /// </summary>
        private void TextBox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox == null) return;

            // Сбрасываем цвет
            textBox.BackColor = SystemColors.Window;

            int maxLength = GetMaxLength(textBox.Name);

            if (!HartHelper.IsValidString(textBox.Text, maxLength))
            {
                // Подсвечиваем некорректное поле
                textBox.BackColor = Color.LightPink;
            }
        }
        #endregion

        #region Вспомогательные методы
        /// <summary>
        /// Chooses the limit by a substring of the control's Name, so renaming a text box removes
        /// its limit. An unmatched name returns int.MaxValue, which disables both the key-length
        /// check and truncation. Example: txtLongTag fails the ShortTag test and matches the second
        /// one, giving 32.
        /// </summary>
        private int GetMaxLength(string textBoxName)
        {
            // Определяем максимальную длину по имени TextBox
            if (textBoxName.Contains("ShortTag") || textBoxName.Contains("shortTag"))
                return HartHelper.MaxShortTag;

            if (textBoxName.Contains("LongTag") || textBoxName.Contains("longTag"))
                return HartHelper.MaxLongTag;

            if (textBoxName.Contains("Descriptor") || textBoxName.Contains("descriptor"))
                return HartHelper.MaxDescriptor;

            if (textBoxName.Contains("Message") || textBoxName.Contains("message"))
                return HartHelper.MaxMessage;

            return int.MaxValue;
        }

        /// <summary>
        /// Checks all four boxes without stopping at the first failure, so one message box lists
        /// every bad field. It only sets pink and never clears it; TextBox_Leave does that. It
        /// returns true with no dialog when everything passes, including empty fields.
        /// </summary>
        public bool ValidateAllFields()
        {
            bool isValid = true;
            string errorMessages = "";

            // Проверка Short Tag
            if (!HartHelper.IsValidString(txtShortTag.Text, HartHelper.MaxShortTag))
            {
                errorMessages += $"- Short Tag: max {HartHelper.MaxShortTag} symbols, ASCII only\n";
                txtShortTag.BackColor = Color.LightPink;
                isValid = false;
            }

            // Проверка Long Tag
            if (!HartHelper.IsValidString(txtLongTag.Text, HartHelper.MaxLongTag))
            {
                errorMessages += $"- Long Tag: max {HartHelper.MaxLongTag} symbols, ASCII only\n";
                txtLongTag.BackColor = Color.LightPink;
                isValid = false;
            }

            // Проверка Descriptor
            if (!HartHelper.IsValidString(txtDescriptor.Text, HartHelper.MaxDescriptor))
            {
                errorMessages += $"- Descriptor: max {HartHelper.MaxDescriptor} symbols, ASCII only\n";
                txtDescriptor.BackColor = Color.LightPink;
                isValid = false;
            }

            // Проверка Message
            if (!HartHelper.IsValidString(txtMessage.Text, HartHelper.MaxMessage))
            {
                errorMessages += $"- Message: max {HartHelper.MaxMessage} symbols, ASCII only\n";
                txtMessage.BackColor = Color.LightPink;
                isValid = false;
            }

            // Если есть ошибки, показываем сообщение
            if (!isValid)
            {
                MessageBox.Show("Please fix the following errors:\n\n" + errorMessages,
                                "Validation Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }

            return isValid;
        }

        
        #endregion

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Each Clear raises TextChanged, and empty text passes sanitizing unchanged. The date
            // picker keeps its value.
            txtShortTag.Clear();
            txtDescriptor.Clear();
            txtMessage.Clear();
            txtLongTag.Clear();
        }


        /// <summary>
        /// Depth-first search: a blank or whitespace-only TextBox anywhere below parent returns
        /// false at once. Descending through HasChildren reaches the boxes inside the group box and
        /// the table layout.
        /// </summary>
        private bool AreAllTextBoxesFilled(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox textBox)
                {
                    if (string.IsNullOrWhiteSpace(textBox.Text))
                        return false;
                }

                if (control.HasChildren && !AreAllTextBoxesFilled(control))
                    return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, when disposing is true, and
            // not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The picture box does not dispose its image, so the embedded bitmap is released here.
            if (disposing)
            {
                img1?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a toolbar whose read, save and clear buttons are wired to the click handlers, a
        /// picture box, and a two-column table. The table's first column holds the fields and its
        /// second holds the length hints. The hint labels are fixed text, so changing a HartHelper
        /// limit does not update them.
        /// </summary>
        private void InitializeComponent()
        {
            MainparametrgroupBox = new GroupBox();
            pictureBox1 = new PictureBox();
            toolStrip1 = new ToolStrip();
            ReadtoolStripButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            SavetoolStripButton = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripButton1 = new ToolStripButton();
            HardparamgroupBox = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            label9 = new Label();
            dateTimePicker1 = new DateTimePicker();
            txtShortTag = new TextBox();
            label2 = new Label();
            label10 = new Label();
            label4 = new Label();
            label7 = new Label();
            txtLongTag = new TextBox();
            txtDescriptor = new TextBox();
            label3 = new Label();
            label8 = new Label();
            label6 = new Label();
            label5 = new Label();
            txtMessage = new TextBox();
            backgroundWorker1 = new BackgroundWorker();
            MainparametrgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            toolStrip1.SuspendLayout();
            HardparamgroupBox.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // MainparametrgroupBox
            // 
            MainparametrgroupBox.Controls.Add(pictureBox1);
            MainparametrgroupBox.Controls.Add(toolStrip1);
            MainparametrgroupBox.Controls.Add(HardparamgroupBox);
            MainparametrgroupBox.Dock = DockStyle.Fill;
            MainparametrgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            MainparametrgroupBox.Location = new System.Drawing.Point(0, 0);
            MainparametrgroupBox.Name = "MainparametrgroupBox";
            MainparametrgroupBox.Size = new System.Drawing.Size(867, 404);
            MainparametrgroupBox.TabIndex = 0;
            MainparametrgroupBox.TabStop = false;
            MainparametrgroupBox.Text = "Параметры HART";
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(454, 73);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(346, 308);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // toolStrip1
            // 
            toolStrip1.ImageScalingSize = new Size(24, 24);
            toolStrip1.Items.AddRange(new ToolStripItem[] { ReadtoolStripButton, toolStripSeparator1, SavetoolStripButton, toolStripSeparator2, toolStripButton1 });
            toolStrip1.Location = new System.Drawing.Point(3, 22);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(861, 31);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            // 
            // ReadtoolStripButton
            // 
            ReadtoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ReadtoolStripButton.Image = Properties.Resources.refresh_3;
            ReadtoolStripButton.ImageTransparentColor = Color.Magenta;
            ReadtoolStripButton.Name = "ReadtoolStripButton";
            ReadtoolStripButton.Size = new Size(28, 28);
            ReadtoolStripButton.Text = "Считать";
            ReadtoolStripButton.Click += ReadtoolStripButton_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // SavetoolStripButton
            // 
            SavetoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            SavetoolStripButton.Image = Properties.Resources.floppy_disk_48;
            SavetoolStripButton.ImageTransparentColor = Color.Magenta;
            SavetoolStripButton.Name = "SavetoolStripButton";
            SavetoolStripButton.Size = new Size(28, 28);
            SavetoolStripButton.Text = "Запись";
            SavetoolStripButton.Click += SavetoolStripButton_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = Properties.Resources.wastebasket_emoji;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(28, 28);
            toolStripButton1.Text = "Очистка";
            toolStripButton1.Click += toolStripButton1_Click;
            // 
            // HardparamgroupBox
            // 
            HardparamgroupBox.Controls.Add(tableLayoutPanel1);
            HardparamgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            HardparamgroupBox.Location = new System.Drawing.Point(6, 56);
            HardparamgroupBox.Name = "HardparamgroupBox";
            HardparamgroupBox.Size = new System.Drawing.Size(387, 342);
            HardparamgroupBox.TabIndex = 0;
            HardparamgroupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 57.6F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42.4F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label9, 1, 9);
            tableLayoutPanel1.Controls.Add(dateTimePicker1, 0, 9);
            tableLayoutPanel1.Controls.Add(txtShortTag, 0, 1);
            tableLayoutPanel1.Controls.Add(label2, 1, 1);
            tableLayoutPanel1.Controls.Add(label10, 0, 8);
            tableLayoutPanel1.Controls.Add(label4, 0, 2);
            tableLayoutPanel1.Controls.Add(label7, 1, 7);
            tableLayoutPanel1.Controls.Add(txtLongTag, 0, 3);
            tableLayoutPanel1.Controls.Add(txtDescriptor, 0, 7);
            tableLayoutPanel1.Controls.Add(label3, 1, 3);
            tableLayoutPanel1.Controls.Add(label8, 0, 6);
            tableLayoutPanel1.Controls.Add(label6, 0, 4);
            tableLayoutPanel1.Controls.Add(label5, 1, 5);
            tableLayoutPanel1.Controls.Add(txtMessage, 0, 5);
            tableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tableLayoutPanel1.Location = new System.Drawing.Point(6, 20);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10.00071F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10.00071F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10.00071F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.999701F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10.12658F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.493671F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.999701F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.999701F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.999701F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.999701F));
            tableLayoutPanel1.Size = new System.Drawing.Size(364, 316);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(28, 15);
            label1.TabIndex = 0;
            label1.Text = "Tag";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(294, 290);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(67, 15);
            label9.TabIndex = 14;
            label9.Text = "3 символa";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Anchor = AnchorStyles.Left;
            dateTimePicker1.Location = new System.Drawing.Point(3, 287);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(203, 21);
            dateTimePicker1.TabIndex = 15;
            // 
            // txtShortTag
            // 
            txtShortTag.Anchor = AnchorStyles.Left;
            txtShortTag.Location = new System.Drawing.Point(3, 36);
            txtShortTag.Name = "txtShortTag";
            txtShortTag.Size = new System.Drawing.Size(203, 21);
            txtShortTag.TabIndex = 1;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(287, 39);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 15);
            label2.TabIndex = 2;
            label2.Text = "8 символов";
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(3, 256);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(33, 15);
            label10.TabIndex = 12;
            label10.Text = "Data";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(3, 70);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(59, 15);
            label4.TabIndex = 3;
            label4.Text = "Long Tag";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(280, 225);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(81, 15);
            label7.TabIndex = 11;
            label7.Text = "16 символов";
            // 
            // txtLongTag
            // 
            txtLongTag.Anchor = AnchorStyles.Left;
            txtLongTag.Location = new System.Drawing.Point(3, 98);
            txtLongTag.Name = "txtLongTag";
            txtLongTag.Size = new System.Drawing.Size(203, 21);
            txtLongTag.TabIndex = 4;
            // 
            // txtDescriptor
            // 
            txtDescriptor.Anchor = AnchorStyles.Left;
            txtDescriptor.Location = new System.Drawing.Point(3, 222);
            txtDescriptor.Name = "txtDescriptor";
            txtDescriptor.Size = new System.Drawing.Size(203, 21);
            txtDescriptor.TabIndex = 10;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(280, 101);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(81, 15);
            label3.TabIndex = 5;
            label3.Text = "32 символов";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(3, 194);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(63, 15);
            label8.TabIndex = 9;
            label8.Text = "Descriptor";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(3, 132);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(58, 15);
            label6.TabIndex = 6;
            label6.Text = "Message";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(277, 163);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(84, 15);
            label5.TabIndex = 8;
            label5.Text = "32  символов";
            // 
            // txtMessage
            // 
            txtMessage.Anchor = AnchorStyles.Left;
            txtMessage.Location = new System.Drawing.Point(3, 160);
            txtMessage.Name = "txtMessage";
            txtMessage.Size = new System.Drawing.Size(203, 21);
            txtMessage.TabIndex = 7;
            // 
            // ParametersHART
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(MainparametrgroupBox);
            Name = "ParametersHART";
            Size = new System.Drawing.Size(867, 404);
            MainparametrgroupBox.ResumeLayout(false);
            MainparametrgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            HardparamgroupBox.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
