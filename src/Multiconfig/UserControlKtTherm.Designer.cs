namespace Multiconfig
{
    partial class UserControlKtTherm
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxCritical = new System.Windows.Forms.GroupBox();
            this.numericUpDownCriticalTop = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCriticalBottom = new System.Windows.Forms.NumericUpDown();
            this.panelControl = new System.Windows.Forms.Panel();
            this.panelNotify = new System.Windows.Forms.Panel();
            this.checkBoxNotify1 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify2 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify5 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify3 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify4 = new System.Windows.Forms.CheckBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.checkBoxActivate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxNotify = new System.Windows.Forms.CheckBox();
            this.groupBoxCritical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalBottom)).BeginInit();
            this.panelControl.SuspendLayout();
            this.panelNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Максимум";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Минимум";
            // 
            // groupBoxCritical
            // 
            this.groupBoxCritical.Controls.Add(this.numericUpDownCriticalTop);
            this.groupBoxCritical.Controls.Add(this.label2);
            this.groupBoxCritical.Controls.Add(this.numericUpDownCriticalBottom);
            this.groupBoxCritical.Controls.Add(this.label1);
            this.groupBoxCritical.Location = new System.Drawing.Point(3, 2);
            this.groupBoxCritical.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCritical.Name = "groupBoxCritical";
            this.groupBoxCritical.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCritical.Size = new System.Drawing.Size(565, 75);
            this.groupBoxCritical.TabIndex = 19;
            this.groupBoxCritical.TabStop = false;
            this.groupBoxCritical.Text = "Диапазон рабочей температуры";
            // 
            // numericUpDownCriticalTop
            // 
            this.numericUpDownCriticalTop.DecimalPlaces = 1;
            this.numericUpDownCriticalTop.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownCriticalTop.Location = new System.Drawing.Point(235, 36);
            this.numericUpDownCriticalTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDownCriticalTop.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCriticalTop.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCriticalTop.Name = "numericUpDownCriticalTop";
            this.numericUpDownCriticalTop.Size = new System.Drawing.Size(75, 22);
            this.numericUpDownCriticalTop.TabIndex = 3;
            this.numericUpDownCriticalTop.ValueChanged += new System.EventHandler(this.numericUpDownCriticalTop_ValueChanged);
            this.numericUpDownCriticalTop.Leave += new System.EventHandler(this.numericUpDownCriticalTop_ValueChanged);
            // 
            // numericUpDownCriticalBottom
            // 
            this.numericUpDownCriticalBottom.DecimalPlaces = 1;
            this.numericUpDownCriticalBottom.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownCriticalBottom.Location = new System.Drawing.Point(79, 34);
            this.numericUpDownCriticalBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDownCriticalBottom.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCriticalBottom.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCriticalBottom.Name = "numericUpDownCriticalBottom";
            this.numericUpDownCriticalBottom.Size = new System.Drawing.Size(69, 22);
            this.numericUpDownCriticalBottom.TabIndex = 1;
            this.numericUpDownCriticalBottom.ValueChanged += new System.EventHandler(this.numericUpDownCriticalBottom_ValueChanged);
            this.numericUpDownCriticalBottom.Leave += new System.EventHandler(this.numericUpDownCriticalBottom_ValueChanged);
            // 
            // panelControl
            // 
            this.panelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl.Controls.Add(this.groupBoxCritical);
            this.panelControl.Controls.Add(this.panelNotify);
            this.panelControl.Enabled = false;
            this.panelControl.Location = new System.Drawing.Point(4, 32);
            this.panelControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(571, 150);
            this.panelControl.TabIndex = 23;
            // 
            // panelNotify
            // 
            this.panelNotify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNotify.Controls.Add(this.checkBoxNotify);
            this.panelNotify.Controls.Add(this.checkBoxNotify1);
            this.panelNotify.Controls.Add(this.checkBoxNotify2);
            this.panelNotify.Controls.Add(this.checkBoxNotify5);
            this.panelNotify.Controls.Add(this.checkBoxNotify3);
            this.panelNotify.Controls.Add(this.checkBoxNotify4);
            this.panelNotify.Location = new System.Drawing.Point(3, 80);
            this.panelNotify.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelNotify.Name = "panelNotify";
            this.panelNotify.Size = new System.Drawing.Size(565, 63);
            this.panelNotify.TabIndex = 35;
            // 
            // checkBoxNotify1
            // 
            this.checkBoxNotify1.AutoSize = true;
            this.checkBoxNotify1.Location = new System.Drawing.Point(307, 10);
            this.checkBoxNotify1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify1.Name = "checkBoxNotify1";
            this.checkBoxNotify1.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify1.TabIndex = 27;
            this.checkBoxNotify1.Text = "1";
            this.checkBoxNotify1.UseVisualStyleBackColor = true;
            this.checkBoxNotify1.Visible = false;
            // 
            // checkBoxNotify2
            // 
            this.checkBoxNotify2.AutoSize = true;
            this.checkBoxNotify2.Location = new System.Drawing.Point(358, 10);
            this.checkBoxNotify2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify2.Name = "checkBoxNotify2";
            this.checkBoxNotify2.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify2.TabIndex = 29;
            this.checkBoxNotify2.Text = "2";
            this.checkBoxNotify2.UseVisualStyleBackColor = true;
            this.checkBoxNotify2.Visible = false;
            // 
            // checkBoxNotify5
            // 
            this.checkBoxNotify5.AutoSize = true;
            this.checkBoxNotify5.Location = new System.Drawing.Point(511, 10);
            this.checkBoxNotify5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify5.Name = "checkBoxNotify5";
            this.checkBoxNotify5.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify5.TabIndex = 32;
            this.checkBoxNotify5.Text = "5";
            this.checkBoxNotify5.UseVisualStyleBackColor = true;
            this.checkBoxNotify5.Visible = false;
            // 
            // checkBoxNotify3
            // 
            this.checkBoxNotify3.AutoSize = true;
            this.checkBoxNotify3.Location = new System.Drawing.Point(408, 10);
            this.checkBoxNotify3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify3.Name = "checkBoxNotify3";
            this.checkBoxNotify3.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify3.TabIndex = 30;
            this.checkBoxNotify3.Text = "3";
            this.checkBoxNotify3.UseVisualStyleBackColor = true;
            this.checkBoxNotify3.Visible = false;
            // 
            // checkBoxNotify4
            // 
            this.checkBoxNotify4.AutoSize = true;
            this.checkBoxNotify4.Location = new System.Drawing.Point(460, 10);
            this.checkBoxNotify4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotify4.Name = "checkBoxNotify4";
            this.checkBoxNotify4.Size = new System.Drawing.Size(38, 21);
            this.checkBoxNotify4.TabIndex = 31;
            this.checkBoxNotify4.Text = "4";
            this.checkBoxNotify4.UseVisualStyleBackColor = true;
            this.checkBoxNotify4.Visible = false;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(172, 5);
            this.labelValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(141, 17);
            this.labelValue.TabIndex = 4;
            this.labelValue.Text = "Текущее значение: ";
            this.labelValue.Visible = false;
            // 
            // checkBoxActivate
            // 
            this.checkBoxActivate.AutoSize = true;
            this.checkBoxActivate.Location = new System.Drawing.Point(4, 4);
            this.checkBoxActivate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxActivate.Name = "checkBoxActivate";
            this.checkBoxActivate.Size = new System.Drawing.Size(121, 21);
            this.checkBoxActivate.TabIndex = 22;
            this.checkBoxActivate.Text = "Активировать";
            this.checkBoxActivate.UseVisualStyleBackColor = true;
            this.checkBoxActivate.CheckedChanged += new System.EventHandler(this.checkBoxActivate_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 202);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 17);
            this.label3.TabIndex = 33;
            // 
            // checkBoxNotify
            // 
            this.checkBoxNotify.AutoSize = true;
            this.checkBoxNotify.Location = new System.Drawing.Point(4, 10);
            this.checkBoxNotify.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.Size = new System.Drawing.Size(291, 21);
            this.checkBoxNotify.TabIndex = 27;
            this.checkBoxNotify.Text = "Уведомлять пользователей о событиях";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
            this.checkBoxNotify.CheckedChanged += new System.EventHandler(this.checkBoxNotify_CheckedChanged);
            // 
            // UserControlKtTherm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.checkBoxActivate);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UserControlKtTherm";
            this.Size = new System.Drawing.Size(583, 187);
            this.groupBoxCritical.ResumeLayout(false);
            this.groupBoxCritical.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCriticalBottom)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelNotify.ResumeLayout(false);
            this.panelNotify.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NumericUpDown numericUpDownCriticalTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownCriticalBottom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxCritical;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.CheckBox checkBoxActivate;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.CheckBox checkBoxNotify5;
        private System.Windows.Forms.CheckBox checkBoxNotify4;
        private System.Windows.Forms.CheckBox checkBoxNotify3;
        private System.Windows.Forms.CheckBox checkBoxNotify2;
        private System.Windows.Forms.CheckBox checkBoxNotify1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelNotify;
        private System.Windows.Forms.CheckBox checkBoxNotify;
    }
}
