namespace Multiconfig
{
partial class UserControlKtInfo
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
if (disposing && (components != null)) {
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
this.textBoxFw = new System.Windows.Forms.TextBox();
this.textBoxHw = new System.Windows.Forms.TextBox();
this.textBoxDeviceType = new System.Windows.Forms.TextBox();
this.label3 = new System.Windows.Forms.Label();
this.label2 = new System.Windows.Forms.Label();
this.label1 = new System.Windows.Forms.Label();
this.label11 = new System.Windows.Forms.Label();
this.textBoxDateTime = new System.Windows.Forms.TextBox();
this.textBoxImsi = new System.Windows.Forms.TextBox();
this.textBoxSimBalance = new System.Windows.Forms.TextBox();
this.textBoxIMEI = new System.Windows.Forms.TextBox();
this.label8 = new System.Windows.Forms.Label();
this.label6 = new System.Windows.Forms.Label();
this.labelSimBalance1 = new System.Windows.Forms.Label();
this.label15 = new System.Windows.Forms.Label();
this.textBoxSimNum = new Multiconfig.TextBoxPhone();
this.groupBoxGsm = new System.Windows.Forms.GroupBox();
this.linkLabelSim1 = new System.Windows.Forms.LinkLabel();
this.textBoxWifiMac = new System.Windows.Forms.TextBox();
this.textBoxWifiIp = new System.Windows.Forms.TextBox();
this.label12 = new System.Windows.Forms.Label();
this.label13 = new System.Windows.Forms.Label();
this.groupBoxWiFi = new System.Windows.Forms.GroupBox();
this.label5 = new System.Windows.Forms.Label();
this.textBoxWifiFw = new System.Windows.Forms.TextBox();
this.labelSet = new System.Windows.Forms.Label();
this.textBoxSet = new System.Windows.Forms.TextBox();
this.textBoxDeviceName = new System.Windows.Forms.TextBox();
this.labelDeviceName = new System.Windows.Forms.Label();
this.label7 = new System.Windows.Forms.Label();
this.textBoxDevicePass = new System.Windows.Forms.TextBox();
this.groupBoxGsm.SuspendLayout();
this.groupBoxWiFi.SuspendLayout();
this.SuspendLayout();
//
// textBoxFw
//
this.textBoxFw.Location = new System.Drawing.Point(154, 56);
this.textBoxFw.Name = "textBoxFw";
this.textBoxFw.ReadOnly = true;
this.textBoxFw.Size = new System.Drawing.Size(143, 20);
this.textBoxFw.TabIndex = 22;
//
// textBoxHw
//
this.textBoxHw.Location = new System.Drawing.Point(154, 32);
this.textBoxHw.Name = "textBoxHw";
this.textBoxHw.ReadOnly = true;
this.textBoxHw.Size = new System.Drawing.Size(143, 20);
this.textBoxHw.TabIndex = 21;
//
// textBoxDeviceType
//
this.textBoxDeviceType.Location = new System.Drawing.Point(154, 6);
this.textBoxDeviceType.Name = "textBoxDeviceType";
this.textBoxDeviceType.ReadOnly = true;
this.textBoxDeviceType.Size = new System.Drawing.Size(143, 20);
this.textBoxDeviceType.TabIndex = 20;
//
// label3
//
this.label3.AutoSize = true;
this.label3.Location = new System.Drawing.Point(12, 59);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(117, 13);
this.label3.TabIndex = 14;
this.label3.Text = "Программная версия";
//
// label2
//
this.label2.AutoSize = true;
this.label2.Location = new System.Drawing.Point(12, 35);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(106, 13);
this.label2.TabIndex = 19;
this.label2.Text = "Аппаратная версия";
//
// label1
//
this.label1.AutoSize = true;
this.label1.Location = new System.Drawing.Point(12, 9);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(67, 13);
this.label1.TabIndex = 13;
this.label1.Text = "Устройство";
//
// label11
//
this.label11.AutoSize = true;
this.label11.Location = new System.Drawing.Point(12, 85);
this.label11.Name = "label11";
this.label11.Size = new System.Drawing.Size(137, 13);
this.label11.TabIndex = 28;
this.label11.Text = "Дата / Время устройства";
//
// textBoxDateTime
//
this.textBoxDateTime.Location = new System.Drawing.Point(154, 82);
this.textBoxDateTime.Name = "textBoxDateTime";
this.textBoxDateTime.ReadOnly = true;
this.textBoxDateTime.Size = new System.Drawing.Size(142, 20);
this.textBoxDateTime.TabIndex = 29;
//
// textBoxImsi
//
this.textBoxImsi.Location = new System.Drawing.Point(69, 40);
this.textBoxImsi.Name = "textBoxImsi";
this.textBoxImsi.ReadOnly = true;
this.textBoxImsi.Size = new System.Drawing.Size(108, 20);
this.textBoxImsi.TabIndex = 1;
//
// textBoxSimBalance
//
this.textBoxSimBalance.Location = new System.Drawing.Point(390, 40);
this.textBoxSimBalance.Name = "textBoxSimBalance";
this.textBoxSimBalance.ReadOnly = true;
this.textBoxSimBalance.Size = new System.Drawing.Size(69, 20);
this.textBoxSimBalance.TabIndex = 1;
//
// textBoxIMEI
//
this.textBoxIMEI.Location = new System.Drawing.Point(69, 17);
this.textBoxIMEI.Name = "textBoxIMEI";
this.textBoxIMEI.ReadOnly = true;
this.textBoxIMEI.Size = new System.Drawing.Size(108, 20);
this.textBoxIMEI.TabIndex = 1;
//
// label8
//
this.label8.AutoSize = true;
this.label8.Location = new System.Drawing.Point(6, 43);
this.label8.Name = "label8";
this.label8.Size = new System.Drawing.Size(51, 13);
this.label8.TabIndex = 0;
this.label8.Text = "SIM IMSI";
//
// label6
//
this.label6.AutoSize = true;
this.label6.Location = new System.Drawing.Point(6, 20);
this.label6.Name = "label6";
this.label6.Size = new System.Drawing.Size(29, 13);
this.label6.TabIndex = 0;
this.label6.Text = "IMEI";
//
// labelSimBalance1
//
this.labelSimBalance1.AutoSize = true;
this.labelSimBalance1.Location = new System.Drawing.Point(340, 43);
this.labelSimBalance1.Name = "labelSimBalance1";
this.labelSimBalance1.Size = new System.Drawing.Size(44, 13);
this.labelSimBalance1.TabIndex = 0;
this.labelSimBalance1.Text = "Баланс";
//
// label15
//
this.label15.AutoSize = true;
this.label15.Location = new System.Drawing.Point(183, 43);
this.label15.Name = "label15";
this.label15.Size = new System.Drawing.Size(41, 13);
this.label15.TabIndex = 0;
this.label15.Text = "Номер";
//
// textBoxSimNum
//
this.textBoxSimNum.Location = new System.Drawing.Point(230, 40);
this.textBoxSimNum.MaxLength = 16;
this.textBoxSimNum.Name = "textBoxSimNum";
this.textBoxSimNum.ReadOnly = true;
this.textBoxSimNum.Size = new System.Drawing.Size(104, 20);
this.textBoxSimNum.TabIndex = 2;
//
// groupBoxGsm
//
this.groupBoxGsm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
this.groupBoxGsm.Controls.Add(this.linkLabelSim1);
this.groupBoxGsm.Controls.Add(this.textBoxSimNum);
this.groupBoxGsm.Controls.Add(this.label15);
this.groupBoxGsm.Controls.Add(this.labelSimBalance1);
this.groupBoxGsm.Controls.Add(this.label6);
this.groupBoxGsm.Controls.Add(this.label8);
this.groupBoxGsm.Controls.Add(this.textBoxIMEI);
this.groupBoxGsm.Controls.Add(this.textBoxSimBalance);
this.groupBoxGsm.Controls.Add(this.textBoxImsi);
this.groupBoxGsm.Location = new System.Drawing.Point(6, 108);
this.groupBoxGsm.Name = "groupBoxGsm";
this.groupBoxGsm.Size = new System.Drawing.Size(624, 81);
this.groupBoxGsm.TabIndex = 30;
this.groupBoxGsm.TabStop = false;
this.groupBoxGsm.Text = "GSM";
//
// linkLabelSim1
//
this.linkLabelSim1.AutoSize = true;
this.linkLabelSim1.Location = new System.Drawing.Point(251, 61);
this.linkLabelSim1.Name = "linkLabelSim1";
this.linkLabelSim1.Size = new System.Drawing.Size(56, 13);
this.linkLabelSim1.TabIndex = 4;
this.linkLabelSim1.TabStop = true;
this.linkLabelSim1.Text = "изменить";
this.linkLabelSim1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSim1_LinkClicked);
//
// textBoxWifiMac
//
this.textBoxWifiMac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
this.textBoxWifiMac.Location = new System.Drawing.Point(148, 47);
this.textBoxWifiMac.MaxLength = 15;
this.textBoxWifiMac.Name = "textBoxWifiMac";
this.textBoxWifiMac.ReadOnly = true;
this.textBoxWifiMac.Size = new System.Drawing.Size(323, 20);
this.textBoxWifiMac.TabIndex = 10;
//
// textBoxWifiIp
//
this.textBoxWifiIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
this.textBoxWifiIp.Location = new System.Drawing.Point(148, 73);
this.textBoxWifiIp.MaxLength = 15;
this.textBoxWifiIp.Name = "textBoxWifiIp";
this.textBoxWifiIp.ReadOnly = true;
this.textBoxWifiIp.Size = new System.Drawing.Size(324, 20);
this.textBoxWifiIp.TabIndex = 9;
//
// label12
//
this.label12.AutoSize = true;
this.label12.Location = new System.Drawing.Point(6, 76);
this.label12.Name = "label12";
this.label12.Size = new System.Drawing.Size(62, 13);
this.label12.TabIndex = 7;
this.label12.Text = "IPv4 адрес";
//
// label13
//
this.label13.AutoSize = true;
this.label13.Location = new System.Drawing.Point(6, 50);
this.label13.Name = "label13";
this.label13.Size = new System.Drawing.Size(63, 13);
this.label13.TabIndex = 8;
this.label13.Text = "MAC адрес";
//
// groupBoxWiFi
//
this.groupBoxWiFi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
this.groupBoxWiFi.Controls.Add(this.label5);
this.groupBoxWiFi.Controls.Add(this.textBoxWifiFw);
this.groupBoxWiFi.Controls.Add(this.label13);
this.groupBoxWiFi.Controls.Add(this.label12);
this.groupBoxWiFi.Controls.Add(this.textBoxWifiIp);
this.groupBoxWiFi.Controls.Add(this.textBoxWifiMac);
this.groupBoxWiFi.Location = new System.Drawing.Point(6, 195);
this.groupBoxWiFi.Name = "groupBoxWiFi";
this.groupBoxWiFi.Size = new System.Drawing.Size(624, 104);
this.groupBoxWiFi.TabIndex = 31;
this.groupBoxWiFi.TabStop = false;
this.groupBoxWiFi.Text = "WiFi";
//
// label5
//
this.label5.AutoSize = true;
this.label5.Location = new System.Drawing.Point(6, 22);
this.label5.Name = "label5";
this.label5.Size = new System.Drawing.Size(44, 13);
this.label5.TabIndex = 11;
this.label5.Text = "Версия";
//
// textBoxWifiFw
//
this.textBoxWifiFw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
this.textBoxWifiFw.Location = new System.Drawing.Point(148, 19);
this.textBoxWifiFw.MaxLength = 15;
this.textBoxWifiFw.Name = "textBoxWifiFw";
this.textBoxWifiFw.ReadOnly = true;
this.textBoxWifiFw.Size = new System.Drawing.Size(323, 20);
this.textBoxWifiFw.TabIndex = 12;
//
// labelSet
//
this.labelSet.AutoSize = true;
this.labelSet.Location = new System.Drawing.Point(6, 319);
this.labelSet.Name = "labelSet";
this.labelSet.Size = new System.Drawing.Size(134, 13);
this.labelSet.TabIndex = 15;
this.labelSet.Text = "Функциональная версия";
//
// textBoxSet
//
this.textBoxSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
this.textBoxSet.Location = new System.Drawing.Point(148, 315);
this.textBoxSet.Name = "textBoxSet";
this.textBoxSet.ReadOnly = true;
this.textBoxSet.Size = new System.Drawing.Size(482, 20);
this.textBoxSet.TabIndex = 23;
//
// textBoxDeviceName
//
this.textBoxDeviceName.Location = new System.Drawing.Point(457, 6);
this.textBoxDeviceName.MaxLength = 25;
this.textBoxDeviceName.Name = "textBoxDeviceName";
this.textBoxDeviceName.Size = new System.Drawing.Size(143, 20);
this.textBoxDeviceName.TabIndex = 32;
//
// labelDeviceName
//
this.labelDeviceName.AutoSize = true;
this.labelDeviceName.Location = new System.Drawing.Point(346, 9);
this.labelDeviceName.Name = "labelDeviceName";
this.labelDeviceName.Size = new System.Drawing.Size(89, 13);
this.labelDeviceName.TabIndex = 33;
this.labelDeviceName.Text = "Имя устройства";
//
// label7
//
this.label7.AutoSize = true;
this.label7.Location = new System.Drawing.Point(346, 38);
this.label7.Name = "label7";
this.label7.Size = new System.Drawing.Size(105, 13);
this.label7.TabIndex = 35;
this.label7.Text = "Пароль устройства";
//
// textBoxDevicePass
//
this.textBoxDevicePass.Location = new System.Drawing.Point(457, 35);
this.textBoxDevicePass.MaxLength = 25;
this.textBoxDevicePass.Name = "textBoxDevicePass";
this.textBoxDevicePass.Size = new System.Drawing.Size(143, 20);
this.textBoxDevicePass.TabIndex = 34;
//
// UserControlKtInfo
//
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.label7);
this.Controls.Add(this.textBoxDevicePass);
this.Controls.Add(this.labelDeviceName);
this.Controls.Add(this.textBoxDeviceName);
this.Controls.Add(this.textBoxDateTime);
this.Controls.Add(this.label11);
this.Controls.Add(this.groupBoxWiFi);
this.Controls.Add(this.groupBoxGsm);
this.Controls.Add(this.textBoxSet);
this.Controls.Add(this.textBoxFw);
this.Controls.Add(this.textBoxHw);
this.Controls.Add(this.textBoxDeviceType);
this.Controls.Add(this.labelSet);
this.Controls.Add(this.label3);
this.Controls.Add(this.label2);
this.Controls.Add(this.label1);
this.Name = "UserControlKtInfo";
this.Size = new System.Drawing.Size(633, 359);
this.groupBoxGsm.ResumeLayout(false);
this.groupBoxGsm.PerformLayout();
this.groupBoxWiFi.ResumeLayout(false);
this.groupBoxWiFi.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();
}

#endregion
private System.Windows.Forms.TextBox textBoxFw;
private System.Windows.Forms.TextBox textBoxHw;
private System.Windows.Forms.TextBox textBoxDeviceType;
private System.Windows.Forms.Label label3;
private System.Windows.Forms.Label label2;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.Label label11;
private System.Windows.Forms.TextBox textBoxDateTime;
private System.Windows.Forms.TextBox textBoxImsi;
private System.Windows.Forms.TextBox textBoxSimBalance;
private System.Windows.Forms.TextBox textBoxIMEI;
private System.Windows.Forms.Label label8;
private System.Windows.Forms.Label label6;
private System.Windows.Forms.Label labelSimBalance1;
private System.Windows.Forms.Label label15;
private TextBoxPhone textBoxSimNum;
private System.Windows.Forms.GroupBox groupBoxGsm;
private System.Windows.Forms.TextBox textBoxWifiMac;
private System.Windows.Forms.TextBox textBoxWifiIp;
private System.Windows.Forms.Label label12;
private System.Windows.Forms.Label label13;
private System.Windows.Forms.GroupBox groupBoxWiFi;
private System.Windows.Forms.Label labelSet;
private System.Windows.Forms.TextBox textBoxSet;
private System.Windows.Forms.Label label5;
private System.Windows.Forms.TextBox textBoxWifiFw;
private System.Windows.Forms.TextBox textBoxDeviceName;
private System.Windows.Forms.Label labelDeviceName;
private System.Windows.Forms.Label label7;
private System.Windows.Forms.TextBox textBoxDevicePass;
private System.Windows.Forms.LinkLabel linkLabelSim1;
}
}
