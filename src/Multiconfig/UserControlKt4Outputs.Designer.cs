namespace Multiconfig
{
    partial class UserControlKt4Outputs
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxWired = new System.Windows.Forms.GroupBox();
            this.comboBoxWrGroup4 = new System.Windows.Forms.ComboBox();
            this.textBoxNameWr4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxWrGroup3 = new System.Windows.Forms.ComboBox();
            this.textBoxNameWr3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxWrGroup2 = new System.Windows.Forms.ComboBox();
            this.comboBoxWrGroup1 = new System.Windows.Forms.ComboBox();
            this.textBoxNameWr2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxNameWr1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxRf = new System.Windows.Forms.GroupBox();
            this.panelControlRf = new System.Windows.Forms.Panel();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonRfPair = new System.Windows.Forms.Button();
            this.buttonRfOff = new System.Windows.Forms.Button();
            this.buttonRfOn = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelRf10 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup10 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName10 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panelRf5 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup5 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName5 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode5 = new System.Windows.Forms.TextBox();
            this.panelRf9 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup9 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName9 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode9 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panelRf4 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup4 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName4 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode4 = new System.Windows.Forms.TextBox();
            this.panelRf8 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup8 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName8 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode8 = new System.Windows.Forms.TextBox();
            this.panelRf3 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup3 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName3 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode3 = new System.Windows.Forms.TextBox();
            this.panelRf7 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup7 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName7 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode7 = new System.Windows.Forms.TextBox();
            this.panelRf2 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup2 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName2 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode2 = new System.Windows.Forms.TextBox();
            this.panelRf6 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup6 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName6 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode6 = new System.Windows.Forms.TextBox();
            this.panelRf1 = new System.Windows.Forms.Panel();
            this.comboBoxRfGroup1 = new System.Windows.Forms.ComboBox();
            this.textBoxRfName1 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode1 = new System.Windows.Forms.TextBox();
            this.comboBoxRf10 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf10 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf9 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf9 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf8 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf8 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf7 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf7 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf6 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf6 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf5 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf5 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf4 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf4 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf3 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf3 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf2 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf2 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf1 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf1 = new System.Windows.Forms.RadioButton();
            this.groupBoxGroupOutput = new System.Windows.Forms.GroupBox();
            this.groupBoxGroup2 = new System.Windows.Forms.GroupBox();
            this.textBoxGroupName2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBoxGroup1 = new System.Windows.Forms.GroupBox();
            this.textBoxGroupName1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBoxWired.SuspendLayout();
            this.groupBoxRf.SuspendLayout();
            this.panelControlRf.SuspendLayout();
            this.panelRf10.SuspendLayout();
            this.panelRf5.SuspendLayout();
            this.panelRf9.SuspendLayout();
            this.panelRf4.SuspendLayout();
            this.panelRf8.SuspendLayout();
            this.panelRf3.SuspendLayout();
            this.panelRf7.SuspendLayout();
            this.panelRf2.SuspendLayout();
            this.panelRf6.SuspendLayout();
            this.panelRf1.SuspendLayout();
            this.groupBoxGroupOutput.SuspendLayout();
            this.groupBoxGroup2.SuspendLayout();
            this.groupBoxGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxWired
            // 
            this.groupBoxWired.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWired.Controls.Add(this.comboBoxWrGroup4);
            this.groupBoxWired.Controls.Add(this.textBoxNameWr4);
            this.groupBoxWired.Controls.Add(this.label6);
            this.groupBoxWired.Controls.Add(this.comboBoxWrGroup3);
            this.groupBoxWired.Controls.Add(this.textBoxNameWr3);
            this.groupBoxWired.Controls.Add(this.label5);
            this.groupBoxWired.Controls.Add(this.comboBoxWrGroup2);
            this.groupBoxWired.Controls.Add(this.comboBoxWrGroup1);
            this.groupBoxWired.Controls.Add(this.textBoxNameWr2);
            this.groupBoxWired.Controls.Add(this.label7);
            this.groupBoxWired.Controls.Add(this.textBoxNameWr1);
            this.groupBoxWired.Controls.Add(this.label2);
            this.groupBoxWired.Controls.Add(this.label1);
            this.groupBoxWired.Controls.Add(this.label4);
            this.groupBoxWired.Controls.Add(this.label3);
            this.groupBoxWired.Location = new System.Drawing.Point(3, 3);
            this.groupBoxWired.Name = "groupBoxWired";
            this.groupBoxWired.Size = new System.Drawing.Size(707, 150);
            this.groupBoxWired.TabIndex = 0;
            this.groupBoxWired.TabStop = false;
            this.groupBoxWired.Text = "Штатные выходы";
            // 
            // comboBoxWrGroup4
            // 
            this.comboBoxWrGroup4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxWrGroup4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWrGroup4.FormattingEnabled = true;
            this.comboBoxWrGroup4.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxWrGroup4.Location = new System.Drawing.Point(641, 120);
            this.comboBoxWrGroup4.Name = "comboBoxWrGroup4";
            this.comboBoxWrGroup4.Size = new System.Drawing.Size(52, 21);
            this.comboBoxWrGroup4.TabIndex = 68;
            // 
            // textBoxNameWr4
            // 
            this.textBoxNameWr4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNameWr4.Location = new System.Drawing.Point(207, 121);
            this.textBoxNameWr4.MaxLength = 24;
            this.textBoxNameWr4.Name = "textBoxNameWr4";
            this.textBoxNameWr4.Size = new System.Drawing.Size(298, 20);
            this.textBoxNameWr4.TabIndex = 67;
            this.textBoxNameWr4.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "Выход 2";
            // 
            // comboBoxWrGroup3
            // 
            this.comboBoxWrGroup3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxWrGroup3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWrGroup3.FormattingEnabled = true;
            this.comboBoxWrGroup3.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxWrGroup3.Location = new System.Drawing.Point(641, 94);
            this.comboBoxWrGroup3.Name = "comboBoxWrGroup3";
            this.comboBoxWrGroup3.Size = new System.Drawing.Size(52, 21);
            this.comboBoxWrGroup3.TabIndex = 65;
            // 
            // textBoxNameWr3
            // 
            this.textBoxNameWr3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNameWr3.Location = new System.Drawing.Point(207, 95);
            this.textBoxNameWr3.MaxLength = 24;
            this.textBoxNameWr3.Name = "textBoxNameWr3";
            this.textBoxNameWr3.Size = new System.Drawing.Size(298, 20);
            this.textBoxNameWr3.TabIndex = 64;
            this.textBoxNameWr3.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "Выход 1";
            // 
            // comboBoxWrGroup2
            // 
            this.comboBoxWrGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxWrGroup2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWrGroup2.FormattingEnabled = true;
            this.comboBoxWrGroup2.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxWrGroup2.Location = new System.Drawing.Point(641, 68);
            this.comboBoxWrGroup2.Name = "comboBoxWrGroup2";
            this.comboBoxWrGroup2.Size = new System.Drawing.Size(52, 21);
            this.comboBoxWrGroup2.TabIndex = 56;
            // 
            // comboBoxWrGroup1
            // 
            this.comboBoxWrGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxWrGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWrGroup1.FormattingEnabled = true;
            this.comboBoxWrGroup1.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxWrGroup1.Location = new System.Drawing.Point(641, 42);
            this.comboBoxWrGroup1.Name = "comboBoxWrGroup1";
            this.comboBoxWrGroup1.Size = new System.Drawing.Size(52, 21);
            this.comboBoxWrGroup1.TabIndex = 55;
            // 
            // textBoxNameWr2
            // 
            this.textBoxNameWr2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNameWr2.Location = new System.Drawing.Point(207, 69);
            this.textBoxNameWr2.MaxLength = 24;
            this.textBoxNameWr2.Name = "textBoxNameWr2";
            this.textBoxNameWr2.Size = new System.Drawing.Size(298, 20);
            this.textBoxNameWr2.TabIndex = 5;
            this.textBoxNameWr2.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(204, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Название";
            // 
            // textBoxNameWr1
            // 
            this.textBoxNameWr1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNameWr1.Location = new System.Drawing.Point(207, 43);
            this.textBoxNameWr1.MaxLength = 24;
            this.textBoxNameWr1.Name = "textBoxNameWr1";
            this.textBoxNameWr1.Size = new System.Drawing.Size(298, 20);
            this.textBoxNameWr1.TabIndex = 4;
            this.textBoxNameWr1.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Реле 2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Реле 1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(3, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Выход";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(648, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Группа";
            // 
            // groupBoxRf
            // 
            this.groupBoxRf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRf.Controls.Add(this.panelControlRf);
            this.groupBoxRf.Controls.Add(this.label14);
            this.groupBoxRf.Controls.Add(this.label12);
            this.groupBoxRf.Controls.Add(this.label10);
            this.groupBoxRf.Controls.Add(this.panelRf10);
            this.groupBoxRf.Controls.Add(this.label11);
            this.groupBoxRf.Controls.Add(this.panelRf5);
            this.groupBoxRf.Controls.Add(this.panelRf9);
            this.groupBoxRf.Controls.Add(this.label13);
            this.groupBoxRf.Controls.Add(this.panelRf4);
            this.groupBoxRf.Controls.Add(this.panelRf8);
            this.groupBoxRf.Controls.Add(this.panelRf3);
            this.groupBoxRf.Controls.Add(this.panelRf7);
            this.groupBoxRf.Controls.Add(this.panelRf2);
            this.groupBoxRf.Controls.Add(this.panelRf6);
            this.groupBoxRf.Controls.Add(this.panelRf1);
            this.groupBoxRf.Controls.Add(this.comboBoxRf10);
            this.groupBoxRf.Controls.Add(this.radioButtonRf10);
            this.groupBoxRf.Controls.Add(this.comboBoxRf9);
            this.groupBoxRf.Controls.Add(this.radioButtonRf9);
            this.groupBoxRf.Controls.Add(this.comboBoxRf8);
            this.groupBoxRf.Controls.Add(this.radioButtonRf8);
            this.groupBoxRf.Controls.Add(this.comboBoxRf7);
            this.groupBoxRf.Controls.Add(this.radioButtonRf7);
            this.groupBoxRf.Controls.Add(this.comboBoxRf6);
            this.groupBoxRf.Controls.Add(this.radioButtonRf6);
            this.groupBoxRf.Controls.Add(this.comboBoxRf5);
            this.groupBoxRf.Controls.Add(this.radioButtonRf5);
            this.groupBoxRf.Controls.Add(this.comboBoxRf4);
            this.groupBoxRf.Controls.Add(this.radioButtonRf4);
            this.groupBoxRf.Controls.Add(this.comboBoxRf3);
            this.groupBoxRf.Controls.Add(this.radioButtonRf3);
            this.groupBoxRf.Controls.Add(this.comboBoxRf2);
            this.groupBoxRf.Controls.Add(this.radioButtonRf2);
            this.groupBoxRf.Controls.Add(this.comboBoxRf1);
            this.groupBoxRf.Controls.Add(this.radioButtonRf1);
            this.groupBoxRf.Location = new System.Drawing.Point(4, 159);
            this.groupBoxRf.Name = "groupBoxRf";
            this.groupBoxRf.Size = new System.Drawing.Size(707, 395);
            this.groupBoxRf.TabIndex = 1;
            this.groupBoxRf.TabStop = false;
            this.groupBoxRf.Text = "Беспроводные выходы";
            // 
            // panelControlRf
            // 
            this.panelControlRf.Controls.Add(this.buttonCopy);
            this.panelControlRf.Controls.Add(this.buttonRfPair);
            this.panelControlRf.Controls.Add(this.buttonRfOff);
            this.panelControlRf.Controls.Add(this.buttonRfOn);
            this.panelControlRf.Location = new System.Drawing.Point(9, 343);
            this.panelControlRf.Name = "panelControlRf";
            this.panelControlRf.Size = new System.Drawing.Size(641, 43);
            this.panelControlRf.TabIndex = 64;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(521, 10);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(89, 23);
            this.buttonCopy.TabIndex = 7;
            this.buttonCopy.Text = "Скопировать";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonRfPair
            // 
            this.buttonRfPair.Location = new System.Drawing.Point(15, 10);
            this.buttonRfPair.Name = "buttonRfPair";
            this.buttonRfPair.Size = new System.Drawing.Size(75, 23);
            this.buttonRfPair.TabIndex = 6;
            this.buttonRfPair.Text = "Привязать";
            this.buttonRfPair.UseVisualStyleBackColor = true;
            this.buttonRfPair.Click += new System.EventHandler(this.buttonOutputRfConnect_Click);
            // 
            // buttonRfOff
            // 
            this.buttonRfOff.Location = new System.Drawing.Point(231, 10);
            this.buttonRfOff.Name = "buttonRfOff";
            this.buttonRfOff.Size = new System.Drawing.Size(75, 23);
            this.buttonRfOff.TabIndex = 6;
            this.buttonRfOff.Text = "Выключить";
            this.buttonRfOff.UseVisualStyleBackColor = true;
            this.buttonRfOff.Click += new System.EventHandler(this.buttonOutputRfOff_Click);
            // 
            // buttonRfOn
            // 
            this.buttonRfOn.Location = new System.Drawing.Point(150, 10);
            this.buttonRfOn.Name = "buttonRfOn";
            this.buttonRfOn.Size = new System.Drawing.Size(75, 23);
            this.buttonRfOn.TabIndex = 6;
            this.buttonRfOn.Text = "Включить";
            this.buttonRfOn.UseVisualStyleBackColor = true;
            this.buttonRfOn.Click += new System.EventHandler(this.buttonOutputRfOn_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(648, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Группа";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(518, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Код";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(206, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Название";
            // 
            // panelRf10
            // 
            this.panelRf10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf10.Controls.Add(this.comboBoxRfGroup10);
            this.panelRf10.Controls.Add(this.textBoxRfName10);
            this.panelRf10.Controls.Add(this.textBoxRfCode10);
            this.panelRf10.Location = new System.Drawing.Point(204, 312);
            this.panelRf10.Name = "panelRf10";
            this.panelRf10.Size = new System.Drawing.Size(492, 25);
            this.panelRf10.TabIndex = 63;
            // 
            // comboBoxRfGroup10
            // 
            this.comboBoxRfGroup10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup10.FormattingEnabled = true;
            this.comboBoxRfGroup10.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup10.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup10.Name = "comboBoxRfGroup10";
            this.comboBoxRfGroup10.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup10.TabIndex = 57;
            // 
            // textBoxRfName10
            // 
            this.textBoxRfName10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName10.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName10.MaxLength = 24;
            this.textBoxRfName10.Name = "textBoxRfName10";
            this.textBoxRfName10.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName10.TabIndex = 50;
            this.textBoxRfName10.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName10.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode10
            // 
            this.textBoxRfCode10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode10.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode10.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode10.Name = "textBoxRfCode10";
            this.textBoxRfCode10.ReadOnly = true;
            this.textBoxRfCode10.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode10.TabIndex = 53;
            this.textBoxRfCode10.Enter += new System.EventHandler(this.control_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(100, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Тип";
            // 
            // panelRf5
            // 
            this.panelRf5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf5.Controls.Add(this.comboBoxRfGroup5);
            this.panelRf5.Controls.Add(this.textBoxRfName5);
            this.panelRf5.Controls.Add(this.textBoxRfCode5);
            this.panelRf5.Location = new System.Drawing.Point(204, 161);
            this.panelRf5.Name = "panelRf5";
            this.panelRf5.Size = new System.Drawing.Size(492, 25);
            this.panelRf5.TabIndex = 58;
            // 
            // comboBoxRfGroup5
            // 
            this.comboBoxRfGroup5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup5.FormattingEnabled = true;
            this.comboBoxRfGroup5.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup5.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup5.Name = "comboBoxRfGroup5";
            this.comboBoxRfGroup5.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup5.TabIndex = 57;
            // 
            // textBoxRfName5
            // 
            this.textBoxRfName5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName5.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName5.MaxLength = 24;
            this.textBoxRfName5.Name = "textBoxRfName5";
            this.textBoxRfName5.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName5.TabIndex = 50;
            this.textBoxRfName5.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName5.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode5
            // 
            this.textBoxRfCode5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode5.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode5.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode5.Name = "textBoxRfCode5";
            this.textBoxRfCode5.ReadOnly = true;
            this.textBoxRfCode5.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode5.TabIndex = 53;
            this.textBoxRfCode5.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf9
            // 
            this.panelRf9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf9.Controls.Add(this.comboBoxRfGroup9);
            this.panelRf9.Controls.Add(this.textBoxRfName9);
            this.panelRf9.Controls.Add(this.textBoxRfCode9);
            this.panelRf9.Location = new System.Drawing.Point(204, 283);
            this.panelRf9.Name = "panelRf9";
            this.panelRf9.Size = new System.Drawing.Size(492, 25);
            this.panelRf9.TabIndex = 60;
            // 
            // comboBoxRfGroup9
            // 
            this.comboBoxRfGroup9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup9.FormattingEnabled = true;
            this.comboBoxRfGroup9.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup9.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup9.Name = "comboBoxRfGroup9";
            this.comboBoxRfGroup9.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup9.TabIndex = 57;
            // 
            // textBoxRfName9
            // 
            this.textBoxRfName9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName9.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName9.MaxLength = 24;
            this.textBoxRfName9.Name = "textBoxRfName9";
            this.textBoxRfName9.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName9.TabIndex = 50;
            this.textBoxRfName9.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName9.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode9
            // 
            this.textBoxRfCode9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode9.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode9.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode9.Name = "textBoxRfCode9";
            this.textBoxRfCode9.ReadOnly = true;
            this.textBoxRfCode9.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode9.TabIndex = 53;
            this.textBoxRfCode9.Enter += new System.EventHandler(this.control_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(6, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Выход";
            // 
            // panelRf4
            // 
            this.panelRf4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf4.Controls.Add(this.comboBoxRfGroup4);
            this.panelRf4.Controls.Add(this.textBoxRfName4);
            this.panelRf4.Controls.Add(this.textBoxRfCode4);
            this.panelRf4.Location = new System.Drawing.Point(204, 132);
            this.panelRf4.Name = "panelRf4";
            this.panelRf4.Size = new System.Drawing.Size(492, 25);
            this.panelRf4.TabIndex = 56;
            // 
            // comboBoxRfGroup4
            // 
            this.comboBoxRfGroup4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup4.FormattingEnabled = true;
            this.comboBoxRfGroup4.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup4.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup4.Name = "comboBoxRfGroup4";
            this.comboBoxRfGroup4.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup4.TabIndex = 57;
            // 
            // textBoxRfName4
            // 
            this.textBoxRfName4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName4.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName4.MaxLength = 24;
            this.textBoxRfName4.Name = "textBoxRfName4";
            this.textBoxRfName4.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName4.TabIndex = 50;
            this.textBoxRfName4.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName4.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode4
            // 
            this.textBoxRfCode4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode4.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode4.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode4.Name = "textBoxRfCode4";
            this.textBoxRfCode4.ReadOnly = true;
            this.textBoxRfCode4.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode4.TabIndex = 53;
            this.textBoxRfCode4.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf8
            // 
            this.panelRf8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf8.Controls.Add(this.comboBoxRfGroup8);
            this.panelRf8.Controls.Add(this.textBoxRfName8);
            this.panelRf8.Controls.Add(this.textBoxRfCode8);
            this.panelRf8.Location = new System.Drawing.Point(204, 252);
            this.panelRf8.Name = "panelRf8";
            this.panelRf8.Size = new System.Drawing.Size(492, 25);
            this.panelRf8.TabIndex = 62;
            // 
            // comboBoxRfGroup8
            // 
            this.comboBoxRfGroup8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup8.FormattingEnabled = true;
            this.comboBoxRfGroup8.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup8.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup8.Name = "comboBoxRfGroup8";
            this.comboBoxRfGroup8.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup8.TabIndex = 57;
            // 
            // textBoxRfName8
            // 
            this.textBoxRfName8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName8.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName8.MaxLength = 24;
            this.textBoxRfName8.Name = "textBoxRfName8";
            this.textBoxRfName8.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName8.TabIndex = 50;
            this.textBoxRfName8.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName8.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode8
            // 
            this.textBoxRfCode8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode8.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode8.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode8.Name = "textBoxRfCode8";
            this.textBoxRfCode8.ReadOnly = true;
            this.textBoxRfCode8.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode8.TabIndex = 53;
            this.textBoxRfCode8.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf3
            // 
            this.panelRf3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf3.Controls.Add(this.comboBoxRfGroup3);
            this.panelRf3.Controls.Add(this.textBoxRfName3);
            this.panelRf3.Controls.Add(this.textBoxRfCode3);
            this.panelRf3.Location = new System.Drawing.Point(204, 101);
            this.panelRf3.Name = "panelRf3";
            this.panelRf3.Size = new System.Drawing.Size(492, 25);
            this.panelRf3.TabIndex = 57;
            // 
            // comboBoxRfGroup3
            // 
            this.comboBoxRfGroup3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup3.FormattingEnabled = true;
            this.comboBoxRfGroup3.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup3.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup3.Name = "comboBoxRfGroup3";
            this.comboBoxRfGroup3.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup3.TabIndex = 57;
            // 
            // textBoxRfName3
            // 
            this.textBoxRfName3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName3.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName3.MaxLength = 24;
            this.textBoxRfName3.Name = "textBoxRfName3";
            this.textBoxRfName3.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName3.TabIndex = 50;
            this.textBoxRfName3.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName3.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode3
            // 
            this.textBoxRfCode3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode3.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode3.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode3.Name = "textBoxRfCode3";
            this.textBoxRfCode3.ReadOnly = true;
            this.textBoxRfCode3.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode3.TabIndex = 53;
            this.textBoxRfCode3.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf7
            // 
            this.panelRf7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf7.Controls.Add(this.comboBoxRfGroup7);
            this.panelRf7.Controls.Add(this.textBoxRfName7);
            this.panelRf7.Controls.Add(this.textBoxRfCode7);
            this.panelRf7.Location = new System.Drawing.Point(204, 221);
            this.panelRf7.Name = "panelRf7";
            this.panelRf7.Size = new System.Drawing.Size(492, 25);
            this.panelRf7.TabIndex = 61;
            // 
            // comboBoxRfGroup7
            // 
            this.comboBoxRfGroup7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup7.FormattingEnabled = true;
            this.comboBoxRfGroup7.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup7.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup7.Name = "comboBoxRfGroup7";
            this.comboBoxRfGroup7.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup7.TabIndex = 57;
            // 
            // textBoxRfName7
            // 
            this.textBoxRfName7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName7.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName7.MaxLength = 24;
            this.textBoxRfName7.Name = "textBoxRfName7";
            this.textBoxRfName7.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName7.TabIndex = 50;
            this.textBoxRfName7.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName7.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode7
            // 
            this.textBoxRfCode7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode7.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode7.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode7.Name = "textBoxRfCode7";
            this.textBoxRfCode7.ReadOnly = true;
            this.textBoxRfCode7.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode7.TabIndex = 53;
            this.textBoxRfCode7.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf2
            // 
            this.panelRf2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf2.Controls.Add(this.comboBoxRfGroup2);
            this.panelRf2.Controls.Add(this.textBoxRfName2);
            this.panelRf2.Controls.Add(this.textBoxRfCode2);
            this.panelRf2.Location = new System.Drawing.Point(204, 70);
            this.panelRf2.Name = "panelRf2";
            this.panelRf2.Size = new System.Drawing.Size(492, 25);
            this.panelRf2.TabIndex = 56;
            // 
            // comboBoxRfGroup2
            // 
            this.comboBoxRfGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup2.FormattingEnabled = true;
            this.comboBoxRfGroup2.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup2.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup2.Name = "comboBoxRfGroup2";
            this.comboBoxRfGroup2.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup2.TabIndex = 55;
            // 
            // textBoxRfName2
            // 
            this.textBoxRfName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName2.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName2.MaxLength = 24;
            this.textBoxRfName2.Name = "textBoxRfName2";
            this.textBoxRfName2.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName2.TabIndex = 50;
            this.textBoxRfName2.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName2.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode2
            // 
            this.textBoxRfCode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode2.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode2.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode2.Name = "textBoxRfCode2";
            this.textBoxRfCode2.ReadOnly = true;
            this.textBoxRfCode2.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode2.TabIndex = 53;
            this.textBoxRfCode2.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf6
            // 
            this.panelRf6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf6.Controls.Add(this.comboBoxRfGroup6);
            this.panelRf6.Controls.Add(this.textBoxRfName6);
            this.panelRf6.Controls.Add(this.textBoxRfCode6);
            this.panelRf6.Location = new System.Drawing.Point(204, 190);
            this.panelRf6.Name = "panelRf6";
            this.panelRf6.Size = new System.Drawing.Size(492, 25);
            this.panelRf6.TabIndex = 59;
            // 
            // comboBoxRfGroup6
            // 
            this.comboBoxRfGroup6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup6.FormattingEnabled = true;
            this.comboBoxRfGroup6.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup6.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup6.Name = "comboBoxRfGroup6";
            this.comboBoxRfGroup6.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup6.TabIndex = 57;
            // 
            // textBoxRfName6
            // 
            this.textBoxRfName6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName6.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName6.MaxLength = 24;
            this.textBoxRfName6.Name = "textBoxRfName6";
            this.textBoxRfName6.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName6.TabIndex = 50;
            this.textBoxRfName6.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName6.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode6
            // 
            this.textBoxRfCode6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode6.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode6.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode6.Name = "textBoxRfCode6";
            this.textBoxRfCode6.ReadOnly = true;
            this.textBoxRfCode6.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode6.TabIndex = 53;
            this.textBoxRfCode6.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf1
            // 
            this.panelRf1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRf1.Controls.Add(this.comboBoxRfGroup1);
            this.panelRf1.Controls.Add(this.textBoxRfName1);
            this.panelRf1.Controls.Add(this.textBoxRfCode1);
            this.panelRf1.Location = new System.Drawing.Point(204, 39);
            this.panelRf1.Name = "panelRf1";
            this.panelRf1.Size = new System.Drawing.Size(492, 25);
            this.panelRf1.TabIndex = 55;
            // 
            // comboBoxRfGroup1
            // 
            this.comboBoxRfGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRfGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRfGroup1.FormattingEnabled = true;
            this.comboBoxRfGroup1.Items.AddRange(new object[] {
            "НЕТ",
            "№1",
            "№2"});
            this.comboBoxRfGroup1.Location = new System.Drawing.Point(437, 2);
            this.comboBoxRfGroup1.Name = "comboBoxRfGroup1";
            this.comboBoxRfGroup1.Size = new System.Drawing.Size(52, 21);
            this.comboBoxRfGroup1.TabIndex = 54;
            // 
            // textBoxRfName1
            // 
            this.textBoxRfName1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName1.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName1.MaxLength = 24;
            this.textBoxRfName1.Name = "textBoxRfName1";
            this.textBoxRfName1.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName1.TabIndex = 50;
            this.textBoxRfName1.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName1.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode1
            // 
            this.textBoxRfCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfCode1.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode1.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode1.Name = "textBoxRfCode1";
            this.textBoxRfCode1.ReadOnly = true;
            this.textBoxRfCode1.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode1.TabIndex = 53;
            this.textBoxRfCode1.Enter += new System.EventHandler(this.control_Enter);
            // 
            // comboBoxRf10
            // 
            this.comboBoxRf10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf10.FormattingEnabled = true;
            this.comboBoxRf10.Location = new System.Drawing.Point(46, 314);
            this.comboBoxRf10.Name = "comboBoxRf10";
            this.comboBoxRf10.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf10.TabIndex = 54;
            this.comboBoxRf10.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf10.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf10
            // 
            this.radioButtonRf10.AutoSize = true;
            this.radioButtonRf10.Location = new System.Drawing.Point(9, 315);
            this.radioButtonRf10.Name = "radioButtonRf10";
            this.radioButtonRf10.Size = new System.Drawing.Size(37, 17);
            this.radioButtonRf10.TabIndex = 52;
            this.radioButtonRf10.TabStop = true;
            this.radioButtonRf10.Text = "10";
            this.radioButtonRf10.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf9
            // 
            this.comboBoxRf9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf9.FormattingEnabled = true;
            this.comboBoxRf9.Location = new System.Drawing.Point(46, 286);
            this.comboBoxRf9.Name = "comboBoxRf9";
            this.comboBoxRf9.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf9.TabIndex = 49;
            this.comboBoxRf9.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf9.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf9
            // 
            this.radioButtonRf9.AutoSize = true;
            this.radioButtonRf9.Location = new System.Drawing.Point(9, 287);
            this.radioButtonRf9.Name = "radioButtonRf9";
            this.radioButtonRf9.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf9.TabIndex = 47;
            this.radioButtonRf9.TabStop = true;
            this.radioButtonRf9.Text = "9";
            this.radioButtonRf9.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf8
            // 
            this.comboBoxRf8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf8.FormattingEnabled = true;
            this.comboBoxRf8.Location = new System.Drawing.Point(46, 255);
            this.comboBoxRf8.Name = "comboBoxRf8";
            this.comboBoxRf8.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf8.TabIndex = 44;
            this.comboBoxRf8.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf8.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf8
            // 
            this.radioButtonRf8.AutoSize = true;
            this.radioButtonRf8.Location = new System.Drawing.Point(9, 256);
            this.radioButtonRf8.Name = "radioButtonRf8";
            this.radioButtonRf8.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf8.TabIndex = 42;
            this.radioButtonRf8.TabStop = true;
            this.radioButtonRf8.Text = "8";
            this.radioButtonRf8.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf7
            // 
            this.comboBoxRf7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf7.FormattingEnabled = true;
            this.comboBoxRf7.Location = new System.Drawing.Point(46, 224);
            this.comboBoxRf7.Name = "comboBoxRf7";
            this.comboBoxRf7.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf7.TabIndex = 39;
            this.comboBoxRf7.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf7.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf7
            // 
            this.radioButtonRf7.AutoSize = true;
            this.radioButtonRf7.Location = new System.Drawing.Point(9, 225);
            this.radioButtonRf7.Name = "radioButtonRf7";
            this.radioButtonRf7.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf7.TabIndex = 37;
            this.radioButtonRf7.TabStop = true;
            this.radioButtonRf7.Text = "7";
            this.radioButtonRf7.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf6
            // 
            this.comboBoxRf6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf6.FormattingEnabled = true;
            this.comboBoxRf6.Location = new System.Drawing.Point(46, 193);
            this.comboBoxRf6.Name = "comboBoxRf6";
            this.comboBoxRf6.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf6.TabIndex = 34;
            this.comboBoxRf6.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf6.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf6
            // 
            this.radioButtonRf6.AutoSize = true;
            this.radioButtonRf6.Location = new System.Drawing.Point(9, 194);
            this.radioButtonRf6.Name = "radioButtonRf6";
            this.radioButtonRf6.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf6.TabIndex = 32;
            this.radioButtonRf6.TabStop = true;
            this.radioButtonRf6.Text = "6";
            this.radioButtonRf6.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf5
            // 
            this.comboBoxRf5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf5.FormattingEnabled = true;
            this.comboBoxRf5.Location = new System.Drawing.Point(46, 164);
            this.comboBoxRf5.Name = "comboBoxRf5";
            this.comboBoxRf5.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf5.TabIndex = 29;
            this.comboBoxRf5.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf5.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf5
            // 
            this.radioButtonRf5.AutoSize = true;
            this.radioButtonRf5.Location = new System.Drawing.Point(9, 165);
            this.radioButtonRf5.Name = "radioButtonRf5";
            this.radioButtonRf5.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf5.TabIndex = 27;
            this.radioButtonRf5.TabStop = true;
            this.radioButtonRf5.Text = "5";
            this.radioButtonRf5.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf4
            // 
            this.comboBoxRf4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf4.FormattingEnabled = true;
            this.comboBoxRf4.Location = new System.Drawing.Point(46, 135);
            this.comboBoxRf4.Name = "comboBoxRf4";
            this.comboBoxRf4.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf4.TabIndex = 24;
            this.comboBoxRf4.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf4.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf4
            // 
            this.radioButtonRf4.AutoSize = true;
            this.radioButtonRf4.Location = new System.Drawing.Point(9, 136);
            this.radioButtonRf4.Name = "radioButtonRf4";
            this.radioButtonRf4.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf4.TabIndex = 22;
            this.radioButtonRf4.TabStop = true;
            this.radioButtonRf4.Text = "4";
            this.radioButtonRf4.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf3
            // 
            this.comboBoxRf3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf3.FormattingEnabled = true;
            this.comboBoxRf3.Location = new System.Drawing.Point(46, 104);
            this.comboBoxRf3.Name = "comboBoxRf3";
            this.comboBoxRf3.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf3.TabIndex = 19;
            this.comboBoxRf3.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf3.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf3
            // 
            this.radioButtonRf3.AutoSize = true;
            this.radioButtonRf3.Location = new System.Drawing.Point(9, 105);
            this.radioButtonRf3.Name = "radioButtonRf3";
            this.radioButtonRf3.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf3.TabIndex = 17;
            this.radioButtonRf3.TabStop = true;
            this.radioButtonRf3.Text = "3";
            this.radioButtonRf3.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf2
            // 
            this.comboBoxRf2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf2.FormattingEnabled = true;
            this.comboBoxRf2.Location = new System.Drawing.Point(46, 73);
            this.comboBoxRf2.Name = "comboBoxRf2";
            this.comboBoxRf2.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf2.TabIndex = 14;
            this.comboBoxRf2.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf2.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf2
            // 
            this.radioButtonRf2.AutoSize = true;
            this.radioButtonRf2.Location = new System.Drawing.Point(9, 74);
            this.radioButtonRf2.Name = "radioButtonRf2";
            this.radioButtonRf2.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf2.TabIndex = 12;
            this.radioButtonRf2.TabStop = true;
            this.radioButtonRf2.Text = "2";
            this.radioButtonRf2.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf1
            // 
            this.comboBoxRf1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf1.FormattingEnabled = true;
            this.comboBoxRf1.Location = new System.Drawing.Point(46, 42);
            this.comboBoxRf1.Name = "comboBoxRf1";
            this.comboBoxRf1.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf1.TabIndex = 9;
            this.comboBoxRf1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf1.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf1
            // 
            this.radioButtonRf1.AutoSize = true;
            this.radioButtonRf1.Location = new System.Drawing.Point(9, 43);
            this.radioButtonRf1.Name = "radioButtonRf1";
            this.radioButtonRf1.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf1.TabIndex = 7;
            this.radioButtonRf1.TabStop = true;
            this.radioButtonRf1.Text = "1";
            this.radioButtonRf1.UseVisualStyleBackColor = true;
            // 
            // groupBoxGroupOutput
            // 
            this.groupBoxGroupOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGroupOutput.Controls.Add(this.groupBoxGroup2);
            this.groupBoxGroupOutput.Controls.Add(this.groupBoxGroup1);
            this.groupBoxGroupOutput.Location = new System.Drawing.Point(3, 560);
            this.groupBoxGroupOutput.Name = "groupBoxGroupOutput";
            this.groupBoxGroupOutput.Size = new System.Drawing.Size(707, 78);
            this.groupBoxGroupOutput.TabIndex = 6;
            this.groupBoxGroupOutput.TabStop = false;
            this.groupBoxGroupOutput.Text = "Группы выходов";
            // 
            // groupBoxGroup2
            // 
            this.groupBoxGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGroup2.Controls.Add(this.textBoxGroupName2);
            this.groupBoxGroup2.Controls.Add(this.label15);
            this.groupBoxGroup2.Location = new System.Drawing.Point(356, 19);
            this.groupBoxGroup2.Name = "groupBoxGroup2";
            this.groupBoxGroup2.Size = new System.Drawing.Size(340, 53);
            this.groupBoxGroup2.TabIndex = 21;
            this.groupBoxGroup2.TabStop = false;
            this.groupBoxGroup2.Text = "Группа 2";
            // 
            // textBoxGroupName2
            // 
            this.textBoxGroupName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGroupName2.Location = new System.Drawing.Point(69, 23);
            this.textBoxGroupName2.MaxLength = 24;
            this.textBoxGroupName2.Name = "textBoxGroupName2";
            this.textBoxGroupName2.Size = new System.Drawing.Size(265, 20);
            this.textBoxGroupName2.TabIndex = 55;
            this.textBoxGroupName2.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Название";
            // 
            // groupBoxGroup1
            // 
            this.groupBoxGroup1.Controls.Add(this.textBoxGroupName1);
            this.groupBoxGroup1.Controls.Add(this.label16);
            this.groupBoxGroup1.Location = new System.Drawing.Point(9, 19);
            this.groupBoxGroup1.Name = "groupBoxGroup1";
            this.groupBoxGroup1.Size = new System.Drawing.Size(340, 53);
            this.groupBoxGroup1.TabIndex = 20;
            this.groupBoxGroup1.TabStop = false;
            this.groupBoxGroup1.Text = "Группа 1";
            // 
            // textBoxGroupName1
            // 
            this.textBoxGroupName1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGroupName1.Location = new System.Drawing.Point(69, 23);
            this.textBoxGroupName1.MaxLength = 24;
            this.textBoxGroupName1.Name = "textBoxGroupName1";
            this.textBoxGroupName1.Size = new System.Drawing.Size(265, 20);
            this.textBoxGroupName1.TabIndex = 57;
            this.textBoxGroupName1.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 56;
            this.label16.Text = "Название";
            // 
            // UserControlKt4Outputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxGroupOutput);
            this.Controls.Add(this.groupBoxRf);
            this.Controls.Add(this.groupBoxWired);
            this.Name = "UserControlKt4Outputs";
            this.Size = new System.Drawing.Size(714, 643);
            this.groupBoxWired.ResumeLayout(false);
            this.groupBoxWired.PerformLayout();
            this.groupBoxRf.ResumeLayout(false);
            this.groupBoxRf.PerformLayout();
            this.panelControlRf.ResumeLayout(false);
            this.panelRf10.ResumeLayout(false);
            this.panelRf10.PerformLayout();
            this.panelRf5.ResumeLayout(false);
            this.panelRf5.PerformLayout();
            this.panelRf9.ResumeLayout(false);
            this.panelRf9.PerformLayout();
            this.panelRf4.ResumeLayout(false);
            this.panelRf4.PerformLayout();
            this.panelRf8.ResumeLayout(false);
            this.panelRf8.PerformLayout();
            this.panelRf3.ResumeLayout(false);
            this.panelRf3.PerformLayout();
            this.panelRf7.ResumeLayout(false);
            this.panelRf7.PerformLayout();
            this.panelRf2.ResumeLayout(false);
            this.panelRf2.PerformLayout();
            this.panelRf6.ResumeLayout(false);
            this.panelRf6.PerformLayout();
            this.panelRf1.ResumeLayout(false);
            this.panelRf1.PerformLayout();
            this.groupBoxGroupOutput.ResumeLayout(false);
            this.groupBoxGroup2.ResumeLayout(false);
            this.groupBoxGroup2.PerformLayout();
            this.groupBoxGroup1.ResumeLayout(false);
            this.groupBoxGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxWired;
        private System.Windows.Forms.TextBox textBoxNameWr2;
        private System.Windows.Forms.TextBox textBoxNameWr1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxRf;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonRfPair;
        private System.Windows.Forms.Button buttonRfOff;
        private System.Windows.Forms.Button buttonRfOn;
        private System.Windows.Forms.ComboBox comboBoxRf10;
        private System.Windows.Forms.TextBox textBoxRfCode1;
        private System.Windows.Forms.TextBox textBoxRfName1;
        private System.Windows.Forms.RadioButton radioButtonRf10;
        private System.Windows.Forms.ComboBox comboBoxRf9;
        private System.Windows.Forms.RadioButton radioButtonRf9;
        private System.Windows.Forms.ComboBox comboBoxRf8;
        private System.Windows.Forms.RadioButton radioButtonRf8;
        private System.Windows.Forms.ComboBox comboBoxRf7;
        private System.Windows.Forms.RadioButton radioButtonRf7;
        private System.Windows.Forms.ComboBox comboBoxRf6;
        private System.Windows.Forms.RadioButton radioButtonRf6;
        private System.Windows.Forms.ComboBox comboBoxRf5;
        private System.Windows.Forms.RadioButton radioButtonRf5;
        private System.Windows.Forms.ComboBox comboBoxRf4;
        private System.Windows.Forms.RadioButton radioButtonRf4;
        private System.Windows.Forms.ComboBox comboBoxRf3;
        private System.Windows.Forms.RadioButton radioButtonRf3;
        private System.Windows.Forms.ComboBox comboBoxRf2;
        private System.Windows.Forms.RadioButton radioButtonRf2;
        private System.Windows.Forms.ComboBox comboBoxRf1;
        private System.Windows.Forms.RadioButton radioButtonRf1;
        private System.Windows.Forms.Panel panelRf1;
        private System.Windows.Forms.GroupBox groupBoxGroupOutput;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelRf10;
        private System.Windows.Forms.TextBox textBoxRfName10;
        private System.Windows.Forms.TextBox textBoxRfCode10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panelRf5;
        private System.Windows.Forms.TextBox textBoxRfName5;
        private System.Windows.Forms.TextBox textBoxRfCode5;
        private System.Windows.Forms.Panel panelRf9;
        private System.Windows.Forms.TextBox textBoxRfName9;
        private System.Windows.Forms.TextBox textBoxRfCode9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panelRf4;
        private System.Windows.Forms.TextBox textBoxRfName4;
        private System.Windows.Forms.TextBox textBoxRfCode4;
        private System.Windows.Forms.Panel panelRf8;
        private System.Windows.Forms.TextBox textBoxRfName8;
        private System.Windows.Forms.TextBox textBoxRfCode8;
        private System.Windows.Forms.Panel panelRf3;
        private System.Windows.Forms.TextBox textBoxRfName3;
        private System.Windows.Forms.TextBox textBoxRfCode3;
        private System.Windows.Forms.Panel panelRf7;
        private System.Windows.Forms.TextBox textBoxRfName7;
        private System.Windows.Forms.TextBox textBoxRfCode7;
        private System.Windows.Forms.Panel panelRf2;
        private System.Windows.Forms.TextBox textBoxRfName2;
        private System.Windows.Forms.TextBox textBoxRfCode2;
        private System.Windows.Forms.Panel panelRf6;
        private System.Windows.Forms.TextBox textBoxRfName6;
        private System.Windows.Forms.TextBox textBoxRfCode6;
        private System.Windows.Forms.ComboBox comboBoxRfGroup1;
        private System.Windows.Forms.GroupBox groupBoxGroup1;
        private System.Windows.Forms.TextBox textBoxGroupName1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panelControlRf;
        private System.Windows.Forms.ComboBox comboBoxWrGroup2;
        private System.Windows.Forms.ComboBox comboBoxWrGroup1;
        private System.Windows.Forms.ComboBox comboBoxRfGroup10;
        private System.Windows.Forms.ComboBox comboBoxRfGroup5;
        private System.Windows.Forms.ComboBox comboBoxRfGroup9;
        private System.Windows.Forms.ComboBox comboBoxRfGroup4;
        private System.Windows.Forms.ComboBox comboBoxRfGroup8;
        private System.Windows.Forms.ComboBox comboBoxRfGroup3;
        private System.Windows.Forms.ComboBox comboBoxRfGroup7;
        private System.Windows.Forms.ComboBox comboBoxRfGroup2;
        private System.Windows.Forms.ComboBox comboBoxRfGroup6;
        private System.Windows.Forms.GroupBox groupBoxGroup2;
        private System.Windows.Forms.TextBox textBoxGroupName2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.ComboBox comboBoxWrGroup4;
        private System.Windows.Forms.TextBox textBoxNameWr4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxWrGroup3;
        private System.Windows.Forms.TextBox textBoxNameWr3;
        private System.Windows.Forms.Label label5;
    }
}
