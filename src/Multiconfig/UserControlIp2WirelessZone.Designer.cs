namespace Multiconfig
{
    partial class UserControlIp2WirelessZone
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
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.buttonSensorDelete = new System.Windows.Forms.Button();
            this.textBoxSensorCode6 = new System.Windows.Forms.TextBox();
            this.textBoxSensorName6 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorType6 = new System.Windows.Forms.ComboBox();
            this.textBoxSensorCode5 = new System.Windows.Forms.TextBox();
            this.checkBoxDelay = new System.Windows.Forms.CheckBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.checkBoxNotify = new System.Windows.Forms.CheckBox();
            this.textBoxSensorName5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxOutputs = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxOut2Permanent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime2 = new Multiconfig.NumericUpDownTime();
            this.comboBoxOut2 = new System.Windows.Forms.ComboBox();
            this.checkBoxOut1Permanent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime1 = new Multiconfig.NumericUpDownTime();
            this.comboBoxOut1 = new System.Windows.Forms.ComboBox();
            this.comboBoxSensorType5 = new System.Windows.Forms.ComboBox();
            this.textBoxSensorCode4 = new System.Windows.Forms.TextBox();
            this.textBoxSensorName4 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorType4 = new System.Windows.Forms.ComboBox();
            this.textBoxSensorCode3 = new System.Windows.Forms.TextBox();
            this.textBoxSensorName3 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorType3 = new System.Windows.Forms.ComboBox();
            this.textBoxSensorCode2 = new System.Windows.Forms.TextBox();
            this.textBoxSensorName2 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorType2 = new System.Windows.Forms.ComboBox();
            this.buttonSensorRead = new System.Windows.Forms.Button();
            this.textBoxSensorCode1 = new System.Windows.Forms.TextBox();
            this.panelControl = new System.Windows.Forms.Panel();
            this.groupBoxSensor = new System.Windows.Forms.GroupBox();
            this.labelSensor1Code = new System.Windows.Forms.Label();
            this.textBoxSensorName1 = new System.Windows.Forms.TextBox();
            this.labelSensor1Name = new System.Windows.Forms.Label();
            this.labelSensorType = new System.Windows.Forms.Label();
            this.comboBoxSensorType1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.groupBoxOutputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime1)).BeginInit();
            this.panelControl.SuspendLayout();
            this.groupBoxSensor.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton6.Location = new System.Drawing.Point(1, 174);
            this.radioButton6.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(31, 17);
            this.radioButton6.TabIndex = 35;
            this.radioButton6.Text = "6";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton5.Location = new System.Drawing.Point(1, 148);
            this.radioButton5.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(31, 17);
            this.radioButton5.TabIndex = 34;
            this.radioButton5.Text = "5";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton4.Location = new System.Drawing.Point(1, 122);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(31, 17);
            this.radioButton4.TabIndex = 33;
            this.radioButton4.Text = "4";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton3.Location = new System.Drawing.Point(1, 94);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(31, 17);
            this.radioButton3.TabIndex = 32;
            this.radioButton3.Text = "3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton2.Location = new System.Drawing.Point(1, 67);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(31, 17);
            this.radioButton2.TabIndex = 31;
            this.radioButton2.Text = "2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(1, 39);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(31, 17);
            this.radioButton1.TabIndex = 30;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // buttonSensorDelete
            // 
            this.buttonSensorDelete.Location = new System.Drawing.Point(573, 211);
            this.buttonSensorDelete.Name = "buttonSensorDelete";
            this.buttonSensorDelete.Size = new System.Drawing.Size(64, 23);
            this.buttonSensorDelete.TabIndex = 29;
            this.buttonSensorDelete.Text = "Удалить";
            this.buttonSensorDelete.UseVisualStyleBackColor = true;
            this.buttonSensorDelete.Click += new System.EventHandler(this.buttonSensorDelete_Click);
            // 
            // textBoxSensorCode6
            // 
            this.textBoxSensorCode6.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCode6.Location = new System.Drawing.Point(582, 173);
            this.textBoxSensorCode6.Name = "textBoxSensorCode6";
            this.textBoxSensorCode6.ReadOnly = true;
            this.textBoxSensorCode6.Size = new System.Drawing.Size(69, 20);
            this.textBoxSensorCode6.TabIndex = 28;
            this.textBoxSensorCode6.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // textBoxSensorName6
            // 
            this.textBoxSensorName6.Location = new System.Drawing.Point(302, 173);
            this.textBoxSensorName6.MaxLength = 24;
            this.textBoxSensorName6.Name = "textBoxSensorName6";
            this.textBoxSensorName6.Size = new System.Drawing.Size(270, 20);
            this.textBoxSensorName6.TabIndex = 27;
            this.textBoxSensorName6.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // comboBoxSensorType6
            // 
            this.comboBoxSensorType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorType6.FormattingEnabled = true;
            this.comboBoxSensorType6.Location = new System.Drawing.Point(38, 174);
            this.comboBoxSensorType6.Name = "comboBoxSensorType6";
            this.comboBoxSensorType6.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSensorType6.TabIndex = 26;
            this.comboBoxSensorType6.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType6.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType6.DropDownClosed += new System.EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType6.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // textBoxSensorCode5
            // 
            this.textBoxSensorCode5.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCode5.Location = new System.Drawing.Point(582, 146);
            this.textBoxSensorCode5.Name = "textBoxSensorCode5";
            this.textBoxSensorCode5.ReadOnly = true;
            this.textBoxSensorCode5.Size = new System.Drawing.Size(69, 20);
            this.textBoxSensorCode5.TabIndex = 24;
            this.textBoxSensorCode5.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // checkBoxDelay
            // 
            this.checkBoxDelay.AutoSize = true;
            this.checkBoxDelay.Location = new System.Drawing.Point(3, 7);
            this.checkBoxDelay.Name = "checkBoxDelay";
            this.checkBoxDelay.Size = new System.Drawing.Size(179, 17);
            this.checkBoxDelay.TabIndex = 2;
            this.checkBoxDelay.Text = "Задержка постановки/снятия";
            this.checkBoxDelay.UseVisualStyleBackColor = true;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(3, 59);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(65, 13);
            this.labelMessage.TabIndex = 3;
            this.labelMessage.Text = "Сообщение";
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMsg.Location = new System.Drawing.Point(78, 56);
            this.textBoxMsg.MaxLength = 24;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new System.Drawing.Size(569, 20);
            this.textBoxMsg.TabIndex = 4;
            // 
            // checkBoxNotify
            // 
            this.checkBoxNotify.AutoSize = true;
            this.checkBoxNotify.Location = new System.Drawing.Point(3, 30);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.Size = new System.Drawing.Size(153, 17);
            this.checkBoxNotify.TabIndex = 6;
            this.checkBoxNotify.Text = "Уведомлять при тревоге";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
            // 
            // textBoxSensorName5
            // 
            this.textBoxSensorName5.Location = new System.Drawing.Point(302, 146);
            this.textBoxSensorName5.MaxLength = 24;
            this.textBoxSensorName5.Name = "textBoxSensorName5";
            this.textBoxSensorName5.Size = new System.Drawing.Size(270, 20);
            this.textBoxSensorName5.TabIndex = 23;
            this.textBoxSensorName5.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(316, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "мин:сек";
            // 
            // groupBoxOutputs
            // 
            this.groupBoxOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOutputs.Controls.Add(this.label5);
            this.groupBoxOutputs.Controls.Add(this.label2);
            this.groupBoxOutputs.Controls.Add(this.label1);
            this.groupBoxOutputs.Controls.Add(this.checkBoxOut2Permanent);
            this.groupBoxOutputs.Controls.Add(this.numericUpDownTime2);
            this.groupBoxOutputs.Controls.Add(this.comboBoxOut2);
            this.groupBoxOutputs.Controls.Add(this.checkBoxOut1Permanent);
            this.groupBoxOutputs.Controls.Add(this.numericUpDownTime1);
            this.groupBoxOutputs.Controls.Add(this.comboBoxOut1);
            this.groupBoxOutputs.Location = new System.Drawing.Point(6, 336);
            this.groupBoxOutputs.Name = "groupBoxOutputs";
            this.groupBoxOutputs.Size = new System.Drawing.Size(659, 91);
            this.groupBoxOutputs.TabIndex = 12;
            this.groupBoxOutputs.TabStop = false;
            this.groupBoxOutputs.Text = "При срабатывании датчика включить выход";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "1";
            // 
            // checkBoxOut2Permanent
            // 
            this.checkBoxOut2Permanent.AutoSize = true;
            this.checkBoxOut2Permanent.Location = new System.Drawing.Point(378, 57);
            this.checkBoxOut2Permanent.Name = "checkBoxOut2Permanent";
            this.checkBoxOut2Permanent.Size = new System.Drawing.Size(94, 17);
            this.checkBoxOut2Permanent.TabIndex = 5;
            this.checkBoxOut2Permanent.Text = "не отключать";
            this.checkBoxOut2Permanent.UseVisualStyleBackColor = true;
            this.checkBoxOut2Permanent.CheckedChanged += new System.EventHandler(this.checkBoxOutPermanent_CheckedChanged);
            // 
            // numericUpDownTime2
            // 
            this.numericUpDownTime2.Location = new System.Drawing.Point(310, 58);
            this.numericUpDownTime2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTime2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime2.MinutesValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownTime2.Name = "numericUpDownTime2";
            this.numericUpDownTime2.SecondsValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime2.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownTime2.TabIndex = 4;
            this.numericUpDownTime2.ThousandsSeparator = true;
            this.numericUpDownTime2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxOut2
            // 
            this.comboBoxOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut2.FormattingEnabled = true;
            this.comboBoxOut2.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Сирена (Выход 1)",
            "Выход 2",
            "Реле 1",
            "Реле 2"});
            this.comboBoxOut2.Location = new System.Drawing.Point(33, 57);
            this.comboBoxOut2.Name = "comboBoxOut2";
            this.comboBoxOut2.Size = new System.Drawing.Size(272, 21);
            this.comboBoxOut2.TabIndex = 3;
            this.comboBoxOut2.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxOut2.DropDownClosed += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            // 
            // checkBoxOut1Permanent
            // 
            this.checkBoxOut1Permanent.AutoSize = true;
            this.checkBoxOut1Permanent.Location = new System.Drawing.Point(378, 32);
            this.checkBoxOut1Permanent.Name = "checkBoxOut1Permanent";
            this.checkBoxOut1Permanent.Size = new System.Drawing.Size(94, 17);
            this.checkBoxOut1Permanent.TabIndex = 2;
            this.checkBoxOut1Permanent.Text = "не отключать";
            this.checkBoxOut1Permanent.UseVisualStyleBackColor = true;
            this.checkBoxOut1Permanent.CheckedChanged += new System.EventHandler(this.checkBoxOutPermanent_CheckedChanged);
            // 
            // numericUpDownTime1
            // 
            this.numericUpDownTime1.Location = new System.Drawing.Point(310, 31);
            this.numericUpDownTime1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTime1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime1.MinutesValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownTime1.Name = "numericUpDownTime1";
            this.numericUpDownTime1.SecondsValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime1.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownTime1.TabIndex = 1;
            this.numericUpDownTime1.ThousandsSeparator = true;
            this.numericUpDownTime1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxOut1
            // 
            this.comboBoxOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut1.FormattingEnabled = true;
            this.comboBoxOut1.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Сирена (Выход 1)",
            "Выход 2",
            "Реле 1",
            "Реле 2"});
            this.comboBoxOut1.Location = new System.Drawing.Point(32, 30);
            this.comboBoxOut1.Name = "comboBoxOut1";
            this.comboBoxOut1.Size = new System.Drawing.Size(272, 21);
            this.comboBoxOut1.TabIndex = 0;
            this.comboBoxOut1.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxOut1.DropDownClosed += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            // 
            // comboBoxSensorType5
            // 
            this.comboBoxSensorType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorType5.FormattingEnabled = true;
            this.comboBoxSensorType5.Location = new System.Drawing.Point(38, 147);
            this.comboBoxSensorType5.Name = "comboBoxSensorType5";
            this.comboBoxSensorType5.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSensorType5.TabIndex = 22;
            this.comboBoxSensorType5.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType5.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType5.DropDownClosed += new System.EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType5.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // textBoxSensorCode4
            // 
            this.textBoxSensorCode4.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCode4.Location = new System.Drawing.Point(582, 119);
            this.textBoxSensorCode4.Name = "textBoxSensorCode4";
            this.textBoxSensorCode4.ReadOnly = true;
            this.textBoxSensorCode4.Size = new System.Drawing.Size(69, 20);
            this.textBoxSensorCode4.TabIndex = 20;
            this.textBoxSensorCode4.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // textBoxSensorName4
            // 
            this.textBoxSensorName4.Location = new System.Drawing.Point(302, 119);
            this.textBoxSensorName4.MaxLength = 24;
            this.textBoxSensorName4.Name = "textBoxSensorName4";
            this.textBoxSensorName4.Size = new System.Drawing.Size(270, 20);
            this.textBoxSensorName4.TabIndex = 19;
            this.textBoxSensorName4.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // comboBoxSensorType4
            // 
            this.comboBoxSensorType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorType4.FormattingEnabled = true;
            this.comboBoxSensorType4.Location = new System.Drawing.Point(38, 119);
            this.comboBoxSensorType4.Name = "comboBoxSensorType4";
            this.comboBoxSensorType4.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSensorType4.TabIndex = 18;
            this.comboBoxSensorType4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType4.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType4.DropDownClosed += new System.EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType4.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // textBoxSensorCode3
            // 
            this.textBoxSensorCode3.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCode3.Location = new System.Drawing.Point(582, 91);
            this.textBoxSensorCode3.Name = "textBoxSensorCode3";
            this.textBoxSensorCode3.ReadOnly = true;
            this.textBoxSensorCode3.Size = new System.Drawing.Size(69, 20);
            this.textBoxSensorCode3.TabIndex = 16;
            this.textBoxSensorCode3.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // textBoxSensorName3
            // 
            this.textBoxSensorName3.Location = new System.Drawing.Point(302, 91);
            this.textBoxSensorName3.MaxLength = 24;
            this.textBoxSensorName3.Name = "textBoxSensorName3";
            this.textBoxSensorName3.Size = new System.Drawing.Size(270, 20);
            this.textBoxSensorName3.TabIndex = 15;
            this.textBoxSensorName3.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // comboBoxSensorType3
            // 
            this.comboBoxSensorType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorType3.FormattingEnabled = true;
            this.comboBoxSensorType3.Location = new System.Drawing.Point(38, 93);
            this.comboBoxSensorType3.Name = "comboBoxSensorType3";
            this.comboBoxSensorType3.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSensorType3.TabIndex = 14;
            this.comboBoxSensorType3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType3.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType3.DropDownClosed += new System.EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType3.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // textBoxSensorCode2
            // 
            this.textBoxSensorCode2.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCode2.Location = new System.Drawing.Point(582, 65);
            this.textBoxSensorCode2.Name = "textBoxSensorCode2";
            this.textBoxSensorCode2.ReadOnly = true;
            this.textBoxSensorCode2.Size = new System.Drawing.Size(69, 20);
            this.textBoxSensorCode2.TabIndex = 12;
            this.textBoxSensorCode2.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // textBoxSensorName2
            // 
            this.textBoxSensorName2.Location = new System.Drawing.Point(302, 65);
            this.textBoxSensorName2.MaxLength = 24;
            this.textBoxSensorName2.Name = "textBoxSensorName2";
            this.textBoxSensorName2.Size = new System.Drawing.Size(270, 20);
            this.textBoxSensorName2.TabIndex = 11;
            this.textBoxSensorName2.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // comboBoxSensorType2
            // 
            this.comboBoxSensorType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorType2.FormattingEnabled = true;
            this.comboBoxSensorType2.Location = new System.Drawing.Point(38, 66);
            this.comboBoxSensorType2.Name = "comboBoxSensorType2";
            this.comboBoxSensorType2.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSensorType2.TabIndex = 10;
            this.comboBoxSensorType2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType2.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType2.DropDownClosed += new System.EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType2.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // buttonSensorRead
            // 
            this.buttonSensorRead.Location = new System.Drawing.Point(38, 213);
            this.buttonSensorRead.Name = "buttonSensorRead";
            this.buttonSensorRead.Size = new System.Drawing.Size(64, 23);
            this.buttonSensorRead.TabIndex = 9;
            this.buttonSensorRead.Text = "Считать";
            this.buttonSensorRead.UseVisualStyleBackColor = true;
            this.buttonSensorRead.Click += new System.EventHandler(this.buttonSensorRead_Click);
            // 
            // textBoxSensorCode1
            // 
            this.textBoxSensorCode1.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCode1.Location = new System.Drawing.Point(582, 38);
            this.textBoxSensorCode1.Name = "textBoxSensorCode1";
            this.textBoxSensorCode1.ReadOnly = true;
            this.textBoxSensorCode1.Size = new System.Drawing.Size(69, 20);
            this.textBoxSensorCode1.TabIndex = 8;
            this.textBoxSensorCode1.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.groupBoxOutputs);
            this.panelControl.Controls.Add(this.groupBoxSensor);
            this.panelControl.Controls.Add(this.checkBoxDelay);
            this.panelControl.Controls.Add(this.labelMessage);
            this.panelControl.Controls.Add(this.textBoxMsg);
            this.panelControl.Controls.Add(this.checkBoxNotify);
            this.panelControl.Location = new System.Drawing.Point(10, 40);
            this.panelControl.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(668, 434);
            this.panelControl.TabIndex = 15;
            // 
            // groupBoxSensor
            // 
            this.groupBoxSensor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSensor.Controls.Add(this.radioButton6);
            this.groupBoxSensor.Controls.Add(this.radioButton5);
            this.groupBoxSensor.Controls.Add(this.radioButton4);
            this.groupBoxSensor.Controls.Add(this.radioButton3);
            this.groupBoxSensor.Controls.Add(this.radioButton2);
            this.groupBoxSensor.Controls.Add(this.radioButton1);
            this.groupBoxSensor.Controls.Add(this.buttonSensorDelete);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode6);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName6);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType6);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode5);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName5);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType5);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode4);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName4);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType4);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode3);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName3);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType3);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode2);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName2);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType2);
            this.groupBoxSensor.Controls.Add(this.buttonSensorRead);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode1);
            this.groupBoxSensor.Controls.Add(this.labelSensor1Code);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName1);
            this.groupBoxSensor.Controls.Add(this.labelSensor1Name);
            this.groupBoxSensor.Controls.Add(this.labelSensorType);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType1);
            this.groupBoxSensor.Location = new System.Drawing.Point(6, 87);
            this.groupBoxSensor.Name = "groupBoxSensor";
            this.groupBoxSensor.Size = new System.Drawing.Size(659, 246);
            this.groupBoxSensor.TabIndex = 11;
            this.groupBoxSensor.TabStop = false;
            this.groupBoxSensor.Text = "Датчики";
            // 
            // labelSensor1Code
            // 
            this.labelSensor1Code.AutoSize = true;
            this.labelSensor1Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensor1Code.Location = new System.Drawing.Point(579, 21);
            this.labelSensor1Code.Name = "labelSensor1Code";
            this.labelSensor1Code.Size = new System.Drawing.Size(65, 13);
            this.labelSensor1Code.TabIndex = 5;
            this.labelSensor1Code.Text = "Привязка";
            // 
            // textBoxSensorName1
            // 
            this.textBoxSensorName1.Location = new System.Drawing.Point(302, 38);
            this.textBoxSensorName1.MaxLength = 24;
            this.textBoxSensorName1.Name = "textBoxSensorName1";
            this.textBoxSensorName1.Size = new System.Drawing.Size(270, 20);
            this.textBoxSensorName1.TabIndex = 7;
            this.textBoxSensorName1.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // labelSensor1Name
            // 
            this.labelSensor1Name.AutoSize = true;
            this.labelSensor1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensor1Name.Location = new System.Drawing.Point(307, 21);
            this.labelSensor1Name.Name = "labelSensor1Name";
            this.labelSensor1Name.Size = new System.Drawing.Size(65, 13);
            this.labelSensor1Name.TabIndex = 4;
            this.labelSensor1Name.Text = "Название";
            // 
            // labelSensorType
            // 
            this.labelSensorType.AutoSize = true;
            this.labelSensorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensorType.Location = new System.Drawing.Point(35, 21);
            this.labelSensorType.Name = "labelSensorType";
            this.labelSensorType.Size = new System.Drawing.Size(80, 13);
            this.labelSensorType.TabIndex = 3;
            this.labelSensorType.Text = "Тип датчика";
            // 
            // comboBoxSensorType1
            // 
            this.comboBoxSensorType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorType1.FormattingEnabled = true;
            this.comboBoxSensorType1.Location = new System.Drawing.Point(38, 38);
            this.comboBoxSensorType1.Name = "comboBoxSensorType1";
            this.comboBoxSensorType1.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSensorType1.TabIndex = 6;
            this.comboBoxSensorType1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType1.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType1.DropDownClosed += new System.EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType1.Enter += new System.EventHandler(this.controlSensor_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Режим";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "Выключена",
            "Включена",
            "Включена всегда (24 часа)"});
            this.comboBoxMode.Location = new System.Drawing.Point(58, 14);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(182, 21);
            this.comboBoxMode.TabIndex = 20;
            this.comboBoxMode.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            this.comboBoxMode.DropDownClosed += new System.EventHandler(this.comboBox_DropDownClosed);
            // 
            // UserControlIp2WirelessZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxMode);
            this.Controls.Add(this.panelControl);
            this.Name = "UserControlIp2WirelessZone";
            this.Size = new System.Drawing.Size(685, 484);
            this.groupBoxOutputs.ResumeLayout(false);
            this.groupBoxOutputs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime1)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.groupBoxSensor.ResumeLayout(false);
            this.groupBoxSensor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button buttonSensorDelete;
        private System.Windows.Forms.TextBox textBoxSensorCode6;
        private System.Windows.Forms.TextBox textBoxSensorName6;
        private System.Windows.Forms.ComboBox comboBoxSensorType6;
        private System.Windows.Forms.TextBox textBoxSensorCode5;
        private System.Windows.Forms.CheckBox checkBoxDelay;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox textBoxMsg;
        private System.Windows.Forms.CheckBox checkBoxNotify;
        private System.Windows.Forms.TextBox textBoxSensorName5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBoxOutputs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxOut2Permanent;
        private NumericUpDownTime numericUpDownTime2;
        private System.Windows.Forms.ComboBox comboBoxOut2;
        private System.Windows.Forms.CheckBox checkBoxOut1Permanent;
        private NumericUpDownTime numericUpDownTime1;
        private System.Windows.Forms.ComboBox comboBoxOut1;
        private System.Windows.Forms.ComboBox comboBoxSensorType5;
        private System.Windows.Forms.TextBox textBoxSensorCode4;
        private System.Windows.Forms.TextBox textBoxSensorName4;
        private System.Windows.Forms.ComboBox comboBoxSensorType4;
        private System.Windows.Forms.TextBox textBoxSensorCode3;
        private System.Windows.Forms.TextBox textBoxSensorName3;
        private System.Windows.Forms.ComboBox comboBoxSensorType3;
        private System.Windows.Forms.TextBox textBoxSensorCode2;
        private System.Windows.Forms.TextBox textBoxSensorName2;
        private System.Windows.Forms.ComboBox comboBoxSensorType2;
        private System.Windows.Forms.Button buttonSensorRead;
        private System.Windows.Forms.TextBox textBoxSensorCode1;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.GroupBox groupBoxSensor;
        private System.Windows.Forms.Label labelSensor1Code;
        private System.Windows.Forms.TextBox textBoxSensorName1;
        private System.Windows.Forms.Label labelSensor1Name;
        private System.Windows.Forms.Label labelSensorType;
        private System.Windows.Forms.ComboBox comboBoxSensorType1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxMode;
    }
}
