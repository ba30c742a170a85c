namespace Multiconfig
{
    partial class UserControlKtThermRf
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxActivate = new System.Windows.Forms.CheckBox();
            this.groupBoxSensor = new System.Windows.Forms.GroupBox();
            this.comboBoxModel = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.textBoxSensorCode = new System.Windows.Forms.TextBox();
            this.labelSensor1Code = new System.Windows.Forms.Label();
            this.groupBoxCritical = new System.Windows.Forms.GroupBox();
            this.numericUpDownCriticalTop = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownCriticalBottom = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl = new System.Windows.Forms.Panel();
            this.panelNotify = new System.Windows.Forms.Panel();
            this.checkBoxNotify1 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify2 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify5 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify3 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify4 = new System.Windows.Forms.CheckBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.checkBoxNotify = new System.Windows.Forms.CheckBox();
            this.groupBoxSensor.SuspendLayout();
            this.groupBoxCritical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalBottom)).BeginInit();
            this.panelControl.SuspendLayout();
            this.panelNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxActivate
            // 
            this.checkBoxActivate.AutoSize = true;
            this.checkBoxActivate.Location = new System.Drawing.Point(4, 4);
            this.checkBoxActivate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxActivate.Name = "checkBoxActivate";
            this.checkBoxActivate.Size = new System.Drawing.Size(121, 21);
            this.checkBoxActivate.TabIndex = 32;
            this.checkBoxActivate.Text = "Активировать";
            this.checkBoxActivate.UseVisualStyleBackColor = true;
            this.checkBoxActivate.CheckedChanged += new System.EventHandler(this.checkBoxActivate_CheckedChanged);
            // 
            // groupBoxSensor
            // 
            this.groupBoxSensor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSensor.Controls.Add(this.comboBoxModel);
            this.groupBoxSensor.Controls.Add(this.label6);
            this.groupBoxSensor.Controls.Add(this.buttonDelete);
            this.groupBoxSensor.Controls.Add(this.buttonRead);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode);
            this.groupBoxSensor.Controls.Add(this.labelSensor1Code);
            this.groupBoxSensor.Location = new System.Drawing.Point(3, 2);
            this.groupBoxSensor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxSensor.Name = "groupBoxSensor";
            this.groupBoxSensor.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxSensor.Size = new System.Drawing.Size(755, 71);
            this.groupBoxSensor.TabIndex = 30;
            this.groupBoxSensor.TabStop = false;
            this.groupBoxSensor.Text = "Датчик";
            // 
            // comboBoxModel
            // 
            this.comboBoxModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModel.FormattingEnabled = true;
            this.comboBoxModel.Items.AddRange(new object[] {
            "Датчик ИПРо, режим <uni>",
            "Датчик ИПРо, режим <bi>"});
            this.comboBoxModel.Location = new System.Drawing.Point(75, 33);
            this.comboBoxModel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxModel.Name = "comboBoxModel";
            this.comboBoxModel.Size = new System.Drawing.Size(303, 24);
            this.comboBoxModel.TabIndex = 32;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 37);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 17);
            this.label6.TabIndex = 15;
            this.label6.Text = "Модель";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Location = new System.Drawing.Point(649, 32);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(99, 26);
            this.buttonDelete.TabIndex = 14;
            this.buttonDelete.Text = "Удалить";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRead.Location = new System.Drawing.Point(533, 32);
            this.buttonRead.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(99, 26);
            this.buttonRead.TabIndex = 13;
            this.buttonRead.Text = "Привязать";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // textBoxSensorCode
            // 
            this.textBoxSensorCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSensorCode.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCode.Location = new System.Drawing.Point(427, 33);
            this.textBoxSensorCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxSensorCode.Name = "textBoxSensorCode";
            this.textBoxSensorCode.ReadOnly = true;
            this.textBoxSensorCode.Size = new System.Drawing.Size(99, 22);
            this.textBoxSensorCode.TabIndex = 12;
            // 
            // labelSensor1Code
            // 
            this.labelSensor1Code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSensor1Code.AutoSize = true;
            this.labelSensor1Code.Location = new System.Drawing.Point(387, 36);
            this.labelSensor1Code.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSensor1Code.Name = "labelSensor1Code";
            this.labelSensor1Code.Size = new System.Drawing.Size(33, 17);
            this.labelSensor1Code.TabIndex = 10;
            this.labelSensor1Code.Text = "Код";
            // 
            // groupBoxCritical
            // 
            this.groupBoxCritical.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCritical.Controls.Add(this.numericUpDownCriticalTop);
            this.groupBoxCritical.Controls.Add(this.label2);
            this.groupBoxCritical.Controls.Add(this.numericUpDownCriticalBottom);
            this.groupBoxCritical.Controls.Add(this.label1);
            this.groupBoxCritical.Location = new System.Drawing.Point(3, 78);
            this.groupBoxCritical.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCritical.Name = "groupBoxCritical";
            this.groupBoxCritical.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCritical.Size = new System.Drawing.Size(755, 68);
            this.groupBoxCritical.TabIndex = 28;
            this.groupBoxCritical.TabStop = false;
            this.groupBoxCritical.Text = "Диапазон рабочей температуры";
            // 
            // numericUpDownCriticalTop
            // 
            this.numericUpDownCriticalTop.DecimalPlaces = 1;
            this.numericUpDownCriticalTop.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownCriticalTop.Location = new System.Drawing.Point(236, 34);
            this.numericUpDownCriticalTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDownCriticalTop.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCriticalTop.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCriticalTop.Name = "numericUpDownCriticalTop";
            this.numericUpDownCriticalTop.Size = new System.Drawing.Size(68, 22);
            this.numericUpDownCriticalTop.TabIndex = 3;
            this.numericUpDownCriticalTop.ValueChanged += new System.EventHandler(this.numericUpDownCriticalTop_ValueChanged);
            this.numericUpDownCriticalTop.Leave += new System.EventHandler(this.numericUpDownCriticalTop_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Максимум";
            // 
            // numericUpDownCriticalBottom
            // 
            this.numericUpDownCriticalBottom.DecimalPlaces = 1;
            this.numericUpDownCriticalBottom.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownCriticalBottom.Location = new System.Drawing.Point(80, 34);
            this.numericUpDownCriticalBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDownCriticalBottom.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCriticalBottom.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCriticalBottom.Name = "numericUpDownCriticalBottom";
            this.numericUpDownCriticalBottom.Size = new System.Drawing.Size(69, 22);
            this.numericUpDownCriticalBottom.TabIndex = 1;
            this.numericUpDownCriticalBottom.ValueChanged += new System.EventHandler(this.numericUpDownCriticalBottom_ValueChanged);
            this.numericUpDownCriticalBottom.Leave += new System.EventHandler(this.numericUpDownCriticalBottom_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Минимум";
            // 
            // panelControl
            // 
            this.panelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl.Controls.Add(this.groupBoxSensor);
            this.panelControl.Controls.Add(this.panelNotify);
            this.panelControl.Controls.Add(this.groupBoxCritical);
            this.panelControl.Location = new System.Drawing.Point(4, 32);
            this.panelControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(761, 218);
            this.panelControl.TabIndex = 33;
            // 
            // panelNotify
            // 
            this.panelNotify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNotify.Controls.Add(this.checkBoxNotify);
            this.panelNotify.Controls.Add(this.checkBoxNotify1);
            this.panelNotify.Controls.Add(this.checkBoxNotify2);
            this.panelNotify.Controls.Add(this.checkBoxNotify5);
            this.panelNotify.Controls.Add(this.checkBoxNotify3);
            this.panelNotify.Controls.Add(this.checkBoxNotify4);
            this.panelNotify.Location = new System.Drawing.Point(3, 148);
            this.panelNotify.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelNotify.Name = "panelNotify";
            this.panelNotify.Size = new System.Drawing.Size(755, 63);
            this.panelNotify.TabIndex = 36;
            // 
            // checkBoxNotify1
            // 
            this.checkBoxNotify1.AutoSize = true;
            this.checkBoxNotify1.Location = new System.Drawing.Point(382, 11);
            this.checkBoxNotify1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify1.Name = "checkBoxNotify1";
            this.checkBoxNotify1.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify1.TabIndex = 27;
            this.checkBoxNotify1.Text = "1";
            this.checkBoxNotify1.UseVisualStyleBackColor = true;
            this.checkBoxNotify1.Visible = false;
            // 
            // checkBoxNotify2
            // 
            this.checkBoxNotify2.AutoSize = true;
            this.checkBoxNotify2.Location = new System.Drawing.Point(433, 11);
            this.checkBoxNotify2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify2.Name = "checkBoxNotify2";
            this.checkBoxNotify2.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify2.TabIndex = 29;
            this.checkBoxNotify2.Text = "2";
            this.checkBoxNotify2.UseVisualStyleBackColor = true;
            this.checkBoxNotify2.Visible = false;
            // 
            // checkBoxNotify5
            // 
            this.checkBoxNotify5.AutoSize = true;
            this.checkBoxNotify5.Location = new System.Drawing.Point(586, 11);
            this.checkBoxNotify5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify5.Name = "checkBoxNotify5";
            this.checkBoxNotify5.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify5.TabIndex = 32;
            this.checkBoxNotify5.Text = "5";
            this.checkBoxNotify5.UseVisualStyleBackColor = true;
            this.checkBoxNotify5.Visible = false;
            // 
            // checkBoxNotify3
            // 
            this.checkBoxNotify3.AutoSize = true;
            this.checkBoxNotify3.Location = new System.Drawing.Point(483, 11);
            this.checkBoxNotify3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify3.Name = "checkBoxNotify3";
            this.checkBoxNotify3.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify3.TabIndex = 30;
            this.checkBoxNotify3.Text = "3";
            this.checkBoxNotify3.UseVisualStyleBackColor = true;
            this.checkBoxNotify3.Visible = false;
            // 
            // checkBoxNotify4
            // 
            this.checkBoxNotify4.AutoSize = true;
            this.checkBoxNotify4.Location = new System.Drawing.Point(535, 11);
            this.checkBoxNotify4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify4.Name = "checkBoxNotify4";
            this.checkBoxNotify4.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify4.TabIndex = 31;
            this.checkBoxNotify4.Text = "4";
            this.checkBoxNotify4.UseVisualStyleBackColor = true;
            this.checkBoxNotify4.Visible = false;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(193, 5);
            this.labelValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(156, 17);
            this.labelValue.TabIndex = 31;
            this.labelValue.Text = "Текущая температура";
            // 
            // checkBoxNotify
            // 
            this.checkBoxNotify.AutoSize = true;
            this.checkBoxNotify.Location = new System.Drawing.Point(13, 11);
            this.checkBoxNotify.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.Size = new System.Drawing.Size(291, 21);
            this.checkBoxNotify.TabIndex = 33;
            this.checkBoxNotify.Text = "Уведомлять пользователей о событиях";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
            this.checkBoxNotify.CheckedChanged += new System.EventHandler(this.checkBoxNotify_CheckedChanged);
            // 
            // UserControlKtThermRf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.checkBoxActivate);
            this.Controls.Add(this.panelControl);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UserControlKtThermRf";
            this.Size = new System.Drawing.Size(775, 260);
            this.groupBoxSensor.ResumeLayout(false);
            this.groupBoxSensor.PerformLayout();
            this.groupBoxCritical.ResumeLayout(false);
            this.groupBoxCritical.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalBottom)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelNotify.ResumeLayout(false);
            this.panelNotify.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBoxActivate;
        private System.Windows.Forms.GroupBox groupBoxSensor;
        private System.Windows.Forms.ComboBox comboBoxModel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.TextBox textBoxSensorCode;
        private System.Windows.Forms.Label labelSensor1Code;
        private System.Windows.Forms.GroupBox groupBoxCritical;
        private System.Windows.Forms.NumericUpDown numericUpDownCriticalTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownCriticalBottom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Panel panelNotify;
        private System.Windows.Forms.CheckBox checkBoxNotify1;
        private System.Windows.Forms.CheckBox checkBoxNotify2;
        private System.Windows.Forms.CheckBox checkBoxNotify5;
        private System.Windows.Forms.CheckBox checkBoxNotify3;
        private System.Windows.Forms.CheckBox checkBoxNotify4;
        private System.Windows.Forms.CheckBox checkBoxNotify;
    }
}
