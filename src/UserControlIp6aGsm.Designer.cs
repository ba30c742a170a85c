namespace Multiconfig
{
    partial class UserControlIp6aGsm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxBalance1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxOperator1 = new System.Windows.Forms.ComboBox();
            this.labelGsmSim1Operator = new System.Windows.Forms.Label();
            this.textBoxBalance2 = new System.Windows.Forms.TextBox();
            this.comboBoxOperator2 = new System.Windows.Forms.ComboBox();
            this.labelGsmSim2Operator = new System.Windows.Forms.Label();
            this.buttonRssi = new System.Windows.Forms.Button();
            this.numericUpDownSpeaker = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMic = new System.Windows.Forms.NumericUpDown();
            this.labelRssi = new System.Windows.Forms.Label();
            this.labelGsmMic = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxSim2 = new System.Windows.Forms.GroupBox();
            this.groupBoxSim1 = new System.Windows.Forms.GroupBox();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMic)).BeginInit();
            this.groupBoxSim2.SuspendLayout();
            this.groupBoxSim1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Запрос баланса";
            // 
            // textBoxBalance1
            // 
            this.textBoxBalance1.Location = new System.Drawing.Point(112, 54);
            this.textBoxBalance1.MaxLength = 15;
            this.textBoxBalance1.Name = "textBoxBalance1";
            this.textBoxBalance1.Size = new System.Drawing.Size(96, 20);
            this.textBoxBalance1.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Запрос баланса";
            // 
            // comboBoxOperator1
            // 
            this.comboBoxOperator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperator1.FormattingEnabled = true;
            this.comboBoxOperator1.Items.AddRange(new object[] {
            "Другой",
            "МТС",
            "Билайн",
            "Мегафон",
            "Теле 2",
            "Йота"});
            this.comboBoxOperator1.Location = new System.Drawing.Point(112, 17);
            this.comboBoxOperator1.Name = "comboBoxOperator1";
            this.comboBoxOperator1.Size = new System.Drawing.Size(96, 21);
            this.comboBoxOperator1.TabIndex = 1;
            this.comboBoxOperator1.SelectedIndexChanged += new System.EventHandler(this.comboBoxGsmSim1Operator_SelectedIndexChanged);
            // 
            // labelGsmSim1Operator
            // 
            this.labelGsmSim1Operator.AutoSize = true;
            this.labelGsmSim1Operator.Location = new System.Drawing.Point(13, 20);
            this.labelGsmSim1Operator.Name = "labelGsmSim1Operator";
            this.labelGsmSim1Operator.Size = new System.Drawing.Size(56, 13);
            this.labelGsmSim1Operator.TabIndex = 0;
            this.labelGsmSim1Operator.Text = "Оператор";
            // 
            // textBoxBalance2
            // 
            this.textBoxBalance2.Location = new System.Drawing.Point(112, 54);
            this.textBoxBalance2.MaxLength = 15;
            this.textBoxBalance2.Name = "textBoxBalance2";
            this.textBoxBalance2.Size = new System.Drawing.Size(96, 20);
            this.textBoxBalance2.TabIndex = 11;
            // 
            // comboBoxOperator2
            // 
            this.comboBoxOperator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperator2.FormattingEnabled = true;
            this.comboBoxOperator2.Items.AddRange(new object[] {
            "Другой",
            "МТС",
            "Билайн",
            "Мегафон",
            "Теле 2",
            "Йота"});
            this.comboBoxOperator2.Location = new System.Drawing.Point(112, 17);
            this.comboBoxOperator2.Name = "comboBoxOperator2";
            this.comboBoxOperator2.Size = new System.Drawing.Size(96, 21);
            this.comboBoxOperator2.TabIndex = 1;
            this.comboBoxOperator2.SelectedIndexChanged += new System.EventHandler(this.comboBoxGsmSim2Operator_SelectedIndexChanged);
            // 
            // labelGsmSim2Operator
            // 
            this.labelGsmSim2Operator.AutoSize = true;
            this.labelGsmSim2Operator.Location = new System.Drawing.Point(13, 20);
            this.labelGsmSim2Operator.Name = "labelGsmSim2Operator";
            this.labelGsmSim2Operator.Size = new System.Drawing.Size(56, 13);
            this.labelGsmSim2Operator.TabIndex = 0;
            this.labelGsmSim2Operator.Text = "Оператор";
            // 
            // buttonRssi
            // 
            this.buttonRssi.Location = new System.Drawing.Point(7, 288);
            this.buttonRssi.Name = "buttonRssi";
            this.buttonRssi.Size = new System.Drawing.Size(101, 23);
            this.buttonRssi.TabIndex = 16;
            this.buttonRssi.Text = "Уровень GSM";
            this.buttonRssi.UseVisualStyleBackColor = true;
            this.buttonRssi.Click += new System.EventHandler(this.buttonRssi_Click);
            // 
            // numericUpDownSpeaker
            // 
            this.numericUpDownSpeaker.Location = new System.Drawing.Point(133, 255);
            this.numericUpDownSpeaker.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSpeaker.Name = "numericUpDownSpeaker";
            this.numericUpDownSpeaker.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownSpeaker.TabIndex = 15;
            this.numericUpDownSpeaker.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownMic
            // 
            this.numericUpDownMic.Location = new System.Drawing.Point(133, 224);
            this.numericUpDownMic.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownMic.Name = "numericUpDownMic";
            this.numericUpDownMic.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownMic.TabIndex = 13;
            this.numericUpDownMic.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelRssi
            // 
            this.labelRssi.AutoSize = true;
            this.labelRssi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRssi.Location = new System.Drawing.Point(133, 291);
            this.labelRssi.Name = "labelRssi";
            this.labelRssi.Size = new System.Drawing.Size(34, 16);
            this.labelRssi.TabIndex = 17;
            this.labelRssi.Text = "99%";
            // 
            // labelGsmMic
            // 
            this.labelGsmMic.AutoSize = true;
            this.labelGsmMic.Location = new System.Drawing.Point(4, 226);
            this.labelGsmMic.Name = "labelGsmMic";
            this.labelGsmMic.Size = new System.Drawing.Size(123, 13);
            this.labelGsmMic.TabIndex = 12;
            this.labelGsmMic.Text = "Громкость микрофона";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Громкость динамика";
            // 
            // groupBoxSim2
            // 
            this.groupBoxSim2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSim2.Controls.Add(this.label2);
            this.groupBoxSim2.Controls.Add(this.textBoxBalance2);
            this.groupBoxSim2.Controls.Add(this.comboBoxOperator2);
            this.groupBoxSim2.Controls.Add(this.labelGsmSim2Operator);
            this.groupBoxSim2.Enabled = false;
            this.groupBoxSim2.Location = new System.Drawing.Point(3, 131);
            this.groupBoxSim2.Name = "groupBoxSim2";
            this.groupBoxSim2.Size = new System.Drawing.Size(409, 84);
            this.groupBoxSim2.TabIndex = 11;
            this.groupBoxSim2.TabStop = false;
            this.groupBoxSim2.Text = "Резервная SIM (SIM2)";
            // 
            // groupBoxSim1
            // 
            this.groupBoxSim1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSim1.Controls.Add(this.label3);
            this.groupBoxSim1.Controls.Add(this.textBoxBalance1);
            this.groupBoxSim1.Controls.Add(this.comboBoxOperator1);
            this.groupBoxSim1.Controls.Add(this.labelGsmSim1Operator);
            this.groupBoxSim1.Enabled = false;
            this.groupBoxSim1.Location = new System.Drawing.Point(3, 42);
            this.groupBoxSim1.Name = "groupBoxSim1";
            this.groupBoxSim1.Size = new System.Drawing.Size(409, 83);
            this.groupBoxSim1.TabIndex = 10;
            this.groupBoxSim1.TabStop = false;
            this.groupBoxSim1.Text = "Основная SIM (SIM1)";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(115, 10);
            this.textBoxCode.MaxLength = 3;
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(96, 20);
            this.textBoxCode.TabIndex = 18;
            this.textBoxCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCode_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Код страны";
            // 
            // UserControlIp6aGsm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.buttonRssi);
            this.Controls.Add(this.numericUpDownSpeaker);
            this.Controls.Add(this.numericUpDownMic);
            this.Controls.Add(this.labelRssi);
            this.Controls.Add(this.labelGsmMic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxSim2);
            this.Controls.Add(this.groupBoxSim1);
            this.Name = "UserControlIp6aGsm";
            this.Size = new System.Drawing.Size(415, 333);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMic)).EndInit();
            this.groupBoxSim2.ResumeLayout(false);
            this.groupBoxSim2.PerformLayout();
            this.groupBoxSim1.ResumeLayout(false);
            this.groupBoxSim1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxBalance1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxOperator1;
        private System.Windows.Forms.Label labelGsmSim1Operator;
        private System.Windows.Forms.TextBox textBoxBalance2;
        private System.Windows.Forms.ComboBox comboBoxOperator2;
        private System.Windows.Forms.Label labelGsmSim2Operator;
        private System.Windows.Forms.Button buttonRssi;
        private System.Windows.Forms.NumericUpDown numericUpDownSpeaker;
        private System.Windows.Forms.NumericUpDown numericUpDownMic;
        private System.Windows.Forms.Label labelRssi;
        private System.Windows.Forms.Label labelGsmMic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxSim2;
        private System.Windows.Forms.GroupBox groupBoxSim1;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Label label4;
    }
}
