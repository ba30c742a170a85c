/*
 * Builds a WinForms panel that edits a device's GSM settings: a numeric code, microphone and
 * speaker levels, a signal-strength readout, and an operator choice and balance-request string for
 * each of two SIM slots. Read pulls each value from the device's Gsm parameter group, and Write
 * pushes the editable ones back to the same indices. GetXml and SetXml store the same values in a
 * "GSM" XML section. The SIM controls are found by composed names inside their group boxes, so one
 * loop serves both slots. The device passed to the constructor is kept only for the
 * signal-strength button, which opens and closes the device itself.
 */
namespace Multiconfig
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public partial class UserControlIp6aGsm : UserControl, InterfaceModule
    {
        public UserControlIp6aGsm(IproDevice dev)
        {
            InitializeComponent();

            // Scrolling the wheel over these controls is swallowed so that it cannot change a
            // level or an operator by accident.
            numericUpDownMic.MouseWheel += DoNothing_MouseWheel;
            numericUpDownSpeaker.MouseWheel += DoNothing_MouseWheel;
            comboBoxOperator1.MouseWheel += DoNothing_MouseWheel;
            comboBoxOperator2.MouseWheel += DoNothing_MouseWheel;

            // Clear does not use dev, so the controls can be reset before the device is stored.
            Clear();
            this.dev = dev;
        }

        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // The cast throws if the event args are not HandledMouseEventArgs.
            HandledMouseEventArgs h = (HandledMouseEventArgs)e;
            h.Handled = true;
        }

        public void Clear()
        {
            // These baseline values are what Read leaves in place for any parameter that the
            // device returns as null.
            comboBoxOperator1.SelectedIndex = 0;
            numericUpDownMic.Value = 1;
            numericUpDownSpeaker.Value = 10;
            labelRssi.Text = "нет информации";
            comboBoxOperator2.SelectedIndex = 0;
            textBoxCode.Text = "";
        }

        public void Defaults()
        {
            Clear();
            // Defaults differs from Clear only by the preset code "7".
            textBoxCode.Text = "7";
        }

        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Returns false after showing a message if any step throws. Values read before the failure
        /// stay in the controls.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] buff;
            bool bRes = true;

            Clear();

            try
            {
                // The code is stored at index 9 as Windows-1251 text ending in NUL, and text after
                // the first NUL is dropped. Without a NUL, IndexOf gives -1, Substring throws, and
                // the read is reported as failed.
                if ((buff = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 9)) != null)
                {
                    string str = Encoding.GetEncoding(1251).GetString(buff);
                    textBoxCode.Text = str.Substring(0, str.IndexOf('\0'));
                }

                if ((buff = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 0)) != null)
                {
                    // Assigning a byte outside the control's Minimum/Maximum throws, which also
                    // ends the read.
                    numericUpDownMic.Value = buff[0];
                }
                if ((buff = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 1)) != null)
                {
                    numericUpDownSpeaker.Value = buff[0];
                }
                if ((buff = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 2)) != null)
                {
                    // Signal strength is shown as the raw byte plus a percent sign, for example 57
                    // becomes "57%".
                    labelRssi.Text = buff[0].ToString() + "%";
                }
                else
                    labelRssi.Text = "нет информации";

                // The third argument selects SIM slot 1 or 2. The last argument is 0 for the
                // operator index and 5 for the balance-request string.
                for (int i = 1; i <= 2; i++)
                {
                    if ((buff = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 0)) != null)
                    {
                        ((ComboBox)this.Controls["groupBoxSim" + i.ToString()].Controls["comboBoxOperator" + i.ToString()]).SelectedIndex = buff[0];
                    }
                    // The balance string is assigned after the operator index, so the device's
                    // string is what stays in the box.
                    if ((buff = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 5)) != null)
                    {
                        string str = Encoding.GetEncoding(1251).GetString(buff);
                        this.Controls["groupBoxSim" + i.ToString()].Controls["textBoxBalance" + i.ToString()].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Writes go in a fixed order: code, microphone, speaker, then each slot. An exception
        /// stops the remaining writes, and the earlier ones have already been sent. Signal strength
        /// is never written.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> list;
            int val;
            bool bRes = true;

            try
            {
                list = new List<byte>();
                // Surrounding spaces and leading '+' signs are removed, and a NUL is appended to
                // match what Read expects. For example, " +7 " is sent as the byte for '7'
                // followed by 0.
                list.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxCode.Text.Trim().TrimStart('+')));
                list.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 9, list.ToArray());

                // Only the low 8 bits survive the byte cast, so each level is sent as a single
                // byte.
                val = (int)numericUpDownMic.Value;
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 0, new byte[] { (byte)val });

                val = (int)numericUpDownSpeaker.Value;
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 1, new byte[] { (byte)val });

                for (int i = 1; i <= 2; i++)
                {
                    // The operator's list position itself is the stored value, so the combo's item
                    // order must match the device's numbering.
                    val = ((ComboBox)this.Controls["groupBoxSim" + i.ToString()].Controls["comboBoxOperator" + i.ToString()]).SelectedIndex;
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 0, new byte[] { (byte)val });

                    list = new List<byte>();
                    list.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxSim" + i.ToString()].Controls["textBoxBalance" + i.ToString()].Text.Trim()));
                    list.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 5, list.ToArray());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + e.Message);
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Index 0 means manual entry: the box is enabled and emptied. Indexes 1 to 5 lock the box
        /// and fill a fixed request string. Any higher index locks the box but leaves its text
        /// unchanged.
        /// </summary>
        private void comboBoxGsmSim1Operator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOperator1.SelectedIndex == 0)
            {
                textBoxBalance1.Enabled = true;
                textBoxBalance1.Text = "";
            }
            else
            {
                textBoxBalance1.Enabled = false;
                if (comboBoxOperator1.SelectedIndex == 1)
                {
                    textBoxBalance1.Text = "*100#";
                }
                else if (comboBoxOperator1.SelectedIndex == 3)
                {
                    textBoxBalance1.Text = "*100#";
                }
                else if (comboBoxOperator1.SelectedIndex == 2)
                {
                    textBoxBalance1.Text = "*102#";
                }
                else if (comboBoxOperator1.SelectedIndex == 4)
                {
                    textBoxBalance1.Text = "*105#";
                }
                else if (comboBoxOperator1.SelectedIndex == 5)
                {
                    textBoxBalance1.Text = "*100#";
                }
            }
        }

        /// <summary>
        /// Same mapping as slot 1, applied to slot 2's controls.
        /// </summary>
        private void comboBoxGsmSim2Operator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOperator2.SelectedIndex == 0)
            {
                textBoxBalance2.Enabled = true;
                textBoxBalance2.Text = "";
            }
            else
            {
                textBoxBalance2.Enabled = false;
                if (comboBoxOperator2.SelectedIndex == 1)
                {
                    textBoxBalance2.Text = "*100#";
                }
                else if (comboBoxOperator2.SelectedIndex == 3)
                {
                    textBoxBalance2.Text = "*100#";
                }
                else if (comboBoxOperator2.SelectedIndex == 2)
                {
                    textBoxBalance2.Text = "*102#";
                }
                else if (comboBoxOperator2.SelectedIndex == 4)
                {
                    textBoxBalance2.Text = "*105#";
                }
                else if (comboBoxOperator2.SelectedIndex == 5)
                {
                    textBoxBalance2.Text = "*100#";
                }
            }
        }

        /// <summary>
        /// Writes a section named by strXml holding microphone, speaker and code, with nested
        /// sections "SIM1" and "SIM2" holding the operator index and balance string. Signal
        /// strength is not saved.
        /// </summary>
        public void GetXml(System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);
            xml.WriteParam(writer, "param", "microphone", numericUpDownMic.Value.ToString());
            xml.WriteParam(writer, "param", "speaker", numericUpDownSpeaker.Value.ToString());
            xml.WriteParam(writer, "param", "code", textBoxCode.Text);
            for (int i = 1; i <= 2; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "SIM" + i.ToString());
                xml.WriteParam(writer, "param", "provider", ((ComboBox)this.Controls["groupBoxSim" + i.ToString()].Controls["comboBoxOperator" + i.ToString()]).SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "ussd", this.Controls["groupBoxSim" + i.ToString()].Controls["textBoxBalance" + i.ToString()].Text);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        public void SetXml(System.Xml.XmlNode sectionNode)
        {
            // Narrows to the child section named by strXml, the same name GetXml writes.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            // Microphone and speaker must parse as integers within the controls' ranges, or an
            // exception leaves SetXml part-way through.
            numericUpDownMic.Value = int.Parse(xml.ReadParam(sectionNode, "microphone"));
            numericUpDownSpeaker.Value = int.Parse(xml.ReadParam(sectionNode, "speaker"));
            textBoxCode.Text = xml.ReadParam(sectionNode, "code");
            for (int i = 1; i <= 2; i++)
            {
                XmlNode element = xml.GetNode(sectionNode, "SIM" + i.ToString());
                // A missing SIM section leaves that slot's controls unchanged.
                if (element == null) continue;
                ((ComboBox)this.Controls["groupBoxSim" + i.ToString()].Controls["comboBoxOperator" + i.ToString()]).SelectedIndex = int.Parse(xml.ReadParam(element, "provider"));
                this.Controls["groupBoxSim" + i.ToString()].Controls["textBoxBalance" + i.ToString()].Text = xml.ReadParam(element, "ussd");
            }
        }

        /// <summary>
        /// This module has no outputs, and callers receive null rather than an empty list.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        /// <summary>
        /// Runs only when the main form grants the lock. Every exception from opening or reading is
        /// swallowed, and then the label keeps its previous text. Close has its own catch, so
        /// UnlockControl is always reached once the lock was taken.
        /// </summary>
        private void buttonRssi_Click(object sender, EventArgs e)
        {
            if (Globals.form.LockControl())
            {
                try
                {
                    byte[] buff = null;

                    dev.Open();
                    buff = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 2);
                    if (buff != null)
                    {
                        labelRssi.Text = buff[0].ToString() + "%";
                    }
                    else
                        labelRssi.Text = "нет информации";
                }
                catch { }
                finally
                {
                    try { dev.Close(); }
                    catch { }
                }

                Globals.form.UnlockControl();
            }
        }

        private void textBoxCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the code box. Pasted text is
            // not filtered here, and Write still trims spaces and leading '+'.
            e.Handled = (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar));
        }
        //====================================================================================
        private IproDevice dev = null;
        /// <summary>
        /// Captions for the write and read operations of this module.
        /// </summary>
        public string strWrite { get { return "Передача набора параметров GSM"; } }
        public string strRead { get { return "Считывание набора параметров GSM"; } }
        /// <summary>
        /// Section name shared by GetXml and SetXml, so both must use this property for saved files
        /// to load back.
        /// </summary>
        private string strXml { get { return "GSM"; } }
        /// <summary>
        /// Disposes the designer-created components along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
