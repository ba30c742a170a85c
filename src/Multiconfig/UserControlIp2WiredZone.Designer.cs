using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Multiconfig
{
    partial class UserControlIp2WiredZone
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl = new System.Windows.Forms.Panel();
            this.checkBoxDelay = new System.Windows.Forms.CheckBox();
            this.groupBoxOutputs = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxOut2Permanent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime2 = new Multiconfig.NumericUpDownTime();
            this.comboBoxOut2 = new System.Windows.Forms.ComboBox();
            this.checkBoxOut1Permanent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime1 = new Multiconfig.NumericUpDownTime();
            this.comboBoxOut1 = new System.Windows.Forms.ComboBox();
            this.groupBoxSensor = new System.Windows.Forms.GroupBox();
            this.comboBoxModel = new System.Windows.Forms.ComboBox();
            this.labelTerminator = new System.Windows.Forms.Label();
            this.labelSensorType = new System.Windows.Forms.Label();
            this.comboBoxSensorType = new System.Windows.Forms.ComboBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.checkBoxNotify = new System.Windows.Forms.CheckBox();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTM = new System.Windows.Forms.Panel();
            this.panelTMNotify = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxNotify1 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify2 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify5 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify3 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify4 = new System.Windows.Forms.CheckBox();
            this.groupBoxCritical = new System.Windows.Forms.GroupBox();
            this.numericUpDownCriticalTop = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownCriticalBottom = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panelControl.SuspendLayout();
            this.groupBoxOutputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime1)).BeginInit();
            this.groupBoxSensor.SuspendLayout();
            this.panelTM.SuspendLayout();
            this.panelTMNotify.SuspendLayout();
            this.groupBoxCritical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.checkBoxDelay);
            this.panelControl.Controls.Add(this.groupBoxOutputs);
            this.panelControl.Controls.Add(this.groupBoxSensor);
            this.panelControl.Controls.Add(this.labelMessage);
            this.panelControl.Controls.Add(this.textBoxMsg);
            this.panelControl.Controls.Add(this.checkBoxNotify);
            this.panelControl.Location = new System.Drawing.Point(0, 36);
            this.panelControl.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(493, 276);
            this.panelControl.TabIndex = 17;
            this.panelControl.Visible = false;
            // 
            // checkBoxDelay
            // 
            this.checkBoxDelay.AutoSize = true;
            this.checkBoxDelay.Location = new System.Drawing.Point(3, 6);
            this.checkBoxDelay.Name = "checkBoxDelay";
            this.checkBoxDelay.Size = new System.Drawing.Size(179, 17);
            this.checkBoxDelay.TabIndex = 2;
            this.checkBoxDelay.Text = "Задержка постановки/снятия";
            this.checkBoxDelay.UseVisualStyleBackColor = true;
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
            this.groupBoxOutputs.Location = new System.Drawing.Point(5, 178);
            this.groupBoxOutputs.Name = "groupBoxOutputs";
            this.groupBoxOutputs.Size = new System.Drawing.Size(485, 91);
            this.groupBoxOutputs.TabIndex = 13;
            this.groupBoxOutputs.TabStop = false;
            this.groupBoxOutputs.Text = "При срабатывании датчика включить выход";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(315, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "мин:сек";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "1";
            // 
            // checkBoxOut2Permanent
            // 
            this.checkBoxOut2Permanent.AutoSize = true;
            this.checkBoxOut2Permanent.Location = new System.Drawing.Point(384, 60);
            this.checkBoxOut2Permanent.Name = "checkBoxOut2Permanent";
            this.checkBoxOut2Permanent.Size = new System.Drawing.Size(94, 17);
            this.checkBoxOut2Permanent.TabIndex = 5;
            this.checkBoxOut2Permanent.Text = "не отключать";
            this.checkBoxOut2Permanent.UseVisualStyleBackColor = true;
            this.checkBoxOut2Permanent.CheckedChanged += new System.EventHandler(this.checkBoxOutPepmanent_CheckedChanged);
            // 
            // numericUpDownTime2
            // 
            this.numericUpDownTime2.Location = new System.Drawing.Point(313, 59);
            this.numericUpDownTime2.Maximum = new decimal(new int[] {
            500,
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
            this.numericUpDownTime2.Size = new System.Drawing.Size(59, 20);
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
            this.comboBoxOut2.Location = new System.Drawing.Point(31, 58);
            this.comboBoxOut2.Name = "comboBoxOut2";
            this.comboBoxOut2.Size = new System.Drawing.Size(277, 21);
            this.comboBoxOut2.TabIndex = 3;
            this.comboBoxOut2.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxOut2.DropDownClosed += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            // 
            // checkBoxOut1Permanent
            // 
            this.checkBoxOut1Permanent.AutoSize = true;
            this.checkBoxOut1Permanent.Location = new System.Drawing.Point(384, 35);
            this.checkBoxOut1Permanent.Name = "checkBoxOut1Permanent";
            this.checkBoxOut1Permanent.Size = new System.Drawing.Size(94, 17);
            this.checkBoxOut1Permanent.TabIndex = 2;
            this.checkBoxOut1Permanent.Text = "не отключать";
            this.checkBoxOut1Permanent.UseVisualStyleBackColor = true;
            this.checkBoxOut1Permanent.CheckedChanged += new System.EventHandler(this.checkBoxOutPepmanent_CheckedChanged);
            // 
            // numericUpDownTime1
            // 
            this.numericUpDownTime1.Location = new System.Drawing.Point(313, 32);
            this.numericUpDownTime1.Maximum = new decimal(new int[] {
            500,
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
            this.numericUpDownTime1.Size = new System.Drawing.Size(59, 20);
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
            this.comboBoxOut1.Location = new System.Drawing.Point(30, 31);
            this.comboBoxOut1.Name = "comboBoxOut1";
            this.comboBoxOut1.Size = new System.Drawing.Size(277, 21);
            this.comboBoxOut1.TabIndex = 0;
            this.comboBoxOut1.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxOut1.DropDownClosed += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            // 
            // groupBoxSensor
            // 
            this.groupBoxSensor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSensor.Controls.Add(this.comboBoxModel);
            this.groupBoxSensor.Controls.Add(this.labelTerminator);
            this.groupBoxSensor.Controls.Add(this.labelSensorType);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType);
            this.groupBoxSensor.Location = new System.Drawing.Point(5, 86);
            this.groupBoxSensor.Name = "groupBoxSensor";
            this.groupBoxSensor.Size = new System.Drawing.Size(485, 86);
            this.groupBoxSensor.TabIndex = 12;
            this.groupBoxSensor.TabStop = false;
            this.groupBoxSensor.Text = "Датчик";
            // 
            // comboBoxModel
            // 
            this.comboBoxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModel.FormattingEnabled = true;
            this.comboBoxModel.Location = new System.Drawing.Point(64, 21);
            this.comboBoxModel.Name = "comboBoxModel";
            this.comboBoxModel.Size = new System.Drawing.Size(415, 21);
            this.comboBoxModel.TabIndex = 4;
            this.comboBoxModel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxModel_DrawItem);
            this.comboBoxModel.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxModel_SelectedIndexChanged);
            this.comboBoxModel.DropDownClosed += new System.EventHandler(this.comboBoxModel_DropDownClosed);
            // 
            // labelTerminator
            // 
            this.labelTerminator.AutoSize = true;
            this.labelTerminator.Location = new System.Drawing.Point(7, 23);
            this.labelTerminator.Name = "labelTerminator";
            this.labelTerminator.Size = new System.Drawing.Size(46, 13);
            this.labelTerminator.TabIndex = 3;
            this.labelTerminator.Text = "Модель";
            // 
            // labelSensorType
            // 
            this.labelSensorType.AutoSize = true;
            this.labelSensorType.Location = new System.Drawing.Point(6, 56);
            this.labelSensorType.Name = "labelSensorType";
            this.labelSensorType.Size = new System.Drawing.Size(26, 13);
            this.labelSensorType.TabIndex = 0;
            this.labelSensorType.Text = "Тип";
            // 
            // comboBoxSensorType
            // 
            this.comboBoxSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorType.FormattingEnabled = true;
            this.comboBoxSensorType.Items.AddRange(new object[] {
            "Нормально замкнутый (НЗ)",
            "Нормально разомкнутый (НРЗ)"});
            this.comboBoxSensorType.Location = new System.Drawing.Point(63, 54);
            this.comboBoxSensorType.Name = "comboBoxSensorType";
            this.comboBoxSensorType.Size = new System.Drawing.Size(415, 21);
            this.comboBoxSensorType.TabIndex = 1;
            this.comboBoxSensorType.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType.DropDownClosed += new System.EventHandler(this.comboBox_DropDownClosed);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(3, 59);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(129, 13);
            this.labelMessage.TabIndex = 4;
            this.labelMessage.Text = "Сообщение при тревоге";
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMsg.Location = new System.Drawing.Point(181, 55);
            this.textBoxMsg.MaxLength = 24;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new System.Drawing.Size(303, 20);
            this.textBoxMsg.TabIndex = 5;
            // 
            // checkBoxNotify
            // 
            this.checkBoxNotify.AutoSize = true;
            this.checkBoxNotify.Location = new System.Drawing.Point(3, 29);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.Size = new System.Drawing.Size(141, 17);
            this.checkBoxNotify.TabIndex = 7;
            this.checkBoxNotify.Text = "Уведомлять о тревоге";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "Выключена",
            "Включена",
            "Включена всегда (24 часа)",
            "Термодатчик"});
            this.comboBoxMode.Location = new System.Drawing.Point(51, 10);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(182, 21);
            this.comboBoxMode.TabIndex = 18;
            this.comboBoxMode.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            this.comboBoxMode.DropDownClosed += new System.EventHandler(this.comboBox_DropDownClosed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Режим";
            // 
            // panelTM
            // 
            this.panelTM.Controls.Add(this.panelTMNotify);
            this.panelTM.Controls.Add(this.groupBoxCritical);
            this.panelTM.Controls.Add(this.label8);
            this.panelTM.Location = new System.Drawing.Point(0, 317);
            this.panelTM.Name = "panelTM";
            this.panelTM.Size = new System.Drawing.Size(493, 124);
            this.panelTM.TabIndex = 20;
            this.panelTM.Visible = false;
            // 
            // panelTMNotify
            // 
            this.panelTMNotify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTMNotify.Controls.Add(this.label7);
            this.panelTMNotify.Controls.Add(this.checkBoxNotify1);
            this.panelTMNotify.Controls.Add(this.checkBoxNotify2);
            this.panelTMNotify.Controls.Add(this.checkBoxNotify5);
            this.panelTMNotify.Controls.Add(this.checkBoxNotify3);
            this.panelTMNotify.Controls.Add(this.checkBoxNotify4);
            this.panelTMNotify.Location = new System.Drawing.Point(3, 68);
            this.panelTMNotify.Name = "panelTMNotify";
            this.panelTMNotify.Size = new System.Drawing.Size(483, 51);
            this.panelTMNotify.TabIndex = 35;
            this.panelTMNotify.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(210, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Уведомлять пользователей о событиях";
            // 
            // checkBoxNotify1
            // 
            this.checkBoxNotify1.AutoSize = true;
            this.checkBoxNotify1.Location = new System.Drawing.Point(219, 8);
            this.checkBoxNotify1.Name = "checkBoxNotify1";
            this.checkBoxNotify1.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify1.TabIndex = 27;
            this.checkBoxNotify1.Text = "1";
            this.checkBoxNotify1.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotify2
            // 
            this.checkBoxNotify2.AutoSize = true;
            this.checkBoxNotify2.Location = new System.Drawing.Point(257, 8);
            this.checkBoxNotify2.Name = "checkBoxNotify2";
            this.checkBoxNotify2.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify2.TabIndex = 29;
            this.checkBoxNotify2.Text = "2";
            this.checkBoxNotify2.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotify5
            // 
            this.checkBoxNotify5.AutoSize = true;
            this.checkBoxNotify5.Location = new System.Drawing.Point(372, 8);
            this.checkBoxNotify5.Name = "checkBoxNotify5";
            this.checkBoxNotify5.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify5.TabIndex = 32;
            this.checkBoxNotify5.Text = "5";
            this.checkBoxNotify5.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotify3
            // 
            this.checkBoxNotify3.AutoSize = true;
            this.checkBoxNotify3.Location = new System.Drawing.Point(295, 8);
            this.checkBoxNotify3.Name = "checkBoxNotify3";
            this.checkBoxNotify3.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify3.TabIndex = 30;
            this.checkBoxNotify3.Text = "3";
            this.checkBoxNotify3.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotify4
            // 
            this.checkBoxNotify4.AutoSize = true;
            this.checkBoxNotify4.Location = new System.Drawing.Point(334, 8);
            this.checkBoxNotify4.Name = "checkBoxNotify4";
            this.checkBoxNotify4.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify4.TabIndex = 31;
            this.checkBoxNotify4.Text = "4";
            this.checkBoxNotify4.UseVisualStyleBackColor = true;
            // 
            // groupBoxCritical
            // 
            this.groupBoxCritical.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCritical.Controls.Add(this.numericUpDownCriticalTop);
            this.groupBoxCritical.Controls.Add(this.label4);
            this.groupBoxCritical.Controls.Add(this.numericUpDownCriticalBottom);
            this.groupBoxCritical.Controls.Add(this.label6);
            this.groupBoxCritical.Location = new System.Drawing.Point(3, 2);
            this.groupBoxCritical.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxCritical.Name = "groupBoxCritical";
            this.groupBoxCritical.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxCritical.Size = new System.Drawing.Size(483, 61);
            this.groupBoxCritical.TabIndex = 19;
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
            this.numericUpDownCriticalTop.Location = new System.Drawing.Point(176, 29);
            this.numericUpDownCriticalTop.Margin = new System.Windows.Forms.Padding(2);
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
            this.numericUpDownCriticalTop.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownCriticalTop.TabIndex = 3;
            this.numericUpDownCriticalTop.ValueChanged += new System.EventHandler(this.numericUpDownCriticalTop_ValueChanged);
            this.numericUpDownCriticalTop.Leave += new System.EventHandler(this.numericUpDownCriticalTop_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(116, 31);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Максимум";
            // 
            // numericUpDownCriticalBottom
            // 
            this.numericUpDownCriticalBottom.DecimalPlaces = 1;
            this.numericUpDownCriticalBottom.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownCriticalBottom.Location = new System.Drawing.Point(59, 28);
            this.numericUpDownCriticalBottom.Margin = new System.Windows.Forms.Padding(2);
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
            this.numericUpDownCriticalBottom.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownCriticalBottom.TabIndex = 1;
            this.numericUpDownCriticalBottom.ValueChanged += new System.EventHandler(this.numericUpDownCriticalBottom_ValueChanged);
            this.numericUpDownCriticalBottom.Leave += new System.EventHandler(this.numericUpDownCriticalBottom_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 30);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Минимум";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 37;
            // 
            // UserControlIp2WiredZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTM);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxMode);
            this.Controls.Add(this.panelControl);
            this.Name = "UserControlIp2WiredZone";
            this.Size = new System.Drawing.Size(499, 448);
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.groupBoxOutputs.ResumeLayout(false);
            this.groupBoxOutputs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime1)).EndInit();
            this.groupBoxSensor.ResumeLayout(false);
            this.groupBoxSensor.PerformLayout();
            this.panelTM.ResumeLayout(false);
            this.panelTM.PerformLayout();
            this.panelTMNotify.ResumeLayout(false);
            this.panelTMNotify.PerformLayout();
            this.groupBoxCritical.ResumeLayout(false);
            this.groupBoxCritical.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalBottom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel panelControl;
        private CheckBox checkBoxDelay;
        private GroupBox groupBoxOutputs;
        private Label label5;
        private Label label2;
        private Label label1;
        private CheckBox checkBoxOut2Permanent;
        private NumericUpDownTime numericUpDownTime2;
        private ComboBox comboBoxOut2;
        private CheckBox checkBoxOut1Permanent;
        private NumericUpDownTime numericUpDownTime1;
        private ComboBox comboBoxOut1;
        private GroupBox groupBoxSensor;
        private ComboBox comboBoxModel;
        private Label labelTerminator;
        private Label labelSensorType;
        private ComboBox comboBoxSensorType;
        private Label labelMessage;
        private TextBox textBoxMsg;
        private CheckBox checkBoxNotify;
        private ComboBox comboBoxMode;
        private Label label3;
        private Panel panelTM;
        private GroupBox groupBoxCritical;
        private NumericUpDown numericUpDownCriticalTop;
        private Label label4;
        private NumericUpDown numericUpDownCriticalBottom;
        private Label label6;
        private Panel panelTMNotify;
        private Label label7;
        private CheckBox checkBoxNotify1;
        private CheckBox checkBoxNotify2;
        private CheckBox checkBoxNotify5;
        private CheckBox checkBoxNotify3;
        private CheckBox checkBoxNotify4;
        private Label label8;
    }
}
