namespace Multiconfig
{
    partial class UserControlKtOldInfo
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
            this.textBoxFw = new System.Windows.Forms.TextBox();
            this.textBoxHw = new System.Windows.Forms.TextBox();
            this.textBoxDeviceType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRssi = new System.Windows.Forms.Button();
            this.labelRssi = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxFw
            // 
            this.textBoxFw.Location = new System.Drawing.Point(154, 61);
            this.textBoxFw.Name = "textBoxFw";
            this.textBoxFw.ReadOnly = true;
            this.textBoxFw.Size = new System.Drawing.Size(143, 20);
            this.textBoxFw.TabIndex = 28;
            // 
            // textBoxHw
            // 
            this.textBoxHw.Location = new System.Drawing.Point(154, 37);
            this.textBoxHw.Name = "textBoxHw";
            this.textBoxHw.ReadOnly = true;
            this.textBoxHw.Size = new System.Drawing.Size(143, 20);
            this.textBoxHw.TabIndex = 27;
            // 
            // textBoxDeviceType
            // 
            this.textBoxDeviceType.Location = new System.Drawing.Point(154, 11);
            this.textBoxDeviceType.Name = "textBoxDeviceType";
            this.textBoxDeviceType.ReadOnly = true;
            this.textBoxDeviceType.Size = new System.Drawing.Size(143, 20);
            this.textBoxDeviceType.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Программная версия";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Аппаратная версия";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Устройство";
            // 
            // buttonRssi
            // 
            this.buttonRssi.Location = new System.Drawing.Point(17, 103);
            this.buttonRssi.Name = "buttonRssi";
            this.buttonRssi.Size = new System.Drawing.Size(101, 23);
            this.buttonRssi.TabIndex = 29;
            this.buttonRssi.Text = "Уровень GSM";
            this.buttonRssi.UseVisualStyleBackColor = true;
            this.buttonRssi.Click += new System.EventHandler(this.buttonRssi_Click);
            // 
            // labelRssi
            // 
            this.labelRssi.AutoSize = true;
            this.labelRssi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRssi.Location = new System.Drawing.Point(151, 106);
            this.labelRssi.Name = "labelRssi";
            this.labelRssi.Size = new System.Drawing.Size(34, 16);
            this.labelRssi.TabIndex = 30;
            this.labelRssi.Text = "99%";
            // 
            // UserControlKtOldInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonRssi);
            this.Controls.Add(this.labelRssi);
            this.Controls.Add(this.textBoxFw);
            this.Controls.Add(this.textBoxHw);
            this.Controls.Add(this.textBoxDeviceType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UserControlKtOldInfo";
            this.Size = new System.Drawing.Size(327, 144);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxFw;
        private System.Windows.Forms.TextBox textBoxHw;
        private System.Windows.Forms.TextBox textBoxDeviceType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRssi;
        private System.Windows.Forms.Label labelRssi;
    }
}
