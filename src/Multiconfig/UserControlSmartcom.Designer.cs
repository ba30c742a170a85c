namespace Multiconfig
{
	partial class UserControlSmartcom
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

		#region Код, автоматически созданный в конструкторе компонентов

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.textBoxSurUrl1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.textBoxLogin = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBoxEnable = new System.Windows.Forms.CheckBox();
			this.textBoxSurPort1 = new Multiconfig.TexBoxNumeric();
			this.texBoxNumericRetries = new Multiconfig.TexBoxNumeric();
			this.texBoxNumericLife = new Multiconfig.TexBoxNumeric();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label51
			// 
			this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(396, 71);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(32, 13);
			this.label51.TabIndex = 6;
			this.label51.Text = "Порт";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(3, 71);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(38, 13);
			this.label52.TabIndex = 4;
			this.label52.Text = "Адрес";
			// 
			// textBoxSurUrl1
			// 
			this.textBoxSurUrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSurUrl1.Location = new System.Drawing.Point(47, 68);
			this.textBoxSurUrl1.MaxLength = 63;
			this.textBoxSurUrl1.Name = "textBoxSurUrl1";
			this.textBoxSurUrl1.Size = new System.Drawing.Size(338, 20);
			this.textBoxSurUrl1.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(248, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "Количество попыток";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(161, 13);
			this.label1.TabIndex = 28;
			this.label1.Text = "Периодичность отправки, мин";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new System.Drawing.Point(272, 6);
			this.textBoxPassword.MaxLength = 24;
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Size = new System.Drawing.Size(115, 20);
			this.textBoxPassword.TabIndex = 27;
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(221, 9);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(45, 13);
			this.label58.TabIndex = 26;
			this.label58.Text = "Пароль";
			// 
			// textBoxLogin
			// 
			this.textBoxLogin.Location = new System.Drawing.Point(49, 6);
			this.textBoxLogin.MaxLength = 15;
			this.textBoxLogin.Name = "textBoxLogin";
			this.textBoxLogin.Size = new System.Drawing.Size(115, 20);
			this.textBoxLogin.TabIndex = 32;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(3, 9);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(45, 13);
			this.label59.TabIndex = 31;
			this.label59.Text = "Объект";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.label59);
			this.panel1.Controls.Add(this.textBoxLogin);
			this.panel1.Controls.Add(this.textBoxSurUrl1);
			this.panel1.Controls.Add(this.textBoxSurPort1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label52);
			this.panel1.Controls.Add(this.texBoxNumericRetries);
			this.panel1.Controls.Add(this.label51);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label58);
			this.panel1.Controls.Add(this.textBoxPassword);
			this.panel1.Controls.Add(this.texBoxNumericLife);
			this.panel1.Location = new System.Drawing.Point(3, 36);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(490, 100);
			this.panel1.TabIndex = 33;
			this.panel1.Visible = false;
			// 
			// checkBoxEnable
			// 
			this.checkBoxEnable.AutoSize = true;
			this.checkBoxEnable.Location = new System.Drawing.Point(9, 13);
			this.checkBoxEnable.Name = "checkBoxEnable";
			this.checkBoxEnable.Size = new System.Drawing.Size(99, 17);
			this.checkBoxEnable.TabIndex = 34;
			this.checkBoxEnable.Text = "Использовать";
			this.checkBoxEnable.UseVisualStyleBackColor = true;
			this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged_1);
			// 
			// textBoxSurPort1
			// 
			this.textBoxSurPort1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSurPort1.Location = new System.Drawing.Point(433, 68);
			this.textBoxSurPort1.MaxLength = 5;
			this.textBoxSurPort1.Name = "textBoxSurPort1";
			this.textBoxSurPort1.Size = new System.Drawing.Size(47, 20);
			this.textBoxSurPort1.TabIndex = 7;
			// 
			// texBoxNumericRetries
			// 
			this.texBoxNumericRetries.Location = new System.Drawing.Point(376, 39);
			this.texBoxNumericRetries.MaxLength = 2;
			this.texBoxNumericRetries.Name = "texBoxNumericRetries";
			this.texBoxNumericRetries.Size = new System.Drawing.Size(51, 20);
			this.texBoxNumericRetries.TabIndex = 30;
			// 
			// texBoxNumericLife
			// 
			this.texBoxNumericLife.Location = new System.Drawing.Point(170, 39);
			this.texBoxNumericLife.MaxLength = 4;
			this.texBoxNumericLife.Name = "texBoxNumericLife";
			this.texBoxNumericLife.Size = new System.Drawing.Size(51, 20);
			this.texBoxNumericLife.TabIndex = 24;
			// 
			// UserControlSmartcom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxEnable);
			this.Controls.Add(this.panel1);
			this.Name = "UserControlSmartcom";
			this.Size = new System.Drawing.Size(497, 142);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox textBoxSurUrl1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.TextBox textBoxLogin;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox checkBoxEnable;
		private TexBoxNumeric texBoxNumericRetries;
		private TexBoxNumeric texBoxNumericLife;
		private TexBoxNumeric textBoxSurPort1;
	}
}
