namespace Multiconfig
{
    partial class UserControlKt3Climat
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
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxSnsMain = new System.Windows.Forms.ComboBox();
            this.checkBoxEn = new System.Windows.Forms.CheckBox();
            this.panelControl = new System.Windows.Forms.Panel();
            this.numericUpDownHist = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxPump = new System.Windows.Forms.GroupBox();
            this.checkBoxPumpControl = new System.Windows.Forms.CheckBox();
            this.comboBoxPumpTime = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxSnsWater = new System.Windows.Forms.ComboBox();
            this.comboBoxSnsOutdoor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownValue = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHist)).BeginInit();
            this.groupBoxPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Основной датчик";
            // 
            // comboBoxSnsMain
            // 
            this.comboBoxSnsMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnsMain.AutoCompleteCustomSource.AddRange(new string[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2"});
            this.comboBoxSnsMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnsMain.FormattingEnabled = true;
            this.comboBoxSnsMain.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2"});
            this.comboBoxSnsMain.Location = new System.Drawing.Point(138, 3);
            this.comboBoxSnsMain.Name = "comboBoxSnsMain";
            this.comboBoxSnsMain.Size = new System.Drawing.Size(350, 21);
            this.comboBoxSnsMain.TabIndex = 28;
            this.comboBoxSnsMain.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensorMain_SelectedIndexChanged);
            // 
            // checkBoxEn
            // 
            this.checkBoxEn.AutoSize = true;
            this.checkBoxEn.Location = new System.Drawing.Point(5, 10);
            this.checkBoxEn.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxEn.Name = "checkBoxEn";
            this.checkBoxEn.Size = new System.Drawing.Size(157, 17);
            this.checkBoxEn.TabIndex = 31;
            this.checkBoxEn.Text = "Управление через Реле 1";
            this.checkBoxEn.UseVisualStyleBackColor = true;
            this.checkBoxEn.CheckedChanged += new System.EventHandler(this.checkBoxEn_CheckedChanged);
            // 
            // panelControl
            // 
            this.panelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl.Controls.Add(this.numericUpDownHist);
            this.panelControl.Controls.Add(this.label5);
            this.panelControl.Controls.Add(this.groupBoxPump);
            this.panelControl.Controls.Add(this.comboBoxSnsWater);
            this.panelControl.Controls.Add(this.comboBoxSnsOutdoor);
            this.panelControl.Controls.Add(this.label4);
            this.panelControl.Controls.Add(this.label3);
            this.panelControl.Controls.Add(this.numericUpDownValue);
            this.panelControl.Controls.Add(this.label1);
            this.panelControl.Controls.Add(this.label2);
            this.panelControl.Controls.Add(this.comboBoxSnsMain);
            this.panelControl.Location = new System.Drawing.Point(5, 32);
            this.panelControl.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(499, 204);
            this.panelControl.TabIndex = 32;
            // 
            // numericUpDownHist
            // 
            this.numericUpDownHist.DecimalPlaces = 1;
            this.numericUpDownHist.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownHist.Location = new System.Drawing.Point(433, 92);
            this.numericUpDownHist.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownHist.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHist.Name = "numericUpDownHist";
            this.numericUpDownHist.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownHist.TabIndex = 42;
            this.numericUpDownHist.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(339, 94);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 41;
            this.label5.Text = "Гистерезис, °C";
            // 
            // groupBoxPump
            // 
            this.groupBoxPump.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPump.Controls.Add(this.checkBoxPumpControl);
            this.groupBoxPump.Controls.Add(this.comboBoxPumpTime);
            this.groupBoxPump.Controls.Add(this.label10);
            this.groupBoxPump.Location = new System.Drawing.Point(5, 117);
            this.groupBoxPump.Name = "groupBoxPump";
            this.groupBoxPump.Size = new System.Drawing.Size(491, 79);
            this.groupBoxPump.TabIndex = 40;
            this.groupBoxPump.TabStop = false;
            this.groupBoxPump.Text = "Управление насосом";
            this.groupBoxPump.Visible = false;
            // 
            // checkBoxPumpControl
            // 
            this.checkBoxPumpControl.AutoSize = true;
            this.checkBoxPumpControl.Location = new System.Drawing.Point(5, 22);
            this.checkBoxPumpControl.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxPumpControl.Name = "checkBoxPumpControl";
            this.checkBoxPumpControl.Size = new System.Drawing.Size(157, 17);
            this.checkBoxPumpControl.TabIndex = 33;
            this.checkBoxPumpControl.Text = "Управление через Реле 2";
            this.checkBoxPumpControl.UseVisualStyleBackColor = true;
            this.checkBoxPumpControl.CheckedChanged += new System.EventHandler(this.checkBoxPumpControl_CheckedChanged);
            // 
            // comboBoxPumpTime
            // 
            this.comboBoxPumpTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPumpTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPumpTime.FormattingEnabled = true;
            this.comboBoxPumpTime.Items.AddRange(new object[] {
            "ОТКЛЮЧАТЬ СРАЗУ",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxPumpTime.Location = new System.Drawing.Point(337, 49);
            this.comboBoxPumpTime.Name = "comboBoxPumpTime";
            this.comboBoxPumpTime.Size = new System.Drawing.Size(146, 21);
            this.comboBoxPumpTime.TabIndex = 38;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(329, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "Продолжительность работы после отключения отопления, мин";
            // 
            // comboBoxSnsWater
            // 
            this.comboBoxSnsWater.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnsWater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnsWater.FormattingEnabled = true;
            this.comboBoxSnsWater.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2"});
            this.comboBoxSnsWater.Location = new System.Drawing.Point(138, 54);
            this.comboBoxSnsWater.Name = "comboBoxSnsWater";
            this.comboBoxSnsWater.Size = new System.Drawing.Size(350, 21);
            this.comboBoxSnsWater.TabIndex = 34;
            this.comboBoxSnsWater.Visible = false;
            this.comboBoxSnsWater.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensorMain_SelectedIndexChanged);
            // 
            // comboBoxSnsOutdoor
            // 
            this.comboBoxSnsOutdoor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnsOutdoor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnsOutdoor.FormattingEnabled = true;
            this.comboBoxSnsOutdoor.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2"});
            this.comboBoxSnsOutdoor.Location = new System.Drawing.Point(138, 28);
            this.comboBoxSnsOutdoor.Name = "comboBoxSnsOutdoor";
            this.comboBoxSnsOutdoor.Size = new System.Drawing.Size(350, 21);
            this.comboBoxSnsOutdoor.TabIndex = 33;
            this.comboBoxSnsOutdoor.Visible = false;
            this.comboBoxSnsOutdoor.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensorMain_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 57);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Датчик теплоносителя";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 31);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Уличный датчик";
            this.label3.Visible = false;
            // 
            // numericUpDownValue
            // 
            this.numericUpDownValue.DecimalPlaces = 1;
            this.numericUpDownValue.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownValue.Location = new System.Drawing.Point(193, 92);
            this.numericUpDownValue.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownValue.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownValue.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDownValue.Name = "numericUpDownValue";
            this.numericUpDownValue.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownValue.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 94);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Поддерживаемая температура, °C";
            // 
            // UserControlKt3Climat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.checkBoxEn);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlKt3Climat";
            this.Size = new System.Drawing.Size(506, 238);
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHist)).EndInit();
            this.groupBoxPump.ResumeLayout(false);
            this.groupBoxPump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxSnsMain;
        private System.Windows.Forms.CheckBox checkBoxEn;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.NumericUpDown numericUpDownValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxSnsWater;
        private System.Windows.Forms.ComboBox comboBoxSnsOutdoor;
        private System.Windows.Forms.GroupBox groupBoxPump;
        private System.Windows.Forms.ComboBox comboBoxPumpTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBoxPumpControl;
        private System.Windows.Forms.NumericUpDown numericUpDownHist;
        private System.Windows.Forms.Label label5;
    }
}
