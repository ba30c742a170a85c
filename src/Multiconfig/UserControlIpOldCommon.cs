/*
 * Edits a device's general arming settings: arming and disarming delays, SMS on arming, disarming
 * and power change, and the sound signal. Each setting is one byte at a fixed index of the Common
 * parameter group. Read, Write, GetXml and SetXml all walk the same six settings. Read and Write
 * move them between the device and the controls, while GetXml and SetXml move them between the
 * controls and a section element named Common. Clear zeroes every control, and Defaults then turns
 * all four check boxes on while leaving both delays at zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;

namespace Multiconfig
{
    public class UserControlIpOldCommon : UserControl, InterfaceModule
    {
        private GroupBox groupBoxArming;
        private CheckBox checkBoxSound;
        private GroupBox groupBox2;
        private Label label8;
        private NumericUpDown numericUpDownDelayDisarm;
        private CheckBox checkBoxNotifyDisarm;
        private GroupBox groupBox1;
        private Label label7;
        private NumericUpDown numericUpDownDelayArm;
        private CheckBox checkBoxNotifyArm;
        private CheckBox checkBoxNotifyPwr;

        public string strWrite
        {
            get { return "Передача общих параметров устройства"; }
        }

        public string strRead
        {
            get { return "Считывание общих параметров устройства"; }
        }

        private string strXml
        {
            get { return "Common"; }
        }

        private System.ComponentModel.IContainer components = null;

        public UserControlIpOldCommon()
        {
            InitializeComponent();

            // Delays are in milliseconds: a tip appears after 1 s, stays for 5 s and reappears
            // after 0.5 s when moving between controls. ShowAlways keeps tips working while the
            // form is inactive.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(this.checkBoxSound, "Использовать Сирену для сигнала постановки/снятия с охраны");
            toolTip1.SetToolTip(this.checkBoxNotifyPwr, "При пропадании/появлении внешнего питания будут отправляться СМС");
            toolTip1.SetToolTip(this.checkBoxNotifyArm, "При постановке на охрану будут отправляться СМС");
            toolTip1.SetToolTip(this.checkBoxNotifyDisarm, "При снятии с охраны будут отправляться СМС");
        }

        public void Clear()
        {
            numericUpDownDelayArm.Value = 0;
            numericUpDownDelayDisarm.Value = 0;
            checkBoxNotifyArm.Checked = false;
            checkBoxNotifyDisarm.Checked = false;
            checkBoxNotifyPwr.Checked = false;
            checkBoxSound.Checked = false;
        }

        public void Defaults()
        {
            Clear();
            // Relies on Clear for the zero delays; only the four check boxes differ from the
            // cleared state.
            checkBoxSound.Checked = true;
            checkBoxNotifyPwr.Checked = true;
            checkBoxNotifyArm.Checked = true;
            checkBoxNotifyDisarm.Checked = true;
        }

        public void SetBoardRevision(string rev)
        {
        }

        public bool Read(IproDevice dev)
        {
            byte[] answer;

            bool ok = true;
            // Clearing first means a setting whose reply is null ends at zero or unchecked rather
            // than keeping its previous value.
            Clear();

            try
            {
                answer = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 0);
                if (answer != null)
                {
                    // Both delay controls allow 0 to 250. A byte above 250 makes the Value setter
                    // throw, and the catch turns that into a failed read with the later settings
                    // left cleared.
                    numericUpDownDelayArm.Value = answer[0];
                }

                answer = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 20);
                if (answer != null)
                {
                    numericUpDownDelayDisarm.Value = answer[0];
                }

                answer = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 2);
                if (answer != null)
                {
                    // Power notification treats any non-zero byte as on, while the three flags
                    // below require exactly 1. A stored 2 therefore checks this box but none of
                    // the others.
                    checkBoxNotifyPwr.Checked = answer[0] != 0;
                }

                answer = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 4);
                if (answer != null)
                {
                    checkBoxSound.Checked = answer[0] == 1;
                }

                answer = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 1);
                if (answer != null)
                {
                    checkBoxNotifyArm.Checked = answer[0] == 1;
                }

                answer = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 19);
                if (answer != null)
                {
                    checkBoxNotifyDisarm.Checked = answer[0] == 1;
                }
            }
            catch (Exception ex)
            {
                // An exception stops the read at that setting, shows the message and makes the
                // method return false.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                ok = false;
            }

            return ok;
        }

        public bool Write(IproDevice dev)
        {
            List<byte> values;

            bool ok = true;

            try
            {
                // The delay fits in a byte because the control's maximum is 250. Flags are written
                // as 1 or 0, which Read maps back to the same state.
                values = new List<byte> { (byte)numericUpDownDelayArm.Value };
                // The group and indices match those in Read, so each value written here reads back
                // into the same control.
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 0, values.ToArray());
                values = new List<byte> { (byte)numericUpDownDelayDisarm.Value };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 20, values.ToArray());
                values = new List<byte> { (byte)(checkBoxNotifyPwr.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 2, values.ToArray());
                values = new List<byte> { (byte)(checkBoxSound.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 4, values.ToArray());
                values = new List<byte> { (byte)(checkBoxNotifyArm.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 1, values.ToArray());
                values = new List<byte> { (byte)(checkBoxNotifyDisarm.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 19, values.ToArray());
            }
            catch (Exception ex)
            {
                // A failure stops the remaining writes, and settings sent before the exception are
                // not undone.
                MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
                ok = false;
            }

            return ok;
        }

        public void GetXml(System.Xml.XmlTextWriter writer)
        {
            // Writes one section element named by strXml with one param entry per setting; flags
            // are stored as "1" or "0".
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            xml.WriteParam(writer, "param", "delayArm", numericUpDownDelayArm.Value.ToString());
            xml.WriteParam(writer, "param", "delayDisarm", numericUpDownDelayDisarm.Value.ToString());
            xml.WriteParam(writer, "param", "smsArm", checkBoxNotifyArm.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "smsDisarm", checkBoxNotifyDisarm.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "smsPower", checkBoxNotifyPwr.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "sound", checkBoxSound.Checked ? "1" : "0");

            writer.WriteEndElement();
        }

        public void SetXml(System.Xml.XmlNode sectionNode)
        {
            // Narrows the given node to its section child whose name attribute equals strXml,
            // matching what GetXml writes.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            // int.Parse throws on non-numeric text, and a number outside 0..250 makes the Value
            // setter throw. There is no catch here, so the exception reaches the caller and the
            // later settings stay unchanged.
            numericUpDownDelayArm.Value = int.Parse(xml.ReadParam(sectionNode, "delayArm"));
            numericUpDownDelayDisarm.Value = int.Parse(xml.ReadParam(sectionNode, "delayDisarm"));
            // Only the exact string "1" checks a box; any other value, such as "true", unchecks
            // it.
            checkBoxNotifyArm.Checked = (xml.ReadParam(sectionNode, "smsArm") == "1");
            checkBoxNotifyDisarm.Checked = (xml.ReadParam(sectionNode, "smsDisarm") == "1");
            checkBoxNotifyPwr.Checked = (xml.ReadParam(sectionNode, "smsPower") == "1");
            checkBoxSound.Checked = (xml.ReadParam(sectionNode, "sound") == "1");
        }

        public List<ClassOutputs> GetOutputs()
        {
            // Returns null because this module exposes no outputs.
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
            this.groupBoxArming = new System.Windows.Forms.GroupBox();
            this.checkBoxSound = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownDelayDisarm = new System.Windows.Forms.NumericUpDown();
            this.checkBoxNotifyDisarm = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownDelayArm = new System.Windows.Forms.NumericUpDown();
            this.checkBoxNotifyArm = new System.Windows.Forms.CheckBox();
            this.checkBoxNotifyPwr = new System.Windows.Forms.CheckBox();
            this.groupBoxArming.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayDisarm)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayArm)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxArming
            // 
            this.groupBoxArming.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxArming.Controls.Add(this.checkBoxSound);
            this.groupBoxArming.Controls.Add(this.groupBox2);
            this.groupBoxArming.Controls.Add(this.groupBox1);
            this.groupBoxArming.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBoxArming.Location = new System.Drawing.Point(13, 16);
            this.groupBoxArming.Name = "groupBoxArming";
            this.groupBoxArming.Size = new System.Drawing.Size(467, 135);
            this.groupBoxArming.TabIndex = 2;
            this.groupBoxArming.TabStop = false;
            this.groupBoxArming.Text = "Постановка / Снятие";
            // 
            // checkBoxSound
            // 
            this.checkBoxSound.AutoSize = true;
            this.checkBoxSound.Location = new System.Drawing.Point(9, 19);
            this.checkBoxSound.Name = "checkBoxSound";
            this.checkBoxSound.Size = new System.Drawing.Size(235, 17);
            this.checkBoxSound.TabIndex = 29;
            this.checkBoxSound.Text = "Звуковой сигнал при постановке/снятии";
            this.checkBoxSound.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.numericUpDownDelayDisarm);
            this.groupBox2.Controls.Add(this.checkBoxNotifyDisarm);
            this.groupBox2.Location = new System.Drawing.Point(246, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(215, 85);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Снятие";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Задержка";
            // 
            // numericUpDownDelayDisarm
            // 
            this.numericUpDownDelayDisarm.Location = new System.Drawing.Point(70, 16);
            this.numericUpDownDelayDisarm.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownDelayDisarm.Name = "numericUpDownDelayDisarm";
            this.numericUpDownDelayDisarm.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownDelayDisarm.TabIndex = 2;
            // 
            // checkBoxNotifyDisarm
            // 
            this.checkBoxNotifyDisarm.AutoSize = true;
            this.checkBoxNotifyDisarm.Location = new System.Drawing.Point(9, 51);
            this.checkBoxNotifyDisarm.Name = "checkBoxNotifyDisarm";
            this.checkBoxNotifyDisarm.Size = new System.Drawing.Size(112, 17);
            this.checkBoxNotifyDisarm.TabIndex = 23;
            this.checkBoxNotifyDisarm.Text = "Отправлять SMS";
            this.checkBoxNotifyDisarm.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.numericUpDownDelayArm);
            this.groupBox1.Controls.Add(this.checkBoxNotifyArm);
            this.groupBox1.Location = new System.Drawing.Point(9, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(231, 85);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Постановка";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Задержка";
            // 
            // numericUpDownDelayArm
            // 
            this.numericUpDownDelayArm.Location = new System.Drawing.Point(70, 16);
            this.numericUpDownDelayArm.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownDelayArm.Name = "numericUpDownDelayArm";
            this.numericUpDownDelayArm.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownDelayArm.TabIndex = 2;
            // 
            // checkBoxNotifyArm
            // 
            this.checkBoxNotifyArm.AutoSize = true;
            this.checkBoxNotifyArm.Location = new System.Drawing.Point(9, 51);
            this.checkBoxNotifyArm.Name = "checkBoxNotifyArm";
            this.checkBoxNotifyArm.Size = new System.Drawing.Size(112, 17);
            this.checkBoxNotifyArm.TabIndex = 23;
            this.checkBoxNotifyArm.Text = "Отправлять SMS";
            this.checkBoxNotifyArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotifyPwr
            // 
            this.checkBoxNotifyPwr.AutoSize = true;
            this.checkBoxNotifyPwr.Location = new System.Drawing.Point(22, 157);
            this.checkBoxNotifyPwr.Name = "checkBoxNotifyPwr";
            this.checkBoxNotifyPwr.Size = new System.Drawing.Size(118, 17);
            this.checkBoxNotifyPwr.TabIndex = 29;
            this.checkBoxNotifyPwr.Text = "Контроль питания";
            this.checkBoxNotifyPwr.UseVisualStyleBackColor = true;
            // 
            // UserControlIpOldCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxNotifyPwr);
            this.Controls.Add(this.groupBoxArming);
            this.Name = "UserControlIpOldCommon";
            this.Size = new System.Drawing.Size(495, 192);
            this.groupBoxArming.ResumeLayout(false);
            this.groupBoxArming.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayDisarm)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayArm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
