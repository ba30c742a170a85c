namespace Multiconfig
{
    partial class UserControlIp7Remotes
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
            this.textBoxName9 = new System.Windows.Forms.TextBox();
            this.textBoxName8 = new System.Windows.Forms.TextBox();
            this.textBoxName7 = new System.Windows.Forms.TextBox();
            this.textBoxName6 = new System.Windows.Forms.TextBox();
            this.textBoxName5 = new System.Windows.Forms.TextBox();
            this.textBoxName4 = new System.Windows.Forms.TextBox();
            this.textBoxName3 = new System.Windows.Forms.TextBox();
            this.textBoxName2 = new System.Windows.Forms.TextBox();
            this.textBoxName10 = new System.Windows.Forms.TextBox();
            this.textBoxName1 = new System.Windows.Forms.TextBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxButton3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxAction3 = new System.Windows.Forms.ComboBox();
            this.groupBoxOut3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxOut3 = new System.Windows.Forms.CheckBox();
            this.comboBoxOut3 = new System.Windows.Forms.ComboBox();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxButton4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxAction4 = new System.Windows.Forms.ComboBox();
            this.groupBoxOut4 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxOut4 = new System.Windows.Forms.CheckBox();
            this.comboBoxOut4 = new System.Windows.Forms.ComboBox();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.labelRm10 = new System.Windows.Forms.Label();
            this.labelRm9 = new System.Windows.Forms.Label();
            this.labelRm8 = new System.Windows.Forms.Label();
            this.labelRm7 = new System.Windows.Forms.Label();
            this.labelRm6 = new System.Windows.Forms.Label();
            this.labelRm5 = new System.Windows.Forms.Label();
            this.labelRm4 = new System.Windows.Forms.Label();
            this.labelRm3 = new System.Windows.Forms.Label();
            this.labelRm2 = new System.Windows.Forms.Label();
            this.labelRm1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxButton3.SuspendLayout();
            this.groupBoxOut3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.groupBoxButton4.SuspendLayout();
            this.groupBoxOut4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxName9
            // 
            this.textBoxName9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName9.Location = new System.Drawing.Point(87, 232);
            this.textBoxName9.MaxLength = 24;
            this.textBoxName9.Name = "textBoxName9";
            this.textBoxName9.Size = new System.Drawing.Size(211, 20);
            this.textBoxName9.TabIndex = 25;
            this.textBoxName9.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName8
            // 
            this.textBoxName8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName8.Location = new System.Drawing.Point(87, 206);
            this.textBoxName8.MaxLength = 24;
            this.textBoxName8.Name = "textBoxName8";
            this.textBoxName8.Size = new System.Drawing.Size(211, 20);
            this.textBoxName8.TabIndex = 22;
            this.textBoxName8.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName7
            // 
            this.textBoxName7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName7.Location = new System.Drawing.Point(87, 180);
            this.textBoxName7.MaxLength = 24;
            this.textBoxName7.Name = "textBoxName7";
            this.textBoxName7.Size = new System.Drawing.Size(211, 20);
            this.textBoxName7.TabIndex = 19;
            this.textBoxName7.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName6
            // 
            this.textBoxName6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName6.Location = new System.Drawing.Point(87, 154);
            this.textBoxName6.MaxLength = 24;
            this.textBoxName6.Name = "textBoxName6";
            this.textBoxName6.Size = new System.Drawing.Size(211, 20);
            this.textBoxName6.TabIndex = 16;
            this.textBoxName6.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName5
            // 
            this.textBoxName5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName5.Location = new System.Drawing.Point(87, 128);
            this.textBoxName5.MaxLength = 24;
            this.textBoxName5.Name = "textBoxName5";
            this.textBoxName5.Size = new System.Drawing.Size(211, 20);
            this.textBoxName5.TabIndex = 13;
            this.textBoxName5.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName4
            // 
            this.textBoxName4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName4.Location = new System.Drawing.Point(87, 102);
            this.textBoxName4.MaxLength = 24;
            this.textBoxName4.Name = "textBoxName4";
            this.textBoxName4.Size = new System.Drawing.Size(211, 20);
            this.textBoxName4.TabIndex = 10;
            this.textBoxName4.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName3
            // 
            this.textBoxName3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName3.Location = new System.Drawing.Point(87, 76);
            this.textBoxName3.MaxLength = 24;
            this.textBoxName3.Name = "textBoxName3";
            this.textBoxName3.Size = new System.Drawing.Size(211, 20);
            this.textBoxName3.TabIndex = 7;
            this.textBoxName3.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName2
            // 
            this.textBoxName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName2.Location = new System.Drawing.Point(87, 50);
            this.textBoxName2.MaxLength = 24;
            this.textBoxName2.Name = "textBoxName2";
            this.textBoxName2.Size = new System.Drawing.Size(211, 20);
            this.textBoxName2.TabIndex = 4;
            this.textBoxName2.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName10
            // 
            this.textBoxName10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName10.Location = new System.Drawing.Point(87, 258);
            this.textBoxName10.MaxLength = 24;
            this.textBoxName10.Name = "textBoxName10";
            this.textBoxName10.Size = new System.Drawing.Size(211, 20);
            this.textBoxName10.TabIndex = 28;
            this.textBoxName10.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBoxName1
            // 
            this.textBoxName1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName1.Location = new System.Drawing.Point(87, 24);
            this.textBoxName1.MaxLength = 24;
            this.textBoxName1.Name = "textBoxName1";
            this.textBoxName1.Size = new System.Drawing.Size(211, 20);
            this.textBoxName1.TabIndex = 1;
            this.textBoxName1.Text = "WWWWWWWWWW";
            this.textBoxName1.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton9.Location = new System.Drawing.Point(13, 232);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(64, 17);
            this.radioButton9.TabIndex = 24;
            this.radioButton9.Text = "Пульт 9";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // textBox9
            // 
            this.textBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox9.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox9.Location = new System.Drawing.Point(304, 232);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(71, 20);
            this.textBox9.TabIndex = 26;
            this.textBox9.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton8.Location = new System.Drawing.Point(13, 206);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(64, 17);
            this.radioButton8.TabIndex = 21;
            this.radioButton8.Text = "Пульт 8";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // textBox8
            // 
            this.textBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox8.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox8.Location = new System.Drawing.Point(304, 206);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(71, 20);
            this.textBox8.TabIndex = 23;
            this.textBox8.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton7.Location = new System.Drawing.Point(13, 180);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(64, 17);
            this.radioButton7.TabIndex = 18;
            this.radioButton7.Text = "Пульт 7";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // textBox7
            // 
            this.textBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox7.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox7.Location = new System.Drawing.Point(304, 180);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(71, 20);
            this.textBox7.TabIndex = 20;
            this.textBox7.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton6.Location = new System.Drawing.Point(13, 154);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(64, 17);
            this.radioButton6.TabIndex = 15;
            this.radioButton6.Text = "Пульт 6";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // textBox6
            // 
            this.textBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox6.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox6.Location = new System.Drawing.Point(304, 154);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(71, 20);
            this.textBox6.TabIndex = 17;
            this.textBox6.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton5.Location = new System.Drawing.Point(13, 128);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(64, 17);
            this.radioButton5.TabIndex = 12;
            this.radioButton5.Text = "Пульт 5";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox5.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox5.Location = new System.Drawing.Point(304, 128);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(71, 20);
            this.textBox5.TabIndex = 14;
            this.textBox5.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton4.Location = new System.Drawing.Point(13, 102);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(64, 17);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.Text = "Пульт 4";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox4.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox4.Location = new System.Drawing.Point(304, 102);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(71, 20);
            this.textBox4.TabIndex = 11;
            this.textBox4.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton3.Location = new System.Drawing.Point(13, 76);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(64, 17);
            this.radioButton3.TabIndex = 6;
            this.radioButton3.Text = "Пульт 3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox3.Location = new System.Drawing.Point(304, 76);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(71, 20);
            this.textBox3.TabIndex = 8;
            this.textBox3.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton2.Location = new System.Drawing.Point(13, 50);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(64, 17);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "Пульт 2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox2.Location = new System.Drawing.Point(304, 50);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(71, 20);
            this.textBox2.TabIndex = 5;
            this.textBox2.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton10.Location = new System.Drawing.Point(7, 258);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(70, 17);
            this.radioButton10.TabIndex = 27;
            this.radioButton10.Text = "Пульт 10";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(13, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(64, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Пульт 1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(359, 296);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 31;
            this.buttonDelete.Text = "Удалить";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(13, 296);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 30;
            this.buttonRead.Text = "Считать";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // textBox10
            // 
            this.textBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox10.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox10.Location = new System.Drawing.Point(304, 258);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(71, 20);
            this.textBox10.TabIndex = 29;
            this.textBox10.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox1.Location = new System.Drawing.Point(304, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(71, 20);
            this.textBox1.TabIndex = 2;
            this.textBox1.Text = "AA-AA-AA";
            this.textBox1.Enter += new System.EventHandler(this.controlRemotes_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(116, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Название";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(317, 6);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Код";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Multiconfig.Properties.Resources.remote_full;
            this.pictureBox1.InitialImage = global::Multiconfig.Properties.Resources.remote_full;
            this.pictureBox1.Location = new System.Drawing.Point(444, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(441, 224);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(239, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "Для записи кода нажмите на кнопку 1";
            // 
            // groupBoxButton3
            // 
            this.groupBoxButton3.Controls.Add(this.label6);
            this.groupBoxButton3.Controls.Add(this.comboBoxAction3);
            this.groupBoxButton3.Controls.Add(this.groupBoxOut3);
            this.groupBoxButton3.Location = new System.Drawing.Point(13, 336);
            this.groupBoxButton3.Name = "groupBoxButton3";
            this.groupBoxButton3.Size = new System.Drawing.Size(331, 169);
            this.groupBoxButton3.TabIndex = 99;
            this.groupBoxButton3.TabStop = false;
            this.groupBoxButton3.Text = "Кнопка 3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "Действие";
            // 
            // comboBoxAction3
            // 
            this.comboBoxAction3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAction3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAction3.FormattingEnabled = true;
            this.comboBoxAction3.Items.AddRange(new object[] {
            "Не использовать",
            "Управление выходом",
            "Постановка на охрану \"Группа зон 1\"",
            "Постановка на охрану \"Группа зон 2\""});
            this.comboBoxAction3.Location = new System.Drawing.Point(78, 19);
            this.comboBoxAction3.Name = "comboBoxAction3";
            this.comboBoxAction3.Size = new System.Drawing.Size(241, 21);
            this.comboBoxAction3.TabIndex = 39;
            this.comboBoxAction3.SelectedIndexChanged += new System.EventHandler(this.comboBoxAction3_SelectedIndexChanged);
            // 
            // groupBoxOut3
            // 
            this.groupBoxOut3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOut3.Controls.Add(this.label7);
            this.groupBoxOut3.Controls.Add(this.checkBoxOut3);
            this.groupBoxOut3.Controls.Add(this.comboBoxOut3);
            this.groupBoxOut3.Controls.Add(this.numericUpDown3);
            this.groupBoxOut3.Controls.Add(this.label8);
            this.groupBoxOut3.Location = new System.Drawing.Point(9, 51);
            this.groupBoxOut3.Name = "groupBoxOut3";
            this.groupBoxOut3.Size = new System.Drawing.Size(316, 111);
            this.groupBoxOut3.TabIndex = 38;
            this.groupBoxOut3.TabStop = false;
            this.groupBoxOut3.Text = "Управление выходом";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "Выход";
            // 
            // checkBoxOut3
            // 
            this.checkBoxOut3.AutoSize = true;
            this.checkBoxOut3.Location = new System.Drawing.Point(13, 85);
            this.checkBoxOut3.Name = "checkBoxOut3";
            this.checkBoxOut3.Size = new System.Drawing.Size(106, 17);
            this.checkBoxOut3.TabIndex = 37;
            this.checkBoxOut3.Text = "Переключатель";
            this.checkBoxOut3.UseVisualStyleBackColor = true;
            this.checkBoxOut3.CheckedChanged += new System.EventHandler(this.checkBoxOut3_CheckedChanged);
            // 
            // comboBoxOut3
            // 
            this.comboBoxOut3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut3.FormattingEnabled = true;
            this.comboBoxOut3.Location = new System.Drawing.Point(51, 17);
            this.comboBoxOut3.Name = "comboBoxOut3";
            this.comboBoxOut3.Size = new System.Drawing.Size(259, 21);
            this.comboBoxOut3.TabIndex = 34;
            this.comboBoxOut3.DropDownClosed += new System.EventHandler(this.comboBoxOut3_SelectedIndexChanged);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(156, 55);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown3.TabIndex = 36;
            this.numericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Время срабатывания, сек";
            // 
            // groupBoxButton4
            // 
            this.groupBoxButton4.Controls.Add(this.label1);
            this.groupBoxButton4.Controls.Add(this.comboBoxAction4);
            this.groupBoxButton4.Controls.Add(this.groupBoxOut4);
            this.groupBoxButton4.Location = new System.Drawing.Point(350, 336);
            this.groupBoxButton4.Name = "groupBoxButton4";
            this.groupBoxButton4.Size = new System.Drawing.Size(331, 169);
            this.groupBoxButton4.TabIndex = 98;
            this.groupBoxButton4.TabStop = false;
            this.groupBoxButton4.Text = "Кнопка 4";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Действие";
            // 
            // comboBoxAction4
            // 
            this.comboBoxAction4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAction4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAction4.FormattingEnabled = true;
            this.comboBoxAction4.Items.AddRange(new object[] {
            "Не использовать",
            "Управление выходом",
            "Постановка на охрану \"Группа зон 1\"",
            "Постановка на охрану \"Группа зон 2\""});
            this.comboBoxAction4.Location = new System.Drawing.Point(78, 19);
            this.comboBoxAction4.Name = "comboBoxAction4";
            this.comboBoxAction4.Size = new System.Drawing.Size(241, 21);
            this.comboBoxAction4.TabIndex = 39;
            this.comboBoxAction4.SelectedIndexChanged += new System.EventHandler(this.comboBoxAction4_SelectedIndexChanged);
            // 
            // groupBoxOut4
            // 
            this.groupBoxOut4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOut4.Controls.Add(this.label2);
            this.groupBoxOut4.Controls.Add(this.checkBoxOut4);
            this.groupBoxOut4.Controls.Add(this.comboBoxOut4);
            this.groupBoxOut4.Controls.Add(this.numericUpDown4);
            this.groupBoxOut4.Controls.Add(this.label9);
            this.groupBoxOut4.Location = new System.Drawing.Point(9, 51);
            this.groupBoxOut4.Name = "groupBoxOut4";
            this.groupBoxOut4.Size = new System.Drawing.Size(316, 111);
            this.groupBoxOut4.TabIndex = 38;
            this.groupBoxOut4.TabStop = false;
            this.groupBoxOut4.Text = "Управление выходом";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Выход";
            // 
            // checkBoxOut4
            // 
            this.checkBoxOut4.AutoSize = true;
            this.checkBoxOut4.Location = new System.Drawing.Point(13, 85);
            this.checkBoxOut4.Name = "checkBoxOut4";
            this.checkBoxOut4.Size = new System.Drawing.Size(106, 17);
            this.checkBoxOut4.TabIndex = 37;
            this.checkBoxOut4.Text = "Переключатель";
            this.checkBoxOut4.UseVisualStyleBackColor = true;
            this.checkBoxOut4.CheckedChanged += new System.EventHandler(this.checkBoxOut4_CheckedChanged);
            // 
            // comboBoxOut4
            // 
            this.comboBoxOut4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut4.FormattingEnabled = true;
            this.comboBoxOut4.Location = new System.Drawing.Point(51, 17);
            this.comboBoxOut4.Name = "comboBoxOut4";
            this.comboBoxOut4.Size = new System.Drawing.Size(259, 21);
            this.comboBoxOut4.TabIndex = 34;
            this.comboBoxOut4.DropDownClosed += new System.EventHandler(this.comboBoxOut4_SelectedIndexChanged);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(156, 55);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown4.TabIndex = 36;
            this.numericUpDown4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "Время срабатывания, сек";
            // 
            // labelRm10
            // 
            this.labelRm10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm10.AutoSize = true;
            this.labelRm10.Location = new System.Drawing.Point(381, 260);
            this.labelRm10.Name = "labelRm10";
            this.labelRm10.Size = new System.Drawing.Size(45, 13);
            this.labelRm10.TabIndex = 119;
            this.labelRm10.Text = "EV1527";
            // 
            // labelRm9
            // 
            this.labelRm9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm9.AutoSize = true;
            this.labelRm9.Location = new System.Drawing.Point(381, 234);
            this.labelRm9.Name = "labelRm9";
            this.labelRm9.Size = new System.Drawing.Size(45, 13);
            this.labelRm9.TabIndex = 118;
            this.labelRm9.Text = "EV1527";
            // 
            // labelRm8
            // 
            this.labelRm8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm8.AutoSize = true;
            this.labelRm8.Location = new System.Drawing.Point(381, 208);
            this.labelRm8.Name = "labelRm8";
            this.labelRm8.Size = new System.Drawing.Size(45, 13);
            this.labelRm8.TabIndex = 117;
            this.labelRm8.Text = "EV1527";
            // 
            // labelRm7
            // 
            this.labelRm7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm7.AutoSize = true;
            this.labelRm7.Location = new System.Drawing.Point(381, 182);
            this.labelRm7.Name = "labelRm7";
            this.labelRm7.Size = new System.Drawing.Size(45, 13);
            this.labelRm7.TabIndex = 116;
            this.labelRm7.Text = "EV1527";
            // 
            // labelRm6
            // 
            this.labelRm6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm6.AutoSize = true;
            this.labelRm6.Location = new System.Drawing.Point(381, 156);
            this.labelRm6.Name = "labelRm6";
            this.labelRm6.Size = new System.Drawing.Size(45, 13);
            this.labelRm6.TabIndex = 115;
            this.labelRm6.Text = "EV1527";
            // 
            // labelRm5
            // 
            this.labelRm5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm5.AutoSize = true;
            this.labelRm5.Location = new System.Drawing.Point(381, 130);
            this.labelRm5.Name = "labelRm5";
            this.labelRm5.Size = new System.Drawing.Size(45, 13);
            this.labelRm5.TabIndex = 114;
            this.labelRm5.Text = "EV1527";
            // 
            // labelRm4
            // 
            this.labelRm4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm4.AutoSize = true;
            this.labelRm4.Location = new System.Drawing.Point(381, 104);
            this.labelRm4.Name = "labelRm4";
            this.labelRm4.Size = new System.Drawing.Size(45, 13);
            this.labelRm4.TabIndex = 113;
            this.labelRm4.Text = "EV1527";
            // 
            // labelRm3
            // 
            this.labelRm3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm3.AutoSize = true;
            this.labelRm3.Location = new System.Drawing.Point(381, 78);
            this.labelRm3.Name = "labelRm3";
            this.labelRm3.Size = new System.Drawing.Size(45, 13);
            this.labelRm3.TabIndex = 112;
            this.labelRm3.Text = "EV1527";
            // 
            // labelRm2
            // 
            this.labelRm2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm2.AutoSize = true;
            this.labelRm2.Location = new System.Drawing.Point(381, 52);
            this.labelRm2.Name = "labelRm2";
            this.labelRm2.Size = new System.Drawing.Size(45, 13);
            this.labelRm2.TabIndex = 111;
            this.labelRm2.Text = "EV1527";
            // 
            // labelRm1
            // 
            this.labelRm1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRm1.AutoSize = true;
            this.labelRm1.Location = new System.Drawing.Point(381, 26);
            this.labelRm1.Name = "labelRm1";
            this.labelRm1.Size = new System.Drawing.Size(45, 13);
            this.labelRm1.TabIndex = 110;
            this.labelRm1.Text = "EV1527";
            // 
            // UserControlIp7Remotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRm10);
            this.Controls.Add(this.labelRm9);
            this.Controls.Add(this.labelRm8);
            this.Controls.Add(this.labelRm7);
            this.Controls.Add(this.labelRm6);
            this.Controls.Add(this.labelRm5);
            this.Controls.Add(this.labelRm4);
            this.Controls.Add(this.labelRm3);
            this.Controls.Add(this.labelRm2);
            this.Controls.Add(this.labelRm1);
            this.Controls.Add(this.groupBoxButton3);
            this.Controls.Add(this.groupBoxButton4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxName9);
            this.Controls.Add(this.textBoxName8);
            this.Controls.Add(this.textBoxName7);
            this.Controls.Add(this.textBoxName6);
            this.Controls.Add(this.textBoxName5);
            this.Controls.Add(this.textBoxName4);
            this.Controls.Add(this.textBoxName3);
            this.Controls.Add(this.textBoxName2);
            this.Controls.Add(this.textBoxName10);
            this.Controls.Add(this.textBoxName1);
            this.Controls.Add(this.radioButton9);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.radioButton8);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.radioButton7);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.radioButton6);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.radioButton10);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.textBox1);
            this.Name = "UserControlIp7Remotes";
            this.Size = new System.Drawing.Size(692, 602);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxButton3.ResumeLayout(false);
            this.groupBoxButton3.PerformLayout();
            this.groupBoxOut3.ResumeLayout(false);
            this.groupBoxOut3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.groupBoxButton4.ResumeLayout(false);
            this.groupBoxButton4.PerformLayout();
            this.groupBoxOut4.ResumeLayout(false);
            this.groupBoxOut4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxName9;
        private System.Windows.Forms.TextBox textBoxName8;
        private System.Windows.Forms.TextBox textBoxName7;
        private System.Windows.Forms.TextBox textBoxName6;
        private System.Windows.Forms.TextBox textBoxName5;
        private System.Windows.Forms.TextBox textBoxName4;
        private System.Windows.Forms.TextBox textBoxName3;
        private System.Windows.Forms.TextBox textBoxName2;
        private System.Windows.Forms.TextBox textBoxName10;
        private System.Windows.Forms.TextBox textBoxName1;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBoxButton3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxAction3;
        private System.Windows.Forms.GroupBox groupBoxOut3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxOut3;
        private System.Windows.Forms.ComboBox comboBoxOut3;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBoxButton4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxAction4;
        private System.Windows.Forms.GroupBox groupBoxOut4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxOut4;
        private System.Windows.Forms.ComboBox comboBoxOut4;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelRm10;
        private System.Windows.Forms.Label labelRm9;
        private System.Windows.Forms.Label labelRm8;
        private System.Windows.Forms.Label labelRm7;
        private System.Windows.Forms.Label labelRm6;
        private System.Windows.Forms.Label labelRm5;
        private System.Windows.Forms.Label labelRm4;
        private System.Windows.Forms.Label labelRm3;
        private System.Windows.Forms.Label labelRm2;
        private System.Windows.Forms.Label labelRm1;
    }
}
