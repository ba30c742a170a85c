namespace Multiconfig
{
    partial class UserControlKtOldCommon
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
            this.checkBoxNotifyFail = new System.Windows.Forms.CheckBox();
            this.checkBoxNotifyPwr = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxNotifyFail
            // 
            this.checkBoxNotifyFail.AutoSize = true;
            this.checkBoxNotifyFail.Location = new System.Drawing.Point(17, 47);
            this.checkBoxNotifyFail.Name = "checkBoxNotifyFail";
            this.checkBoxNotifyFail.Size = new System.Drawing.Size(183, 17);
            this.checkBoxNotifyFail.TabIndex = 28;
            this.checkBoxNotifyFail.Text = "Уведомлять о неисправностях";
            this.checkBoxNotifyFail.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotifyPwr
            // 
            this.checkBoxNotifyPwr.AutoSize = true;
            this.checkBoxNotifyPwr.Location = new System.Drawing.Point(17, 15);
            this.checkBoxNotifyPwr.Name = "checkBoxNotifyPwr";
            this.checkBoxNotifyPwr.Size = new System.Drawing.Size(118, 17);
            this.checkBoxNotifyPwr.TabIndex = 28;
            this.checkBoxNotifyPwr.Text = "Контроль питания";
            this.checkBoxNotifyPwr.UseVisualStyleBackColor = true;
            // 
            // UserControlKtOldCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxNotifyPwr);
            this.Controls.Add(this.checkBoxNotifyFail);
            this.Name = "UserControlKtOldCommon";
            this.Size = new System.Drawing.Size(252, 87);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBoxNotifyFail;
        private System.Windows.Forms.CheckBox checkBoxNotifyPwr;
    }
}
