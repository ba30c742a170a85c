namespace Multiconfig
{
    partial class UserControlLogger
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
            this.buttonClear = new System.Windows.Forms.Button();
            this.dataGridView1 = new SafeDataGridView();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnServer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnSequrity = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(341, 3);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(114, 23);
            this.buttonClear.TabIndex = 0;
            this.buttonClear.Text = "Удалить журнал";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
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
            this.ColumnId,
            this.ColumnTime,
            this.Cid,
            this.ColumnType,
            this.ColumnDev,
            this.ColumnCh,
            this.ColumnAct,
            this.ColumnSms,
            this.ColumnCall,
            this.ColumnServer,
            this.ColumnSequrity});
            this.dataGridView1.Location = new System.Drawing.Point(3, 32);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(704, 253);
            this.dataGridView1.TabIndex = 1;
            // 
            // ColumnId
            // 
            this.ColumnId.HeaderText = "ID";
            this.ColumnId.Name = "ColumnId";
            // 
            // ColumnTime
            // 
            this.ColumnTime.HeaderText = "Время";
            this.ColumnTime.Name = "ColumnTime";
            // 
            // Cid
            // 
            this.Cid.HeaderText = "CID";
            this.Cid.Name = "Cid";
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "Тип";
            this.ColumnType.Name = "ColumnType";
            // 
            // ColumnDev
            // 
            this.ColumnDev.HeaderText = "Устройство";
            this.ColumnDev.Name = "ColumnDev";
            // 
            // ColumnCh
            // 
            this.ColumnCh.HeaderText = "Канал";
            this.ColumnCh.Name = "ColumnCh";
            // 
            // ColumnAct
            // 
            this.ColumnAct.HeaderText = "Действие";
            this.ColumnAct.Name = "ColumnAct";
            // 
            // ColumnSms
            // 
            this.ColumnSms.HeaderText = "SMS";
            this.ColumnSms.Name = "ColumnSms";
            this.ColumnSms.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnCall
            // 
            this.ColumnCall.HeaderText = "Дозвон";
            this.ColumnCall.Name = "ColumnCall";
            // 
            // ColumnServer
            // 
            this.ColumnServer.HeaderText = "Сервер";
            this.ColumnServer.Name = "ColumnServer";
            // 
            // ColumnSequrity
            // 
            this.ColumnSequrity.HeaderText = "ЧОП";
            this.ColumnSequrity.Name = "ColumnSequrity";
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(3, 3);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(114, 23);
            this.buttonRead.TabIndex = 0;
            this.buttonRead.Text = "Считать журнал";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(165, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(114, 23);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Сохранить журнал";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // UserControlLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.buttonClear);
            this.Name = "UserControlLogger";
            this.Size = new System.Drawing.Size(710, 292);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonClear;
        private SafeDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAct;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCall;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnServer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSequrity;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonSave;
    }
}
