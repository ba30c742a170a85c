namespace Multiconfig
{
    partial class UserControlKtGasZone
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
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.checkBoxNotify = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxOut2Permanent = new System.Windows.Forms.CheckBox();
            this.comboBoxOut2 = new System.Windows.Forms.ComboBox();
            this.checkBoxOut1Permanent = new System.Windows.Forms.CheckBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.comboBoxOut1 = new System.Windows.Forms.ComboBox();
            this.groupBoxOutputs = new System.Windows.Forms.GroupBox();
            this.panelControl = new System.Windows.Forms.Panel();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime2 = new NumericUpDownTime();
            this.numericUpDownTime1 = new NumericUpDownTime();
            this.groupBoxOutputs.SuspendLayout();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMsg.Location = new System.Drawing.Point(181, 31);
            this.textBoxMsg.MaxLength = 24;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new System.Drawing.Size(303, 20);
            this.textBoxMsg.TabIndex = 5;
            // 
            // checkBoxNotify
            // 
            this.checkBoxNotify.AutoSize = true;
            this.checkBoxNotify.Location = new System.Drawing.Point(3, 5);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.Size = new System.Drawing.Size(141, 17);
            this.checkBoxNotify.TabIndex = 7;
            this.checkBoxNotify.Text = "Уведомлять о тревоге";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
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
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(3, 35);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(129, 13);
            this.labelMessage.TabIndex = 4;
            this.labelMessage.Text = "Сообщение при тревоге";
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
            this.groupBoxOutputs.Location = new System.Drawing.Point(3, 57);
            this.groupBoxOutputs.Name = "groupBoxOutputs";
            this.groupBoxOutputs.Size = new System.Drawing.Size(485, 91);
            this.groupBoxOutputs.TabIndex = 13;
            this.groupBoxOutputs.TabStop = false;
            this.groupBoxOutputs.Text = "При срабатывании датчика включить выход";
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.groupBoxOutputs);
            this.panelControl.Controls.Add(this.labelMessage);
            this.panelControl.Controls.Add(this.textBoxMsg);
            this.panelControl.Controls.Add(this.checkBoxNotify);
            this.panelControl.Location = new System.Drawing.Point(2, 30);
            this.panelControl.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(493, 154);
            this.panelControl.TabIndex = 20;
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Location = new System.Drawing.Point(5, 8);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Size = new System.Drawing.Size(99, 17);
            this.checkBoxEnable.TabIndex = 21;
            this.checkBoxEnable.Text = "Использовать";
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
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
            // UserControlKtGasZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxEnable);
            this.Controls.Add(this.panelControl);
            this.Name = "UserControlKtGasZone";
            this.Size = new System.Drawing.Size(504, 199);
            this.groupBoxOutputs.ResumeLayout(false);
            this.groupBoxOutputs.PerformLayout();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxMsg;
        private System.Windows.Forms.CheckBox checkBoxNotify;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxOut2Permanent;
        private NumericUpDownTime numericUpDownTime2;
        private System.Windows.Forms.ComboBox comboBoxOut2;
        private System.Windows.Forms.CheckBox checkBoxOut1Permanent;
        private System.Windows.Forms.Label labelMessage;
        private NumericUpDownTime numericUpDownTime1;
        private System.Windows.Forms.ComboBox comboBoxOut1;
        private System.Windows.Forms.GroupBox groupBoxOutputs;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.CheckBox checkBoxEnable;
    }
}
