using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Multiconfig
{
    partial class UserControlIp2Common
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxPwr = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.checkBoxNotifySMS = new System.Windows.Forms.CheckBox();
            this.checkBoxNotifyPush = new System.Windows.Forms.CheckBox();
            this.groupBoxAlarm = new System.Windows.Forms.GroupBox();
            this.checkBoxAlarmSMS = new System.Windows.Forms.CheckBox();
            this.groupBoxSMS = new System.Windows.Forms.GroupBox();
            this.radioButtonSMSalways = new System.Windows.Forms.RadioButton();
            this.radioButtonSMSnoPush = new System.Windows.Forms.RadioButton();
            this.checkBoxAlarmCall = new System.Windows.Forms.CheckBox();
            this.checkBoxAlarmPush = new System.Windows.Forms.CheckBox();
            this.groupBoxArming = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownDelayArm = new System.Windows.Forms.NumericUpDown();
            this.checkBoxArm = new System.Windows.Forms.CheckBox();
            this.checkBoxSoundArm = new System.Windows.Forms.CheckBox();
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.groupBoxTimezone = new System.Windows.Forms.GroupBox();
            this.comboBoxTimezone = new System.Windows.Forms.ComboBox();
            this.checkBoxGsmTimezone = new System.Windows.Forms.CheckBox();
            this.comboBoxLedBrightness = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxPower = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownDelayPowerArm = new System.Windows.Forms.NumericUpDown();
            this.groupBox3.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxAlarm.SuspendLayout();
            this.groupBoxSMS.SuspendLayout();
            this.groupBoxArming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayArm)).BeginInit();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxTimezone.SuspendLayout();
            this.groupBoxPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayPowerArm)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxPwr
            // 
            this.checkBoxPwr.AutoSize = true;
            this.checkBoxPwr.Checked = true;
            this.checkBoxPwr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPwr.Location = new System.Drawing.Point(8, 19);
            this.checkBoxPwr.Name = "checkBoxPwr";
            this.checkBoxPwr.Size = new System.Drawing.Size(211, 17);
            this.checkBoxPwr.TabIndex = 28;
            this.checkBoxPwr.Text = "Уведомлять об отключении питания";
            this.checkBoxPwr.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.groupBoxInfo);
            this.groupBox3.Controls.Add(this.groupBoxAlarm);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(638, 145);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Уведомления";
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.checkBoxNotifySMS);
            this.groupBoxInfo.Controls.Add(this.checkBoxNotifyPush);
            this.groupBoxInfo.Location = new System.Drawing.Point(292, 19);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(340, 120);
            this.groupBoxInfo.TabIndex = 34;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Информационные события";
            // 
            // checkBoxNotifySMS
            // 
            this.checkBoxNotifySMS.AutoSize = true;
            this.checkBoxNotifySMS.Checked = true;
            this.checkBoxNotifySMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNotifySMS.Location = new System.Drawing.Point(97, 19);
            this.checkBoxNotifySMS.Name = "checkBoxNotifySMS";
            this.checkBoxNotifySMS.Size = new System.Drawing.Size(49, 17);
            this.checkBoxNotifySMS.TabIndex = 3;
            this.checkBoxNotifySMS.Text = "SMS";
            this.checkBoxNotifySMS.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotifyPush
            // 
            this.checkBoxNotifyPush.AutoSize = true;
            this.checkBoxNotifyPush.Checked = true;
            this.checkBoxNotifyPush.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNotifyPush.Location = new System.Drawing.Point(6, 19);
            this.checkBoxNotifyPush.Name = "checkBoxNotifyPush";
            this.checkBoxNotifyPush.Size = new System.Drawing.Size(56, 17);
            this.checkBoxNotifyPush.TabIndex = 2;
            this.checkBoxNotifyPush.Text = "PUSH";
            this.checkBoxNotifyPush.UseVisualStyleBackColor = true;
            // 
            // groupBoxAlarm
            // 
            this.groupBoxAlarm.Controls.Add(this.checkBoxAlarmSMS);
            this.groupBoxAlarm.Controls.Add(this.groupBoxSMS);
            this.groupBoxAlarm.Controls.Add(this.checkBoxAlarmCall);
            this.groupBoxAlarm.Controls.Add(this.checkBoxAlarmPush);
            this.groupBoxAlarm.Location = new System.Drawing.Point(6, 19);
            this.groupBoxAlarm.Name = "groupBoxAlarm";
            this.groupBoxAlarm.Size = new System.Drawing.Size(282, 120);
            this.groupBoxAlarm.TabIndex = 33;
            this.groupBoxAlarm.TabStop = false;
            this.groupBoxAlarm.Text = "Тревожные события";
            // 
            // checkBoxAlarmSMS
            // 
            this.checkBoxAlarmSMS.AutoSize = true;
            this.checkBoxAlarmSMS.Checked = true;
            this.checkBoxAlarmSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlarmSMS.Location = new System.Drawing.Point(96, 19);
            this.checkBoxAlarmSMS.Name = "checkBoxAlarmSMS";
            this.checkBoxAlarmSMS.Size = new System.Drawing.Size(49, 17);
            this.checkBoxAlarmSMS.TabIndex = 5;
            this.checkBoxAlarmSMS.Text = "SMS";
            this.checkBoxAlarmSMS.UseVisualStyleBackColor = true;
            this.checkBoxAlarmSMS.CheckedChanged += new System.EventHandler(this.checkBoxSMS_CheckedChanged);
            // 
            // groupBoxSMS
            // 
            this.groupBoxSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSMS.Controls.Add(this.radioButtonSMSalways);
            this.groupBoxSMS.Controls.Add(this.radioButtonSMSnoPush);
            this.groupBoxSMS.Location = new System.Drawing.Point(3, 42);
            this.groupBoxSMS.Name = "groupBoxSMS";
            this.groupBoxSMS.Size = new System.Drawing.Size(274, 72);
            this.groupBoxSMS.TabIndex = 4;
            this.groupBoxSMS.TabStop = false;
            this.groupBoxSMS.Text = "SMS";
            // 
            // radioButtonSMSalways
            // 
            this.radioButtonSMSalways.AutoSize = true;
            this.radioButtonSMSalways.Checked = true;
            this.radioButtonSMSalways.Location = new System.Drawing.Point(6, 19);
            this.radioButtonSMSalways.Name = "radioButtonSMSalways";
            this.radioButtonSMSalways.Size = new System.Drawing.Size(61, 17);
            this.radioButtonSMSalways.TabIndex = 4;
            this.radioButtonSMSalways.TabStop = true;
            this.radioButtonSMSalways.Text = "Всегда";
            this.radioButtonSMSalways.UseVisualStyleBackColor = true;
            // 
            // radioButtonSMSnoPush
            // 
            this.radioButtonSMSnoPush.AutoSize = true;
            this.radioButtonSMSnoPush.Location = new System.Drawing.Point(6, 42);
            this.radioButtonSMSnoPush.Name = "radioButtonSMSnoPush";
            this.radioButtonSMSnoPush.Size = new System.Drawing.Size(226, 17);
            this.radioButtonSMSnoPush.TabIndex = 4;
            this.radioButtonSMSnoPush.Text = "Только при потере связи с интернетом";
            this.radioButtonSMSnoPush.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmCall
            // 
            this.checkBoxAlarmCall.AutoSize = true;
            this.checkBoxAlarmCall.Checked = true;
            this.checkBoxAlarmCall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlarmCall.Location = new System.Drawing.Point(189, 19);
            this.checkBoxAlarmCall.Name = "checkBoxAlarmCall";
            this.checkBoxAlarmCall.Size = new System.Drawing.Size(65, 17);
            this.checkBoxAlarmCall.TabIndex = 2;
            this.checkBoxAlarmCall.Text = "Дозвон";
            this.checkBoxAlarmCall.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmPush
            // 
            this.checkBoxAlarmPush.AutoSize = true;
            this.checkBoxAlarmPush.Checked = true;
            this.checkBoxAlarmPush.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlarmPush.Location = new System.Drawing.Point(3, 19);
            this.checkBoxAlarmPush.Name = "checkBoxAlarmPush";
            this.checkBoxAlarmPush.Size = new System.Drawing.Size(56, 17);
            this.checkBoxAlarmPush.TabIndex = 0;
            this.checkBoxAlarmPush.Text = "PUSH";
            this.checkBoxAlarmPush.UseVisualStyleBackColor = true;
            // 
            // groupBoxArming
            // 
            this.groupBoxArming.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxArming.Controls.Add(this.label4);
            this.groupBoxArming.Controls.Add(this.numericUpDownDelayPowerArm);
            this.groupBoxArming.Controls.Add(this.label7);
            this.groupBoxArming.Controls.Add(this.numericUpDownDelayArm);
            this.groupBoxArming.Controls.Add(this.checkBoxArm);
            this.groupBoxArming.Controls.Add(this.checkBoxSoundArm);
            this.groupBoxArming.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBoxArming.Location = new System.Drawing.Point(3, 201);
            this.groupBoxArming.Name = "groupBoxArming";
            this.groupBoxArming.Size = new System.Drawing.Size(638, 108);
            this.groupBoxArming.TabIndex = 35;
            this.groupBoxArming.TabStop = false;
            this.groupBoxArming.Text = "Постановка / Снятие";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(198, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "Задержка на постановку/снятие, сек";
            // 
            // numericUpDownDelayArm
            // 
            this.numericUpDownDelayArm.Location = new System.Drawing.Point(219, 67);
            this.numericUpDownDelayArm.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownDelayArm.Name = "numericUpDownDelayArm";
            this.numericUpDownDelayArm.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownDelayArm.TabIndex = 31;
            // 
            // checkBoxArm
            // 
            this.checkBoxArm.AutoSize = true;
            this.checkBoxArm.Location = new System.Drawing.Point(9, 42);
            this.checkBoxArm.Name = "checkBoxArm";
            this.checkBoxArm.Size = new System.Drawing.Size(279, 17);
            this.checkBoxArm.TabIndex = 37;
            this.checkBoxArm.Text = "Отправлять уведомления при постановке/снятии";
            this.checkBoxArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxSoundArm
            // 
            this.checkBoxSoundArm.AutoSize = true;
            this.checkBoxSoundArm.Location = new System.Drawing.Point(9, 19);
            this.checkBoxSoundArm.Name = "checkBoxSoundArm";
            this.checkBoxSoundArm.Size = new System.Drawing.Size(302, 17);
            this.checkBoxSoundArm.TabIndex = 29;
            this.checkBoxSoundArm.Text = "Cигнал сирены при постановке/снятии через RELAY1";
            this.checkBoxSoundArm.UseVisualStyleBackColor = true;
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTime.Controls.Add(this.groupBoxTimezone);
            this.groupBoxTime.Location = new System.Drawing.Point(3, 314);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Size = new System.Drawing.Size(638, 78);
            this.groupBoxTime.TabIndex = 38;
            this.groupBoxTime.TabStop = false;
            this.groupBoxTime.Text = "Время";
            // 
            // groupBoxTimezone
            // 
            this.groupBoxTimezone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTimezone.Controls.Add(this.comboBoxTimezone);
            this.groupBoxTimezone.Controls.Add(this.checkBoxGsmTimezone);
            this.groupBoxTimezone.Location = new System.Drawing.Point(9, 20);
            this.groupBoxTimezone.Name = "groupBoxTimezone";
            this.groupBoxTimezone.Size = new System.Drawing.Size(623, 52);
            this.groupBoxTimezone.TabIndex = 35;
            this.groupBoxTimezone.TabStop = false;
            this.groupBoxTimezone.Text = "Часовой пояс";
            // 
            // comboBoxTimezone
            // 
            this.comboBoxTimezone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTimezone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimezone.FormattingEnabled = true;
            this.comboBoxTimezone.Items.AddRange(new object[] {
            "+12 (Камчатка)",
            "+11 (Магадан)",
            "+10 (Владивосток)",
            "+9 (Якутск)",
            "+8 (Иркутск)",
            "+7 (Красноярск)",
            "+6 (Омск)",
            "+5 (Екатеринбург)",
            "+4 (Самара)",
            "+3 (Москва)",
            "+2 (Калининград)",
            "+1",
            "0 (UTC)",
            "-1",
            "-2",
            "-3",
            "-4",
            "-5",
            "-6",
            "-7",
            "-8",
            "-9",
            "-10",
            "-11",
            "-12"});
            this.comboBoxTimezone.Location = new System.Drawing.Point(210, 17);
            this.comboBoxTimezone.Name = "comboBoxTimezone";
            this.comboBoxTimezone.Size = new System.Drawing.Size(407, 21);
            this.comboBoxTimezone.TabIndex = 38;
            // 
            // checkBoxGsmTimezone
            // 
            this.checkBoxGsmTimezone.AutoSize = true;
            this.checkBoxGsmTimezone.Location = new System.Drawing.Point(6, 19);
            this.checkBoxGsmTimezone.Name = "checkBoxGsmTimezone";
            this.checkBoxGsmTimezone.Size = new System.Drawing.Size(193, 17);
            this.checkBoxGsmTimezone.TabIndex = 0;
            this.checkBoxGsmTimezone.Text = "Использовать данные GSM сети";
            this.checkBoxGsmTimezone.UseVisualStyleBackColor = true;
            this.checkBoxGsmTimezone.CheckedChanged += new System.EventHandler(this.checkBoxGsmTimezone_CheckedChanged);
            // 
            // comboBoxLedBrightness
            // 
            this.comboBoxLedBrightness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLedBrightness.FormattingEnabled = true;
            this.comboBoxLedBrightness.Items.AddRange(new object[] {
            "1 - минимальная",
            "2 - ниже средней",
            "3 - средняя",
            "4 - максимальная"});
            this.comboBoxLedBrightness.Location = new System.Drawing.Point(127, 402);
            this.comboBoxLedBrightness.Name = "comboBoxLedBrightness";
            this.comboBoxLedBrightness.Size = new System.Drawing.Size(124, 21);
            this.comboBoxLedBrightness.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Яркость светодиода";
            // 
            // groupBoxPower
            // 
            this.groupBoxPower.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPower.Controls.Add(this.checkBoxPwr);
            this.groupBoxPower.Location = new System.Drawing.Point(4, 151);
            this.groupBoxPower.Name = "groupBoxPower";
            this.groupBoxPower.Size = new System.Drawing.Size(637, 45);
            this.groupBoxPower.TabIndex = 41;
            this.groupBoxPower.TabStop = false;
            this.groupBoxPower.Text = "Питание";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(289, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(267, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Задержка постановки при включении питания, сек";
            // 
            // numericUpDownDelayPowerArm
            // 
            this.numericUpDownDelayPowerArm.Location = new System.Drawing.Point(562, 68);
            this.numericUpDownDelayPowerArm.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownDelayPowerArm.Name = "numericUpDownDelayPowerArm";
            this.numericUpDownDelayPowerArm.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownDelayPowerArm.TabIndex = 42;
            // 
            // UserControlIp2Common
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPower);
            this.Controls.Add(this.comboBoxLedBrightness);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxTime);
            this.Controls.Add(this.groupBoxArming);
            this.Controls.Add(this.groupBox3);
            this.Name = "UserControlIp2Common";
            this.Size = new System.Drawing.Size(644, 439);
            this.groupBox3.ResumeLayout(false);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxAlarm.ResumeLayout(false);
            this.groupBoxAlarm.PerformLayout();
            this.groupBoxSMS.ResumeLayout(false);
            this.groupBoxSMS.PerformLayout();
            this.groupBoxArming.ResumeLayout(false);
            this.groupBoxArming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayArm)).EndInit();
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxTimezone.ResumeLayout(false);
            this.groupBoxTimezone.PerformLayout();
            this.groupBoxPower.ResumeLayout(false);
            this.groupBoxPower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayPowerArm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CheckBox checkBoxPwr;
        private GroupBox groupBox3;
        private GroupBox groupBoxArming;
        private CheckBox checkBoxSoundArm;
        private Label label7;
        private NumericUpDown numericUpDownDelayArm;
        private CheckBox checkBoxArm;
        private GroupBox groupBoxTime;
        private GroupBox groupBoxTimezone;
        private CheckBox checkBoxGsmTimezone;
        private ComboBox comboBoxTimezone;
        private ComboBox comboBoxLedBrightness;
        private Label label1;
        private GroupBox groupBoxInfo;
        private CheckBox checkBoxNotifySMS;
        private CheckBox checkBoxNotifyPush;
        private GroupBox groupBoxAlarm;
        private CheckBox checkBoxAlarmCall;
        private CheckBox checkBoxAlarmPush;
        private GroupBox groupBoxPower;
        private CheckBox checkBoxAlarmSMS;
        private GroupBox groupBoxSMS;
        private RadioButton radioButtonSMSalways;
        private RadioButton radioButtonSMSnoPush;
        private Label label4;
        private NumericUpDown numericUpDownDelayPowerArm;
    }
}
