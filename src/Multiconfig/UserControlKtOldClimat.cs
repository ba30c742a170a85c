/*
 * Edits a device's climate-control settings: the sensor that drives temperature control, the
 * target temperature and the hysteresis. Read pulls the three values from the device's Climat
 * parameter group into the controls, and Write sends them back in the same order, the sensor as
 * its list index in one byte and both temperatures as 4-byte floats. GetXml and SetXml save and
 * restore the same values in the section named by strXml.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlKtOldClimat : UserControl, InterfaceModule
    {
        public string strWrite { get { return "Передача параметров управления климатом"; } }
        public string strRead { get { return "Считывание параметров управления климатом"; } }
        private string strXml { get { return "Climat"; } }

        /// <summary>
        /// kotWr only changes the text of the third sensor entry; its index on the device and in
        /// XML stays 2 either way. Clear runs last so the refilled list starts with index 0
        /// selected.
        /// </summary>
        public UserControlKtOldClimat(bool kotWr)
        {
            InitializeComponent();
            comboBoxSnsMain.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownValue.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSnsMain.Items.Clear();
            comboBoxSnsMain.Items.AddRange(new string[] { "ОТКЛЮЧЕНО", "Проводной датчик 1", (kotWr ? "Проводной датчик 2" : "Беспроводной датчик 1") });
            Clear();
        }

        /// <summary>
        /// Marks the wheel event as handled so scrolling over the combo box or the temperature box
        /// does not change its value; the cast assumes the event carries HandledMouseEventArgs.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            System.Windows.Forms.HandledMouseEventArgs es = (System.Windows.Forms.HandledMouseEventArgs)e;
            es.Handled = true;
        }
        
        /// <summary>
        /// Hysteresis resets to 0.1, its box's minimum, because 0 would throw; temperature 0 is
        /// inside its -50..125 range.
        /// </summary>
        public void Clear()
        {
            comboBoxSnsMain.SelectedIndex = 0;
            numericUpDownValue.Value = 0;
            numericUpDownHist.Value = 0.1M;
        }

        public void Defaults()
        {
            Clear();
            comboBoxSnsMain.SelectedIndex = 1;
            numericUpDownValue.Value = 22;
            numericUpDownHist.Value = 1;
        }

        public void SetBoardRevision(string rev) { /*не требуется для этого модуля*/ }

        /// <summary>
        /// Clears first, so any parameter the device does not return (GetParameter gives null)
        /// keeps its cleared value. Any exception, including a value outside a box's range, stops
        /// the remaining reads, shows a message and returns false.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] data;
            bool ret = true;
            Clear();
            try
            {
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, (byte)IproDevice.Climat.Bind)) != null)
                {
                    // Indices above Wired2 are ignored and leave the selection at 0.
                    if (data[0] <= (byte)IproDevice.binds.Wired2) comboBoxSnsMain.SelectedIndex = data[0];
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, (byte)IproDevice.Climat.Value)) != null)
                {  //value
                    // Reads the first 4 bytes as a float in machine byte order, e.g. 22.5f becomes
                    // 22.5M; outside -50..125 the Value setter throws.
                    numericUpDownValue.Value = Convert.ToDecimal(BitConverter.ToSingle(data, 0));
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, (byte)IproDevice.Climat.Histeresis)) != null)
                {  //histeresis
                    numericUpDownHist.Value = Convert.ToDecimal(BitConverter.ToSingle(data, 0));
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + err.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Sends Bind, Value and Histeresis one after another; if one call throws, the earlier ones
        /// are already on the device and the rest are skipped.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> dataLst;
            bool ret = true;
            try
            {
                dataLst = new List<byte>() { (byte)comboBoxSnsMain.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, (byte)IproDevice.Climat.Bind, dataLst.ToArray());
                dataLst = new List<byte>();
                dataLst.AddRange(BitConverter.GetBytes(Convert.ToSingle(numericUpDownValue.Value)));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, (byte)IproDevice.Climat.Value, dataLst.ToArray());
                dataLst = new List<byte>();
                dataLst.AddRange(BitConverter.GetBytes(Convert.ToSingle(numericUpDownHist.Value)));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, (byte)IproDevice.Climat.Histeresis, dataLst.ToArray());
            }
            catch (Exception err)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + err.Message);
                ret = false;
            }
            return ret;
        }

        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);
            // Uses the current culture, so the separator may be a comma, e.g. "22,5".
            xml.WriteParam(writer, "param", "value", numericUpDownValue.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "sensorMain", comboBoxSnsMain.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "histeresis", numericUpDownHist.Value.ToString("0.0"));
            writer.WriteEndElement();
        }

        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            // Turns "22,5" into "22.5" so the invariant parse gives 22.5 whatever culture wrote
            // the file.
            numericUpDownValue.Value = decimal.Parse(xml.ReadParam(sectionNode, "value").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            comboBoxSnsMain.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "sensorMain"));
            numericUpDownHist.Value = decimal.Parse(xml.ReadParam(sectionNode, "histeresis").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
        }

        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
            /*not required*/
        }

    }
}
