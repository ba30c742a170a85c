namespace Multiconfig {
    partial class UserControlGtUsers {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxAdmin = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBoxUsers = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonUserReadAll = new System.Windows.Forms.Button();
            this.buttonUserDeleteAll = new System.Windows.Forms.Button();
            this.labelUserCapacity = new System.Windows.Forms.Label();
            this.buttonUserAddList = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxAccess = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxSaving = new System.Windows.Forms.ComboBox();
            this.textBoxAdmin5 = new TextBoxPhone();
            this.textBoxAdmin4 = new TextBoxPhone();
            this.textBoxAdmin3 = new TextBoxPhone();
            this.textBoxAdmin2 = new TextBoxPhone();
            this.textBoxAdmin1 = new TextBoxPhone();
            this.groupBoxAdmin.SuspendLayout();
            this.groupBoxUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAdmin
            // 
            this.groupBoxAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin5);
            this.groupBoxAdmin.Controls.Add(this.label21);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin4);
            this.groupBoxAdmin.Controls.Add(this.label22);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin3);
            this.groupBoxAdmin.Controls.Add(this.label23);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin2);
            this.groupBoxAdmin.Controls.Add(this.label24);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin1);
            this.groupBoxAdmin.Controls.Add(this.label25);
            this.groupBoxAdmin.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAdmin.Name = "groupBoxAdmin";
            this.groupBoxAdmin.Size = new System.Drawing.Size(672, 76);
            this.groupBoxAdmin.TabIndex = 44;
            this.groupBoxAdmin.TabStop = false;
            this.groupBoxAdmin.Text = "Телефоны для уведомлений и управления";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(497, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "5";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(333, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "4";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(169, 51);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(13, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "3";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "2";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(13, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "1";
            // 
            // groupBoxUsers
            // 
            this.groupBoxUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUsers.Controls.Add(this.comboBoxSaving);
            this.groupBoxUsers.Controls.Add(this.label2);
            this.groupBoxUsers.Controls.Add(this.comboBoxAccess);
            this.groupBoxUsers.Controls.Add(this.label1);
            this.groupBoxUsers.Controls.Add(this.dataGridView1);
            this.groupBoxUsers.Controls.Add(this.progressBar1);
            this.groupBoxUsers.Controls.Add(this.buttonUserReadAll);
            this.groupBoxUsers.Controls.Add(this.buttonUserDeleteAll);
            this.groupBoxUsers.Controls.Add(this.labelUserCapacity);
            this.groupBoxUsers.Controls.Add(this.buttonUserAddList);
            this.groupBoxUsers.Location = new System.Drawing.Point(3, 85);
            this.groupBoxUsers.Name = "groupBoxUsers";
            this.groupBoxUsers.Size = new System.Drawing.Size(672, 425);
            this.groupBoxUsers.TabIndex = 45;
            this.groupBoxUsers.TabStop = false;
            this.groupBoxUsers.Text = "Телефоны для открытия ворот";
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
            this.ColumnPhone,
            this.ColumnID});
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGridView1.Location = new System.Drawing.Point(4, 75);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(662, 317);
            this.dataGridView1.TabIndex = 46;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserChangedRow);
            this.dataGridView1.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserChangedRow);
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            // 
            // ColumnPhone
            // 
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnPhone.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnPhone.HeaderText = "Телефон";
            this.ColumnPhone.MaxInputLength = 15;
            this.ColumnPhone.Name = "ColumnPhone";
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
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(9, 19);
            this.progressBar1.Maximum = 2048;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(416, 10);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 3;
            this.progressBar1.Value = 100;
            // 
            // buttonUserReadAll
            // 
            this.buttonUserReadAll.Location = new System.Drawing.Point(4, 46);
            this.buttonUserReadAll.Name = "buttonUserReadAll";
            this.buttonUserReadAll.Size = new System.Drawing.Size(135, 23);
            this.buttonUserReadAll.TabIndex = 7;
            this.buttonUserReadAll.Text = "Экспорт в файл";
            this.buttonUserReadAll.UseVisualStyleBackColor = true;
            this.buttonUserReadAll.Click += new System.EventHandler(this.buttonUserReadAll_Click);
            // 
            // buttonUserDeleteAll
            // 
            this.buttonUserDeleteAll.Location = new System.Drawing.Point(386, 46);
            this.buttonUserDeleteAll.Name = "buttonUserDeleteAll";
            this.buttonUserDeleteAll.Size = new System.Drawing.Size(135, 23);
            this.buttonUserDeleteAll.TabIndex = 10;
            this.buttonUserDeleteAll.Text = "Очистить список";
            this.buttonUserDeleteAll.UseVisualStyleBackColor = true;
            this.buttonUserDeleteAll.Click += new System.EventHandler(this.buttonUserDeleteAll_Click);
            // 
            // labelUserCapacity
            // 
            this.labelUserCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUserCapacity.AutoSize = true;
            this.labelUserCapacity.Location = new System.Drawing.Point(444, 16);
            this.labelUserCapacity.Name = "labelUserCapacity";
            this.labelUserCapacity.Size = new System.Drawing.Size(195, 13);
            this.labelUserCapacity.TabIndex = 2;
            this.labelUserCapacity.Text = "Используется 2000 из 2000 номеров";
            // 
            // buttonUserAddList
            // 
            this.buttonUserAddList.Location = new System.Drawing.Point(195, 46);
            this.buttonUserAddList.Name = "buttonUserAddList";
            this.buttonUserAddList.Size = new System.Drawing.Size(135, 23);
            this.buttonUserAddList.TabIndex = 4;
            this.buttonUserAddList.Text = "Импорт из файла";
            this.buttonUserAddList.UseVisualStyleBackColor = true;
            this.buttonUserAddList.Click += new System.EventHandler(this.buttonUserAddList_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.deleteToolStripMenuItem.Text = "Удалить";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 401);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Контроль доступа";
            // 
            // comboBoxAccess
            // 
            this.comboBoxAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAccess.FormattingEnabled = true;
            this.comboBoxAccess.Items.AddRange(new object[] {
            "Открывать всем",
            "Только по списку прибора"});
            this.comboBoxAccess.Location = new System.Drawing.Point(111, 398);
            this.comboBoxAccess.Name = "comboBoxAccess";
            this.comboBoxAccess.Size = new System.Drawing.Size(184, 21);
            this.comboBoxAccess.TabIndex = 48;
            this.comboBoxAccess.SelectedIndexChanged += new System.EventHandler(this.comboBoxAccess_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(323, 401);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Автосохранение новых номеров";
            // 
            // comboBoxSaving
            // 
            this.comboBoxSaving.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxSaving.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSaving.FormattingEnabled = true;
            this.comboBoxSaving.Items.AddRange(new object[] {
            "Отключено",
            "В прибор"});
            this.comboBoxSaving.Location = new System.Drawing.Point(500, 398);
            this.comboBoxSaving.Name = "comboBoxSaving";
            this.comboBoxSaving.Size = new System.Drawing.Size(165, 21);
            this.comboBoxSaving.TabIndex = 50;
            // 
            // textBoxAdmin5
            // 
            this.textBoxAdmin5.Location = new System.Drawing.Point(516, 48);
            this.textBoxAdmin5.MaxLength = 16;
            this.textBoxAdmin5.Name = "textBoxAdmin5";
            this.textBoxAdmin5.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin5.TabIndex = 8;
            // 
            // textBoxAdmin4
            // 
            this.textBoxAdmin4.Location = new System.Drawing.Point(352, 48);
            this.textBoxAdmin4.MaxLength = 16;
            this.textBoxAdmin4.Name = "textBoxAdmin4";
            this.textBoxAdmin4.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin4.TabIndex = 6;
            // 
            // textBoxAdmin3
            // 
            this.textBoxAdmin3.Location = new System.Drawing.Point(188, 48);
            this.textBoxAdmin3.MaxLength = 16;
            this.textBoxAdmin3.Name = "textBoxAdmin3";
            this.textBoxAdmin3.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin3.TabIndex = 4;
            // 
            // textBoxAdmin2
            // 
            this.textBoxAdmin2.Location = new System.Drawing.Point(25, 48);
            this.textBoxAdmin2.MaxLength = 16;
            this.textBoxAdmin2.Name = "textBoxAdmin2";
            this.textBoxAdmin2.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin2.TabIndex = 2;
            // 
            // textBoxAdmin1
            // 
            this.textBoxAdmin1.Location = new System.Drawing.Point(25, 19);
            this.textBoxAdmin1.MaxLength = 16;
            this.textBoxAdmin1.Name = "textBoxAdmin1";
            this.textBoxAdmin1.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin1.TabIndex = 1;
            // 
            // UserControlGtUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxUsers);
            this.Controls.Add(this.groupBoxAdmin);
            this.Name = "UserControlGtUsers";
            this.Size = new System.Drawing.Size(678, 513);
            this.groupBoxAdmin.ResumeLayout(false);
            this.groupBoxAdmin.PerformLayout();
            this.groupBoxUsers.ResumeLayout(false);
            this.groupBoxUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip tt;
        private System.Windows.Forms.GroupBox groupBoxAdmin;
        private TextBoxPhone textBoxAdmin5;
        private System.Windows.Forms.Label label21;
        private TextBoxPhone textBoxAdmin4;
        private System.Windows.Forms.Label label22;
        private TextBoxPhone textBoxAdmin3;
        private System.Windows.Forms.Label label23;
        private TextBoxPhone textBoxAdmin2;
        private System.Windows.Forms.Label label24;
        private TextBoxPhone textBoxAdmin1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBoxUsers;
        private System.Windows.Forms.Button buttonUserDeleteAll;
        private System.Windows.Forms.Button buttonUserReadAll;
        private System.Windows.Forms.Button buttonUserAddList;
        private System.Windows.Forms.Label labelUserCapacity;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBoxSaving;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxAccess;
        private System.Windows.Forms.Label label1;
    }
}
