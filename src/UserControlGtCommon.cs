/*
 * A settings page that moves a device's general settings between form controls, the device and an
 * XML file. The settings are timezone, a GSM-timezone flag, LED brightness, and push and SMS
 * notification switches. Read resets the controls with Clear, then pulls each value from the
 * device, and Write sends them back. GetXml and SetXml save and load the same values under a
 * section named by strXml. The timezone combo uses one mapping everywhere: index 12 means zero
 * offset, the device stores four units per index step, and the XML stores whole steps as 12 minus
 * the index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlGtCommon : UserControl, InterfaceModule 
    {
                      
        
        public string strWrite
        {
            get
            {
                return "Передача общих параметров устройства";
            }
        }

        public string strRead
        {
            get
            {
                return "Считывание общих параметров устройства";
            }
        }
        private string strXml
        {
            get 
            {
                return "Common";
            }
        }


        public UserControlGtCommon()
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;

            
            ToolTip toolTip = new ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
        }
       
        public void Clear()
        {
            // Index 12 is the zero-offset entry under the 12 - value mapping used by Read, Write
            // and the XML methods.
            this.comboBoxTimezone.SelectedIndex = 12;
            this.checkBoxUseGsmTimezone.Checked = false;
            this.comboBoxLedBrightness.SelectedIndex = 0;
            this.checkBoxNotifyPush.Checked = false;
            this.checkBoxNotifySMS.Checked = false;            
        }

        public void Defaults()
        {
            Clear();
            // Keeps Clear's other resets and overrides brightness and the GSM flag only.
            this.comboBoxLedBrightness.SelectedIndex = 2;
            this.checkBoxUseGsmTimezone.Checked = true;
        }
        //Установка ревизии платы
        public void SetBoardRevision(string rev)
        { 
 
        }

        // external physical table parameters request
        public bool Read(IproDevice dev)
        {
            Byte[] data;
            bool success = true;
            // Resetting first means that any parameter the device returns as null leaves its
            // control at the Clear value.
            Clear();
            try
            {
                data = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 14);
                if (data != null)
                {
                    sbyte sb = (sbyte)data[0];
                    // The signed byte divides by 4 with truncation toward zero. For example, byte
                    // 0xEC is -20, giving -5 and index 17; -18 gives -4 and index 16.
                    comboBoxTimezone.SelectedIndex = 12 - sb / 4;
                }
                else
                {
                    // Only the timezone combo is disabled when its parameter is missing; the other
                    // controls just keep their reset values.
                    comboBoxTimezone.Enabled = false;
                }

                data = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 15);
                if (data != null)
                {
                    // Only an exact value of 1 counts as on.
                    checkBoxUseGsmTimezone.Checked = (data[0] == 1);
                }

                data = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 17);
                if (data != null)
                {
                    // The raw byte becomes the index directly, so a value past the combo's items
                    // throws. The catch below then skips the remaining parameters.
                    comboBoxLedBrightness.SelectedIndex = (int)data[0];
                }

                data = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 25);
                if (data != null)
                {
                    // Only bit 0 is tested, so the 0x1F that Write sends reads back as checked.
                    checkBoxNotifyPush.Checked = ((data[0] & 0x01) == 1);
                }

                data = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 26);
                if (data != null)
                {
                    checkBoxNotifySMS.Checked = ((data[0] & 0x01) == 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Чтение закончилось неудачно" + "\r\n" + ex.Message);
                success = false;
            }
            // False means the read stopped part way, and controls set before the failure keep
            // their new values.
            return success;
        }

        public bool Write(IproDevice dev)
        {
            List<byte> Buffer;
            bool success = true;
            byte[] dat;
            try
            {
                Buffer = new List<byte> { (byte)(this.checkBoxUseGsmTimezone.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 15, Buffer.ToArray());

                // The index maps back to the device's signed units. For example, index 17 gives
                // (12 - 17) * 4 = -20, sent as byte 0xEC, which Read turns back into index 17.
                sbyte[] sb = { (sbyte)((12 - this.comboBoxTimezone.SelectedIndex) * 4) };
                dat = Array.ConvertAll(sb, element => (byte)element);
                Buffer = new List<byte> { dat[0] };
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 14, Buffer.ToArray());

                Buffer = new List<byte> { (byte)this.comboBoxLedBrightness.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 17, Buffer.ToArray());

                // Enabled writes 0x1F and disabled writes 0; Read looks at bit 0 only.
                Buffer = new List<byte> { (byte)(this.checkBoxNotifyPush.Checked ? 0x1F : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 25, Buffer.ToArray());

                Buffer = new List<byte> { (byte)(this.checkBoxNotifySMS.Checked ? 0x1F : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 26, Buffer.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Запись закончилась неудачно" + "\r\n" + ex.Message);
                success = false;
            }
            // Parameters written before an exception stay written on the device.
            return success;
        }

        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", strXml);
            xml.WriteParam(writer, "param", "notifyPush", checkBoxNotifyPush.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "notifySMS", checkBoxNotifySMS.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "timezoneUseGsm", checkBoxUseGsmTimezone.Checked ? "1" : "0");
            // Stored in whole steps, not device units. For example, index 17 is saved as "-5".
            xml.WriteParam(writer, "param", "timezoneValue", (12 - comboBoxTimezone.SelectedIndex).ToString());
            xml.WriteParam(writer, "param", "ledBrightness", comboBoxLedBrightness.SelectedIndex.ToString());
            writer.WriteEndElement();
        }

        public void SetXml(XmlNode sectionNode)
        {
            // Narrows to the child section whose name attribute matches strXml, the name GetXml
            // writes.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            // Any value other than "0" counts as checked.
            this.checkBoxNotifyPush.Checked = (xml.ReadParam(sectionNode, "notifyPush") != "0");
            this.checkBoxNotifySMS.Checked = (xml.ReadParam(sectionNode, "notifySMS") != "0");
            this.checkBoxUseGsmTimezone.Checked = "0" != xml.ReadParam(sectionNode, "timezoneUseGsm");
            // Inverse of GetXml: "-5" gives index 17. int.Parse throws on a non-numeric value.
            this.comboBoxTimezone.SelectedIndex = 12 - int.Parse(xml.ReadParam(sectionNode, "timezoneValue"));
            this.comboBoxLedBrightness.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "ledBrightness"));
        }

        // Для страниц без выходов
        public List<ClassOutputs> GetOutputs()
        {
            // Returns null rather than an empty list.
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {

        }

        #region EventShandler
        private void checkBoxUseGsmTimezone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUseGsmTimezone.Checked)
            {
                // Uses the local machine's UTC offset in whole hours. For example, +3:00 gives 180
                // / 60 = 3 and index 9, while +5:30 truncates to 5 and index 7.
                comboBoxTimezone.SelectedIndex = 12 - (int)(TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalMinutes / 60);
                comboBoxTimezone.Enabled = false;
            }
            else
            {
                comboBoxTimezone.Enabled = true;
            }
        }
        #endregion
    }
}
