/*
 * A WinForms settings panel for a device's common parameters: arming and disarming delays, SMS
 * notification switches, siren use, and drop-downs for sensor types, shutter timing and conveyor
 * control. Read and Write send one SendReceive request to an IproDevice for each of the two delays
 * and four check boxes, in a fixed order, and stop at the first exception, which they show in a
 * message box before returning false. GetXml and SetXml save and restore the same six values in an
 * XML section named by strXml. Clear and Defaults set only the drop-downs, by list index, so what
 * they select depends on the item order built in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
	public class UserControlRollCommon : UserControl, InterfaceModule
	{
		public UserControlRollCommon()
		{
			// Builds the controls before the dock style and tooltips are applied, because both
			// refer to fields that InitializeComponent creates.
			InitializeComponent();
			this.Dock = DockStyle.Fill;

			// The delays are in milliseconds: a tooltip appears after one second, stays for five,
			// and reappears after half a second when moving between controls.
			ToolTip tp = new ToolTip();
			tp.AutoPopDelay = 5000;
			tp.InitialDelay = 1000;
			tp.ReshowDelay = 500;
			tp.ShowAlways = true;

			tp.SetToolTip(this.checkBoxSound, "Использовать Сирену для сигнала постановки/снятия с охраны");
			tp.SetToolTip(this.checkBoxNotifyPwr, "При пропадании/появлении внешнего питания будут отправляться СМС");
			tp.SetToolTip(this.checkBoxNotifyArm, "При постановке на охрану будут отправляться СМС");
			tp.SetToolTip(this.checkBoxNotifyDisarm, "При снятии с охраны будут отправляться СМС");
		}

		#region общее

		/// <summary>
		/// Constant caption text returned through the module interface.
		/// </summary>
		public string strWrite
		{
			get
			{
				return "Передача общих параметров устройства";
			}
		}

		public string strRead
		{
			get
			{
				return "Считывание общих параметров устройства";
			}
		}

		#endregion

		#region Специфичное

		/// <summary>
		/// Builds the layout in designer style. The order of each drop-down's Items is the index
		/// scheme that Clear and Defaults rely on: for example, index 2 in comboBoxDelayDirection
		/// is "1000". Reordering items silently changes which values those methods select. The
		/// BeginInit/EndInit pair around the numeric boxes defers value checks until Maximum is set
		/// to 250.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxArming = new System.Windows.Forms.GroupBox();
			this.checkBoxSound = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDownDelayDisarm = new System.Windows.Forms.NumericUpDown();
			this.checkBoxNotifyDisarm = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.numericUpDownDelayArm = new System.Windows.Forms.NumericUpDown();
			this.checkBoxNotifyArm = new System.Windows.Forms.CheckBox();
			this.checkBoxNotifyPwr = new System.Windows.Forms.CheckBox();
			this.groupBoxSensors = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxDebounce = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxLocal = new System.Windows.Forms.ComboBox();
			this.comboBoxExtAlarm = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxSensorOpen = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxSensorClose = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxSensorBarrier = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBoxRoll = new System.Windows.Forms.GroupBox();
			this.comboBoxDelayDirection = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.comboBoxDelayOpen = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBoxDelayClose = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBoxTimeoutOpen = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBoxTimeoutClose = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBoxValretro = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.comboBoxConvMode = new System.Windows.Forms.ComboBox();
			this.comboBoxConvPostDelay = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.comboBoxConvPreDelay = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.comboBoxAlarmOut = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.comboBoxConvTimeout = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBoxArming.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayDisarm)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayArm)).BeginInit();
			this.groupBoxSensors.SuspendLayout();
			this.groupBoxRoll.SuspendLayout();
			this.groupBoxValretro.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxArming
			// 
			this.groupBoxArming.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxArming.Controls.Add(this.checkBoxSound);
			this.groupBoxArming.Controls.Add(this.groupBox2);
			this.groupBoxArming.Controls.Add(this.groupBox1);
			this.groupBoxArming.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.groupBoxArming.Location = new System.Drawing.Point(193, 522);
			this.groupBoxArming.Name = "groupBoxArming";
			this.groupBoxArming.Size = new System.Drawing.Size(832, 135);
			this.groupBoxArming.TabIndex = 2;
			this.groupBoxArming.TabStop = false;
			this.groupBoxArming.Text = "Постановка / Снятие";
			// 
			// checkBoxSound
			// 
			this.checkBoxSound.AutoSize = true;
			this.checkBoxSound.Location = new System.Drawing.Point(9, 19);
			this.checkBoxSound.Name = "checkBoxSound";
			this.checkBoxSound.Size = new System.Drawing.Size(235, 17);
			this.checkBoxSound.TabIndex = 29;
			this.checkBoxSound.Text = "Звуковой сигнал при постановке/снятии";
			this.checkBoxSound.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.numericUpDownDelayDisarm);
			this.groupBox2.Controls.Add(this.checkBoxNotifyDisarm);
			this.groupBox2.Location = new System.Drawing.Point(246, 42);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(215, 85);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Снятие";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 18);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(58, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "Задержка";
			// 
			// numericUpDownDelayDisarm
			// 
			this.numericUpDownDelayDisarm.Location = new System.Drawing.Point(70, 16);
			this.numericUpDownDelayDisarm.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.numericUpDownDelayDisarm.Name = "numericUpDownDelayDisarm";
			this.numericUpDownDelayDisarm.Size = new System.Drawing.Size(52, 20);
			this.numericUpDownDelayDisarm.TabIndex = 2;
			// 
			// checkBoxNotifyDisarm
			// 
			this.checkBoxNotifyDisarm.AutoSize = true;
			this.checkBoxNotifyDisarm.Location = new System.Drawing.Point(9, 51);
			this.checkBoxNotifyDisarm.Name = "checkBoxNotifyDisarm";
			this.checkBoxNotifyDisarm.Size = new System.Drawing.Size(112, 17);
			this.checkBoxNotifyDisarm.TabIndex = 23;
			this.checkBoxNotifyDisarm.Text = "Отправлять SMS";
			this.checkBoxNotifyDisarm.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.numericUpDownDelayArm);
			this.groupBox1.Controls.Add(this.checkBoxNotifyArm);
			this.groupBox1.Location = new System.Drawing.Point(9, 42);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(231, 85);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Постановка";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 18);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Задержка";
			// 
			// numericUpDownDelayArm
			// 
			this.numericUpDownDelayArm.Location = new System.Drawing.Point(70, 16);
			this.numericUpDownDelayArm.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.numericUpDownDelayArm.Name = "numericUpDownDelayArm";
			this.numericUpDownDelayArm.Size = new System.Drawing.Size(52, 20);
			this.numericUpDownDelayArm.TabIndex = 2;
			// 
			// checkBoxNotifyArm
			// 
			this.checkBoxNotifyArm.AutoSize = true;
			this.checkBoxNotifyArm.Location = new System.Drawing.Point(9, 51);
			this.checkBoxNotifyArm.Name = "checkBoxNotifyArm";
			this.checkBoxNotifyArm.Size = new System.Drawing.Size(112, 17);
			this.checkBoxNotifyArm.TabIndex = 23;
			this.checkBoxNotifyArm.Text = "Отправлять SMS";
			this.checkBoxNotifyArm.UseVisualStyleBackColor = true;
			// 
			// checkBoxNotifyPwr
			// 
			this.checkBoxNotifyPwr.AutoSize = true;
			this.checkBoxNotifyPwr.Location = new System.Drawing.Point(202, 663);
			this.checkBoxNotifyPwr.Name = "checkBoxNotifyPwr";
			this.checkBoxNotifyPwr.Size = new System.Drawing.Size(118, 17);
			this.checkBoxNotifyPwr.TabIndex = 29;
			this.checkBoxNotifyPwr.Text = "Контроль питания";
			this.checkBoxNotifyPwr.UseVisualStyleBackColor = true;
			// 
			// groupBoxSensors
			// 
			this.groupBoxSensors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSensors.Controls.Add(this.comboBoxAlarmOut);
			this.groupBoxSensors.Controls.Add(this.label18);
			this.groupBoxSensors.Controls.Add(this.comboBoxSensorBarrier);
			this.groupBoxSensors.Controls.Add(this.label6);
			this.groupBoxSensors.Controls.Add(this.comboBoxSensorClose);
			this.groupBoxSensors.Controls.Add(this.label5);
			this.groupBoxSensors.Controls.Add(this.comboBoxSensorOpen);
			this.groupBoxSensors.Controls.Add(this.label4);
			this.groupBoxSensors.Controls.Add(this.comboBoxExtAlarm);
			this.groupBoxSensors.Controls.Add(this.label3);
			this.groupBoxSensors.Controls.Add(this.comboBoxLocal);
			this.groupBoxSensors.Controls.Add(this.label2);
			this.groupBoxSensors.Controls.Add(this.comboBoxDebounce);
			this.groupBoxSensors.Controls.Add(this.label1);
			this.groupBoxSensors.Location = new System.Drawing.Point(3, 3);
			this.groupBoxSensors.Name = "groupBoxSensors";
			this.groupBoxSensors.Size = new System.Drawing.Size(854, 154);
			this.groupBoxSensors.TabIndex = 30;
			this.groupBoxSensors.TabStop = false;
			this.groupBoxSensors.Text = "Датчики";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Антидребезг, мс";
			// 
			// comboBoxDebounce
			// 
			this.comboBoxDebounce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDebounce.FormattingEnabled = true;
			this.comboBoxDebounce.Items.AddRange(new object[] {
            "30",
            "60",
            "100",
            "300",
            "500"});
			this.comboBoxDebounce.Location = new System.Drawing.Point(105, 22);
			this.comboBoxDebounce.Name = "comboBoxDebounce";
			this.comboBoxDebounce.Size = new System.Drawing.Size(63, 21);
			this.comboBoxDebounce.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(115, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Дымовой локальный";
			// 
			// comboBoxLocal
			// 
			this.comboBoxLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLocal.FormattingEnabled = true;
			this.comboBoxLocal.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗУЕТСЯ",
            "НРЗ",
            "НЗ",
            "По уровню",
            "Двухпроводный",
            "NPN NO",
            "NPN NC",
            "PNP NO",
            "PNP NC"});
			this.comboBoxLocal.Location = new System.Drawing.Point(141, 51);
			this.comboBoxLocal.Name = "comboBoxLocal";
			this.comboBoxLocal.Size = new System.Drawing.Size(156, 21);
			this.comboBoxLocal.TabIndex = 3;
			// 
			// comboBoxExtAlarm
			// 
			this.comboBoxExtAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxExtAlarm.FormattingEnabled = true;
			this.comboBoxExtAlarm.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗУЕТСЯ",
            "НРЗ",
            "НЗ",
            "По уровню",
            "Двухпроводный",
            "NPN NO",
            "NPN NC",
            "PNP NO",
            "PNP NC"});
			this.comboBoxExtAlarm.Location = new System.Drawing.Point(141, 85);
			this.comboBoxExtAlarm.Name = "comboBoxExtAlarm";
			this.comboBoxExtAlarm.Size = new System.Drawing.Size(156, 21);
			this.comboBoxExtAlarm.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(121, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Вход внешней тревоги";
			// 
			// comboBoxSensorOpen
			// 
			this.comboBoxSensorOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSensorOpen.FormattingEnabled = true;
			this.comboBoxSensorOpen.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗУЕТСЯ",
            "НРЗ",
            "НЗ",
            "По уровню",
            "Двухпроводный",
            "NPN NO",
            "NPN NC",
            "PNP NO",
            "PNP NC"});
			this.comboBoxSensorOpen.Location = new System.Drawing.Point(480, 51);
			this.comboBoxSensorOpen.Name = "comboBoxSensorOpen";
			this.comboBoxSensorOpen.Size = new System.Drawing.Size(156, 21);
			this.comboBoxSensorOpen.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(330, 54);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(143, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Концевик открытия шторы";
			// 
			// comboBoxSensorClose
			// 
			this.comboBoxSensorClose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSensorClose.FormattingEnabled = true;
			this.comboBoxSensorClose.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗУЕТСЯ",
            "НРЗ",
            "НЗ",
            "По уровню",
            "Двухпроводный",
            "NPN NO",
            "NPN NC",
            "PNP NO",
            "PNP NC"});
			this.comboBoxSensorClose.Location = new System.Drawing.Point(480, 88);
			this.comboBoxSensorClose.Name = "comboBoxSensorClose";
			this.comboBoxSensorClose.Size = new System.Drawing.Size(156, 21);
			this.comboBoxSensorClose.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(330, 91);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(144, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Концевик закрытия шторы";
			// 
			// comboBoxSensorBarrier
			// 
			this.comboBoxSensorBarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSensorBarrier.FormattingEnabled = true;
			this.comboBoxSensorBarrier.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗУЕТСЯ",
            "НРЗ",
            "НЗ",
            "По уровню",
            "Двухпроводный",
            "NPN NO",
            "NPN NC",
            "PNP NO",
            "PNP NC"});
			this.comboBoxSensorBarrier.Location = new System.Drawing.Point(480, 17);
			this.comboBoxSensorBarrier.Name = "comboBoxSensorBarrier";
			this.comboBoxSensorBarrier.Size = new System.Drawing.Size(156, 21);
			this.comboBoxSensorBarrier.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(330, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(94, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Световой барьер";
			// 
			// groupBoxRoll
			// 
			this.groupBoxRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxRoll.Controls.Add(this.comboBoxDelayOpen);
			this.groupBoxRoll.Controls.Add(this.label13);
			this.groupBoxRoll.Controls.Add(this.comboBoxDelayClose);
			this.groupBoxRoll.Controls.Add(this.label12);
			this.groupBoxRoll.Controls.Add(this.comboBoxTimeoutOpen);
			this.groupBoxRoll.Controls.Add(this.label11);
			this.groupBoxRoll.Controls.Add(this.comboBoxTimeoutClose);
			this.groupBoxRoll.Controls.Add(this.label10);
			this.groupBoxRoll.Controls.Add(this.comboBoxDelayDirection);
			this.groupBoxRoll.Controls.Add(this.label9);
			this.groupBoxRoll.Location = new System.Drawing.Point(3, 164);
			this.groupBoxRoll.Name = "groupBoxRoll";
			this.groupBoxRoll.Size = new System.Drawing.Size(854, 126);
			this.groupBoxRoll.TabIndex = 31;
			this.groupBoxRoll.TabStop = false;
			this.groupBoxRoll.Text = "Штора";
			// 
			// comboBoxDelayDirection
			// 
			this.comboBoxDelayDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDelayDirection.FormattingEnabled = true;
			this.comboBoxDelayDirection.Items.AddRange(new object[] {
            "100",
            "500",
            "1000",
            "1500",
            "2000",
            "3000",
            "5000",
            "10000"});
			this.comboBoxDelayDirection.Location = new System.Drawing.Point(234, 24);
			this.comboBoxDelayDirection.Name = "comboBoxDelayDirection";
			this.comboBoxDelayDirection.Size = new System.Drawing.Size(63, 21);
			this.comboBoxDelayDirection.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(7, 27);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(225, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "Остановка перед сменой направления, мс";
			// 
			// comboBoxTimeoutClose
			// 
			this.comboBoxTimeoutClose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTimeoutClose.FormattingEnabled = true;
			this.comboBoxTimeoutClose.Items.AddRange(new object[] {
            "1000",
            "1500",
            "2000",
            "3000",
            "5000",
            "7500",
            "10000",
            "15000",
            "20000",
            "25000"});
			this.comboBoxTimeoutClose.Location = new System.Drawing.Point(150, 59);
			this.comboBoxTimeoutClose.Name = "comboBoxTimeoutClose";
			this.comboBoxTimeoutClose.Size = new System.Drawing.Size(63, 21);
			this.comboBoxTimeoutClose.TabIndex = 5;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(7, 62);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(122, 13);
			this.label10.TabIndex = 4;
			this.label10.Text = "Таймаут закрытия, мс";
			// 
			// comboBoxTimeoutOpen
			// 
			this.comboBoxTimeoutOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTimeoutOpen.FormattingEnabled = true;
			this.comboBoxTimeoutOpen.Items.AddRange(new object[] {
            "1000",
            "1500",
            "2000",
            "3000",
            "5000",
            "7500",
            "10000",
            "15000",
            "20000",
            "25000"});
			this.comboBoxTimeoutOpen.Location = new System.Drawing.Point(150, 92);
			this.comboBoxTimeoutOpen.Name = "comboBoxTimeoutOpen";
			this.comboBoxTimeoutOpen.Size = new System.Drawing.Size(63, 21);
			this.comboBoxTimeoutOpen.TabIndex = 7;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(7, 95);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(121, 13);
			this.label11.TabIndex = 6;
			this.label11.Text = "Таймаут открытия, мс";
			// 
			// comboBoxDelayClose
			// 
			this.comboBoxDelayClose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDelayClose.FormattingEnabled = true;
			this.comboBoxDelayClose.Items.AddRange(new object[] {
            "0",
            "300",
            "500",
            "1000",
            "1500",
            "2000",
            "3000",
            "5000"});
			this.comboBoxDelayClose.Location = new System.Drawing.Point(509, 59);
			this.comboBoxDelayClose.Name = "comboBoxDelayClose";
			this.comboBoxDelayClose.Size = new System.Drawing.Size(63, 21);
			this.comboBoxDelayClose.TabIndex = 9;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(253, 62);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(241, 13);
			this.label12.TabIndex = 8;
			this.label12.Text = "Опускать после срабатывания концевика, мс";
			// 
			// comboBoxDelayOpen
			// 
			this.comboBoxDelayOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDelayOpen.FormattingEnabled = true;
			this.comboBoxDelayOpen.Items.AddRange(new object[] {
            "0",
            "300",
            "500",
            "1000",
            "1500",
            "2000",
            "3000",
            "5000"});
			this.comboBoxDelayOpen.Location = new System.Drawing.Point(509, 92);
			this.comboBoxDelayOpen.Name = "comboBoxDelayOpen";
			this.comboBoxDelayOpen.Size = new System.Drawing.Size(63, 21);
			this.comboBoxDelayOpen.TabIndex = 11;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(253, 95);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(250, 13);
			this.label13.TabIndex = 10;
			this.label13.Text = "Поднимать после срабатывания концевика, мс";
			// 
			// groupBoxValretro
			// 
			this.groupBoxValretro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxValretro.Controls.Add(this.comboBoxConvTimeout);
			this.groupBoxValretro.Controls.Add(this.label17);
			this.groupBoxValretro.Controls.Add(this.comboBoxConvPostDelay);
			this.groupBoxValretro.Controls.Add(this.label16);
			this.groupBoxValretro.Controls.Add(this.comboBoxConvPreDelay);
			this.groupBoxValretro.Controls.Add(this.label15);
			this.groupBoxValretro.Controls.Add(this.comboBoxConvMode);
			this.groupBoxValretro.Controls.Add(this.label14);
			this.groupBoxValretro.Location = new System.Drawing.Point(3, 294);
			this.groupBoxValretro.Name = "groupBoxValretro";
			this.groupBoxValretro.Size = new System.Drawing.Size(854, 162);
			this.groupBoxValretro.TabIndex = 32;
			this.groupBoxValretro.TabStop = false;
			this.groupBoxValretro.Text = "Управление конвейером";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(7, 31);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(42, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Режим";
			// 
			// comboBoxConvMode
			// 
			this.comboBoxConvMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConvMode.FormattingEnabled = true;
			this.comboBoxConvMode.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗУЕТСЯ",
            "ТОЛЬКО КАНАЛ 1",
            "ТОЛЬКО КАНАЛ 2",
            "ОБА КАНАЛА"});
			this.comboBoxConvMode.Location = new System.Drawing.Point(59, 28);
			this.comboBoxConvMode.Name = "comboBoxConvMode";
			this.comboBoxConvMode.Size = new System.Drawing.Size(138, 21);
			this.comboBoxConvMode.TabIndex = 8;
			// 
			// comboBoxConvPostDelay
			// 
			this.comboBoxConvPostDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConvPostDelay.FormattingEnabled = true;
			this.comboBoxConvPostDelay.Items.AddRange(new object[] {
            "100",
            "500",
            "1000",
            "1500",
            "2000",
            "3000",
            "5000",
            "10000"});
			this.comboBoxConvPostDelay.Location = new System.Drawing.Point(307, 93);
			this.comboBoxConvPostDelay.Name = "comboBoxConvPostDelay";
			this.comboBoxConvPostDelay.Size = new System.Drawing.Size(74, 21);
			this.comboBoxConvPostDelay.TabIndex = 13;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(7, 96);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(293, 13);
			this.label16.TabIndex = 12;
			this.label16.Text = "Включение конвейера после переключения питания, мс";
			// 
			// comboBoxConvPreDelay
			// 
			this.comboBoxConvPreDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConvPreDelay.FormattingEnabled = true;
			this.comboBoxConvPreDelay.Items.AddRange(new object[] {
            "100",
            "500",
            "1000",
            "1500",
            "2000",
            "3000",
            "5000",
            "10000"});
			this.comboBoxConvPreDelay.Location = new System.Drawing.Point(307, 61);
			this.comboBoxConvPreDelay.Name = "comboBoxConvPreDelay";
			this.comboBoxConvPreDelay.Size = new System.Drawing.Size(74, 21);
			this.comboBoxConvPreDelay.TabIndex = 11;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(7, 64);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(300, 13);
			this.label15.TabIndex = 10;
			this.label15.Text = "Остановка конвейера перед переключением питания, мс";
			// 
			// comboBoxAlarmOut
			// 
			this.comboBoxAlarmOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlarmOut.FormattingEnabled = true;
			this.comboBoxAlarmOut.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗУЕТСЯ",
            "НРЗ",
            "НЗ"});
			this.comboBoxAlarmOut.Location = new System.Drawing.Point(141, 121);
			this.comboBoxAlarmOut.Name = "comboBoxAlarmOut";
			this.comboBoxAlarmOut.Size = new System.Drawing.Size(156, 21);
			this.comboBoxAlarmOut.TabIndex = 13;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(7, 124);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(129, 13);
			this.label18.TabIndex = 12;
			this.label18.Text = "Выход внешней тревоги";
			// 
			// comboBoxConvTimeout
			// 
			this.comboBoxConvTimeout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConvTimeout.FormattingEnabled = true;
			this.comboBoxConvTimeout.Items.AddRange(new object[] {
            "1000",
            "1500",
            "2000",
            "3000",
            "5000",
            "7500",
            "10000",
            "15000",
            "20000",
            "25000"});
			this.comboBoxConvTimeout.Location = new System.Drawing.Point(199, 126);
			this.comboBoxConvTimeout.Name = "comboBoxConvTimeout";
			this.comboBoxConvTimeout.Size = new System.Drawing.Size(63, 21);
			this.comboBoxConvTimeout.TabIndex = 15;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(7, 129);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(185, 13);
			this.label17.TabIndex = 14;
			this.label17.Text = "Таймаут включения конвейера, мс";
			// 
			// UserControlRollCommon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxValretro);
			this.Controls.Add(this.groupBoxRoll);
			this.Controls.Add(this.groupBoxSensors);
			this.Controls.Add(this.checkBoxNotifyPwr);
			this.Controls.Add(this.groupBoxArming);
			this.Name = "UserControlRollCommon";
			this.Size = new System.Drawing.Size(860, 684);
			this.groupBoxArming.ResumeLayout(false);
			this.groupBoxArming.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayDisarm)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayArm)).EndInit();
			this.groupBoxSensors.ResumeLayout(false);
			this.groupBoxSensors.PerformLayout();
			this.groupBoxRoll.ResumeLayout(false);
			this.groupBoxRoll.PerformLayout();
			this.groupBoxValretro.ResumeLayout(false);
			this.groupBoxValretro.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Private Parameters

		private GroupBox groupBoxArming;
		private CheckBox checkBoxSound;
		private GroupBox groupBox2;
		private Label label8;
		private NumericUpDown numericUpDownDelayDisarm;
		private CheckBox checkBoxNotifyDisarm;
		private GroupBox groupBox1;
		private Label label7;
		private NumericUpDown numericUpDownDelayArm;
		private CheckBox checkBoxNotifyArm;
		private CheckBox checkBoxNotifyPwr;
		private GroupBox groupBoxSensors;
		private ComboBox comboBoxDebounce;
		private Label label1;
		private ComboBox comboBoxLocal;
		private Label label2;
		private ComboBox comboBoxSensorClose;
		private Label label5;
		private ComboBox comboBoxSensorOpen;
		private Label label4;
		private ComboBox comboBoxExtAlarm;
		private Label label3;
		private ComboBox comboBoxSensorBarrier;
		private Label label6;
		private GroupBox groupBoxRoll;
		private ComboBox comboBoxDelayDirection;
		private Label label9;
		private ComboBox comboBoxDelayOpen;
		private Label label13;
		private ComboBox comboBoxDelayClose;
		private Label label12;
		private ComboBox comboBoxTimeoutOpen;
		private Label label11;
		private ComboBox comboBoxTimeoutClose;
		private Label label10;
		private GroupBox groupBoxValretro;
		private ComboBox comboBoxConvMode;
		private Label label14;
		private ComboBox comboBoxConvPostDelay;
		private Label label16;
		private ComboBox comboBoxConvPreDelay;
		private Label label15;
		private ComboBox comboBoxAlarmOut;
		private Label label18;
		private ComboBox comboBoxConvTimeout;
		private Label label17;
		private IContainer components = null;

		#endregion

		#region Override Functions

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Functions

		/// <summary>
		/// Selects the first item in all sixteen drop-downs. Every list has at least one item, so
		/// index 0 is always valid. The numeric boxes and check boxes are left unchanged.
		/// </summary>
		public void Clear()
		{
            this.comboBoxDebounce.SelectedIndex = 0;
            this.comboBoxLocal.SelectedIndex = 0;
            this.comboBoxExtAlarm.SelectedIndex = 0;
            this.comboBoxSensorOpen.SelectedIndex = 0;
            this.comboBoxSensorClose.SelectedIndex = 0;
            this.comboBoxSensorBarrier.SelectedIndex = 0;
            this.comboBoxAlarmOut.SelectedIndex = 0;
            this.comboBoxDelayDirection.SelectedIndex = 0;
            this.comboBoxDelayOpen.SelectedIndex = 0;
            this.comboBoxDelayClose.SelectedIndex = 0;
            this.comboBoxTimeoutOpen.SelectedIndex = 0;
            this.comboBoxTimeoutClose.SelectedIndex = 0;
            this.comboBoxConvMode.SelectedIndex = 0;
            this.comboBoxConvPreDelay.SelectedIndex = 0;
            this.comboBoxConvPostDelay.SelectedIndex = 0;
            this.comboBoxConvTimeout.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs Clear and then overrides every drop-down. As in Clear, the numeric boxes and check
        /// boxes keep their current values.
        /// </summary>
        public void Defaults()
        {
            Clear();
            this.comboBoxDebounce.SelectedIndex = 1; // 60mS
            this.comboBoxLocal.SelectedIndex = 4; // Двухпроводный
            this.comboBoxExtAlarm.SelectedIndex = 3; // Вход внешней тревоги
            this.comboBoxSensorOpen.SelectedIndex = 1; // НРЗ
            this.comboBoxSensorClose.SelectedIndex = 1; // НРЗ
            this.comboBoxSensorBarrier.SelectedIndex = 7; // PNP NO
            this.comboBoxAlarmOut.SelectedIndex = 1; // НРЗ
            this.comboBoxDelayDirection.SelectedIndex = 2; // 1000 мс
            this.comboBoxDelayOpen.SelectedIndex = 1; // 300 мС
            this.comboBoxDelayClose.SelectedIndex = 1; // 300 мС
            this.comboBoxTimeoutOpen.SelectedIndex = 4; // 5 сек
            this.comboBoxTimeoutClose.SelectedIndex = 4; // 5 сек
            this.comboBoxConvMode.SelectedIndex = 3; // оба
            this.comboBoxConvPreDelay.SelectedIndex = 1; // 500 мС
            this.comboBoxConvPostDelay.SelectedIndex = 1; // 500 мС
            this.comboBoxConvTimeout.SelectedIndex = 6; // 10 сек
        }

        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Issues six requests that differ only in their last byte and reads each setting from byte
        /// 6 of the reply. A null reply disables the delay and SMS controls so they cannot be
        /// edited, but it leaves the power and siren boxes unchanged.
        /// </summary>
        public bool Read(IproDevice dev)
		{
			byte[] data;
			bool bRet = true;

			Clear();
			try
			{
				// задержка постановки
				data = dev.SendReceive(new byte[] { 2, 1, 0, 0, 0 });
				if (data != null)
				{
					// A reply byte above 250 exceeds Maximum, so this setter throws. The catch
					// then reports the error and skips every later read.
					this.numericUpDownDelayArm.Value = (int)data[6];
					this.numericUpDownDelayArm.Enabled = true;
				}
				else
					this.numericUpDownDelayArm.Enabled = false;

                // задержка снятия
				data = dev.SendReceive(new byte[] { 2, 1, 0, 0, 1 });
				if (data != null)
				{
					this.numericUpDownDelayDisarm.Value = (int)data[6];
					this.numericUpDownDelayDisarm.Enabled = true;
				}
				else
					this.numericUpDownDelayDisarm.Enabled = false;

                // уведомления при пропадании питания
				data = dev.SendReceive(new byte[] { 2, 1, 0, 0, 2 });
				if (data != null)
				{
					// Any nonzero byte checks this box. The next three boxes need exactly 1, so a
					// byte of 2 checks the power box but leaves the siren box unchecked.
					this.checkBoxNotifyPwr.Checked = (data[6] == 0) ? false : true;
				}

                // сирена
				data = dev.SendReceive(new byte[] { 2, 1, 0, 0, 4 });
				if (data != null)
				{
					this.checkBoxSound.Checked = (data[6] == 1) ? true : false;
				}

                // уведомления при постановке на охрану
				data = dev.SendReceive(new byte[] { 2, 1, 0, 0, 5 });
				if (data != null)
				{
					this.checkBoxNotifyArm.Checked = (data[6] == 1) ? true : false;
					this.checkBoxNotifyArm.Enabled = true;
				}
				else
					this.checkBoxNotifyArm.Enabled = false;

                // уведомления при снятии с охраны
				data = dev.SendReceive(new byte[] { 2, 1, 0, 0, 6 });
				if (data != null)
				{
					this.checkBoxNotifyDisarm.Checked = (data[6] == 1) ? true : false;
					this.checkBoxNotifyDisarm.Enabled = true;
				}
				else
					this.checkBoxNotifyDisarm.Enabled = false;
            }
			catch (Exception ex)
			{
				MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
				bRet = false;
			}
			return bRet;
		}

		/// <summary>
		/// Each request uses the same five-byte prefix as Read, except for the first byte, and then
		/// adds one value byte. An exception from any SendReceive skips the remaining writes, so
		/// the device may keep only some of the new values.
		/// </summary>
		public bool Write(IproDevice dev)
		{
			byte[] data;
			List<byte> ba;
			bool bRet = true;

			try
			{
                // задержка постановки
                ba = new List<byte> { 1, 1, 0, 0, 0 };
				// Maximum is 250, so casting the decimal to byte cannot overflow. For example, 120
				// is sent as the single byte 120.
				ba.Add((byte) this.numericUpDownDelayArm.Value);
				data = dev.SendReceive(ba.ToArray());
                // задержка снятия
                ba = new List<byte> { 1, 1, 0, 0, 1 };
				ba.Add((byte) this.numericUpDownDelayDisarm.Value);
				data = dev.SendReceive(ba.ToArray());
                // уведомления при пропадании питания
                ba = new List<byte> { 1, 1, 0, 0, 2 };
				ba.Add((byte) (this.checkBoxNotifyPwr.Checked ? 1 : 0));
				data = dev.SendReceive(ba.ToArray());
                // сирена
                ba = new List<byte> { 1, 1, 0, 0, 4 };
				ba.Add((byte) (this.checkBoxSound.Checked ? 1 : 0));
				data = dev.SendReceive(ba.ToArray());
                // уведомления при постановке на охрану
                ba = new List<byte> { 1, 1, 0, 0, 5 };
				ba.Add((byte)(this.checkBoxNotifyArm.Checked ? 1 : 0));
				data = dev.SendReceive(ba.ToArray());
                // уведомления при снятии с охраны
                ba = new List<byte> { 1, 1, 0, 0, 6 };
				ba.Add((byte)(this.checkBoxNotifyDisarm.Checked ? 1 : 0));
				data = dev.SendReceive(ba.ToArray());
            }
			catch (Exception ex)
			{
				MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
				bRet = false;
			}
			return bRet;
		}

		/// <summary>
		/// Writes one section element whose name attribute comes from strXml, with one param per
		/// value. SetXml reads back these same key names, so renaming a key here breaks restoring
		/// saved files.
		/// </summary>
		public void GetXml(XmlTextWriter writer)
		{
			writer.WriteStartElement("section");
			writer.WriteAttributeString("name", null, strXml);

			xml.WriteParam(writer, "param", "delayArm", this.numericUpDownDelayArm.Value.ToString());
			xml.WriteParam(writer, "param", "delayDisarm", this.numericUpDownDelayDisarm.Value.ToString());
			xml.WriteParam(writer, "param", "smsArm", this.checkBoxNotifyArm.Checked ? "1" : "0");
			xml.WriteParam(writer, "param", "smsDisarm", this.checkBoxNotifyDisarm.Checked ? "1" : "0");
			xml.WriteParam(writer, "param", "smsPower", this.checkBoxNotifyPwr.Checked ? "1" : "0");
			xml.WriteParam(writer, "param", "sound", this.checkBoxSound.Checked ? "1" : "0");

			writer.WriteEndElement();
		}

		/// <summary>
		/// Narrows the given node to its matching section child before reading any values.
		/// </summary>
		public void SetXml(XmlNode sectionNode)
		{
			sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

			// int.Parse throws FormatException on non-numeric text, and a number above 250 fails
			// the Value setter. Neither is caught here, so the exception reaches the caller and
			// later fields keep their old values.
			this.numericUpDownDelayArm.Value = (int)int.Parse(xml.ReadParam(sectionNode, "delayArm"));
			this.numericUpDownDelayDisarm.Value = (int)int.Parse(xml.ReadParam(sectionNode, "delayDisarm"));
			// Only the exact text "1" checks a box; "0", "true" or any other text leaves it
			// unchecked.
			this.checkBoxNotifyArm.Checked = (xml.ReadParam(sectionNode, "smsArm") == "1") ? true : false;
			this.checkBoxNotifyDisarm.Checked = (xml.ReadParam(sectionNode, "smsDisarm") == "1") ? true : false;
			this.checkBoxNotifyPwr.Checked = (xml.ReadParam(sectionNode, "smsPower") == "1") ? true : false;
			this.checkBoxSound.Checked = (xml.ReadParam(sectionNode, "sound") == "1") ? true : false;
		}

		public List<ClassOutputs> GetOutputs()
		{
			// Returns null, not an empty list.
			return null;
		}

		public void SetOutputs(ClassOutputs[] outputs)
		{
			return;
		}

		#endregion

		#region XML AUX

		/// <summary>
		/// The section name shared by GetXml and SetXml.
		/// </summary>
		private string strXml
		{
			get
			{
				return "Common";
			}
		}

        #endregion
    }
}
