namespace Multiconfig
{
    partial class UserControlIp6aUsers
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAdmin = new System.Windows.Forms.GroupBox();
            this.textBoxAdmin5 = new Multiconfig.TextBoxPhone();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxAdmin4 = new Multiconfig.TextBoxPhone();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxAdmin3 = new Multiconfig.TextBoxPhone();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxAdmin2 = new Multiconfig.TextBoxPhone();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxAdmin1 = new Multiconfig.TextBoxPhone();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBoxAdmin.SuspendLayout();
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
            this.groupBoxAdmin.Size = new System.Drawing.Size(661, 76);
            this.groupBoxAdmin.TabIndex = 43;
            this.groupBoxAdmin.TabStop = false;
            this.groupBoxAdmin.Text = "Телефоны для уведомлений и управления";
            // 
            // textBoxAdmin5
            // 
            this.textBoxAdmin5.Location = new System.Drawing.Point(25, 48);
            this.textBoxAdmin5.MaxLength = 16;
            this.textBoxAdmin5.Name = "textBoxAdmin5";
            this.textBoxAdmin5.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin5.TabIndex = 8;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "5";
            // 
            // textBoxAdmin4
            // 
            this.textBoxAdmin4.Location = new System.Drawing.Point(516, 19);
            this.textBoxAdmin4.MaxLength = 16;
            this.textBoxAdmin4.Name = "textBoxAdmin4";
            this.textBoxAdmin4.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin4.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(497, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "4";
            // 
            // textBoxAdmin3
            // 
            this.textBoxAdmin3.Location = new System.Drawing.Point(352, 19);
            this.textBoxAdmin3.MaxLength = 16;
            this.textBoxAdmin3.Name = "textBoxAdmin3";
            this.textBoxAdmin3.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin3.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(333, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(13, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "3";
            // 
            // textBoxAdmin2
            // 
            this.textBoxAdmin2.Location = new System.Drawing.Point(188, 19);
            this.textBoxAdmin2.MaxLength = 16;
            this.textBoxAdmin2.Name = "textBoxAdmin2";
            this.textBoxAdmin2.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin2.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(169, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "2";
            // 
            // textBoxAdmin1
            // 
            this.textBoxAdmin1.Location = new System.Drawing.Point(25, 19);
            this.textBoxAdmin1.MaxLength = 16;
            this.textBoxAdmin1.Name = "textBoxAdmin1";
            this.textBoxAdmin1.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin1.TabIndex = 1;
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
            // UserControlIp6aUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAdmin);
            this.Name = "UserControlIp6aUsers";
            this.Size = new System.Drawing.Size(667, 86);
            this.groupBoxAdmin.ResumeLayout(false);
            this.groupBoxAdmin.PerformLayout();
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

    }
}
