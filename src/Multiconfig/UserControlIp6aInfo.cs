/*
 * Shows read-only identification data for a device: type, hardware and firmware versions, GSM
 * identifiers, the device clock and the current preset. Read fills the text boxes from a fixed
 * sequence of queries. Each reply is handled on its own, so a null reply leaves its box empty
 * after the initial Clear. The other InterfaceModule members carry no settings: Write sends
 * nothing and the XML and output members hold no data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace Multiconfig
{
    public class UserControlIp6aInfo : UserControl, InterfaceModule
    {
        private IproDevice dev;

        private System.Windows.Forms.TextBox textBoxDateTime;
        private System.Windows.Forms.GroupBox groupBoxGsm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxIMEI;
        private System.Windows.Forms.TextBox textBoxImsi1;
        private System.Windows.Forms.TextBox textBoxImsi2;
        private System.Windows.Forms.TextBox textBoxSet;
        private System.Windows.Forms.TextBox textBoxFw;
        private System.Windows.Forms.TextBox textBoxHw;
        private System.Windows.Forms.TextBox textBoxDeviceType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        public string strWrite
        {
            get { return ""; }
        }

        public string strRead
        {
            get { return "Считывание информации об устройстве"; }
        }

        private string strXml
        {
            get { return ""; }
        }

        private System.ComponentModel.IContainer components = null;

        public UserControlIp6aInfo(IproDevice dev)
        {
            InitializeComponent();
            // Clear must follow InitializeComponent, because that is where the text boxes are
            // created.
            Clear();
            this.dev = dev;
        }

        public void SetBoardRevision(string rev)
        {
        }

        public void Clear()
        {
            textBoxDeviceType.Text = "";
            textBoxHw.Text = "";
            textBoxFw.Text = "";

            textBoxIMEI.Text = "";
            textBoxImsi1.Text = "";
            textBoxImsi2.Text = "";

            textBoxSet.Text = "";
            textBoxDateTime.Text = "";
        }

        public void Defaults()
        {
            Clear();
        }

        public bool Read(IproDevice dev)
        {
            byte[] answer;

            bool ok = true;
            // Clearing first means a field whose query returns null stays blank instead of showing
            // values from an earlier read.
            Clear();

            try
            {
                // get device type
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x02 });
                if (answer != null)
                {
                    // SendReceive replies are read from offset 6, so their first six bytes are
                    // skipped. Type code 6 is the only one given a name; any other value shows the
                    // unknown-device text.
                    textBoxDeviceType.Text = BitConverter.ToUInt16(answer, 6) == 6 ? "ИПРо-6" : "неизвестное устройство";
                }

                // get hardware version
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x03 });
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer, 6, answer.Length - 6);
                    // The reply is decoded as code page 1251 and cut at the first NUL. With no
                    // NUL, IndexOf gives -1 and Substring throws, and the catch below ends the
                    // whole read.
                    textBoxHw.Text = s.Substring(0, s.IndexOf('\0'));
                }

                // get firmware version string
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x04 });
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer, 6, answer.Length - 6);
                    // The firmware name is set first because the next query appends its build date
                    // to this same text, so these two steps must stay in this order.
                    textBoxFw.Text = s.Substring(0, s.IndexOf('\0'));
                }

                // get firmware version numbers
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x05 });
                if (answer != null)
                {
                    // Day and month bytes are padded to two digits and the 16-bit year to four.
                    // For example, bytes 5 and 3 with a year value of 7 append " от 05/03/0007".
                    textBoxFw.Text += " от " + answer[6].ToString("00") + "/" + answer[7].ToString("00") + "/" + BitConverter.ToUInt16(answer, 8).ToString("0000");
                }

                //GSM
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 3);
                if (answer != null)
                {
                    // GetParameter replies are decoded from offset 0, unlike the SendReceive
                    // replies above, and are also cut at the first NUL.
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxIMEI.Text = s.Substring(0, s.IndexOf('\0'));
                }
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 8);
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxImsi1.Text = s.Substring(0, s.IndexOf('\0'));
                }
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 2, 8);
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxImsi2.Text = s.Substring(0, s.IndexOf('\0'));
                }

                // device date/time
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x02, 0x01 });
                if (answer != null)
                {
                    // The four bytes at offset 6 hold seconds counted from 1970, read by
                    // BitConverter in the machine's byte order.
                    UInt32 ts = System.BitConverter.ToUInt32(answer, 6);
                    // convert from Unix time (seconds since 1 Jan 1970)
                    DateTime Dtime = new System.DateTime(1970, 1, 1);
                    // No time-zone conversion is applied, so the shown time is the device clock as
                    // stored. For example, ts = 3661 adds one hour, one minute and one second,
                    // giving 1:01:01.
                    Dtime = Dtime.AddSeconds(ts);
                    textBoxDateTime.Text = Dtime.ToString("dd/MM/yyyy H:mm:ss");
                }

                // get current preset
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x0D });
                if (answer != null)
                {
                    // Only the single byte at offset 6 is used, and the shown text comes from
                    // GetPresetName.
                    textBoxSet.Text = dev.GetPresetName(answer[6]);
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining queries. Boxes filled before it keep their
                // values, and the method returns false.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                ok = false;
            }

            return ok;
        }

        public bool Write(IproDevice dev)
        {
            // Sends nothing to the device and always reports success.
            return true;
        }

        public void GetXml(System.Xml.XmlTextWriter writer)
        {
        }

        public void SetXml(System.Xml.XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
        }

        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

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
            this.textBoxDateTime = new System.Windows.Forms.TextBox();
            this.groupBoxGsm = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxIMEI = new System.Windows.Forms.TextBox();
            this.textBoxImsi1 = new System.Windows.Forms.TextBox();
            this.textBoxImsi2 = new System.Windows.Forms.TextBox();
            this.textBoxSet = new System.Windows.Forms.TextBox();
            this.textBoxFw = new System.Windows.Forms.TextBox();
            this.textBoxHw = new System.Windows.Forms.TextBox();
            this.textBoxDeviceType = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxGsm.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxDateTime
            // 
            this.textBoxDateTime.Location = new System.Drawing.Point(155, 82);
            this.textBoxDateTime.Name = "textBoxDateTime";
            this.textBoxDateTime.ReadOnly = true;
            this.textBoxDateTime.Size = new System.Drawing.Size(142, 20);
            this.textBoxDateTime.TabIndex = 29;
            // 
            // groupBoxGsm
            // 
            this.groupBoxGsm.Controls.Add(this.label6);
            this.groupBoxGsm.Controls.Add(this.label8);
            this.groupBoxGsm.Controls.Add(this.label9);
            this.groupBoxGsm.Controls.Add(this.textBoxIMEI);
            this.groupBoxGsm.Controls.Add(this.textBoxImsi1);
            this.groupBoxGsm.Controls.Add(this.textBoxImsi2);
            this.groupBoxGsm.Location = new System.Drawing.Point(7, 108);
            this.groupBoxGsm.Name = "groupBoxGsm";
            this.groupBoxGsm.Size = new System.Drawing.Size(443, 93);
            this.groupBoxGsm.TabIndex = 30;
            this.groupBoxGsm.TabStop = false;
            this.groupBoxGsm.Text = "GSM";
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
            // textBoxSet
            // 
            this.textBoxSet.Location = new System.Drawing.Point(146, 208);
            this.textBoxSet.Name = "textBoxSet";
            this.textBoxSet.ReadOnly = true;
            this.textBoxSet.Size = new System.Drawing.Size(295, 20);
            this.textBoxSet.TabIndex = 22;
            // 
            // textBoxFw
            // 
            this.textBoxFw.Location = new System.Drawing.Point(155, 56);
            this.textBoxFw.Name = "textBoxFw";
            this.textBoxFw.ReadOnly = true;
            this.textBoxFw.Size = new System.Drawing.Size(143, 20);
            this.textBoxFw.TabIndex = 25;
            // 
            // textBoxHw
            // 
            this.textBoxHw.Location = new System.Drawing.Point(155, 32);
            this.textBoxHw.Name = "textBoxHw";
            this.textBoxHw.ReadOnly = true;
            this.textBoxHw.Size = new System.Drawing.Size(143, 20);
            this.textBoxHw.TabIndex = 20;
            // 
            // textBoxDeviceType
            // 
            this.textBoxDeviceType.Location = new System.Drawing.Point(155, 6);
            this.textBoxDeviceType.Name = "textBoxDeviceType";
            this.textBoxDeviceType.ReadOnly = true;
            this.textBoxDeviceType.Size = new System.Drawing.Size(143, 20);
            this.textBoxDeviceType.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(137, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "Дата / Время устройства";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Функциональная версия";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Программная версия";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Аппаратная версия";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Устройство";
            // 
            // UserControlIp6aInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxDateTime);
            this.Controls.Add(this.groupBoxGsm);
            this.Controls.Add(this.textBoxSet);
            this.Controls.Add(this.textBoxFw);
            this.Controls.Add(this.textBoxHw);
            this.Controls.Add(this.textBoxDeviceType);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UserControlIp6aInfo";
            this.Size = new System.Drawing.Size(455, 235);
            this.groupBoxGsm.ResumeLayout(false);
            this.groupBoxGsm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
