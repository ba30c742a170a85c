/*
 * Edits the settings of one wired temperature sensor, picked by id, and moves them between the
 * controls, the device and an XML section. Read and Write use parameter group ThermWr with the id
 * as the third argument. Indices 0, 1, 3 and 4 hold the activation flag, the five-bit notification
 * mask and the lower and upper range limits. Read also fetches index 9, the current reading, when
 * the sensor is active. Read calls Clear first, so any parameter the device does not return keeps
 * its cleared value. The ValueChanged handlers keep the lower limit at or below the upper one, and
 * the master notify box drives the five numbered boxes.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;


namespace Multiconfig
{
    public partial class UserControlKtTherm : UserControl, InterfaceModule
    {
        /// <summary>
        /// Assigned after Clear in the constructor; it is used in the status strings, the XML
        /// section name and every device call.
        /// </summary>
        private int id;

        public string strWrite
        {
            get { return "Передача параметров проводного термодатчика " + id.ToString(); }
        }

        public string strRead
        {
            get { return "Считывание параметров проводного термодатчика " + id.ToString(); }
        }

        private string strXml 
        { 
            // For id 2 this gives "ThermWr-2"; GetXml writes this name and SetXml looks for it, so
            // both depend on it.
            get { return "ThermWr-" + id.ToString(); } 
        }

        public UserControlKtTherm(int id, bool showNotify)
        {
            InitializeComponent();

            this.Dock = DockStyle.Top;

            // Only hides the notification boxes; Read, Write and the XML methods still handle
            // their values.
            panelNotify.Visible = showNotify;

            // Wheel scrolling over either spinner is swallowed, so scrolling the page cannot
            // change a limit by accident.
            numericUpDownCriticalBottom.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            numericUpDownCriticalTop.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);

            Clear();

            this.id = id;
        }

        // перехватчик для прокручивававния колесиком мыши
        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // Marking the event handled stops NumericUpDown from stepping its value.
            HandledMouseEventArgs mwe = (HandledMouseEventArgs)e;
            mwe.Handled = true;
        }

        public void Clear()
        {
            checkBoxActivate.Checked = false;
            labelValue.Visible = false;
            panelControl.Enabled = false;

            // Bottom is set first: if top was negative, the bottom handler raises top to 0 before
            // top is set to 0.
            numericUpDownCriticalBottom.Value = 0;
            numericUpDownCriticalTop.Value = 0;

            checkBoxNotify.Checked = false;
            checkBoxNotify1.Checked = false;
            checkBoxNotify2.Checked = false;
            checkBoxNotify3.Checked = false;
            checkBoxNotify4.Checked = false;
            checkBoxNotify5.Checked = false;
        }

        /// <summary>
        /// Bottom is set before top, so 15 first lifts top from 0 to 15 through the handler, and
        /// then top becomes 30.
        /// </summary>
        public void Defaults()
        {
            Clear();
            numericUpDownCriticalBottom.Value = 15;
            numericUpDownCriticalTop.Value = 30;
            checkBoxNotify.Checked = true;
            checkBoxNotify1.Checked = true;
            checkBoxNotify2.Checked = true;
            checkBoxNotify3.Checked = true;
            checkBoxNotify4.Checked = true;
            checkBoxNotify5.Checked = true;

        }

        public void SetBoardRevision(string rev)
        {
        }

        public bool Read(IproDevice dev)
        {
            byte[] retVal;
            bool result = true;

            Clear();

            try
            {
                retVal = dev.GetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 0);
                if (retVal != null)
                {
                    // Only a byte of exactly 1 activates; the CheckedChanged handler then enables
                    // panelControl.
                    checkBoxActivate.Checked = (retVal[0] == 1) ? true : false;
                }

                retVal = dev.GetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 1);
                if (retVal != null)
                {
                    // Bits 0 to 4 map to boxes 1 to 5. For example, 0x05 checks boxes 1 and 3 and
                    // leaves the master box unchecked.
                    checkBoxNotify1.Checked = ((retVal[0] & 0x01) == 1) ? true : false;
                    checkBoxNotify2.Checked = ((retVal[0] & 0x02) == 2) ? true : false;
                    checkBoxNotify3.Checked = ((retVal[0] & 0x04) == 4) ? true : false;
                    checkBoxNotify4.Checked = ((retVal[0] & 0x08) == 8) ? true : false;
                    checkBoxNotify5.Checked = ((retVal[0] & 0x10) == 16) ? true : false;
                    // The master box is checked only for exactly 0x1F; a byte such as 0x3F leaves
                    // it unchecked even though all five boxes are set.
                    checkBoxNotify.Checked = (retVal[0] == 0x1F) ? true : false;
                }

                retVal = dev.GetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 3);
                if (retVal != null)
                {
                    // Indices 3 and 4 hold 4-byte floats in BitConverter's machine byte order. A
                    // value outside -55..125 makes the Value setter throw, and the catch below
                    // handles it.
                    numericUpDownCriticalBottom.Value = Convert.ToDecimal(BitConverter.ToSingle(retVal, 0));
                }

                retVal = dev.GetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 4);
                if (retVal != null)
                {
                    numericUpDownCriticalTop.Value = Convert.ToDecimal(BitConverter.ToSingle(retVal, 0));
                }

                if (checkBoxActivate.Checked == true)
                {
                    // -999 and -1000 are read as sensor fault and not connected. Other values get
                    // one decimal and a sign, so 21.46 shows as "+21.5°C".
                    retVal = dev.GetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 9);
                    if (retVal != null)
                    {
                        float fValue = BitConverter.ToSingle(retVal, 0);
                        if (fValue == -999)
                            labelValue.Text = "Датчик неисправен";
                        else if (fValue == -1000)
                            labelValue.Text = "Датчик не подключен";
                            else
                                labelValue.Text = "Текущее значение: " + fValue.ToString("+0.0") + "°C";

                        labelValue.Visible = true;
                        // Forces an immediate repaint, because the read runs synchronously on the
                        // UI thread.
                        labelValue.Update();
                    }
                    else
                        labelValue.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining reads, and the controls already set keep their
                // new values.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                result = false;
            }

            return result;
        }

        public bool Write(IproDevice dev)
        {
            List<byte> data;
            bool result = true;
            int current;

            try
            {
                // Writes go out in the order 0, 1, 3, 4. A failure stops the rest, but the earlier
                // values are already on the device.
                data = new List<byte> { (byte)((checkBoxActivate.Checked == true) ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 0, data.ToArray());

                // The master box is not stored; for example, boxes 1 and 3 give 1|4 = 5.
                current = checkBoxNotify1.Checked == true ? 1 : 0;
                current |= checkBoxNotify2.Checked == true ? 2 : 0;
                current |= checkBoxNotify3.Checked == true ? 4 : 0;
                current |= checkBoxNotify4.Checked == true ? 8 : 0;
                current |= checkBoxNotify5.Checked == true ? 16 : 0;

                data = new List<byte> { (byte)(current) };
                dev.SetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 1, data.ToArray());

                // The decimal is narrowed to a float and sent as 4 bytes, matching what Read
                // decodes.
                data = new List<byte>(BitConverter.GetBytes((float)numericUpDownCriticalBottom.Value));
                dev.SetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 3, data.ToArray());

                data = new List<byte>(BitConverter.GetBytes((float)numericUpDownCriticalTop.Value));
                dev.SetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 4, data.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
                result = false;
            }

            return result;
        }

        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", strXml);

            xml.WriteParam(writer, "param", "enabled", (checkBoxActivate.Checked == true) ? "1" : "0");
            // The boxes are written as five characters from 1 to 5, left to right, for example
            // "10100".
            xml.WriteParam(writer, "param", "notifications", ((checkBoxNotify1.Checked == true) ? "1" : "0") +
                                                                ((checkBoxNotify2.Checked == true) ? "1" : "0") +
                                                                ((checkBoxNotify3.Checked == true) ? "1" : "0") +
                                                                ((checkBoxNotify4.Checked == true) ? "1" : "0") +
                                                                ((checkBoxNotify5.Checked == true) ? "1" : "0"));
            // The current culture may write a comma as the decimal separator; SetXml turns commas
            // into dots before parsing, so it accepts both.
            xml.WriteParam(writer, "param", "criticalBottom", numericUpDownCriticalBottom.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "criticalTop", numericUpDownCriticalTop.Value.ToString("0.0"));

            writer.WriteEndElement();
        }

        public void SetXml(XmlNode sectionNode)
        {
            // Swaps the passed node for its child section whose name attribute matches strXml.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            checkBoxActivate.Checked = (xml.ReadParam(sectionNode, "enabled") == "1") ? true : false;

            string sTemp = xml.ReadParam(sectionNode, "notifications");
            // Character i sets box i+1, so the string needs at least five characters; the master
            // box is checked only for exactly "11111".
            checkBoxNotify1.Checked = (sTemp[0] == '1') ? true : false;
            checkBoxNotify2.Checked = (sTemp[1] == '1') ? true : false;
            checkBoxNotify3.Checked = (sTemp[2] == '1') ? true : false;
            checkBoxNotify4.Checked = (sTemp[3] == '1') ? true : false;
            checkBoxNotify5.Checked = (sTemp[4] == '1') ? true : false;
            checkBoxNotify.Checked = (sTemp == "11111") ? true : false;

            // The same -55..125 range and the bottom-before-top order apply as in Read.
            numericUpDownCriticalBottom.Value = decimal.Parse(xml.ReadParam(sectionNode, "criticalBottom").Replace(',', '.'), CultureInfo.InvariantCulture);
            numericUpDownCriticalTop.Value = decimal.Parse(xml.ReadParam(sectionNode, "criticalTop").Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        public List<ClassOutputs> GetOutputs()
        {
            // This module reports no outputs, and the caller gets null rather than an empty list.
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        private void checkBoxActivate_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel blocks editing only; Write still sends the range and mask
            // values.
            panelControl.Enabled = checkBoxActivate.Checked;
        }

        private void numericUpDownCriticalBottom_ValueChanged(object sender, EventArgs e)
        {
            // The designer also wires Leave to this handler, so typed values are checked on focus
            // loss. For example, bottom 40 with top 30 sets top to 40. The top handler then sees
            // equal values and does nothing, so no loop occurs.
            if (numericUpDownCriticalBottom.Value > numericUpDownCriticalTop.Value)
                numericUpDownCriticalTop.Value = numericUpDownCriticalBottom.Value;
        }

        private void numericUpDownCriticalTop_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the bottom handler: a top of 10 with a bottom of 20 lowers the bottom to 10.
            if (numericUpDownCriticalTop.Value < numericUpDownCriticalBottom.Value)
                numericUpDownCriticalBottom.Value = numericUpDownCriticalTop.Value;
        }

        private void checkBoxNotify_CheckedChanged(object sender, EventArgs e)
        {
            // All five boxes follow the master box, but changing one numbered box does not update
            // the master.
            checkBoxNotify1.Checked =
            checkBoxNotify2.Checked =
            checkBoxNotify3.Checked =
            checkBoxNotify4.Checked =
            checkBoxNotify5.Checked = checkBoxNotify.Checked;
        }
    }
}
