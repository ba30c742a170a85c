namespace Multiconfig
{
    partial class UserControlGtCommon
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.groupBoxTimezone = new System.Windows.Forms.GroupBox();
            this.comboBoxTimezone = new System.Windows.Forms.ComboBox();
            this.checkBoxUseGsmTimezone = new System.Windows.Forms.CheckBox();
            this.comboBoxLedBrightness = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.checkBoxNotifySMS = new System.Windows.Forms.CheckBox();
            this.checkBoxNotifyPush = new System.Windows.Forms.CheckBox();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxTimezone.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Controls.Add(this.groupBoxTimezone);
            this.groupBoxTime.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Size = new System.Drawing.Size(570, 78);
            this.groupBoxTime.TabIndex = 34;
            this.groupBoxTime.TabStop = false;
            this.groupBoxTime.Text = "Время";
            // 
            // groupBoxTimezone
            // 
            this.groupBoxTimezone.Controls.Add(this.comboBoxTimezone);
            this.groupBoxTimezone.Controls.Add(this.checkBoxUseGsmTimezone);
            this.groupBoxTimezone.Location = new System.Drawing.Point(6, 19);
            this.groupBoxTimezone.Name = "groupBoxTimezone";
            this.groupBoxTimezone.Size = new System.Drawing.Size(558, 52);
            this.groupBoxTimezone.TabIndex = 36;
            this.groupBoxTimezone.TabStop = false;
            this.groupBoxTimezone.Text = "Часовой пояс";
            // 
            // comboBoxTimezone
            // 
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
            this.comboBoxTimezone.Location = new System.Drawing.Point(220, 17);
            this.comboBoxTimezone.Name = "comboBoxTimezone";
            this.comboBoxTimezone.Size = new System.Drawing.Size(208, 21);
            this.comboBoxTimezone.TabIndex = 37;
            // 
            // checkBoxUseGsmTimezone
            // 
            this.checkBoxUseGsmTimezone.AutoSize = true;
            this.checkBoxUseGsmTimezone.Location = new System.Drawing.Point(6, 19);
            this.checkBoxUseGsmTimezone.Name = "checkBoxUseGsmTimezone";
            this.checkBoxUseGsmTimezone.Size = new System.Drawing.Size(167, 17);
            this.checkBoxUseGsmTimezone.TabIndex = 33;
            this.checkBoxUseGsmTimezone.Text = "Использовать данные GSM";
            this.checkBoxUseGsmTimezone.UseVisualStyleBackColor = true;
            this.checkBoxUseGsmTimezone.CheckedChanged += new System.EventHandler(this.checkBoxUseGsmTimezone_CheckedChanged);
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
            this.comboBoxLedBrightness.Location = new System.Drawing.Point(118, 93);
            this.comboBoxLedBrightness.Name = "comboBoxLedBrightness";
            this.comboBoxLedBrightness.Size = new System.Drawing.Size(124, 21);
            this.comboBoxLedBrightness.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Яркость светодиода";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.groupBoxInfo);
            this.groupBox3.Location = new System.Drawing.Point(3, 133);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(570, 76);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Уведомления";
            this.groupBox3.Visible = false;
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.checkBoxNotifySMS);
            this.groupBoxInfo.Controls.Add(this.checkBoxNotifyPush);
            this.groupBoxInfo.Location = new System.Drawing.Point(6, 19);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(222, 46);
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
            // UserControlGtCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.comboBoxLedBrightness);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxTime);
            this.Name = "UserControlGtCommon";
            this.Size = new System.Drawing.Size(582, 225);
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxTimezone.ResumeLayout(false);
            this.groupBoxTimezone.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTime;
        private System.Windows.Forms.GroupBox groupBoxTimezone;
        private System.Windows.Forms.ComboBox comboBoxTimezone;
        private System.Windows.Forms.CheckBox checkBoxUseGsmTimezone;
        private System.Windows.Forms.ComboBox comboBoxLedBrightness;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.CheckBox checkBoxNotifySMS;
        private System.Windows.Forms.CheckBox checkBoxNotifyPush;

    }
}
