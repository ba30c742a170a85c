namespace Multiconfig
{
    partial class UserControlIp2ZoneGroup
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
            this.checkBoxWr2 = new System.Windows.Forms.CheckBox();
            this.checkBoxWr1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxWr2 = new System.Windows.Forms.TextBox();
            this.textBoxWr1 = new System.Windows.Forms.TextBox();
            this.groupBoxRf = new System.Windows.Forms.GroupBox();
            this.checkBoxRf10 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxRf10 = new System.Windows.Forms.TextBox();
            this.checkBoxRf9 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxRf9 = new System.Windows.Forms.TextBox();
            this.checkBoxRf8 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxRf8 = new System.Windows.Forms.TextBox();
            this.checkBoxRf7 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxRf7 = new System.Windows.Forms.TextBox();
            this.checkBoxRf6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRf5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRf4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRf3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRf2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRf1 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxRf6 = new System.Windows.Forms.TextBox();
            this.textBoxRf5 = new System.Windows.Forms.TextBox();
            this.textBoxRf4 = new System.Windows.Forms.TextBox();
            this.textBoxRf3 = new System.Windows.Forms.TextBox();
            this.textBoxRf2 = new System.Windows.Forms.TextBox();
            this.textBoxRf1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.groupBoxWired.SuspendLayout();
            this.groupBoxRf.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxWired
            // 
            this.groupBoxWired.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWired.Controls.Add(this.checkBoxWr2);
            this.groupBoxWired.Controls.Add(this.checkBoxWr1);
            this.groupBoxWired.Controls.Add(this.label4);
            this.groupBoxWired.Controls.Add(this.label3);
            this.groupBoxWired.Controls.Add(this.textBoxWr2);
            this.groupBoxWired.Controls.Add(this.textBoxWr1);
            this.groupBoxWired.Location = new System.Drawing.Point(3, 39);
            this.groupBoxWired.Name = "groupBoxWired";
            this.groupBoxWired.Size = new System.Drawing.Size(923, 73);
            this.groupBoxWired.TabIndex = 25;
            this.groupBoxWired.TabStop = false;
            this.groupBoxWired.Text = "Проводные зоны";
            // 
            // checkBoxWr2
            // 
            this.checkBoxWr2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxWr2.AutoSize = true;
            this.checkBoxWr2.Location = new System.Drawing.Point(905, 48);
            this.checkBoxWr2.Name = "checkBoxWr2";
            this.checkBoxWr2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxWr2.TabIndex = 40;
            this.checkBoxWr2.UseVisualStyleBackColor = true;
            // 
            // checkBoxWr1
            // 
            this.checkBoxWr1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxWr1.AutoSize = true;
            this.checkBoxWr1.Location = new System.Drawing.Point(905, 22);
            this.checkBoxWr1.Name = "checkBoxWr1";
            this.checkBoxWr1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxWr1.TabIndex = 38;
            this.checkBoxWr1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "1";
            // 
            // textBoxWr2
            // 
            this.textBoxWr2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWr2.Location = new System.Drawing.Point(28, 45);
            this.textBoxWr2.Name = "textBoxWr2";
            this.textBoxWr2.ReadOnly = true;
            this.textBoxWr2.Size = new System.Drawing.Size(858, 20);
            this.textBoxWr2.TabIndex = 27;
            // 
            // textBoxWr1
            // 
            this.textBoxWr1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWr1.Location = new System.Drawing.Point(28, 19);
            this.textBoxWr1.Name = "textBoxWr1";
            this.textBoxWr1.ReadOnly = true;
            this.textBoxWr1.Size = new System.Drawing.Size(858, 20);
            this.textBoxWr1.TabIndex = 25;
            // 
            // groupBoxRf
            // 
            this.groupBoxRf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRf.Controls.Add(this.checkBoxRf10);
            this.groupBoxRf.Controls.Add(this.label15);
            this.groupBoxRf.Controls.Add(this.textBoxRf10);
            this.groupBoxRf.Controls.Add(this.checkBoxRf9);
            this.groupBoxRf.Controls.Add(this.label14);
            this.groupBoxRf.Controls.Add(this.textBoxRf9);
            this.groupBoxRf.Controls.Add(this.checkBoxRf8);
            this.groupBoxRf.Controls.Add(this.label13);
            this.groupBoxRf.Controls.Add(this.textBoxRf8);
            this.groupBoxRf.Controls.Add(this.checkBoxRf7);
            this.groupBoxRf.Controls.Add(this.label2);
            this.groupBoxRf.Controls.Add(this.textBoxRf7);
            this.groupBoxRf.Controls.Add(this.checkBoxRf6);
            this.groupBoxRf.Controls.Add(this.checkBoxRf5);
            this.groupBoxRf.Controls.Add(this.checkBoxRf4);
            this.groupBoxRf.Controls.Add(this.checkBoxRf3);
            this.groupBoxRf.Controls.Add(this.checkBoxRf2);
            this.groupBoxRf.Controls.Add(this.checkBoxRf1);
            this.groupBoxRf.Controls.Add(this.label12);
            this.groupBoxRf.Controls.Add(this.label11);
            this.groupBoxRf.Controls.Add(this.label7);
            this.groupBoxRf.Controls.Add(this.label8);
            this.groupBoxRf.Controls.Add(this.label9);
            this.groupBoxRf.Controls.Add(this.label10);
            this.groupBoxRf.Controls.Add(this.textBoxRf6);
            this.groupBoxRf.Controls.Add(this.textBoxRf5);
            this.groupBoxRf.Controls.Add(this.textBoxRf4);
            this.groupBoxRf.Controls.Add(this.textBoxRf3);
            this.groupBoxRf.Controls.Add(this.textBoxRf2);
            this.groupBoxRf.Controls.Add(this.textBoxRf1);
            this.groupBoxRf.Location = new System.Drawing.Point(3, 116);
            this.groupBoxRf.Name = "groupBoxRf";
            this.groupBoxRf.Size = new System.Drawing.Size(923, 284);
            this.groupBoxRf.TabIndex = 26;
            this.groupBoxRf.TabStop = false;
            this.groupBoxRf.Text = "Бесроводные зоны";
            // 
            // checkBoxRf10
            // 
            this.checkBoxRf10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf10.AutoSize = true;
            this.checkBoxRf10.Location = new System.Drawing.Point(905, 256);
            this.checkBoxRf10.Name = "checkBoxRf10";
            this.checkBoxRf10.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf10.TabIndex = 68;
            this.checkBoxRf10.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 257);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 67;
            this.label15.Text = "10";
            // 
            // textBoxRf10
            // 
            this.textBoxRf10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf10.Location = new System.Drawing.Point(28, 253);
            this.textBoxRf10.Name = "textBoxRf10";
            this.textBoxRf10.ReadOnly = true;
            this.textBoxRf10.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf10.TabIndex = 66;
            // 
            // checkBoxRf9
            // 
            this.checkBoxRf9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf9.AutoSize = true;
            this.checkBoxRf9.Location = new System.Drawing.Point(905, 230);
            this.checkBoxRf9.Name = "checkBoxRf9";
            this.checkBoxRf9.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf9.TabIndex = 65;
            this.checkBoxRf9.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 230);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 64;
            this.label14.Text = "9";
            // 
            // textBoxRf9
            // 
            this.textBoxRf9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf9.Location = new System.Drawing.Point(28, 227);
            this.textBoxRf9.Name = "textBoxRf9";
            this.textBoxRf9.ReadOnly = true;
            this.textBoxRf9.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf9.TabIndex = 63;
            // 
            // checkBoxRf8
            // 
            this.checkBoxRf8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf8.AutoSize = true;
            this.checkBoxRf8.Location = new System.Drawing.Point(905, 204);
            this.checkBoxRf8.Name = "checkBoxRf8";
            this.checkBoxRf8.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf8.TabIndex = 62;
            this.checkBoxRf8.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 204);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 61;
            this.label13.Text = "8";
            // 
            // textBoxRf8
            // 
            this.textBoxRf8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf8.Location = new System.Drawing.Point(28, 201);
            this.textBoxRf8.Name = "textBoxRf8";
            this.textBoxRf8.ReadOnly = true;
            this.textBoxRf8.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf8.TabIndex = 60;
            // 
            // checkBoxRf7
            // 
            this.checkBoxRf7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf7.AutoSize = true;
            this.checkBoxRf7.Location = new System.Drawing.Point(905, 178);
            this.checkBoxRf7.Name = "checkBoxRf7";
            this.checkBoxRf7.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf7.TabIndex = 59;
            this.checkBoxRf7.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "7";
            // 
            // textBoxRf7
            // 
            this.textBoxRf7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf7.Location = new System.Drawing.Point(28, 175);
            this.textBoxRf7.Name = "textBoxRf7";
            this.textBoxRf7.ReadOnly = true;
            this.textBoxRf7.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf7.TabIndex = 57;
            // 
            // checkBoxRf6
            // 
            this.checkBoxRf6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf6.AutoSize = true;
            this.checkBoxRf6.Location = new System.Drawing.Point(905, 152);
            this.checkBoxRf6.Name = "checkBoxRf6";
            this.checkBoxRf6.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf6.TabIndex = 56;
            this.checkBoxRf6.UseVisualStyleBackColor = true;
            // 
            // checkBoxRf5
            // 
            this.checkBoxRf5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf5.AutoSize = true;
            this.checkBoxRf5.Location = new System.Drawing.Point(905, 126);
            this.checkBoxRf5.Name = "checkBoxRf5";
            this.checkBoxRf5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf5.TabIndex = 54;
            this.checkBoxRf5.UseVisualStyleBackColor = true;
            // 
            // checkBoxRf4
            // 
            this.checkBoxRf4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf4.AutoSize = true;
            this.checkBoxRf4.Location = new System.Drawing.Point(905, 100);
            this.checkBoxRf4.Name = "checkBoxRf4";
            this.checkBoxRf4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf4.TabIndex = 52;
            this.checkBoxRf4.UseVisualStyleBackColor = true;
            // 
            // checkBoxRf3
            // 
            this.checkBoxRf3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf3.AutoSize = true;
            this.checkBoxRf3.Location = new System.Drawing.Point(905, 74);
            this.checkBoxRf3.Name = "checkBoxRf3";
            this.checkBoxRf3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf3.TabIndex = 50;
            this.checkBoxRf3.UseVisualStyleBackColor = true;
            // 
            // checkBoxRf2
            // 
            this.checkBoxRf2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf2.AutoSize = true;
            this.checkBoxRf2.Location = new System.Drawing.Point(905, 48);
            this.checkBoxRf2.Name = "checkBoxRf2";
            this.checkBoxRf2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf2.TabIndex = 48;
            this.checkBoxRf2.UseVisualStyleBackColor = true;
            // 
            // checkBoxRf1
            // 
            this.checkBoxRf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRf1.AutoSize = true;
            this.checkBoxRf1.Location = new System.Drawing.Point(905, 22);
            this.checkBoxRf1.Name = "checkBoxRf1";
            this.checkBoxRf1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRf1.TabIndex = 46;
            this.checkBoxRf1.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 152);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 42;
            this.label12.Text = "6";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 126);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "5";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 40;
            this.label7.Text = "4";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 39;
            this.label8.Text = "3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "1";
            // 
            // textBoxRf6
            // 
            this.textBoxRf6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf6.Location = new System.Drawing.Point(28, 149);
            this.textBoxRf6.Name = "textBoxRf6";
            this.textBoxRf6.ReadOnly = true;
            this.textBoxRf6.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf6.TabIndex = 31;
            // 
            // textBoxRf5
            // 
            this.textBoxRf5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf5.Location = new System.Drawing.Point(28, 123);
            this.textBoxRf5.Name = "textBoxRf5";
            this.textBoxRf5.ReadOnly = true;
            this.textBoxRf5.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf5.TabIndex = 30;
            // 
            // textBoxRf4
            // 
            this.textBoxRf4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf4.Location = new System.Drawing.Point(28, 97);
            this.textBoxRf4.Name = "textBoxRf4";
            this.textBoxRf4.ReadOnly = true;
            this.textBoxRf4.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf4.TabIndex = 29;
            // 
            // textBoxRf3
            // 
            this.textBoxRf3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf3.Location = new System.Drawing.Point(28, 71);
            this.textBoxRf3.Name = "textBoxRf3";
            this.textBoxRf3.ReadOnly = true;
            this.textBoxRf3.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf3.TabIndex = 28;
            // 
            // textBoxRf2
            // 
            this.textBoxRf2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf2.Location = new System.Drawing.Point(28, 45);
            this.textBoxRf2.Name = "textBoxRf2";
            this.textBoxRf2.ReadOnly = true;
            this.textBoxRf2.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf2.TabIndex = 27;
            // 
            // textBoxRf1
            // 
            this.textBoxRf1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRf1.Location = new System.Drawing.Point(28, 19);
            this.textBoxRf1.Name = "textBoxRf1";
            this.textBoxRf1.ReadOnly = true;
            this.textBoxRf1.Size = new System.Drawing.Size(858, 20);
            this.textBoxRf1.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Название группы";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName.Location = new System.Drawing.Point(114, 10);
            this.textBoxName.MaxLength = 24;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(809, 20);
            this.textBoxName.TabIndex = 28;
            // 
            // UserControlIp2ZoneGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxWired);
            this.Controls.Add(this.groupBoxRf);
            this.Name = "UserControlIp2ZoneGroup";
            this.Size = new System.Drawing.Size(929, 406);
            this.groupBoxWired.ResumeLayout(false);
            this.groupBoxWired.PerformLayout();
            this.groupBoxRf.ResumeLayout(false);
            this.groupBoxRf.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxWired;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxWr2;
        private System.Windows.Forms.TextBox textBoxWr1;
        private System.Windows.Forms.GroupBox groupBoxRf;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxRf6;
        private System.Windows.Forms.TextBox textBoxRf5;
        private System.Windows.Forms.TextBox textBoxRf4;
        private System.Windows.Forms.TextBox textBoxRf3;
        private System.Windows.Forms.TextBox textBoxRf2;
        private System.Windows.Forms.TextBox textBoxRf1;
        private System.Windows.Forms.CheckBox checkBoxWr2;
        private System.Windows.Forms.CheckBox checkBoxWr1;
        private System.Windows.Forms.CheckBox checkBoxRf6;
        private System.Windows.Forms.CheckBox checkBoxRf5;
        private System.Windows.Forms.CheckBox checkBoxRf4;
        private System.Windows.Forms.CheckBox checkBoxRf3;
        private System.Windows.Forms.CheckBox checkBoxRf2;
        private System.Windows.Forms.CheckBox checkBoxRf1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.CheckBox checkBoxRf10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxRf10;
        private System.Windows.Forms.CheckBox checkBoxRf9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxRf9;
        private System.Windows.Forms.CheckBox checkBoxRf8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxRf8;
        private System.Windows.Forms.CheckBox checkBoxRf7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxRf7;
    }
}
