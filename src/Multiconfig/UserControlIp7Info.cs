/*
 * Displays a device's status and lets the user edit a few of its settings. The status covers type,
 * versions, clock, temperature, the GSM modem and two SIMs, WiFi and the active preset. Read
 * empties every box with Clear, then queries one parameter at a time through
 * IproDevice.GetParameter. It decodes zero-terminated code page 1251 strings and BitConverter
 * numbers into the text boxes. Write sends the device name, the password and both SIM numbers back
 * through SetParameter. GetXml and SetXml carry only the name and password. In Read and Write, the
 * first exception stops the remaining steps, shows a message box and makes the method return
 * false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public class UserControlIp7Info : UserControl, InterfaceModule
    {
        /// <summary>
        /// Device handed to the constructor. Read and Write use the device passed to them as an
        /// argument, not this field.
        /// </summary>
        private IproDevice dev;

        #region WindowsFormDesigner

        private System.ComponentModel.IContainer components = null;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label6;
        private TextBox textBoxDeviceType;
        private TextBox textBoxHw;
        private TextBox textBoxFw;
        private TextBox textBoxSet;
        private TextBox textBoxIMEI;
        private TextBox textBoxImsi1;
        private TextBox textBoxImsi2;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox textBoxTemperature;
        private TextBox textBoxDateTime;
        private Label label11;
        private TextBox textBoxWifiIp;
        private TextBox textBoxWifiMac;
        private Label label12;
        private Label label13;
        private GroupBox groupBoxGsm;
        private GroupBox groupBoxWiFi;
        private Label label14;
        private Label labelSimBalance1;
        private TextBox textBoxSimBalance2;
        private TextBox textBoxSimBalance1;
        private TextBoxPhone textBoxSimNum2;
        private TextBoxPhone textBoxSimNum1;
        private Label label16;
        private Label label15;
        private Label label17;
        private TextBox textBoxWifiFw;
        private Label label18;
        /// <summary>
        /// The name and password boxes are the only text boxes the designer leaves editable. The
        /// SIM number boxes become editable only after the link label is clicked.
        /// </summary>
        private TextBox textBoxDevicePass;
        private Label labelDeviceName;
        private TextBox textBoxDeviceName;
        private LinkLabel linkLabelSim1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every value box except device name and password is created read-only.
        /// GSM and WiFi fields sit in their own group boxes, and the top-level boxes are anchored
        /// left and right so they stretch with the control's width.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxDeviceType = new System.Windows.Forms.TextBox();
            this.textBoxHw = new System.Windows.Forms.TextBox();
            this.textBoxFw = new System.Windows.Forms.TextBox();
            this.textBoxSet = new System.Windows.Forms.TextBox();
            this.textBoxIMEI = new System.Windows.Forms.TextBox();
            this.textBoxImsi1 = new System.Windows.Forms.TextBox();
            this.textBoxImsi2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxTemperature = new System.Windows.Forms.TextBox();
            this.textBoxDateTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxWifiIp = new System.Windows.Forms.TextBox();
            this.textBoxWifiMac = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxGsm = new System.Windows.Forms.GroupBox();
            this.linkLabelSim1 = new System.Windows.Forms.LinkLabel();
            this.textBoxSimNum2 = new TextBoxPhone();
            this.textBoxSimNum1 = new TextBoxPhone();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelSimBalance1 = new System.Windows.Forms.Label();
            this.textBoxSimBalance2 = new System.Windows.Forms.TextBox();
            this.textBoxSimBalance1 = new System.Windows.Forms.TextBox();
            this.groupBoxWiFi = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxWifiFw = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxDevicePass = new System.Windows.Forms.TextBox();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.groupBoxGsm.SuspendLayout();
            this.groupBoxWiFi.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Устройство";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Аппаратная версия";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Программная версия";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 349);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Функциональная версия";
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
            // textBoxDeviceType
            // 
            this.textBoxDeviceType.Location = new System.Drawing.Point(154, 6);
            this.textBoxDeviceType.Name = "textBoxDeviceType";
            this.textBoxDeviceType.ReadOnly = true;
            this.textBoxDeviceType.Size = new System.Drawing.Size(143, 20);
            this.textBoxDeviceType.TabIndex = 1;
            // 
            // textBoxHw
            // 
            this.textBoxHw.Location = new System.Drawing.Point(154, 32);
            this.textBoxHw.Name = "textBoxHw";
            this.textBoxHw.ReadOnly = true;
            this.textBoxHw.Size = new System.Drawing.Size(143, 20);
            this.textBoxHw.TabIndex = 1;
            // 
            // textBoxFw
            // 
            this.textBoxFw.Location = new System.Drawing.Point(154, 56);
            this.textBoxFw.Name = "textBoxFw";
            this.textBoxFw.ReadOnly = true;
            this.textBoxFw.Size = new System.Drawing.Size(143, 20);
            this.textBoxFw.TabIndex = 1;
            // 
            // textBoxSet
            // 
            this.textBoxSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSet.Location = new System.Drawing.Point(154, 345);
            this.textBoxSet.Name = "textBoxSet";
            this.textBoxSet.ReadOnly = true;
            this.textBoxSet.Size = new System.Drawing.Size(462, 20);
            this.textBoxSet.TabIndex = 1;
            // 
            // textBoxIMEI
            // 
            this.textBoxIMEI.Location = new System.Drawing.Point(69, 17);
            this.textBoxIMEI.Name = "textBoxIMEI";
            this.textBoxIMEI.ReadOnly = true;
            this.textBoxIMEI.Size = new System.Drawing.Size(108, 20);
            this.textBoxIMEI.TabIndex = 1;
            // 
            // textBoxImsi1
            // 
            this.textBoxImsi1.Location = new System.Drawing.Point(69, 40);
            this.textBoxImsi1.Name = "textBoxImsi1";
            this.textBoxImsi1.ReadOnly = true;
            this.textBoxImsi1.Size = new System.Drawing.Size(108, 20);
            this.textBoxImsi1.TabIndex = 1;
            // 
            // textBoxImsi2
            // 
            this.textBoxImsi2.Location = new System.Drawing.Point(69, 63);
            this.textBoxImsi2.Name = "textBoxImsi2";
            this.textBoxImsi2.ReadOnly = true;
            this.textBoxImsi2.Size = new System.Drawing.Size(108, 20);
            this.textBoxImsi2.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "SIM1 IMSI";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "SIM2 IMSI";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 322);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(134, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Внутренняя температура";
            // 
            // textBoxTemperature
            // 
            this.textBoxTemperature.Location = new System.Drawing.Point(154, 319);
            this.textBoxTemperature.Name = "textBoxTemperature";
            this.textBoxTemperature.ReadOnly = true;
            this.textBoxTemperature.Size = new System.Drawing.Size(60, 20);
            this.textBoxTemperature.TabIndex = 1;
            // 
            // textBoxDateTime
            // 
            this.textBoxDateTime.Location = new System.Drawing.Point(154, 82);
            this.textBoxDateTime.Name = "textBoxDateTime";
            this.textBoxDateTime.ReadOnly = true;
            this.textBoxDateTime.Size = new System.Drawing.Size(142, 20);
            this.textBoxDateTime.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(137, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Дата / Время устройства";
            // 
            // textBoxWifiIp
            // 
            this.textBoxWifiIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWifiIp.Location = new System.Drawing.Point(148, 72);
            this.textBoxWifiIp.MaxLength = 15;
            this.textBoxWifiIp.Name = "textBoxWifiIp";
            this.textBoxWifiIp.ReadOnly = true;
            this.textBoxWifiIp.Size = new System.Drawing.Size(310, 20);
            this.textBoxWifiIp.TabIndex = 9;
            // 
            // textBoxWifiMac
            // 
            this.textBoxWifiMac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWifiMac.Location = new System.Drawing.Point(148, 46);
            this.textBoxWifiMac.MaxLength = 15;
            this.textBoxWifiMac.Name = "textBoxWifiMac";
            this.textBoxWifiMac.ReadOnly = true;
            this.textBoxWifiMac.Size = new System.Drawing.Size(309, 20);
            this.textBoxWifiMac.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "IPv4 адрес";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "MAC адрес";
            // 
            // groupBoxGsm
            // 
            this.groupBoxGsm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGsm.Controls.Add(this.linkLabelSim1);
            this.groupBoxGsm.Controls.Add(this.textBoxSimNum2);
            this.groupBoxGsm.Controls.Add(this.textBoxSimNum1);
            this.groupBoxGsm.Controls.Add(this.label14);
            this.groupBoxGsm.Controls.Add(this.label16);
            this.groupBoxGsm.Controls.Add(this.label15);
            this.groupBoxGsm.Controls.Add(this.labelSimBalance1);
            this.groupBoxGsm.Controls.Add(this.label6);
            this.groupBoxGsm.Controls.Add(this.label8);
            this.groupBoxGsm.Controls.Add(this.label9);
            this.groupBoxGsm.Controls.Add(this.textBoxIMEI);
            this.groupBoxGsm.Controls.Add(this.textBoxSimBalance2);
            this.groupBoxGsm.Controls.Add(this.textBoxSimBalance1);
            this.groupBoxGsm.Controls.Add(this.textBoxImsi1);
            this.groupBoxGsm.Controls.Add(this.textBoxImsi2);
            this.groupBoxGsm.Location = new System.Drawing.Point(6, 108);
            this.groupBoxGsm.Name = "groupBoxGsm";
            this.groupBoxGsm.Size = new System.Drawing.Size(610, 93);
            this.groupBoxGsm.TabIndex = 11;
            this.groupBoxGsm.TabStop = false;
            this.groupBoxGsm.Text = "GSM";
            // 
            // linkLabelSim1
            // 
            this.linkLabelSim1.AutoSize = true;
            this.linkLabelSim1.Location = new System.Drawing.Point(244, 24);
            this.linkLabelSim1.Name = "linkLabelSim1";
            this.linkLabelSim1.Size = new System.Drawing.Size(56, 13);
            this.linkLabelSim1.TabIndex = 40;
            this.linkLabelSim1.TabStop = true;
            this.linkLabelSim1.Text = "изменить";
            this.linkLabelSim1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSim1_LinkClicked);
            // 
            // textBoxSimNum2
            // 
            this.textBoxSimNum2.Location = new System.Drawing.Point(230, 63);
            this.textBoxSimNum2.Name = "textBoxSimNum2";
            this.textBoxSimNum2.ReadOnly = true;
            this.textBoxSimNum2.Size = new System.Drawing.Size(80, 20);
            this.textBoxSimNum2.TabIndex = 2;
            // 
            // textBoxSimNum1
            // 
            this.textBoxSimNum1.Location = new System.Drawing.Point(230, 40);
            this.textBoxSimNum1.Name = "textBoxSimNum1";
            this.textBoxSimNum1.ReadOnly = true;
            this.textBoxSimNum1.Size = new System.Drawing.Size(80, 20);
            this.textBoxSimNum1.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(318, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Баланс";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(183, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Номер";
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
            // labelSimBalance1
            // 
            this.labelSimBalance1.AutoSize = true;
            this.labelSimBalance1.Location = new System.Drawing.Point(318, 43);
            this.labelSimBalance1.Name = "labelSimBalance1";
            this.labelSimBalance1.Size = new System.Drawing.Size(44, 13);
            this.labelSimBalance1.TabIndex = 0;
            this.labelSimBalance1.Text = "Баланс";
            // 
            // textBoxSimBalance2
            // 
            this.textBoxSimBalance2.Location = new System.Drawing.Point(368, 63);
            this.textBoxSimBalance2.Name = "textBoxSimBalance2";
            this.textBoxSimBalance2.ReadOnly = true;
            this.textBoxSimBalance2.Size = new System.Drawing.Size(69, 20);
            this.textBoxSimBalance2.TabIndex = 1;
            // 
            // textBoxSimBalance1
            // 
            this.textBoxSimBalance1.Location = new System.Drawing.Point(368, 40);
            this.textBoxSimBalance1.Name = "textBoxSimBalance1";
            this.textBoxSimBalance1.ReadOnly = true;
            this.textBoxSimBalance1.Size = new System.Drawing.Size(69, 20);
            this.textBoxSimBalance1.TabIndex = 1;
            // 
            // groupBoxWiFi
            // 
            this.groupBoxWiFi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWiFi.Controls.Add(this.label17);
            this.groupBoxWiFi.Controls.Add(this.textBoxWifiFw);
            this.groupBoxWiFi.Controls.Add(this.label13);
            this.groupBoxWiFi.Controls.Add(this.label12);
            this.groupBoxWiFi.Controls.Add(this.textBoxWifiIp);
            this.groupBoxWiFi.Controls.Add(this.textBoxWifiMac);
            this.groupBoxWiFi.Location = new System.Drawing.Point(6, 207);
            this.groupBoxWiFi.Name = "groupBoxWiFi";
            this.groupBoxWiFi.Size = new System.Drawing.Size(610, 103);
            this.groupBoxWiFi.TabIndex = 12;
            this.groupBoxWiFi.TabStop = false;
            this.groupBoxWiFi.Text = "WiFi";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Версия";
            // 
            // textBoxWifiFw
            // 
            this.textBoxWifiFw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWifiFw.Location = new System.Drawing.Point(149, 20);
            this.textBoxWifiFw.MaxLength = 15;
            this.textBoxWifiFw.Name = "textBoxWifiFw";
            this.textBoxWifiFw.ReadOnly = true;
            this.textBoxWifiFw.Size = new System.Drawing.Size(309, 20);
            this.textBoxWifiFw.TabIndex = 12;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(338, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = "Пароль устройства";
            // 
            // textBoxDevicePass
            // 
            this.textBoxDevicePass.Location = new System.Drawing.Point(449, 35);
            this.textBoxDevicePass.MaxLength = 25;
            this.textBoxDevicePass.Name = "textBoxDevicePass";
            this.textBoxDevicePass.Size = new System.Drawing.Size(143, 20);
            this.textBoxDevicePass.TabIndex = 38;
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.AutoSize = true;
            this.labelDeviceName.Location = new System.Drawing.Point(338, 9);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(89, 13);
            this.labelDeviceName.TabIndex = 37;
            this.labelDeviceName.Text = "Имя устройства";
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Location = new System.Drawing.Point(449, 6);
            this.textBoxDeviceName.MaxLength = 25;
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.Size = new System.Drawing.Size(143, 20);
            this.textBoxDeviceName.TabIndex = 36;
            // 
            // UserControlIp7Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label18);
            this.Controls.Add(this.textBoxDevicePass);
            this.Controls.Add(this.labelDeviceName);
            this.Controls.Add(this.textBoxDeviceName);
            this.Controls.Add(this.groupBoxWiFi);
            this.Controls.Add(this.groupBoxGsm);
            this.Controls.Add(this.textBoxDateTime);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxTemperature);
            this.Controls.Add(this.textBoxSet);
            this.Controls.Add(this.textBoxFw);
            this.Controls.Add(this.textBoxHw);
            this.Controls.Add(this.textBoxDeviceType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UserControlIp7Info";
            this.Size = new System.Drawing.Size(619, 378);
            this.groupBoxGsm.ResumeLayout(false);
            this.groupBoxGsm.PerformLayout();
            this.groupBoxWiFi.ResumeLayout(false);
            this.groupBoxWiFi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion WindowsFormDesigner

        /// <summary>
        /// Prefixes the failure message in Write. Because it is empty, that message starts with a
        /// bare line break.
        /// </summary>
        public string strWrite { get { return ""; } }
        /// <summary>
        /// Caption used as the first line of Read's failure message.
        /// </summary>
        public string strRead { get { return "Считывание информации об устройстве"; } }
        /// <summary>
        /// Name attribute of the XML section. GetXml writes it and SetXml searches for it, so both
        /// must use the same value to round-trip.
        /// </summary>
        private string strXml { get { return ""; } }

        public UserControlIp7Info(IproDevice dev)
        {
            InitializeComponent();

            // Docking to the top makes the control take the parent's full width, which the
            // anchored boxes then follow.
            Dock = DockStyle.Top;
            this.dev = dev;

            // Starts with empty boxes until the first Read.
            Clear();
        }

        /// <summary>
        /// Resets every displayed value to an empty string. Read relies on this: a parameter the
        /// device does not return leaves its box empty rather than showing a stale value.
        /// </summary>
        public void Clear()
        {
            textBoxDeviceType.Text = "";
            textBoxHw.Text = "";
            textBoxFw.Text = "";
            textBoxDateTime.Text = "";
            textBoxTemperature.Text = "";

            textBoxIMEI.Text = "";
            textBoxImsi1.Text = "";
            textBoxImsi2.Text = "";
            textBoxSimNum1.Text = "";
            textBoxSimNum2.Text = "";
            textBoxSimBalance1.Text = "";
            textBoxSimBalance2.Text = "";

            textBoxWifiFw.Text = "";
            textBoxWifiIp.Text = "";
            textBoxWifiMac.Text = "";

            textBoxSet.Text = "";
            textBoxDeviceName.Text = "";
            textBoxDevicePass.Text = "";
        }

        public void Defaults()
        {
            Clear();
        }

        /// <summary>
        /// Has no effect; this control does not vary by board revision.
        /// </summary>
        public void SetBoardRevision(string rev) { }

        public bool Read(IproDevice dev)
        {
            // Clear runs first, so the IMSI checks further down see an empty string whenever that
            // IMSI was not returned.
            Byte[] param; bool result = true; string str; Clear();
            try
            {
                // DeviceType
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.deviceType)) != null)
                {
                    // BitConverter.ToUInt16 needs at least two bytes. The resulting code is turned
                    // into a display name by the device object.
                    textBoxDeviceType.Text = dev.GetDeviceName(BitConverter.ToUInt16(param, 0));
                }
                // DeviceName
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.devName)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    // The text is cut at the first zero byte. If the buffer has no zero byte,
                    // IndexOf returns -1 and Substring throws. The catch block then ends the whole
                    // read, keeping only the boxes filled so far.
                    textBoxDeviceName.Text = str.Substring(0, str.IndexOf('\0'));
                }
                // DevicePass
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.devPass)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    textBoxDevicePass.Text = str.Substring(0, str.IndexOf('\0'));
                }
                // HardwareVersion
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.hwModel)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    textBoxHw.Text = str.Substring(0, str.IndexOf('\0'));
                }
                // ProgramVersion
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.fwVersion)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    textBoxFw.Text = str.Substring(0, str.IndexOf('\0'));
                }
                // FunctionVersion
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.buildInfo)) != null)
                {
                    // Appends build info to the firmware version written just above, so the
                    // firmware read must come first. Two single-byte fields are padded to two
                    // digits (7 becomes "07") and a 16-bit field to four digits.
                    textBoxFw.Text += " от " + param[0].ToString("00") + "/" + param[1].ToString("00") + "/" + BitConverter.ToUInt16(param, 2).ToString("0000");
                }
                // IMEI
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, (byte)ParameterGsmId.imei)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    textBoxIMEI.Text = str.Substring(0, str.IndexOf('\0'));
                }
                // SIM1 IMSI
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, (byte)ParameterGsmId.imsi)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    textBoxImsi1.Text = str.Substring(0, str.IndexOf('\0'));
                }
                // Balance and number are requested only when an IMSI was read for this slot, which
                // skips an empty slot.
                if (textBoxImsi1.Text != "")
                {
                    // SIM1 BALANCE
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, (byte)ParameterGsmId.balance)) != null)
                    {
                        int val = BitConverter.ToInt32(param, 0);
                        // The balance arrives as an integer in hundredths. For example, 12345 is
                        // shown as 123.45 with the current culture's decimal separator. Values at
                        // or below -1000000 leave the box empty.
                        if (val > -1000000) textBoxSimBalance1.Text = ((double)val / 100.0).ToString("0.00");
                    }
                    // SIM1 NUM
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, (byte)ParameterGsmId.phone)) != null)
                    {
                        str = Encoding.GetEncoding(1251).GetString(param);
                        textBoxSimNum1.Text = str.Substring(0, str.IndexOf('\0'));
                    }
                }
                // SIM2 IMSI
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 2, (byte)ParameterGsmId.imsi)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    textBoxImsi2.Text = str.Substring(0, str.IndexOf('\0'));
                }
                if (textBoxImsi2.Text != "")
                {
                    // SIM2 BALANCE
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 2, (byte)ParameterGsmId.balance)) != null)
                    {
                        int val = BitConverter.ToInt32(param, 0);
                        // Same hundredths scaling and cut-off as the first SIM's balance.
                        if (val > -1000000) textBoxSimBalance2.Text = ((double)val / 100.0).ToString("0.00");
                    }
                    // SIM2 NUM
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 2, (byte)ParameterGsmId.phone)) != null)
                    {
                        str = Encoding.GetEncoding(1251).GetString(param);
                        textBoxSimNum2.Text = str.Substring(0, str.IndexOf('\0'));
                    }
                }
                // Часовой пояс
                int timezone = 0;
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.Timezone)) != null)
                {
                    // Reinterprets the first byte as signed, so values above 127 become negative
                    // offsets; 0xF8 becomes -8.
                    sbyte[] time_zone = Array.ConvertAll<Byte, sbyte>(new byte[] { param[0] }, b => (sbyte)b);
                    // Each unit is a quarter hour, 900 seconds. For example, 12 gives 10800
                    // seconds (+3 h) and -8 gives -7200 seconds (-2 h). This must be read before
                    // the time parameter so the offset is ready. If the parameter is absent, the
                    // offset stays 0.
                    timezone = time_zone[0] * 3600 / 4;
                }
                // Дата/время
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.time)) != null)
                {
                    // Seconds are counted from the 1970 epoch as an unsigned 32-bit value.
                    uint sec = BitConverter.ToUInt32(param, 0);
                    DateTime dt = new DateTime(1970, 1, 1);
                    dt = dt.AddSeconds(sec);
                    // Shifts the device's clock by the timezone offset computed above before
                    // formatting.
                    dt = dt.AddSeconds(timezone);   // + таймзона
                    // In this format string "/" is the current culture's date separator, and H is
                    // a 24-hour hour without padding.
                    textBoxDateTime.Text = dt.ToString("dd/MM/yyyy H:mm:ss");
                }
                // Настройки
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.CurrentPreset)) != null)
                {
                    // Only the first byte is used as the preset index, which the device object
                    // maps to a name.
                    textBoxSet.Text = dev.GetPresetName(param[0]);
                }
                // WIFI FW
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, (byte)ParameterWifiId.FwVersion)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    textBoxWifiFw.Text = str.Substring(0, str.IndexOf('\0'));
                }
                // WIFI MAC
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, (byte)ParameterWifiId.MacAddress)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    str = str.Substring(0, str.IndexOf('\0')).ToUpper();
                    // Inserts a colon after every pair of characters, then trims the trailing
                    // colon. For example, "a1b2c3" becomes "A1:B2:C3", and an odd-length "abc"
                    // becomes "AB:C".
                    textBoxWifiMac.Text = System.Text.RegularExpressions.Regex.Replace(str, "(.{2})", "$1:").TrimEnd(new char[] { ':' });
                }
                // WIFI IP
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, (byte)ParameterWifiId.IpAddress)) != null)
                {
                    str = Encoding.GetEncoding(1251).GetString(param);
                    textBoxWifiIp.Text = str.Substring(0, str.IndexOf('\0'));
                }
                // ТЕМПЕРАТУРА
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.Temperature)) != null)
                {
                    // Four bytes decoded as a single-precision float and shown with one decimal
                    // place.
                    float t = BitConverter.ToSingle(param, 0);
                    textBoxTemperature.Text = t.ToString("0.0");
                }
            }
            catch (Exception e)
            {
                // Any failed step lands here; boxes already filled keep their values.
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + e.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Always sends all four values, whether or not they changed. An exception stops the
        /// remaining writes, so earlier ones stay applied on the device.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> bytes;
            bool result = true;

            try
            {
                // Имя устройства
                bytes = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxDeviceName.Text.Trim()));
                // The device stores zero-terminated strings, matching how Read cuts values at the
                // first zero byte.
                bytes.Add(0);   // завершающий 0
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.devName, bytes.ToArray());

                // Cистемный пароль
                bytes = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxDevicePass.Text.Trim()));
                bytes.Add(0);   // завершающий 0
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)ParameterServiceId.devPass, bytes.ToArray());

                // Номер первой SIM карты
                bytes = new List<byte>();
                // After trimming spaces, leading plus signs are removed, so "+123" is sent as
                // "123". An empty box still sends a single zero byte.
                bytes.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxSimNum1.Text.Trim().TrimStart(new char[] { '+' })));
                bytes.Add(0);   // завершающий 0
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, (byte)ParameterGsmId.phone, bytes.ToArray());

                // Номер второй SIM карты
                bytes = new List<byte>();
                bytes.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxSimNum2.Text.Trim().TrimStart(new char[] { '+' })));
                bytes.Add(0);   // завершающий 0
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 2, (byte)ParameterGsmId.phone, bytes.ToArray());
            }
            catch (Exception e)
            {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + e.Message);
                result = false;
            }
            return result;
        }

        public void GetXml(XmlTextWriter writer)
        {
            // Writes one section element holding the name and password as param entries.
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            xml.WriteParam(writer, "param", "DevName", textBoxDeviceName.Text);
            xml.WriteParam(writer, "param", "DevPass", textBoxDevicePass.Text);

            writer.WriteEndElement();
        }

        public void SetXml(XmlNode sectionNode)
        {
            // Looks for the child section whose name matches strXml. If none exists,
            // SelectSingleNode returns null and that null is passed on to the reads below.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            textBoxDeviceName.Text = xml.ReadParam(sectionNode, "DevName");
            textBoxDevicePass.Text = xml.ReadParam(sectionNode, "DevPass");
        }

        /// <summary>
        /// This control exposes no outputs.
        /// </summary>
        public List<ClassOutputs> GetOutputs() {return null;}

        public void SetOutputs(ClassOutputs[] outputs) { }

        /// <summary>
        /// Unlocks both SIM number boxes, not just the first. Nothing in this control sets them
        /// back to read-only, and Write sends whatever they contain.
        /// </summary>
        private void linkLabelSim1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            textBoxSimNum1.ReadOnly = false;
            textBoxSimNum2.ReadOnly = false;
        }
    }
}
