using System;
namespace Multiconfig
{
    partial class UserControlIp6bGsm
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
            this.buttonRssi = new System.Windows.Forms.Button();
            this.numericUpDownSpeaker = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMic = new System.Windows.Forms.NumericUpDown();
            this.labelRssi = new System.Windows.Forms.Label();
            this.labelGsmMic = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxSim2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPass2 = new System.Windows.Forms.TextBox();
            this.textBoxUser2 = new System.Windows.Forms.TextBox();
            this.textBoxApn2 = new System.Windows.Forms.TextBox();
            this.textBoxBalance2 = new System.Windows.Forms.TextBox();
            this.textBoxPhone2 = new System.Windows.Forms.TextBox();
            this.comboBoxOperator2 = new System.Windows.Forms.ComboBox();
            this.labelGsmSim2Operator = new System.Windows.Forms.Label();
            this.labelGsmSim2Pass = new System.Windows.Forms.Label();
            this.labelGsmSim2User = new System.Windows.Forms.Label();
            this.labelGsmSim2Apn = new System.Windows.Forms.Label();
            this.labelGsmSim2Phone = new System.Windows.Forms.Label();
            this.groupBoxSim1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxBalance1 = new System.Windows.Forms.TextBox();
            this.textBoxPass1 = new System.Windows.Forms.TextBox();
            this.textBoxUser1 = new System.Windows.Forms.TextBox();
            this.textBoxApn1 = new System.Windows.Forms.TextBox();
            this.textBoxPhone1 = new System.Windows.Forms.TextBox();
            this.comboBoxOperator1 = new System.Windows.Forms.ComboBox();
            this.labelGsmSim1Operator = new System.Windows.Forms.Label();
            this.labelGsmSim1Pass = new System.Windows.Forms.Label();
            this.labelGsmSim1User = new System.Windows.Forms.Label();
            this.labelGsmSim1Apn = new System.Windows.Forms.Label();
            this.labelGsmSim1Phone = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMic)).BeginInit();
            this.groupBoxSim2.SuspendLayout();
            this.groupBoxSim1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRssi
            // 
            this.buttonRssi.Location = new System.Drawing.Point(3, 425);
            this.buttonRssi.Name = "buttonRssi";
            this.buttonRssi.Size = new System.Drawing.Size(101, 23);
            this.buttonRssi.TabIndex = 8;
            this.buttonRssi.Text = "Уровень GSM";
            this.buttonRssi.UseVisualStyleBackColor = true;
            this.buttonRssi.Click += new System.EventHandler(this.buttonRssi_Click);
            // 
            // numericUpDownSpeaker
            // 
            this.numericUpDownSpeaker.Location = new System.Drawing.Point(132, 395);
            this.numericUpDownSpeaker.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSpeaker.Name = "numericUpDownSpeaker";
            this.numericUpDownSpeaker.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownSpeaker.TabIndex = 7;
            this.numericUpDownSpeaker.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownMic
            // 
            this.numericUpDownMic.Location = new System.Drawing.Point(132, 364);
            this.numericUpDownMic.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownMic.Name = "numericUpDownMic";
            this.numericUpDownMic.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownMic.TabIndex = 5;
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
            this.labelRssi.Location = new System.Drawing.Point(129, 428);
            this.labelRssi.Name = "labelRssi";
            this.labelRssi.Size = new System.Drawing.Size(34, 16);
            this.labelRssi.TabIndex = 9;
            this.labelRssi.Text = "99%";
            // 
            // labelGsmMic
            // 
            this.labelGsmMic.AutoSize = true;
            this.labelGsmMic.Location = new System.Drawing.Point(3, 366);
            this.labelGsmMic.Name = "labelGsmMic";
            this.labelGsmMic.Size = new System.Drawing.Size(123, 13);
            this.labelGsmMic.TabIndex = 4;
            this.labelGsmMic.Text = "Громкость микрофона";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 397);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Громкость динамика";
            // 
            // groupBoxSim2
            // 
            this.groupBoxSim2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSim2.Controls.Add(this.label2);
            this.groupBoxSim2.Controls.Add(this.textBoxPass2);
            this.groupBoxSim2.Controls.Add(this.textBoxUser2);
            this.groupBoxSim2.Controls.Add(this.textBoxApn2);
            this.groupBoxSim2.Controls.Add(this.textBoxBalance2);
            this.groupBoxSim2.Controls.Add(this.textBoxPhone2);
            this.groupBoxSim2.Controls.Add(this.comboBoxOperator2);
            this.groupBoxSim2.Controls.Add(this.labelGsmSim2Operator);
            this.groupBoxSim2.Controls.Add(this.labelGsmSim2Pass);
            this.groupBoxSim2.Controls.Add(this.labelGsmSim2User);
            this.groupBoxSim2.Controls.Add(this.labelGsmSim2Apn);
            this.groupBoxSim2.Controls.Add(this.labelGsmSim2Phone);
            this.groupBoxSim2.Location = new System.Drawing.Point(3, 182);
            this.groupBoxSim2.Name = "groupBoxSim2";
            this.groupBoxSim2.Size = new System.Drawing.Size(366, 172);
            this.groupBoxSim2.TabIndex = 1;
            this.groupBoxSim2.TabStop = false;
            this.groupBoxSim2.Text = "Резервная SIM (SIM2)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Запрос баланса";
            // 
            // textBoxPass2
            // 
            this.textBoxPass2.Location = new System.Drawing.Point(112, 120);
            this.textBoxPass2.MaxLength = 15;
            this.textBoxPass2.Name = "textBoxPass2";
            this.textBoxPass2.Size = new System.Drawing.Size(96, 20);
            this.textBoxPass2.TabIndex = 9;
            // 
            // textBoxUser2
            // 
            this.textBoxUser2.Location = new System.Drawing.Point(112, 94);
            this.textBoxUser2.MaxLength = 15;
            this.textBoxUser2.Name = "textBoxUser2";
            this.textBoxUser2.Size = new System.Drawing.Size(96, 20);
            this.textBoxUser2.TabIndex = 7;
            // 
            // textBoxApn2
            // 
            this.textBoxApn2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxApn2.Location = new System.Drawing.Point(112, 68);
            this.textBoxApn2.MaxLength = 63;
            this.textBoxApn2.Name = "textBoxApn2";
            this.textBoxApn2.Size = new System.Drawing.Size(248, 20);
            this.textBoxApn2.TabIndex = 5;
            // 
            // textBoxBalance2
            // 
            this.textBoxBalance2.Location = new System.Drawing.Point(112, 146);
            this.textBoxBalance2.MaxLength = 15;
            this.textBoxBalance2.Name = "textBoxBalance2";
            this.textBoxBalance2.Size = new System.Drawing.Size(96, 20);
            this.textBoxBalance2.TabIndex = 11;
            // 
            // textBoxPhone2
            // 
            this.textBoxPhone2.Location = new System.Drawing.Point(112, 42);
            this.textBoxPhone2.MaxLength = 15;
            this.textBoxPhone2.Name = "textBoxPhone2";
            this.textBoxPhone2.Size = new System.Drawing.Size(96, 20);
            this.textBoxPhone2.TabIndex = 3;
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
            this.comboBoxOperator2.SelectedIndexChanged += new System.EventHandler(comboBoxGsmSim2Operator_SelectedIndexChanged);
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
            // labelGsmSim2Pass
            // 
            this.labelGsmSim2Pass.AutoSize = true;
            this.labelGsmSim2Pass.Location = new System.Drawing.Point(13, 123);
            this.labelGsmSim2Pass.Name = "labelGsmSim2Pass";
            this.labelGsmSim2Pass.Size = new System.Drawing.Size(45, 13);
            this.labelGsmSim2Pass.TabIndex = 8;
            this.labelGsmSim2Pass.Text = "Пароль";
            // 
            // labelGsmSim2User
            // 
            this.labelGsmSim2User.AutoSize = true;
            this.labelGsmSim2User.Location = new System.Drawing.Point(13, 97);
            this.labelGsmSim2User.Name = "labelGsmSim2User";
            this.labelGsmSim2User.Size = new System.Drawing.Size(80, 13);
            this.labelGsmSim2User.TabIndex = 6;
            this.labelGsmSim2User.Text = "Пользователь";
            // 
            // labelGsmSim2Apn
            // 
            this.labelGsmSim2Apn.AutoSize = true;
            this.labelGsmSim2Apn.Location = new System.Drawing.Point(13, 71);
            this.labelGsmSim2Apn.Name = "labelGsmSim2Apn";
            this.labelGsmSim2Apn.Size = new System.Drawing.Size(29, 13);
            this.labelGsmSim2Apn.TabIndex = 4;
            this.labelGsmSim2Apn.Text = "APN";
            // 
            // labelGsmSim2Phone
            // 
            this.labelGsmSim2Phone.AutoSize = true;
            this.labelGsmSim2Phone.Location = new System.Drawing.Point(13, 45);
            this.labelGsmSim2Phone.Name = "labelGsmSim2Phone";
            this.labelGsmSim2Phone.Size = new System.Drawing.Size(52, 13);
            this.labelGsmSim2Phone.TabIndex = 2;
            this.labelGsmSim2Phone.Text = "Телефон";
            // 
            // groupBoxSim1
            // 
            this.groupBoxSim1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSim1.Controls.Add(this.label3);
            this.groupBoxSim1.Controls.Add(this.textBoxBalance1);
            this.groupBoxSim1.Controls.Add(this.textBoxPass1);
            this.groupBoxSim1.Controls.Add(this.textBoxUser1);
            this.groupBoxSim1.Controls.Add(this.textBoxApn1);
            this.groupBoxSim1.Controls.Add(this.textBoxPhone1);
            this.groupBoxSim1.Controls.Add(this.comboBoxOperator1);
            this.groupBoxSim1.Controls.Add(this.labelGsmSim1Operator);
            this.groupBoxSim1.Controls.Add(this.labelGsmSim1Pass);
            this.groupBoxSim1.Controls.Add(this.labelGsmSim1User);
            this.groupBoxSim1.Controls.Add(this.labelGsmSim1Apn);
            this.groupBoxSim1.Controls.Add(this.labelGsmSim1Phone);
            this.groupBoxSim1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSim1.Name = "groupBoxSim1";
            this.groupBoxSim1.Size = new System.Drawing.Size(366, 173);
            this.groupBoxSim1.TabIndex = 0;
            this.groupBoxSim1.TabStop = false;
            this.groupBoxSim1.Text = "Основная SIM (SIM1)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Запрос баланса";
            // 
            // textBoxBalance1
            // 
            this.textBoxBalance1.Location = new System.Drawing.Point(112, 145);
            this.textBoxBalance1.MaxLength = 15;
            this.textBoxBalance1.Name = "textBoxBalance1";
            this.textBoxBalance1.Size = new System.Drawing.Size(96, 20);
            this.textBoxBalance1.TabIndex = 11;
            // 
            // textBoxPass1
            // 
            this.textBoxPass1.Location = new System.Drawing.Point(112, 120);
            this.textBoxPass1.MaxLength = 15;
            this.textBoxPass1.Name = "textBoxPass1";
            this.textBoxPass1.Size = new System.Drawing.Size(96, 20);
            this.textBoxPass1.TabIndex = 9;
            // 
            // textBoxUser1
            // 
            this.textBoxUser1.Location = new System.Drawing.Point(112, 94);
            this.textBoxUser1.MaxLength = 15;
            this.textBoxUser1.Name = "textBoxUser1";
            this.textBoxUser1.Size = new System.Drawing.Size(96, 20);
            this.textBoxUser1.TabIndex = 7;
            // 
            // textBoxApn1
            // 
            this.textBoxApn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxApn1.Location = new System.Drawing.Point(112, 68);
            this.textBoxApn1.MaxLength = 63;
            this.textBoxApn1.Name = "textBoxApn1";
            this.textBoxApn1.Size = new System.Drawing.Size(248, 20);
            this.textBoxApn1.TabIndex = 5;
            // 
            // textBoxPhone1
            // 
            this.textBoxPhone1.Location = new System.Drawing.Point(112, 42);
            this.textBoxPhone1.MaxLength = 15;
            this.textBoxPhone1.Name = "textBoxPhone1";
            this.textBoxPhone1.Size = new System.Drawing.Size(96, 20);
            this.textBoxPhone1.TabIndex = 3;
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
            this.comboBoxOperator1.SelectedIndexChanged += new System.EventHandler(comboBoxGsmSim1Operator_SelectedIndexChanged);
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
            // labelGsmSim1Pass
            // 
            this.labelGsmSim1Pass.AutoSize = true;
            this.labelGsmSim1Pass.Location = new System.Drawing.Point(13, 123);
            this.labelGsmSim1Pass.Name = "labelGsmSim1Pass";
            this.labelGsmSim1Pass.Size = new System.Drawing.Size(45, 13);
            this.labelGsmSim1Pass.TabIndex = 8;
            this.labelGsmSim1Pass.Text = "Пароль";
            // 
            // labelGsmSim1User
            // 
            this.labelGsmSim1User.AutoSize = true;
            this.labelGsmSim1User.Location = new System.Drawing.Point(13, 97);
            this.labelGsmSim1User.Name = "labelGsmSim1User";
            this.labelGsmSim1User.Size = new System.Drawing.Size(80, 13);
            this.labelGsmSim1User.TabIndex = 6;
            this.labelGsmSim1User.Text = "Пользователь";
            // 
            // labelGsmSim1Apn
            // 
            this.labelGsmSim1Apn.AutoSize = true;
            this.labelGsmSim1Apn.Location = new System.Drawing.Point(13, 71);
            this.labelGsmSim1Apn.Name = "labelGsmSim1Apn";
            this.labelGsmSim1Apn.Size = new System.Drawing.Size(29, 13);
            this.labelGsmSim1Apn.TabIndex = 4;
            this.labelGsmSim1Apn.Text = "APN";
            // 
            // labelGsmSim1Phone
            // 
            this.labelGsmSim1Phone.AutoSize = true;
            this.labelGsmSim1Phone.Location = new System.Drawing.Point(13, 45);
            this.labelGsmSim1Phone.Name = "labelGsmSim1Phone";
            this.labelGsmSim1Phone.Size = new System.Drawing.Size(52, 13);
            this.labelGsmSim1Phone.TabIndex = 2;
            this.labelGsmSim1Phone.Text = "Телефон";
            // 
            // UserControlGsm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.buttonRssi);
            this.Controls.Add(this.numericUpDownSpeaker);
            this.Controls.Add(this.numericUpDownMic);
            this.Controls.Add(this.labelRssi);
            this.Controls.Add(this.labelGsmMic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxSim2);
            this.Controls.Add(this.groupBoxSim1);
            this.Name = "UserControlGsm";
            this.Size = new System.Drawing.Size(372, 455);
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

        private System.Windows.Forms.Button buttonRssi;
        private System.Windows.Forms.NumericUpDown numericUpDownSpeaker;
        private System.Windows.Forms.NumericUpDown numericUpDownMic;
        private System.Windows.Forms.Label labelRssi;
        private System.Windows.Forms.Label labelGsmMic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxSim2;
        private System.Windows.Forms.TextBox textBoxPass2;
        private System.Windows.Forms.TextBox textBoxUser2;
        private System.Windows.Forms.TextBox textBoxApn2;
        private System.Windows.Forms.TextBox textBoxPhone2;
        private System.Windows.Forms.ComboBox comboBoxOperator2;
        private System.Windows.Forms.Label labelGsmSim2Operator;
        private System.Windows.Forms.Label labelGsmSim2Pass;
        private System.Windows.Forms.Label labelGsmSim2User;
        private System.Windows.Forms.Label labelGsmSim2Apn;
        private System.Windows.Forms.Label labelGsmSim2Phone;
        private System.Windows.Forms.GroupBox groupBoxSim1;
        private System.Windows.Forms.TextBox textBoxPass1;
        private System.Windows.Forms.TextBox textBoxUser1;
        private System.Windows.Forms.TextBox textBoxApn1;
        private System.Windows.Forms.TextBox textBoxPhone1;
        private System.Windows.Forms.ComboBox comboBoxOperator1;
        private System.Windows.Forms.Label labelGsmSim1Operator;
        private System.Windows.Forms.Label labelGsmSim1Pass;
        private System.Windows.Forms.Label labelGsmSim1User;
        private System.Windows.Forms.Label labelGsmSim1Apn;
        private System.Windows.Forms.Label labelGsmSim1Phone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxBalance2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxBalance1;
    }
}
