/*
 * A WinForms control edits the settings of one wireless temperature sensor, picked by id: an
 * enable flag, five notification flags, lower and upper critical thresholds, a model index and a
 * four-byte radio code. Read and Write move these values to and from the device through
 * GetParameter and SetParameter on the ThermRf group, using the same parameter numbers in both
 * directions. GetXml and SetXml store the same values in a "section" element named by strXml. The
 * first seven characters of the shown code are kept in the shared Globals.RfCodes collection:
 * Clear, Set and the delete button remove the old key, and Set, Read and SetXml add the new one.
 * buttonRead_Click switches the device's RF group into a listening mode, waits for the sensor and
 * hands the bytes it receives to Set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

namespace Multiconfig
{
    public partial class UserControlKtThermRf : UserControl, InterfaceModule
    {
        /// <summary>
        /// Selects which sensor's parameters are addressed and forms the XML section name.
        /// </summary>
        int id;
        /// <summary>
        /// Used only by buttonRead_Click; Read and Write take their device as an argument.
        /// </summary>
        IproDevice dev;

        public string strWrite { get { return "Передача параметров беспроводного термодатчика " + id.ToString(); } }
        public string strRead { get { return "Считывание параметров беспроводного термодатчика " + id.ToString(); } }
        /// <summary>
        /// For example, id 2 gives "ThermRf-2", which SetXml looks up by this same name.
        /// </summary>
        string strXml { get { return "ThermRf-" + id.ToString(); } }


        /// <summary>
        /// Clear runs before id and dev are assigned; it touches only controls, so the order is
        /// harmless. In disableMode the model is fixed at index 0 and cannot be changed.
        /// </summary>
        public UserControlKtThermRf(IproDevice dev, int id, bool disableMode, bool showNotify)
        {
            InitializeComponent();
            Dock = DockStyle.Top;

            panelNotify.Visible = showNotify;

            // The wheel is swallowed so that scrolling over these controls does not change their
            // values by accident.
            comboBoxModel.MouseWheel += DoNothing_MouseWheel;
            numericUpDownCriticalBottom.MouseWheel += DoNothing_MouseWheel;
            numericUpDownCriticalTop.MouseWheel += DoNothing_MouseWheel;

            Clear();
            this.id = id;
            this.dev = dev;

            if (disableMode)
            {
                comboBoxModel.SelectedIndex = 0;
                comboBoxModel.Enabled = false;
            }
        }

        void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            HandledMouseEventArgs hme = (HandledMouseEventArgs)e;
            hme.Handled = true;
        }

        public void Clear()
        {
            checkBoxActivate.Checked = false;
            panelControl.Enabled = false;
            labelValue.Visible = false;

            numericUpDownCriticalBottom.Value = 0;
            numericUpDownCriticalTop.Value = 0;
            comboBoxModel.SelectedIndex = 0;
            // The registry key is the first seven characters, the first three bytes, so
            // "1A-2B-3C-4D" is stored as "1A-2B-3C".
            if(textBoxSensorCode.Text != null && textBoxSensorCode.Text != "")
                Globals.RfCodes.Remove(textBoxSensorCode.Text.Substring(0, 7));
            textBoxSensorCode.Text = "";
            // Green marks a bound code; the default control colour means no code is bound.
            textBoxSensorCode.BackColor = SystemColors.Control;
            checkBoxNotify1.Checked = false;
            checkBoxNotify2.Checked = false;
            checkBoxNotify3.Checked = false;
            checkBoxNotify4.Checked = false;
            checkBoxNotify5.Checked = false;
            checkBoxNotify.Checked = false;
        }

        /// <summary>
        /// Bottom is set first: moving it from 0 to 15 makes its ValueChanged handler raise top to
        /// 15, and top is then set to 30.
        /// </summary>
        public void Defaults()
        {
            Clear();

            numericUpDownCriticalBottom.Value = 15;
            numericUpDownCriticalTop.Value = 30;
            checkBoxNotify1.Checked = true;
            checkBoxNotify2.Checked = true;
            checkBoxNotify3.Checked = true;
            checkBoxNotify4.Checked = true;
            checkBoxNotify5.Checked = true;
            checkBoxNotify.Checked = true;
        }

        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Array.Reverse changes the caller's array in place. The reversed array is then cut to
        /// four bytes, or padded with zeros if it is shorter. For example {01,02,03,04,05} becomes
        /// {05,04,03,02}, shown as "05-04-03-02" with the key "05-04-03".
        /// </summary>
        public void Set(byte[] code)
        {
            Array.Reverse(code);
            Array.Resize<byte>(ref code, 4);

            if(textBoxSensorCode.Text != null && textBoxSensorCode.Text != "")
                Globals.RfCodes.Remove(textBoxSensorCode.Text.Substring(0, 7));
            textBoxSensorCode.Text = BitConverter.ToString(code);
            textBoxSensorCode.BackColor = Color.Green;
            Globals.RfCodes.Add(textBoxSensorCode.Text.Substring(0, 7));
        }

        /// <summary>
        /// Clear runs first, so a parameter the device returns as null keeps its cleared value.
        /// Each parameter is read on its own. An exception shows a message and returns false, and
        /// the fields read before it stay filled in.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] par;
            bool result = true;

            Clear();
            try
            {
                // General params

                if((par = dev.GetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 0)) != null)
                    checkBoxActivate.Checked = par[0] == 1;

                // Bits 0 to 4 map to the five notification boxes. The master box is checked only
                // for 0x1F, and checking it makes its handler set all five again.
                if((par = dev.GetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 1)) != null)
                {
                    checkBoxNotify1.Checked = (par[0] & 1) == 1;
                    checkBoxNotify2.Checked = (par[0] & 2) == 2;
                    checkBoxNotify3.Checked = (par[0] & 4) == 4;
                    checkBoxNotify4.Checked = (par[0] & 8) == 8;
                    checkBoxNotify5.Checked = (par[0] & 16) == 16;

                    checkBoxNotify.Checked = par[0] == 0x1f;
                }

                // Thresholds are four-byte floats. While they are being assigned, the ValueChanged
                // handlers can push top up after bottom is set, until top is read in turn.
                if((par = dev.GetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 3)) != null)
                    numericUpDownCriticalBottom.Value = Convert.ToDecimal(BitConverter.ToSingle(par, 0));
                if((par = dev.GetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 4)) != null)
                    numericUpDownCriticalTop.Value = Convert.ToDecimal(BitConverter.ToSingle(par, 0));
                if((par = dev.GetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 13)) != null)
                    comboBoxModel.SelectedIndex = (int)par[0];

                // A code is shown only if at least one byte is nonzero. The whole array is
                // displayed as dash-separated hex, in the order the device sent it.
                if((par = dev.GetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 11)) != null)
                {
                    for(int b = 0; b < par.Length; b++)
                    {
                        if(par[b] != 0)
                        {
                            textBoxSensorCode.Text = BitConverter.ToString(par, 0, par.Length);
                            textBoxSensorCode.BackColor = Color.Green;
                            Globals.RfCodes.Add(textBoxSensorCode.Text.Substring(0, 7));
                            break;
                        }
                    }
                }

                // Current temperature

                if(checkBoxActivate.Checked)
                {
                    if((par = dev.GetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 9)) != null)
                    {
                        float temp = BitConverter.ToSingle(par, 0);
                        if(temp == -999)
                            labelValue.Text = "Датчик неисправен";
                        else if(temp == -1000)
                            labelValue.Text = "Датчик не подключен";
                        else
                            labelValue.Text = "Текущее значение: " + temp.ToString("+0.0") + "°C";
                        labelValue.Visible = true;
                        labelValue.Update();
                    }
                    else
                        labelValue.Visible = false;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The parameters go out in a fixed order. The first exception stops the sequence, so the
        /// later ones are not sent, and the method returns false. The master notification box is
        /// not sent; Read works it out from the bitmask.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> par;
            bool result = true;
            int val = 0;
            try
            {
                // General params

                par = new List<byte> { (byte)(checkBoxActivate.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 0, par.ToArray());

                // Each box adds its bit; for example, boxes 1 and 3 checked give 1|4 = 5.
                val = checkBoxNotify1.Checked ? 1 : 0;
                val |= checkBoxNotify2.Checked ? 2 : 0;
                val |= checkBoxNotify3.Checked ? 4 : 0;
                val |= checkBoxNotify4.Checked ? 8 : 0;
                val |= checkBoxNotify5.Checked ? 16 : 0;

                par = new List<byte> { (byte)val };
                dev.SetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 1, par.ToArray());

                // Each decimal is narrowed to a float and sent as the four bytes BitConverter
                // produces in machine byte order.
                par = new List<byte>(BitConverter.GetBytes((float)numericUpDownCriticalBottom.Value));
                dev.SetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 3, par.ToArray());

                par = new List<byte>(BitConverter.GetBytes((float)numericUpDownCriticalTop.Value));
                dev.SetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 4, par.ToArray());

                par = new List<byte> { (byte)comboBoxModel.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 13, par.ToArray());

                // Byte i is parsed from the two hex characters at offset i*3 of a text like
                // "05-04-03-02". When the text is too short, zeros fill in, so an empty box sends
                // four zero bytes.
                par = new List<byte>();
                for(int i = 0; i < 4; i++)
                {
                    if(textBoxSensorCode.Text.Length >= i * 3 + 2)
                        par.Add(Convert.ToByte(textBoxSensorCode.Text.Substring(i * 3, 2), 16));
                    else
                        par.Add(0);
                }
                dev.SetParameter(IproDevice.ParameterGroup.ThermRf, 0, id, 11, par.ToArray());
            }
            catch(Exception ex)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Notifications are written as five characters in box order, so boxes 1 and 3 give
        /// "10100". Model and code go in a nested "sensor" section. Thresholds are formatted in the
        /// current culture, which may use a comma.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", strXml);

            xml.WriteParam(writer, "param", "enabled", checkBoxActivate.Checked ? "1" : "0");

            xml.WriteParam(writer, "param", "notifications",
                (checkBoxNotify1.Checked ? "1" : "0") +
                (checkBoxNotify2.Checked ? "1" : "0") +
                (checkBoxNotify3.Checked ? "1" : "0") +
                (checkBoxNotify4.Checked ? "1" : "0") +
                (checkBoxNotify5.Checked ? "1" : "0"));

            xml.WriteParam(writer, "param", "criticalBottom", numericUpDownCriticalBottom.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "criticalTop", numericUpDownCriticalTop.Value.ToString("0.0"));

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", "sensor");
            xml.WriteParam(writer, "param", "model", comboBoxModel.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "code", textBoxSensorCode.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the "notifications" value to hold at least five characters, read in the same
        /// order GetXml writes them.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            checkBoxActivate.Checked = xml.ReadParam(sectionNode, "enabled") == "1";
            string notify = xml.ReadParam(sectionNode, "notifications");
            checkBoxNotify1.Checked = notify[0] == '1';
            checkBoxNotify2.Checked = notify[1] == '1';
            checkBoxNotify3.Checked = notify[2] == '1';
            checkBoxNotify4.Checked = notify[3] == '1';
            checkBoxNotify5.Checked = notify[4] == '1';
            checkBoxNotify.Checked = notify == "11111";
            // A comma is replaced by a dot so that values written under a comma-decimal culture
            // still parse with the invariant culture.
            numericUpDownCriticalBottom.Value = decimal.Parse(xml.ReadParam(sectionNode, "criticalBottom").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            numericUpDownCriticalTop.Value = decimal.Parse(xml.ReadParam(sectionNode, "criticalTop").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

            XmlNode node = xml.GetNode(sectionNode, "sensor");
            comboBoxModel.SelectedIndex = int.Parse(xml.ReadParam(node, "model"));
            textBoxSensorCode.Text = xml.ReadParam(node, "code");
            // Only a code longer than seven characters is registered and marked green.
            if(textBoxSensorCode.Text.Length > 7)
            {
                Globals.RfCodes.Add(textBoxSensorCode.Text.Substring(0, 7));
                textBoxSensorCode.BackColor = Color.Green;
            }
        }

        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        /// <summary>
        /// Clear unchecks this box, which disables the whole settings panel through this handler.
        /// </summary>
        private void checkBoxActivate_CheckedChanged(object sender, EventArgs e)
        {
            panelControl.Enabled = checkBoxActivate.Checked;
        }

        /// <summary>
        /// Keeps bottom no higher than top: with top at 30, setting bottom to 35 raises top to 35.
        /// The paired handler then finds the values equal and stops.
        /// </summary>
        private void numericUpDownCriticalBottom_ValueChanged(object sender, EventArgs e)
        {
            if(numericUpDownCriticalBottom.Value > numericUpDownCriticalTop.Value)
                numericUpDownCriticalTop.Value = numericUpDownCriticalBottom.Value;
        }

        /// <summary>
        /// The mirror rule: lowering top below bottom pulls bottom down to the same value.
        /// </summary>
        private void numericUpDownCriticalTop_ValueChanged(object sender, EventArgs e)
        {
            if(numericUpDownCriticalTop.Value < numericUpDownCriticalBottom.Value)
                numericUpDownCriticalBottom.Value = numericUpDownCriticalTop.Value;
        }

        /// <summary>
        /// The byte sent to RF parameter 0 is one plus the model index, so model 0 sends 1. If the
        /// device accepts it, a waiting dialog collects the code. Zero is sent afterwards to leave
        /// the listening mode. Close always runs in finally, and a failure there is caught.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            int mode = comboBoxModel.SelectedIndex;
            bool result = true;
            try
            {
                dev.Open();
                if((dev.SetParameter(IproDevice.ParameterGroup.RF, 0, 0, 0, new byte[] { (byte)(1 + mode) })) == false)
                    result = false;
                if(result)
                {
                    FormWaitingCode fwc = new FormWaitingCode("Нажмите на кнопку \"OK\" термодатчика", 5, dev);
                    if(fwc.ShowDialog() == DialogResult.OK)
                    {
                        Set(fwc.Code);
                    }
                    // Sent whether the dialog was confirmed or cancelled, but skipped if the
                    // dialog or Set threw.
                    dev.SetParameter(IproDevice.ParameterGroup.RF, 0, 0, 0, new byte[] { 0 });
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(this, "Чтение закончилось неудачно\r\n" + ex.Message);
                result = false;
            }
            finally
            {
                try
                {
                    dev.Close();
                }
                catch
                {
                    result = false;
                }
            }
        }

        /// <summary>
        /// Unbinds the code by removing its seven-character key from the shared collection and
        /// resetting the colour; the other settings stay as they are.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if(textBoxSensorCode.Text != null && textBoxSensorCode.Text != "")
                Globals.RfCodes.Remove(textBoxSensorCode.Text.Substring(0, 7));
            textBoxSensorCode.Text = "";
            textBoxSensorCode.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// The master box copies its state into all five boxes, so unchecking it clears every
        /// notification.
        /// </summary>
        private void checkBoxNotify_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxNotify5.Checked = checkBoxNotify4.Checked =
                checkBoxNotify3.Checked = checkBoxNotify2.Checked =
                checkBoxNotify1.Checked = checkBoxNotify.Checked;
        }
    }
}
