namespace Multiconfig
{
    partial class UserControlTerminal
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.radioButtonControl = new System.Windows.Forms.RadioButton();
            this.radioButtonDebug = new System.Windows.Forms.RadioButton();
            this.radioButtonGSM = new System.Windows.Forms.RadioButton();
            this.radioButtonWiFi = new System.Windows.Forms.RadioButton();
            this.radioButtonOs = new System.Windows.Forms.RadioButton();
            this.radioButtonTask = new System.Windows.Forms.RadioButton();
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.radioButtonWiFiBridge = new System.Windows.Forms.RadioButton();
            this.radioButtonGsmBridge = new System.Windows.Forms.RadioButton();
            this.groupBoxReset = new System.Windows.Forms.GroupBox();
            this.buttonWiFiRst = new System.Windows.Forms.Button();
            this.radioButtonRstDfl = new System.Windows.Forms.RadioButton();
            this.radioButtonRstBoot = new System.Windows.Forms.RadioButton();
            this.radioButtonRstMain = new System.Windows.Forms.RadioButton();
            this.radioButtonWiFiRstMain = new System.Windows.Forms.RadioButton();
            this.radioButtonWiFiRstBoot = new System.Windows.Forms.RadioButton();
            this.groupBoxKotelok3 = new System.Windows.Forms.GroupBox();
            this.radioButtonHh = new System.Windows.Forms.RadioButton();
            this.radioButtonIp3M = new System.Windows.Forms.RadioButton();
            this.radioButtonKotelok4M = new System.Windows.Forms.RadioButton();
            this.radioButtonKt4a = new System.Windows.Forms.RadioButton();
            this.radioButtonIp3a = new System.Windows.Forms.RadioButton();
            this.radioButtonIp3 = new System.Windows.Forms.RadioButton();
            this.radioButtonHhPro = new System.Windows.Forms.RadioButton();
            this.radioButtonIp7 = new System.Windows.Forms.RadioButton();
            this.radioButtonGt = new System.Windows.Forms.RadioButton();
            this.radioButtonLk = new System.Windows.Forms.RadioButton();
            this.radioButtonIp2 = new System.Windows.Forms.RadioButton();
            this.radioButtonKt4 = new System.Windows.Forms.RadioButton();
            this.radioButtonKt3 = new System.Windows.Forms.RadioButton();
            this.buttonKt3Mode = new System.Windows.Forms.Button();
            this.groupBoxLed = new System.Windows.Forms.GroupBox();
            this.buttonLedSet = new System.Windows.Forms.Button();
            this.numericUpDownLedB = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownLedG = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownLedR = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxGas = new System.Windows.Forms.GroupBox();
            this.buttonGasDelete = new System.Windows.Forms.Button();
            this.buttonGasCalibrate = new System.Windows.Forms.Button();
            this.groupBoxMode.SuspendLayout();
            this.groupBoxReset.SuspendLayout();
            this.groupBoxKotelok3.SuspendLayout();
            this.groupBoxLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedR)).BeginInit();
            this.groupBoxGas.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(2, 231);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(682, 280);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(3, 172);
            this.buttonClear.Margin = new System.Windows.Forms.Padding(2);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(64, 39);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Очистить лог";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // radioButtonControl
            // 
            this.radioButtonControl.AutoSize = true;
            this.radioButtonControl.Location = new System.Drawing.Point(4, 17);
            this.radioButtonControl.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonControl.Name = "radioButtonControl";
            this.radioButtonControl.Size = new System.Drawing.Size(87, 17);
            this.radioButtonControl.TabIndex = 2;
            this.radioButtonControl.Text = "Управление";
            this.radioButtonControl.UseVisualStyleBackColor = true;
            this.radioButtonControl.CheckedChanged += new System.EventHandler(this.radioButtonControl_CheckedChanged);
            // 
            // radioButtonDebug
            // 
            this.radioButtonDebug.AutoSize = true;
            this.radioButtonDebug.Location = new System.Drawing.Point(4, 38);
            this.radioButtonDebug.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonDebug.Name = "radioButtonDebug";
            this.radioButtonDebug.Size = new System.Drawing.Size(68, 17);
            this.radioButtonDebug.TabIndex = 3;
            this.radioButtonDebug.Text = "Отладка";
            this.radioButtonDebug.UseVisualStyleBackColor = true;
            this.radioButtonDebug.CheckedChanged += new System.EventHandler(this.radioButtonDebug_CheckedChanged);
            // 
            // radioButtonGSM
            // 
            this.radioButtonGSM.AutoSize = true;
            this.radioButtonGSM.Location = new System.Drawing.Point(113, 59);
            this.radioButtonGSM.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonGSM.Name = "radioButtonGSM";
            this.radioButtonGSM.Size = new System.Drawing.Size(49, 17);
            this.radioButtonGSM.TabIndex = 3;
            this.radioButtonGSM.Text = "GSM";
            this.radioButtonGSM.UseVisualStyleBackColor = true;
            this.radioButtonGSM.CheckedChanged += new System.EventHandler(this.radioButtonGSM_CheckedChanged);
            // 
            // radioButtonWiFi
            // 
            this.radioButtonWiFi.AutoSize = true;
            this.radioButtonWiFi.Location = new System.Drawing.Point(113, 38);
            this.radioButtonWiFi.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonWiFi.Name = "radioButtonWiFi";
            this.radioButtonWiFi.Size = new System.Drawing.Size(46, 17);
            this.radioButtonWiFi.TabIndex = 3;
            this.radioButtonWiFi.Text = "WiFi";
            this.radioButtonWiFi.UseVisualStyleBackColor = true;
            this.radioButtonWiFi.CheckedChanged += new System.EventHandler(this.radioButtonWiFi_CheckedChanged);
            // 
            // radioButtonOs
            // 
            this.radioButtonOs.AutoSize = true;
            this.radioButtonOs.Location = new System.Drawing.Point(113, 17);
            this.radioButtonOs.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonOs.Name = "radioButtonOs";
            this.radioButtonOs.Size = new System.Drawing.Size(55, 17);
            this.radioButtonOs.TabIndex = 3;
            this.radioButtonOs.Text = "RTOS";
            this.radioButtonOs.UseVisualStyleBackColor = true;
            this.radioButtonOs.CheckedChanged += new System.EventHandler(this.radioButtonOs_CheckedChanged);
            // 
            // radioButtonTask
            // 
            this.radioButtonTask.AutoSize = true;
            this.radioButtonTask.Location = new System.Drawing.Point(4, 59);
            this.radioButtonTask.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonTask.Name = "radioButtonTask";
            this.radioButtonTask.Size = new System.Drawing.Size(49, 17);
            this.radioButtonTask.TabIndex = 3;
            this.radioButtonTask.Text = "Task";
            this.radioButtonTask.UseVisualStyleBackColor = true;
            this.radioButtonTask.CheckedChanged += new System.EventHandler(this.radioButtonTask_CheckedChanged);
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.Controls.Add(this.radioButtonWiFiBridge);
            this.groupBoxMode.Controls.Add(this.radioButtonWiFi);
            this.groupBoxMode.Controls.Add(this.radioButtonControl);
            this.groupBoxMode.Controls.Add(this.radioButtonTask);
            this.groupBoxMode.Controls.Add(this.radioButtonDebug);
            this.groupBoxMode.Controls.Add(this.radioButtonOs);
            this.groupBoxMode.Controls.Add(this.radioButtonGsmBridge);
            this.groupBoxMode.Controls.Add(this.radioButtonGSM);
            this.groupBoxMode.Location = new System.Drawing.Point(3, 10);
            this.groupBoxMode.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxMode.Size = new System.Drawing.Size(266, 86);
            this.groupBoxMode.TabIndex = 4;
            this.groupBoxMode.TabStop = false;
            this.groupBoxMode.Text = "Режим";
            // 
            // radioButtonWiFiBridge
            // 
            this.radioButtonWiFiBridge.AutoSize = true;
            this.radioButtonWiFiBridge.Location = new System.Drawing.Point(175, 38);
            this.radioButtonWiFiBridge.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonWiFiBridge.Name = "radioButtonWiFiBridge";
            this.radioButtonWiFiBridge.Size = new System.Drawing.Size(78, 17);
            this.radioButtonWiFiBridge.TabIndex = 3;
            this.radioButtonWiFiBridge.Text = "WiFi bridge";
            this.radioButtonWiFiBridge.UseVisualStyleBackColor = true;
            this.radioButtonWiFiBridge.CheckedChanged += new System.EventHandler(this.radioButtonWiFiBridge_CheckedChanged);
            // 
            // radioButtonGsmBridge
            // 
            this.radioButtonGsmBridge.AutoSize = true;
            this.radioButtonGsmBridge.Location = new System.Drawing.Point(175, 59);
            this.radioButtonGsmBridge.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonGsmBridge.Name = "radioButtonGsmBridge";
            this.radioButtonGsmBridge.Size = new System.Drawing.Size(81, 17);
            this.radioButtonGsmBridge.TabIndex = 3;
            this.radioButtonGsmBridge.Text = "GSM bridge";
            this.radioButtonGsmBridge.UseVisualStyleBackColor = true;
            this.radioButtonGsmBridge.CheckedChanged += new System.EventHandler(this.radioButtonGSMBridge_CheckedChanged);
            // 
            // groupBoxReset
            // 
            this.groupBoxReset.Controls.Add(this.buttonWiFiRst);
            this.groupBoxReset.Controls.Add(this.radioButtonRstDfl);
            this.groupBoxReset.Controls.Add(this.radioButtonRstBoot);
            this.groupBoxReset.Controls.Add(this.radioButtonRstMain);
            this.groupBoxReset.Controls.Add(this.radioButtonWiFiRstMain);
            this.groupBoxReset.Controls.Add(this.radioButtonWiFiRstBoot);
            this.groupBoxReset.Location = new System.Drawing.Point(274, 10);
            this.groupBoxReset.Name = "groupBoxReset";
            this.groupBoxReset.Size = new System.Drawing.Size(300, 67);
            this.groupBoxReset.TabIndex = 6;
            this.groupBoxReset.TabStop = false;
            this.groupBoxReset.Text = "Перезагрузка";
            // 
            // buttonWiFiRst
            // 
            this.buttonWiFiRst.Location = new System.Drawing.Point(219, 38);
            this.buttonWiFiRst.Name = "buttonWiFiRst";
            this.buttonWiFiRst.Size = new System.Drawing.Size(75, 23);
            this.buttonWiFiRst.TabIndex = 1;
            this.buttonWiFiRst.Text = "Сброс";
            this.buttonWiFiRst.UseVisualStyleBackColor = true;
            this.buttonWiFiRst.Click += new System.EventHandler(this.buttonWiFiRst_Click);
            // 
            // radioButtonRstDfl
            // 
            this.radioButtonRstDfl.AutoSize = true;
            this.radioButtonRstDfl.Location = new System.Drawing.Point(236, 19);
            this.radioButtonRstDfl.Name = "radioButtonRstDfl";
            this.radioButtonRstDfl.Size = new System.Drawing.Size(45, 17);
            this.radioButtonRstDfl.TabIndex = 0;
            this.radioButtonRstDfl.Text = "DFL";
            this.radioButtonRstDfl.UseVisualStyleBackColor = true;
            // 
            // radioButtonRstBoot
            // 
            this.radioButtonRstBoot.AutoSize = true;
            this.radioButtonRstBoot.Location = new System.Drawing.Point(123, 19);
            this.radioButtonRstBoot.Name = "radioButtonRstBoot";
            this.radioButtonRstBoot.Size = new System.Drawing.Size(77, 17);
            this.radioButtonRstBoot.TabIndex = 0;
            this.radioButtonRstBoot.Text = "Загрузчик";
            this.radioButtonRstBoot.UseVisualStyleBackColor = true;
            // 
            // radioButtonRstMain
            // 
            this.radioButtonRstMain.AutoSize = true;
            this.radioButtonRstMain.Checked = true;
            this.radioButtonRstMain.Location = new System.Drawing.Point(6, 19);
            this.radioButtonRstMain.Name = "radioButtonRstMain";
            this.radioButtonRstMain.Size = new System.Drawing.Size(84, 17);
            this.radioButtonRstMain.TabIndex = 0;
            this.radioButtonRstMain.TabStop = true;
            this.radioButtonRstMain.Text = "Программа";
            this.radioButtonRstMain.UseVisualStyleBackColor = true;
            // 
            // radioButtonWiFiRstMain
            // 
            this.radioButtonWiFiRstMain.AutoSize = true;
            this.radioButtonWiFiRstMain.Location = new System.Drawing.Point(6, 42);
            this.radioButtonWiFiRstMain.Name = "radioButtonWiFiRstMain";
            this.radioButtonWiFiRstMain.Size = new System.Drawing.Size(106, 17);
            this.radioButtonWiFiRstMain.TabIndex = 0;
            this.radioButtonWiFiRstMain.Text = "WiFi программа";
            this.radioButtonWiFiRstMain.UseVisualStyleBackColor = true;
            // 
            // radioButtonWiFiRstBoot
            // 
            this.radioButtonWiFiRstBoot.AutoSize = true;
            this.radioButtonWiFiRstBoot.Location = new System.Drawing.Point(123, 42);
            this.radioButtonWiFiRstBoot.Name = "radioButtonWiFiRstBoot";
            this.radioButtonWiFiRstBoot.Size = new System.Drawing.Size(100, 17);
            this.radioButtonWiFiRstBoot.TabIndex = 0;
            this.radioButtonWiFiRstBoot.Text = "WiFi загрузчик";
            this.radioButtonWiFiRstBoot.UseVisualStyleBackColor = true;
            // 
            // groupBoxKotelok3
            // 
            this.groupBoxKotelok3.Controls.Add(this.radioButtonHh);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonIp3M);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonKotelok4M);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonKt4a);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonIp3a);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonIp3);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonHhPro);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonIp7);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonGt);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonLk);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonIp2);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonKt4);
            this.groupBoxKotelok3.Controls.Add(this.radioButtonKt3);
            this.groupBoxKotelok3.Controls.Add(this.buttonKt3Mode);
            this.groupBoxKotelok3.Location = new System.Drawing.Point(328, 83);
            this.groupBoxKotelok3.Name = "groupBoxKotelok3";
            this.groupBoxKotelok3.Size = new System.Drawing.Size(354, 143);
            this.groupBoxKotelok3.TabIndex = 7;
            this.groupBoxKotelok3.TabStop = false;
            this.groupBoxKotelok3.Text = "Котелок 3";
            // 
            // radioButtonHh
            // 
            this.radioButtonHh.AutoSize = true;
            this.radioButtonHh.Location = new System.Drawing.Point(182, 66);
            this.radioButtonHh.Name = "radioButtonHh";
            this.radioButtonHh.Size = new System.Drawing.Size(68, 17);
            this.radioButtonHh.TabIndex = 12;
            this.radioButtonHh.TabStop = true;
            this.radioButtonHh.Text = "Теплица";
            this.radioButtonHh.UseVisualStyleBackColor = true;
            // 
            // radioButtonIp3M
            // 
            this.radioButtonIp3M.AutoSize = true;
            this.radioButtonIp3M.Location = new System.Drawing.Point(97, 89);
            this.radioButtonIp3M.Name = "radioButtonIp3M";
            this.radioButtonIp3M.Size = new System.Drawing.Size(72, 17);
            this.radioButtonIp3M.TabIndex = 11;
            this.radioButtonIp3M.TabStop = true;
            this.radioButtonIp3M.Text = "ИПРо-3M";
            this.radioButtonIp3M.UseVisualStyleBackColor = true;
            // 
            // radioButtonKotelok4M
            // 
            this.radioButtonKotelok4M.AutoSize = true;
            this.radioButtonKotelok4M.Location = new System.Drawing.Point(6, 89);
            this.radioButtonKotelok4M.Name = "radioButtonKotelok4M";
            this.radioButtonKotelok4M.Size = new System.Drawing.Size(85, 17);
            this.radioButtonKotelok4M.TabIndex = 10;
            this.radioButtonKotelok4M.TabStop = true;
            this.radioButtonKotelok4M.Text = "Котелок-4M";
            this.radioButtonKotelok4M.UseVisualStyleBackColor = true;
            // 
            // radioButtonKt4a
            // 
            this.radioButtonKt4a.AutoSize = true;
            this.radioButtonKt4a.Location = new System.Drawing.Point(6, 66);
            this.radioButtonKt4a.Name = "radioButtonKt4a";
            this.radioButtonKt4a.Size = new System.Drawing.Size(83, 17);
            this.radioButtonKt4a.TabIndex = 9;
            this.radioButtonKt4a.TabStop = true;
            this.radioButtonKt4a.Text = "Котелок-4A";
            this.radioButtonKt4a.UseVisualStyleBackColor = true;
            // 
            // radioButtonIp3a
            // 
            this.radioButtonIp3a.AutoSize = true;
            this.radioButtonIp3a.Location = new System.Drawing.Point(97, 66);
            this.radioButtonIp3a.Name = "radioButtonIp3a";
            this.radioButtonIp3a.Size = new System.Drawing.Size(70, 17);
            this.radioButtonIp3a.TabIndex = 8;
            this.radioButtonIp3a.TabStop = true;
            this.radioButtonIp3a.Text = "ИПРо-3A";
            this.radioButtonIp3a.UseVisualStyleBackColor = true;
            // 
            // radioButtonIp3
            // 
            this.radioButtonIp3.AutoSize = true;
            this.radioButtonIp3.Location = new System.Drawing.Point(97, 43);
            this.radioButtonIp3.Name = "radioButtonIp3";
            this.radioButtonIp3.Size = new System.Drawing.Size(63, 17);
            this.radioButtonIp3.TabIndex = 7;
            this.radioButtonIp3.TabStop = true;
            this.radioButtonIp3.Text = "ИПРо-3";
            this.radioButtonIp3.UseVisualStyleBackColor = true;
            // 
            // radioButtonHhPro
            // 
            this.radioButtonHhPro.AutoSize = true;
            this.radioButtonHhPro.Location = new System.Drawing.Point(263, 66);
            this.radioButtonHhPro.Name = "radioButtonHhPro";
            this.radioButtonHhPro.Size = new System.Drawing.Size(91, 17);
            this.radioButtonHhPro.TabIndex = 6;
            this.radioButtonHhPro.TabStop = true;
            this.radioButtonHhPro.Text = "Теплица Про";
            this.radioButtonHhPro.UseVisualStyleBackColor = true;
            // 
            // radioButtonIp7
            // 
            this.radioButtonIp7.AutoSize = true;
            this.radioButtonIp7.Location = new System.Drawing.Point(263, 19);
            this.radioButtonIp7.Name = "radioButtonIp7";
            this.radioButtonIp7.Size = new System.Drawing.Size(63, 17);
            this.radioButtonIp7.TabIndex = 6;
            this.radioButtonIp7.TabStop = true;
            this.radioButtonIp7.Text = "ИПРо-7";
            this.radioButtonIp7.UseVisualStyleBackColor = true;
            // 
            // radioButtonGt
            // 
            this.radioButtonGt.AutoSize = true;
            this.radioButtonGt.Location = new System.Drawing.Point(182, 43);
            this.radioButtonGt.Name = "radioButtonGt";
            this.radioButtonGt.Size = new System.Drawing.Size(76, 17);
            this.radioButtonGt.TabIndex = 5;
            this.radioButtonGt.TabStop = true;
            this.radioButtonGt.Text = "Шлагбаум";
            this.radioButtonGt.UseVisualStyleBackColor = true;
            // 
            // radioButtonLk
            // 
            this.radioButtonLk.AutoSize = true;
            this.radioButtonLk.Location = new System.Drawing.Point(182, 19);
            this.radioButtonLk.Name = "radioButtonLk";
            this.radioButtonLk.Size = new System.Drawing.Size(73, 17);
            this.radioButtonLk.TabIndex = 4;
            this.radioButtonLk.TabStop = true;
            this.radioButtonLk.Text = "Протечка";
            this.radioButtonLk.UseVisualStyleBackColor = true;
            // 
            // radioButtonIp2
            // 
            this.radioButtonIp2.AutoSize = true;
            this.radioButtonIp2.Location = new System.Drawing.Point(97, 19);
            this.radioButtonIp2.Name = "radioButtonIp2";
            this.radioButtonIp2.Size = new System.Drawing.Size(63, 17);
            this.radioButtonIp2.TabIndex = 3;
            this.radioButtonIp2.TabStop = true;
            this.radioButtonIp2.Text = "ИПРо-2";
            this.radioButtonIp2.UseVisualStyleBackColor = true;
            // 
            // radioButtonKt4
            // 
            this.radioButtonKt4.AutoSize = true;
            this.radioButtonKt4.Location = new System.Drawing.Point(6, 43);
            this.radioButtonKt4.Name = "radioButtonKt4";
            this.radioButtonKt4.Size = new System.Drawing.Size(76, 17);
            this.radioButtonKt4.TabIndex = 2;
            this.radioButtonKt4.TabStop = true;
            this.radioButtonKt4.Text = "Котелок-4";
            this.radioButtonKt4.UseVisualStyleBackColor = true;
            // 
            // radioButtonKt3
            // 
            this.radioButtonKt3.AutoSize = true;
            this.radioButtonKt3.Location = new System.Drawing.Point(6, 19);
            this.radioButtonKt3.Name = "radioButtonKt3";
            this.radioButtonKt3.Size = new System.Drawing.Size(76, 17);
            this.radioButtonKt3.TabIndex = 1;
            this.radioButtonKt3.TabStop = true;
            this.radioButtonKt3.Text = "Котелок-3";
            this.radioButtonKt3.UseVisualStyleBackColor = true;
            // 
            // buttonKt3Mode
            // 
            this.buttonKt3Mode.Location = new System.Drawing.Point(251, 114);
            this.buttonKt3Mode.Name = "buttonKt3Mode";
            this.buttonKt3Mode.Size = new System.Drawing.Size(75, 23);
            this.buttonKt3Mode.TabIndex = 0;
            this.buttonKt3Mode.Text = "Изменить";
            this.buttonKt3Mode.UseVisualStyleBackColor = true;
            this.buttonKt3Mode.Click += new System.EventHandler(this.buttonKt3Mode_Click);
            // 
            // groupBoxLed
            // 
            this.groupBoxLed.Controls.Add(this.buttonLedSet);
            this.groupBoxLed.Controls.Add(this.numericUpDownLedB);
            this.groupBoxLed.Controls.Add(this.label3);
            this.groupBoxLed.Controls.Add(this.numericUpDownLedG);
            this.groupBoxLed.Controls.Add(this.label2);
            this.groupBoxLed.Controls.Add(this.numericUpDownLedR);
            this.groupBoxLed.Controls.Add(this.label1);
            this.groupBoxLed.Location = new System.Drawing.Point(3, 102);
            this.groupBoxLed.Name = "groupBoxLed";
            this.groupBoxLed.Size = new System.Drawing.Size(319, 47);
            this.groupBoxLed.TabIndex = 9;
            this.groupBoxLed.TabStop = false;
            this.groupBoxLed.Text = "Светодиоды";
            // 
            // buttonLedSet
            // 
            this.buttonLedSet.Location = new System.Drawing.Point(238, 13);
            this.buttonLedSet.Name = "buttonLedSet";
            this.buttonLedSet.Size = new System.Drawing.Size(75, 23);
            this.buttonLedSet.TabIndex = 15;
            this.buttonLedSet.Text = "Установить";
            this.buttonLedSet.UseVisualStyleBackColor = true;
            this.buttonLedSet.Click += new System.EventHandler(this.buttonLedSet_Click);
            // 
            // numericUpDownLedB
            // 
            this.numericUpDownLedB.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLedB.Location = new System.Drawing.Point(174, 16);
            this.numericUpDownLedB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLedB.Name = "numericUpDownLedB";
            this.numericUpDownLedB.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownLedB.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "B";
            // 
            // numericUpDownLedG
            // 
            this.numericUpDownLedG.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLedG.Location = new System.Drawing.Point(95, 16);
            this.numericUpDownLedG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLedG.Name = "numericUpDownLedG";
            this.numericUpDownLedG.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownLedG.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "G";
            // 
            // numericUpDownLedR
            // 
            this.numericUpDownLedR.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLedR.Location = new System.Drawing.Point(21, 16);
            this.numericUpDownLedR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLedR.Name = "numericUpDownLedR";
            this.numericUpDownLedR.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownLedR.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "R";
            // 
            // groupBoxGas
            // 
            this.groupBoxGas.Controls.Add(this.buttonGasDelete);
            this.groupBoxGas.Controls.Add(this.buttonGasCalibrate);
            this.groupBoxGas.Location = new System.Drawing.Point(86, 155);
            this.groupBoxGas.Name = "groupBoxGas";
            this.groupBoxGas.Size = new System.Drawing.Size(236, 71);
            this.groupBoxGas.TabIndex = 10;
            this.groupBoxGas.TabStop = false;
            this.groupBoxGas.Text = "Датчик газа";
            // 
            // buttonGasDelete
            // 
            this.buttonGasDelete.Location = new System.Drawing.Point(117, 25);
            this.buttonGasDelete.Name = "buttonGasDelete";
            this.buttonGasDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonGasDelete.TabIndex = 1;
            this.buttonGasDelete.Text = "Удаление";
            this.buttonGasDelete.UseVisualStyleBackColor = true;
            this.buttonGasDelete.Click += new System.EventHandler(this.buttonGasDelete_Click);
            // 
            // buttonGasCalibrate
            // 
            this.buttonGasCalibrate.Location = new System.Drawing.Point(15, 25);
            this.buttonGasCalibrate.Name = "buttonGasCalibrate";
            this.buttonGasCalibrate.Size = new System.Drawing.Size(86, 23);
            this.buttonGasCalibrate.TabIndex = 0;
            this.buttonGasCalibrate.Text = "Калибровка";
            this.buttonGasCalibrate.UseVisualStyleBackColor = true;
            this.buttonGasCalibrate.Click += new System.EventHandler(this.buttonGasCalibrate_Click);
            // 
            // UserControlTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxGas);
            this.Controls.Add(this.groupBoxLed);
            this.Controls.Add(this.groupBoxKotelok3);
            this.Controls.Add(this.groupBoxReset);
            this.Controls.Add(this.groupBoxMode);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.textBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlTerminal";
            this.Size = new System.Drawing.Size(685, 512);
            this.Enter += new System.EventHandler(this.UserControlTerminal_Enter);
            this.Leave += new System.EventHandler(this.UserControlTerminal_Leave);
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            this.groupBoxReset.ResumeLayout(false);
            this.groupBoxReset.PerformLayout();
            this.groupBoxKotelok3.ResumeLayout(false);
            this.groupBoxKotelok3.PerformLayout();
            this.groupBoxLed.ResumeLayout(false);
            this.groupBoxLed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLedR)).EndInit();
            this.groupBoxGas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.RadioButton radioButtonControl;
        private System.Windows.Forms.RadioButton radioButtonDebug;
        private System.Windows.Forms.RadioButton radioButtonGSM;
        private System.Windows.Forms.RadioButton radioButtonWiFi;
        private System.Windows.Forms.RadioButton radioButtonOs;
        private System.Windows.Forms.RadioButton radioButtonTask;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.GroupBox groupBoxReset;
        private System.Windows.Forms.Button buttonWiFiRst;
        private System.Windows.Forms.RadioButton radioButtonWiFiRstMain;
        private System.Windows.Forms.RadioButton radioButtonWiFiRstBoot;
        private System.Windows.Forms.RadioButton radioButtonRstBoot;
        private System.Windows.Forms.RadioButton radioButtonRstMain;
        private System.Windows.Forms.RadioButton radioButtonRstDfl;
        private System.Windows.Forms.RadioButton radioButtonWiFiBridge;
        private System.Windows.Forms.RadioButton radioButtonGsmBridge;
        private System.Windows.Forms.GroupBox groupBoxKotelok3;
        private System.Windows.Forms.RadioButton radioButtonGt;
        private System.Windows.Forms.RadioButton radioButtonLk;
        private System.Windows.Forms.RadioButton radioButtonIp2;
        private System.Windows.Forms.RadioButton radioButtonKt4;
        private System.Windows.Forms.RadioButton radioButtonKt3;
        private System.Windows.Forms.Button buttonKt3Mode;
        private System.Windows.Forms.GroupBox groupBoxLed;
        private System.Windows.Forms.Button buttonLedSet;
        private System.Windows.Forms.NumericUpDown numericUpDownLedB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownLedG;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownLedR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonIp7;
        private System.Windows.Forms.RadioButton radioButtonIp3;
        private System.Windows.Forms.RadioButton radioButtonIp3a;
        private System.Windows.Forms.RadioButton radioButtonKt4a;
        private System.Windows.Forms.RadioButton radioButtonKotelok4M;
        private System.Windows.Forms.RadioButton radioButtonIp3M;
        private System.Windows.Forms.RadioButton radioButtonHh;
        private System.Windows.Forms.RadioButton radioButtonHhPro;
        private System.Windows.Forms.GroupBox groupBoxGas;
        private System.Windows.Forms.Button buttonGasDelete;
        private System.Windows.Forms.Button buttonGasCalibrate;
    }
}
