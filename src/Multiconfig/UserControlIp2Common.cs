/*
 * Moves one device's general settings between this panel's controls and two stores: the device
 * itself, through GetParameter and SetParameter calls by group and number, and a named XML
 * "section" element. Read first clears every control and then overwrites only those whose
 * parameter the device returns, while Write sends every parameter in a fixed order and stops at
 * the first exception. The timezone has three scales: the combo index runs from 0 for "+12" to 24
 * for "-12", the XML holds the hour offset, and the device byte holds four times the hour offset
 * as a signed value. Clear and Defaults reset the controls, and Defaults builds on Clear.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlIp2Common : UserControl, InterfaceModule
    {
        public string strWrite
        {
            get { return "Передача общих параметров устройства"; }
        }

        public string strRead
        {
            get { return "Считывание общих параметров устройства"; }
        }

        /// <summary>
        /// Name attribute of the section that GetXml writes and SetXml looks up, so both must use
        /// the same value.
        /// </summary>
        private string strXml
        {
            get { return "Common"; }
        }

        public UserControlIp2Common()
        {
            InitializeComponent();
            Dock = DockStyle.Top;

            // Only checkBoxSoundArm gets a tooltip.
            var toolTip1 = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip1.SetToolTip(checkBoxSoundArm, "Использовать Сирену для сигнала постановки/снятия с охраны");
        }

        public void Clear()
        {
            // Unchecking first runs the GSM handler, which re-enables the timezone combo.
            checkBoxGsmTimezone.Checked = false;
            // Index 12 is the "0 (UTC)" entry in the designer list.
            comboBoxTimezone.SelectedIndex = 12;
            numericUpDownDelayArm.Value = 0x00;
            numericUpDownDelayPowerArm.Value = 0x00;
            checkBoxArm.Checked = false;
            checkBoxPwr.Checked = false;
            checkBoxSoundArm.Checked = false;
            comboBoxLedBrightness.SelectedIndex = 0;
            checkBoxAlarmPush.Checked = false;
            checkBoxAlarmSMS.Checked = false;
            checkBoxAlarmCall.Checked = false;
            // Both radio buttons share groupBoxSMS, so checking this one unchecks
            // radioButtonSMSalways.
            radioButtonSMSnoPush.Checked = true;
            checkBoxNotifyPush.Checked = false;
            checkBoxNotifySMS.Checked = false;
        }

        public void Defaults()
        {
            // Starts from the Clear state, so the delays stay 0 and the SMS option stays on the
            // internet-loss choice. Checking checkBoxGsmTimezone below overwrites the UTC index
            // with this PC's offset and locks the combo.
            Clear();
            checkBoxArm.Checked = true;
            checkBoxPwr.Checked = true;
            checkBoxSoundArm.Checked = true;
            // Index 2 is "3 - средняя".
            comboBoxLedBrightness.SelectedIndex = 2;
            checkBoxGsmTimezone.Checked = true;
            checkBoxAlarmPush.Checked = true;
            checkBoxAlarmSMS.Checked = true;
            checkBoxAlarmCall.Checked = true;
            checkBoxNotifyPush.Checked = true;
            checkBoxNotifySMS.Checked = true;
        }

        /// <summary>
        /// The board revision is ignored, so the panel looks the same for every revision.
        /// </summary>
        public void SetBoardRevision(string rev)
        {

        }

        public bool Read(IproDevice dev)
        {
            bool isOk = true;
            // A parameter for which GetParameter returns null keeps its cleared value instead of
            // whatever the panel showed before.
            Clear();
            byte[] value;

            try
            {
                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 0)) != null)
                {
                    // The byte can be 0–255, but the control's Maximum is 250. A larger value
                    // makes NumericUpDown throw, and the catch below ends the read with only some
                    // controls filled.
                    numericUpDownDelayArm.Value = (Int32)value[0];
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 27)) != null)
                {
                    numericUpDownDelayPowerArm.Value = (Int32)value[0];
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 1)) != null)
                {
                    // Any nonzero byte counts as on, so the 0x1F that Write sends reads back as
                    // checked.
                    checkBoxArm.Checked = value[0] != 0x00;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 2)) != null)
                {
                    // Only bit 0 is tested, so 0x1F and 0x01 both read as on.
                    checkBoxPwr.Checked = (value[0] & 0x01) == 0x01;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 4)) != null)
                {
                    // This flag needs exactly 0x01; Write sends 0x01 or 0x00 to match.
                    checkBoxSoundArm.Checked = value[0] == 0x01;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 14)) != null)
                {
                    // The byte is reinterpreted as signed so that western offsets come out
                    // negative.
                    var valueSigned = Array.ConvertAll(value, b => (sbyte)b);
                    // Example: 0x0C is 12, 12/4 = 3, and index 12−3 = 9 is "+3 (Москва)". 0xF0 is
                    // −16, −16/4 = −4, and index 16 is "-4". Integer division truncates toward
                    // zero, and a result outside 0–24 throws.
                    comboBoxTimezone.SelectedIndex = 12 - (valueSigned[0] / 4);
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 15)) != null)
                {
                    checkBoxGsmTimezone.Checked = value[0] == 0x01;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 17)) != null)
                {
                    // The raw byte is used as the index, so only 0–3 match the four brightness
                    // entries.
                    comboBoxLedBrightness.SelectedIndex = value[0];
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 21)) != null)
                {
                    checkBoxAlarmPush.Checked = (value[0] & 0x01) == 0x01;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 22)) != null)
                {
                    checkBoxAlarmSMS.Checked = (value[0] & 0x01) == 0x01;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 23)) != null)
                {
                    // When bit 0 is set, the internet-loss-only option is chosen; otherwise
                    // "Всегда" is.
                    if ((value[0] & 0x01) == 0x01)
                        radioButtonSMSnoPush.Checked = true;
                    else
                        radioButtonSMSalways.Checked = true;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 24)) != null)
                {
                    checkBoxAlarmCall.Checked = (value[0] & 0x01) == 0x01;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 25)) != null)
                {
                    checkBoxNotifyPush.Checked = (value[0] & 0x01) == 0x01;
                }

                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 26)) != null)
                {
                    checkBoxNotifySMS.Checked = (value[0] & 0x01) == 0x01;
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the message and returns false. Controls set before the failure
                // keep their new values.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                isOk = false;
            }

            return isOk;
        }

        public bool Write(IproDevice dev)
        {
            List<byte> listBytes;
            var isOk = true;
            byte[] valueSigned;

            try
            {
                // The control's Maximum of 250 keeps the decimal-to-byte cast within range.
                listBytes = new List<byte> { (byte)numericUpDownDelayArm.Value };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 0, listBytes.ToArray());

                listBytes = new List<byte> { (byte)numericUpDownDelayPowerArm.Value };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 27, listBytes.ToArray());

                // Parameter 20 is written here but never read back by Read.
                listBytes = new List<byte> { (byte)numericUpDownDelayArm.Value };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 20, listBytes.ToArray());  // это не ошибка! по одинаковой задержке

                // On is sent as 0x1F. Read's bit-0 and nonzero tests both accept it.
                listBytes = new List<byte> { (byte)(checkBoxArm.Checked ? 0x1F : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 1, listBytes.ToArray());

                listBytes = new List<byte> { (byte)(checkBoxPwr.Checked ? 0x1F : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 2, listBytes.ToArray());

                listBytes = new List<byte> { (byte)(checkBoxSoundArm.Checked ? 0x01 : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 4, listBytes.ToArray());

                // The GSM flag is sent before the timezone value, and both go to the Service
                // group.
                listBytes = new List<byte> { (byte)(checkBoxGsmTimezone.Checked ? 0x01 : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 15, listBytes.ToArray());

                // Inverse of Read's formula. Index 9 gives (12−9)·4 = 12, which is 0x0C. Index 16
                // gives −16, which is 0xF0 after the sbyte-to-byte conversion. With nothing
                // selected, index −1 would give 52.
                valueSigned = Array.ConvertAll(new[] { (sbyte)((12 - comboBoxTimezone.SelectedIndex) * 4) }, b => (byte)b);
                listBytes = new List<byte> { valueSigned[0] };
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 14, listBytes.ToArray());

                // With nothing selected, −1 cast to byte is 255.
                listBytes = new List<byte> { (byte)comboBoxLedBrightness.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 17, listBytes.ToArray());

                listBytes = new List<byte> { (byte)(checkBoxAlarmPush.Checked ? 0x1F : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 21, listBytes.ToArray());

                listBytes = new List<byte> { (byte)(checkBoxAlarmSMS.Checked ? 0x1F : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 22, listBytes.ToArray());

                listBytes = new List<byte> { (byte)(radioButtonSMSnoPush.Checked ? 0x1F : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 23, listBytes.ToArray());

                listBytes = new List<byte> { (byte)(checkBoxAlarmCall.Checked ? 0x1F : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 24, listBytes.ToArray());

                listBytes = new List<byte> { (byte)(checkBoxNotifyPush.Checked ? 0x1F : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 25, listBytes.ToArray());

                listBytes = new List<byte> { (byte)(checkBoxNotifySMS.Checked ? 0x1F : 0x00) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 26, listBytes.ToArray());
            }
            catch (Exception ex)
            {
                // Parameters already sent stay written on the device; the rest are skipped.
                MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
                isOk = false;
            }

            return isOk;
        }

        public void GetXml(XmlTextWriter writer)
        {
            // Each value goes into the one section as a string, and each flag is written as "1" or
            // "0".
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);
            xml.WriteParam(writer, "param", "delayArm", numericUpDownDelayArm.Value.ToString());
            xml.WriteParam(writer, "param", "delayPowerArm", numericUpDownDelayPowerArm.Value.ToString());
            xml.WriteParam(writer, "param", "smsArm", checkBoxArm.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "smsPower", checkBoxPwr.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "sound", checkBoxSoundArm.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "alarmPush", checkBoxAlarmPush.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "alarmSMS", checkBoxAlarmSMS.Checked ? "1" : "0");
            // Only radioButtonSMSnoPush is stored; SetXml checks radioButtonSMSalways when this is
            // "0".
            xml.WriteParam(writer, "param", "alarmSMSnoPush", radioButtonSMSnoPush.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "alarmCall", checkBoxAlarmCall.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "notifyPush", checkBoxNotifyPush.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "notifySMS", checkBoxNotifySMS.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "timezoneUseGsm", checkBoxGsmTimezone.Checked ? "1" : "0");
            // The XML holds hours, not the device's ×4 value. For example, index 9 is saved as
            // "3".
            xml.WriteParam(writer, "param", "timezoneValue", (12 - comboBoxTimezone.SelectedIndex).ToString());
            xml.WriteParam(writer, "param", "ledBrightness", comboBoxLedBrightness.SelectedIndex.ToString());
            writer.WriteEndElement();
        }

        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            // int.Parse throws on a missing or non-numeric value, and a number above 250 is
            // rejected by the control. Nothing here catches either case.
            numericUpDownDelayArm.Value = int.Parse(xml.ReadParam(sectionNode, "delayArm"));
            numericUpDownDelayPowerArm.Value = int.Parse(xml.ReadParam(sectionNode, "delayPowerArm"));
            // Any text other than "0" counts as checked, whereas "sound" below counts as checked
            // only on exactly "1".
            checkBoxArm.Checked = xml.ReadParam(sectionNode, "smsArm") == "0" ? false : true;
            checkBoxPwr.Checked = xml.ReadParam(sectionNode, "smsPower") == "0" ? false : true;
            checkBoxSoundArm.Checked = xml.ReadParam(sectionNode, "sound") == "1" ? true : false;
            checkBoxAlarmPush.Checked = xml.ReadParam(sectionNode, "alarmPush") == "0" ? false : true;
            checkBoxAlarmSMS.Checked = xml.ReadParam(sectionNode, "alarmSMS") == "0" ? false : true;
            (xml.ReadParam(sectionNode, "alarmSMSnoPush") == "0" ? radioButtonSMSalways : radioButtonSMSnoPush).Checked = true;
            checkBoxAlarmCall.Checked = xml.ReadParam(sectionNode, "alarmCall") == "0" ? false : true;
            checkBoxNotifyPush.Checked = xml.ReadParam(sectionNode, "notifyPush") == "0" ? false : true;
            checkBoxNotifySMS.Checked = xml.ReadParam(sectionNode, "notifySMS") == "0" ? false : true;
            checkBoxGsmTimezone.Checked = xml.ReadParam(sectionNode, "timezoneUseGsm") == "0" ? false : true;
            // Inverse of GetXml: "3" gives index 9. Hours outside −12..12 give an index the combo
            // rejects.
            comboBoxTimezone.SelectedIndex = 12 - int.Parse(xml.ReadParam(sectionNode, "timezoneValue"));
            // The saved index is used directly, so only 0–3 are valid.
            comboBoxLedBrightness.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "ledBrightness"));
        }

        public List<ClassOutputs> GetOutputs()
        {
            // Returns null, not an empty list, because this panel has no outputs to offer.
            return null;
        }
        public void SetOutputs(ClassOutputs[] outputs)
        {

        }

        private void checkBoxGsmTimezone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxGsmTimezone.Checked)
            {
                // Takes the offset from this PC's clock, not from the device, in whole hours
                // truncated toward zero. +3:00 gives 180/60 = 3 and index 9, while +5:30 gives
                // 5.5, which truncates to 5 and index 7. The combo is then locked so the user
                // cannot override it while GSM data is chosen.
                comboBoxTimezone.SelectedIndex = 12 - (Int32)(TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalMinutes / 60);
                comboBoxTimezone.Enabled = false;
            }
            else
            {
                comboBoxTimezone.Enabled = true;
            }
        }

        private void checkBoxSMS_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of checkBoxAlarmSMS, including changes made by Clear, Read and
            // SetXml, so the SMS mode choice is enabled only while alarm SMS is on.
            groupBoxSMS.Enabled = checkBoxAlarmSMS.Checked;
        }
    }
}
