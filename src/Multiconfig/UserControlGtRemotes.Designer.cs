namespace Multiconfig
{
    partial class UserControlGtRemotes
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.labelCount = new System.Windows.Forms.Label();
            this.groupBoxList = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonUserReadAll = new System.Windows.Forms.Button();
            this.buttonUserAddList = new System.Windows.Forms.Button();
            this.buttonUserDeleteAll = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.groupBoxOut4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxOut4 = new System.Windows.Forms.ComboBox();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxOut3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxOut3 = new System.Windows.Forms.ComboBox();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBoxOut4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.groupBoxOut3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(6, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(267, 13);
            this.label5.TabIndex = 99;
            this.label5.Text = "Для считывания кода нажмите на кнопку 1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(6, 50);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 97;
            this.label4.Text = "Код";
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(9, 80);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 94;
            this.buttonRead.Text = "Считать";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(41, 47);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.ReadOnly = true;
            this.textBoxCode.Size = new System.Drawing.Size(79, 20);
            this.textBoxCode.TabIndex = 75;
            this.textBoxCode.Text = "AA-AA-AA-AA";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Multiconfig.Properties.Resources.remote1;
            this.pictureBox1.InitialImage = global::Multiconfig.Properties.Resources.remote1;
            this.pictureBox1.Location = new System.Drawing.Point(204, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(193, 178);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 98;
            this.pictureBox1.TabStop = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(9, 171);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 100;
            this.buttonAdd.Text = "Добавить";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // labelCount
            // 
            this.labelCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCount.AutoSize = true;
            this.labelCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCount.Location = new System.Drawing.Point(482, 25);
            this.labelCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(191, 13);
            this.labelCount.TabIndex = 102;
            this.labelCount.Text = "Используется 2000 из 2000 пультов";
            // 
            // groupBoxList
            // 
            this.groupBoxList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxList.Controls.Add(this.dataGridView1);
            this.groupBoxList.Controls.Add(this.buttonUserReadAll);
            this.groupBoxList.Controls.Add(this.buttonUserAddList);
            this.groupBoxList.Controls.Add(this.buttonUserDeleteAll);
            this.groupBoxList.Controls.Add(this.progressBar1);
            this.groupBoxList.Controls.Add(this.labelCount);
            this.groupBoxList.Location = new System.Drawing.Point(3, 215);
            this.groupBoxList.Name = "groupBoxList";
            this.groupBoxList.Size = new System.Drawing.Size(691, 324);
            this.groupBoxList.TabIndex = 103;
            this.groupBoxList.TabStop = false;
            this.groupBoxList.Text = "Список пультов";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCode,
            this.ColumnID});
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGridView1.Location = new System.Drawing.Point(9, 83);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(679, 235);
            this.dataGridView1.TabIndex = 107;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserEditedRow);
            this.dataGridView1.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserEditedRow);
            // 
            // ColumnCode
            // 
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnCode.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnCode.HeaderText = "Код";
            this.ColumnCode.MaxInputLength = 15;
            this.ColumnCode.Name = "ColumnCode";
            this.ColumnCode.ReadOnly = true;
            // 
            // ColumnID
            // 
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.ColumnID.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnID.HeaderText = "Квартира";
            this.ColumnID.MaxInputLength = 4;
            this.ColumnID.Name = "ColumnID";
            // 
            // buttonUserReadAll
            // 
            this.buttonUserReadAll.Location = new System.Drawing.Point(15, 54);
            this.buttonUserReadAll.Name = "buttonUserReadAll";
            this.buttonUserReadAll.Size = new System.Drawing.Size(135, 23);
            this.buttonUserReadAll.TabIndex = 105;
            this.buttonUserReadAll.Text = "Экспорт в файл";
            this.buttonUserReadAll.UseVisualStyleBackColor = true;
            this.buttonUserReadAll.Click += new System.EventHandler(this.buttonUserReadAll_Click);
            // 
            // buttonUserAddList
            // 
            this.buttonUserAddList.Location = new System.Drawing.Point(188, 54);
            this.buttonUserAddList.Name = "buttonUserAddList";
            this.buttonUserAddList.Size = new System.Drawing.Size(135, 23);
            this.buttonUserAddList.TabIndex = 104;
            this.buttonUserAddList.Text = "Импорт из файла";
            this.buttonUserAddList.UseVisualStyleBackColor = true;
            this.buttonUserAddList.Click += new System.EventHandler(this.buttonUserAddList_Click);
            // 
            // buttonUserDeleteAll
            // 
            this.buttonUserDeleteAll.Location = new System.Drawing.Point(359, 54);
            this.buttonUserDeleteAll.Name = "buttonUserDeleteAll";
            this.buttonUserDeleteAll.Size = new System.Drawing.Size(135, 23);
            this.buttonUserDeleteAll.TabIndex = 106;
            this.buttonUserDeleteAll.Text = "Очистить память";
            this.buttonUserDeleteAll.UseVisualStyleBackColor = true;
            this.buttonUserDeleteAll.Click += new System.EventHandler(this.buttonUserDeleteAll_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(15, 28);
            this.progressBar1.Maximum = 2048;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(462, 10);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 103;
            this.progressBar1.Value = 100;
            // 
            // buttonCheck
            // 
            this.buttonCheck.Location = new System.Drawing.Point(9, 124);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(75, 23);
            this.buttonCheck.TabIndex = 104;
            this.buttonCheck.Text = "Проверить";
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // groupBoxOut4
            // 
            this.groupBoxOut4.Controls.Add(this.label1);
            this.groupBoxOut4.Controls.Add(this.comboBoxOut4);
            this.groupBoxOut4.Controls.Add(this.numericUpDown4);
            this.groupBoxOut4.Controls.Add(this.label2);
            this.groupBoxOut4.Location = new System.Drawing.Point(403, 124);
            this.groupBoxOut4.Name = "groupBoxOut4";
            this.groupBoxOut4.Size = new System.Drawing.Size(292, 85);
            this.groupBoxOut4.TabIndex = 105;
            this.groupBoxOut4.TabStop = false;
            this.groupBoxOut4.Text = "Управление выходом кнопкой 2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Выход";
            // 
            // comboBoxOut4
            // 
            this.comboBoxOut4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut4.FormattingEnabled = true;
            this.comboBoxOut4.Location = new System.Drawing.Point(51, 17);
            this.comboBoxOut4.Name = "comboBoxOut4";
            this.comboBoxOut4.Size = new System.Drawing.Size(235, 21);
            this.comboBoxOut4.TabIndex = 34;
            this.comboBoxOut4.SelectedIndexChanged += new System.EventHandler(this.comboBoxButton4_SelectedIndexChanged);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(156, 55);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Время срабатывания, сек";
            // 
            // groupBoxOut3
            // 
            this.groupBoxOut3.Controls.Add(this.label7);
            this.groupBoxOut3.Controls.Add(this.comboBoxOut3);
            this.groupBoxOut3.Controls.Add(this.numericUpDown3);
            this.groupBoxOut3.Controls.Add(this.label8);
            this.groupBoxOut3.Location = new System.Drawing.Point(403, 33);
            this.groupBoxOut3.Name = "groupBoxOut3";
            this.groupBoxOut3.Size = new System.Drawing.Size(292, 85);
            this.groupBoxOut3.TabIndex = 106;
            this.groupBoxOut3.TabStop = false;
            this.groupBoxOut3.Text = "Управление выходом кнопкой 1";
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
            // comboBoxOut3
            // 
            this.comboBoxOut3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut3.FormattingEnabled = true;
            this.comboBoxOut3.Location = new System.Drawing.Point(51, 17);
            this.comboBoxOut3.Name = "comboBoxOut3";
            this.comboBoxOut3.Size = new System.Drawing.Size(235, 21);
            this.comboBoxOut3.TabIndex = 34;
            this.comboBoxOut3.SelectedIndexChanged += new System.EventHandler(this.comboBoxOut3_SelectedIndexChanged);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(156, 55);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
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
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(126, 50);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(27, 13);
            this.labelType.TabIndex = 107;
            this.labelType.Text = "type";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.удалитьToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.удалитьToolStripMenuItem.Text = "Удалить";
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.удалитьToolStripMenuItem_Click);
            // 
            // UserControlGtRemotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.groupBoxOut4);
            this.Controls.Add(this.groupBoxOut3);
            this.Controls.Add(this.buttonCheck);
            this.Controls.Add(this.groupBoxList);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.textBoxCode);
            this.Name = "UserControlGtRemotes";
            this.Size = new System.Drawing.Size(700, 542);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxList.ResumeLayout(false);
            this.groupBoxList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBoxOut4.ResumeLayout(false);
            this.groupBoxOut4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.groupBoxOut3.ResumeLayout(false);
            this.groupBoxOut3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.GroupBox groupBoxList;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonUserReadAll;
        private System.Windows.Forms.Button buttonUserAddList;
        private System.Windows.Forms.Button buttonUserDeleteAll;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.GroupBox groupBoxOut4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxOut4;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxOut3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxOut3;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
    }
}
