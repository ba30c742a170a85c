using System;
using System.Windows.Forms;

namespace Multiconfig
{
    partial class UserControlIp6aOutputsRf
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

        private void InitializeComponent( int num )
        {
            this.SuspendLayout();

            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point( 90, 12 );
            label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            label.Name = "labelType";
            label.Text = "Тип выхода";
            this.Controls.Add( label );
            label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point( 450, 12 );
            label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            label.Name = "labelName";
            label.Text = "Название";
            this.Controls.Add( label );
            label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point( 700, 12 );
            label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            label.Name = "labelCode";
            label.Text = "Код";
            this.Controls.Add( label );

            for( int i = 1; i <= num; i++ )
            {
                //выбор выхода
                RadioButton radioButton = new RadioButton();
                radioButton.AutoSize = true;
                radioButton.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
                radioButton.Location = new System.Drawing.Point( 5, 12 + 35 * i );
                radioButton.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
                radioButton.Name = "radioButton" + i.ToString();
                radioButton.Size = new System.Drawing.Size( 180, 21 );
                radioButton.TabIndex = 0;
                radioButton.UseVisualStyleBackColor = true;
                radioButton.Text = i.ToString();
                radioButton.CheckedChanged += new System.EventHandler( checkBox_CheckedChanged );

                //выбор типа выхода
                ComboBox comboBox = new ComboBox();
                comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                comboBox.FormattingEnabled = true;
                comboBox.Items.AddRange( new object[] { "НЕ ИСПОЛЬЗУЕТСЯ",
                    "Беспроводное реле",
                    "Беспроводная сирена",
                    "Беспроводная розетка",} );
                comboBox.Location = new System.Drawing.Point( 60, 9 + 35 * i );
                comboBox.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
                comboBox.Name = "comboBox" + i.ToString();
                comboBox.Size = new System.Drawing.Size( 230, 24 );
                comboBox.TabIndex = 3;
                comboBox.MouseWheel += new MouseEventHandler( DoNothing_MouseWheel );
                comboBox.SelectedIndexChanged += new System.EventHandler( comboBoxSelectedIndexChanged );
                comboBox.Enter += new System.EventHandler( control_Enter );


                TextBox textBoxName = new System.Windows.Forms.TextBox();
                textBoxName.Location = new System.Drawing.Point( 1, 2 );
                textBoxName.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
                textBoxName.Name = "textBoxName" + i.ToString();
                textBoxName.Size = new System.Drawing.Size( 350, 22 );
                textBoxName.MaxLength = 25;
                textBoxName.TabIndex = 1;
                textBoxName.Enter += new System.EventHandler( control_Enter );

                TextBox textBoxCode = new System.Windows.Forms.TextBox();
                textBoxCode.Location = new System.Drawing.Point( 375, 2 );
                textBoxCode.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
                textBoxCode.Name = "textBoxCode" + i.ToString();
                textBoxCode.ReadOnly = true;
                textBoxCode.Size = new System.Drawing.Size( 109, 22 );
                textBoxCode.TabIndex = 2;
                textBoxCode.Enter += new System.EventHandler( control_Enter );

                //панель, хранит в себе название выхода и код привязки
                Panel panel = new Panel();
                panel.SuspendLayout();
                panel.Controls.Add( textBoxName );
                panel.Controls.Add( textBoxCode );
                panel.Location = new System.Drawing.Point( 310, 7 + 35 * i );
                panel.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
                panel.Name = "panel" + i.ToString();
                panel.Size = new System.Drawing.Size( 650, 30 );
                panel.TabIndex = 5;

                this.Controls.Add( comboBox );
                this.Controls.Add( panel );
                this.Controls.Add( radioButton );
                panel.ResumeLayout( false );
                panel.PerformLayout();
            }

            Button buttonOutputRfConnect = new System.Windows.Forms.Button();
            buttonOutputRfConnect.Location = new System.Drawing.Point( 0, 0 );
            buttonOutputRfConnect.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            buttonOutputRfConnect.Name = "buttonConnect";
            buttonOutputRfConnect.Size = new System.Drawing.Size( 100, 28 );
            buttonOutputRfConnect.TabIndex = 4;
            buttonOutputRfConnect.Text = "Привязать";
            buttonOutputRfConnect.UseVisualStyleBackColor = true;
            buttonOutputRfConnect.Visible = true;

            Button buttonOutputRfOn = new System.Windows.Forms.Button();
            buttonOutputRfOn.Location = new System.Drawing.Point( 150, 0 );
            buttonOutputRfOn.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            buttonOutputRfOn.Name = "buttonOn";
            buttonOutputRfOn.Size = new System.Drawing.Size( 100, 28 );
            buttonOutputRfOn.TabIndex = 4;
            buttonOutputRfOn.Text = "Включить";
            buttonOutputRfOn.UseVisualStyleBackColor = true;

            Button buttonOutputRfOff = new System.Windows.Forms.Button();
            buttonOutputRfOff.Location = new System.Drawing.Point( 300, 0 );
            buttonOutputRfOff.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            buttonOutputRfOff.Name = "buttonOff";
            buttonOutputRfOff.Size = new System.Drawing.Size( 100, 28 );
            buttonOutputRfOff.TabIndex = 4;
            buttonOutputRfOff.Text = "Выключить";
            buttonOutputRfOff.UseVisualStyleBackColor = true;

            Panel panelControl = new Panel();
            panelControl.SuspendLayout();
            panelControl.Controls.Add( buttonOutputRfConnect );
            panelControl.Controls.Add( buttonOutputRfOn );
            panelControl.Controls.Add( buttonOutputRfOff );
            panelControl.Location = new System.Drawing.Point( 50, 30 + 35 * ( num + 1 ) );
            panelControl.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            panelControl.Name = "panelControl";
            panelControl.Size = new System.Drawing.Size( 650, 30 );
            panelControl.TabIndex = 5;
            this.Controls.Add( panelControl );
            panelControl.ResumeLayout( false );
            panelControl.PerformLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.Name = "UserControlOutputsRf";
            this.Size = new System.Drawing.Size( 950, 105 + 35 * num );
            this.ResumeLayout( false );
            this.PerformLayout();

            buttonOutputRfConnect.Click += new System.EventHandler( buttonOutputRfConnect_Click );
            buttonOutputRfOn.Click += new System.EventHandler( buttonOutputRfOn_Click );
            buttonOutputRfOff.Click += new System.EventHandler( buttonOutputRfOff_Click );
        }
    }
}
