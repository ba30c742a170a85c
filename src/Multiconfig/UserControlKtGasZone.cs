/*
 * Edits a gas-sensor zone: an enable flag, an alarm message, a notify flag, and two outputs that
 * each have a hold time or a "permanent" flag. Read and Write exchange these settings with an
 * IproDevice, one parameter per SendReceive call. GetXml and SetXml store them in the "ZoneGas"
 * XML section. The two output combo boxes list the outputs last passed to SetOutputs, which are
 * kept in Output. OutputSelected holds the chosen ClassOutputs for each slot, so SetOutputs must
 * run before Read or SetXml can match a stored output. Slot controls are found by name with the
 * slot number appended.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml;
using System.Text.RegularExpressions;

namespace Multiconfig
{
    public partial class UserControlKtGasZone : UserControl, InterfaceModule
    {
        /// <summary>
        /// Describes the write operation (transfer of gas sensor parameters) through
        /// InterfaceModule.
        /// </summary>
        public string strWrite
        {
            get
            {
                return "Передача параметров датчика газа";
            }
        }
        /// <summary>
        /// Describes the read operation (reading of gas sensor parameters) through InterfaceModule.
        /// </summary>
        public string strRead
        {
            get
            {
                return "Считывание параметров датчика газа";
            }
        }
        /// <summary>
        /// Name attribute of the XML section. GetXml writes it and SetXml looks it up, so both must
        /// agree.
        /// </summary>
        private string strXml
        {
            get
            {
                return "ZoneGas";
            }
        }

        /// <summary>
        /// The output chosen for each of the two slots, at index 0 and 1; null means the slot is
        /// unused. Read, SetXml, SetOutputs and the combo handler set it, and Write and GetXml
        /// serialize it.
        /// </summary>
        private ClassOutputs[] OutputSelected = null;
        /// <summary>
        /// The list last passed to SetOutputs. Combo item j corresponds to Output[j], so a selected
        /// index can be turned into a ClassOutputs and back.
        /// </summary>
        private ClassOutputs[] Output = null;

        public UserControlKtGasZone()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;

            // Marking the wheel event handled stops the wheel from changing these values while the
            // pointer is over them. The combo boxes get the wheel back only while their list is
            // open.
            numericUpDownTime1.MouseWheel += DoNothing_MouseWheel;
            numericUpDownTime2.MouseWheel += DoNothing_MouseWheel;
            comboBoxOut1.MouseWheel += DoNothing_MouseWheel;
            comboBoxOut2.MouseWheel += DoNothing_MouseWheel;

            // Allocated before Clear, because Clear writes null into both entries.
            OutputSelected = new ClassOutputs[2];
            Clear();
        }

        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // The wheel event passes HandledMouseEventArgs, and setting Handled makes the control
            // ignore the scroll.
            HandledMouseEventArgs eh = (HandledMouseEventArgs)e;
            eh.Handled = true;
        }

        public void SetBoardRevision(string rev)
        {
            //ничего не должно быть здесь
        }

        public void Clear()
        {
            textBoxMsg.Text = "";
            checkBoxEnable.Checked = false;
            checkBoxNotify.Checked = false;
            // Unchecking a box that is already unchecked raises no CheckedChanged, so the panel is
            // hidden here directly rather than through checkBoxEnable_CheckedChanged.
            panelControl.Visible = false;

            comboBoxOut1.SelectedIndex = 0;
            comboBoxOut2.SelectedIndex = 0;
            checkBoxOut1Permanent.Checked = false;
            checkBoxOut2Permanent.Checked = false;
            numericUpDownTime1.Value = 1;
            numericUpDownTime2.Value = 1;

            for (int i = 0; i < 2; i++)
            {
                OutputSelected[i] = null;
            }
        }

        /// <summary>
        /// Starts from the cleared state, then sets the default alarm message and turns
        /// notification on; the zone itself stays disabled.
        /// </summary>
        public void Defaults()
        {
            Clear();
            textBoxMsg.Text = "Датчик утечки газа";
            checkBoxNotify.Checked = true;
        }

        /// <summary>
        /// Each parameter is fetched with a request whose first byte is 0x02 and whose fifth byte
        /// selects the parameter. The reply payload starts at offset 6. A null reply disables the
        /// matching controls rather than failing. An exception shows a message and returns false.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            bool good = true;
            byte[] buf;
            Clear();

            try
            {
                buf = dev.SendReceive(new byte[] { 0x02, 0x05, 0x01, 0x00, /*доступный порт*/0x00 });
                if (buf != null)
                {
                    // Only 0x02 counts as enabled, which matches what Write sends.
                    checkBoxEnable.Checked = (buf[6] == 0x02);
                };
                buf = dev.SendReceive(new byte[] { 0x02, 0x05, 0x01, 0x00, /*сообщение*/0x02 });
                if (buf != null)
                {
                    // The message is decoded as Windows-1251 and cut at the first NUL terminator.
                    string temp = Encoding.GetEncoding(1251).GetString(buf, 6, buf.Length - 6);
                    textBoxMsg.Text = temp.Substring(0, temp.IndexOf('\0'));
                    textBoxMsg.Enabled = true;
                }
                else textBoxMsg.Enabled = false;

                for (int i = 0; i < 2; i++)
                {
                    // Parameters 0x03 and 0x04 hold outputs 1 and 2. In the reply, byte 6 is the
                    // type, byte 7 the device, byte 8 the channel, and bytes 9–10 the time.
                    buf = dev.SendReceive(new byte[] { 0x02, 0x05, 0x01, 0x00, (byte)(/*выход*/0x03 + i) });
                    if (buf != null)
                    {
                        ClassOutputs.OutType type = (ClassOutputs.OutType)buf[6];
                        int dev_no = buf[7];
                        int channel = buf[8];

                        // Device 0 means no output is assigned, and the combo shows index 0.
                        if (dev_no == 0)
                        {
                            ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()])).SelectedIndex = 0;
                            OutputSelected[i] = null;
                        }
                        else
                        {
                            // A temporary ClassOutputs built from the reply is compared with each
                            // entry of Output. On a match, the shared list entry replaces it and
                            // the combo shows that index. With no match, the temporary object
                            // stays selected and the combo keeps index 0 from Clear.
                            OutputSelected[i] = new ClassOutputs(dev_no, channel, type, "");
                            for (int j = 0; j < Output.Length; j++)
                            {
                                if (Output[j].Equals(OutputSelected[i]))
                                {
                                    OutputSelected[i] = Output[j];
                                    ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()])).SelectedIndex = j;

                                    // BitConverter reads the time as a UInt16; on a little-endian
                                    // machine, bytes 0x2C 0x01 give 300, which leaves the
                                    // permanent box unchecked. A time of 0 checks it.
                                    int time = BitConverter.ToUInt16(buf, 9);
                                    ((NumericUpDownTime)(groupBoxOutputs.Controls["numericUpDownTime" + (i + 1).ToString()])).Value = time;
                                    ((CheckBox)(groupBoxOutputs.Controls["checkBoxOut" + (i + 1).ToString() + "Permanent"])).Checked = (time == 0 ? true : false);
                                }
                            }
                        }

                        ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()])).Enabled = true;
                        ((CheckBox)(groupBoxOutputs.Controls["checkBoxOut" + (i + 1).ToString() + "Permanent"])).Enabled = true;
                    }
                    else
                    {
                        ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()])).Enabled = false;
                        ((NumericUpDownTime)(groupBoxOutputs.Controls["numericUpDownTime" + (i + 1).ToString()])).Enabled = false;
                        ((CheckBox)(groupBoxOutputs.Controls["checkBoxOut" + (i + 1).ToString() + "Permanent"])).Enabled = false;
                    }
                }

                buf = dev.SendReceive(new byte[] { 0x02, 0x05, 0x01, 0x00, /*уведомлять о тревоге*/0x07 });
                if (buf != null)
                {
                    // Any nonzero byte counts as notification on.
                    checkBoxNotify.Checked = (buf[6] != 0x00);
                };
            }
            catch (Exception e)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
                good = false;
            }

            return good;
        }

        /// <summary>
        /// Each parameter is sent with a request whose first byte is 0x01 and whose fifth byte is
        /// the parameter id, with the value bytes appended, in the same order Read uses. Replies go
        /// into buf unchecked. Only an exception makes the method show a message and return false.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            byte[] buf;
            List<byte> list;
            int i;

            bool good = true;

            try
            {
                list = new List<byte> { 0x01, 0x05, 0x01, 0x00, /*доступный зона*/0x00 };
                // 0x02 enables the zone and 0x00 disables it, as Read expects.
                list.Add((byte)(checkBoxEnable.Checked ? 0x02 : 0x00));
                buf = dev.SendReceive(list.ToArray());

                list = new List<byte> { 0x01, 0x05, 0x01, 0x00, /*сообщение*/0x02 };
                // The text, limited to 24 characters by the text box, is encoded as Windows-1251.
                // It is followed by a NUL terminator, which Read relies on to cut the string.
                list.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxMsg.Text));
                list.Add(0x00);
                buf = dev.SendReceive(list.ToArray());

                for (i = 0; i < 2; i++)
                {
                    list = new List<byte> { 0x01, 0x05, 0x01, 0x00, (byte)(/*выход*/0x03 + i) };
                    if (OutputSelected[i] == null)
                    {
                        // An unused slot is sent as five zero bytes: type, device, channel and a
                        // zero time.
                        list.AddRange(new byte[5]);
                    }
                    else
                    {
                        list.Add((byte)OutputSelected[i].Type);
                        list.Add((byte)OutputSelected[i].Device);
                        list.Add((byte)OutputSelected[i].Channel);
                        // A permanent output sends time 0. Otherwise the spinner value is packed
                        // low byte first, so 300 becomes 0x2C then 0x01.
                        int time = ((CheckBox)(groupBoxOutputs.Controls["checkBoxOut" + (i + 1).ToString() + "Permanent"])).Checked ? 
                                0 : 
                                (int)((NumericUpDownTime)(groupBoxOutputs.Controls["numericUpDownTime" + (i + 1).ToString()])).Value;
                        list.Add((byte)(time));
                        list.Add((byte)(time >> 8));
                    }
                    buf = dev.SendReceive(list.ToArray());
                }

                list = new List<byte> { 0x01, 0x05, 0x01, 0x00, /*уведомлять о тревоге*/0x07 };
                // 0x1F is sent when notification is on; Read accepts any nonzero value as on.
                int value = checkBoxNotify.Checked ? 0x1F : 0;
                list.Add((byte)(value));
                buf = dev.SendReceive(list.ToArray());
            }
            catch (Exception e)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + e.Message);
                good = false;
            }

            return good;
        }

        /// <summary>
        /// Writes the ZoneGas section with the params en, messageAlarm and notifications. Then, for
        /// each slot, it writes an "output-N" section that holds a nested "output" section (type,
        /// device, channel), followed by permanent and time. SetXml reads back this same layout.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            //запись секции зоны
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);
            //доступен
            xml.WriteParam(writer, "param", "en", checkBoxEnable.Checked ? "1" : "0");
            //сообщение
            xml.WriteParam(writer, "param", "messageAlarm", textBoxMsg.Text);
            //уведомлять о тревоге
            xml.WriteParam(writer, "param", "notifications", checkBoxNotify.Checked ? "1" : "0");

            //выходы
            for (int i = 1; i <= 2; i++)
            {
            //запись секции выхода
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output-" + i.ToString());

                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output");
            //тип
                if (OutputSelected[i - 1] == null)
                {
                    // An unused slot is stored with all three fields at 0, which SetXml reads as
                    // device 0, meaning no output.
                    xml.WriteParam(writer, "param", "type", "0");
                    xml.WriteParam(writer, "param", "device", "0");
                    xml.WriteParam(writer, "param", "channel", "0");
                }
                else
                {
                    xml.WriteParam(writer, "param", "type", ((int)OutputSelected[i - 1].Type).ToString());
                    xml.WriteParam(writer, "param", "device", OutputSelected[i - 1].Device.ToString());
                    xml.WriteParam(writer, "param", "channel", OutputSelected[i - 1].Channel.ToString());
                }
                writer.WriteEndElement();
            //не отключать
                xml.WriteParam(writer, "param", "permanent", ((CheckBox)(groupBoxOutputs.Controls["checkBoxOut" + i.ToString() + "Permanent"])).Checked ? "1" : "0");
            //время
                xml.WriteParam(writer, "param", "time", ((NumericUpDownTime)(groupBoxOutputs.Controls["numericUpDownTime" + i.ToString()])).Value.ToString());

                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Takes the parent node and selects its child section named by strXml. Controls and
        /// OutputSelected are restored from the layout GetXml writes. Stored outputs are matched
        /// against Output as in Read, but the search stops at the first match.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            //доступен
            checkBoxEnable.Checked = xml.ReadParam(sectionNode, "en") == "1";
            //сообщение
            textBoxMsg.Text = xml.ReadParam(sectionNode, "messageAlarm");
            //уведомлять о тревоге
            checkBoxNotify.Checked = xml.ReadParam(sectionNode, "notifications") == "1";

            for (int i = 1; i <= 2; i++)
            {
                // Permanent is set before time; checking it disables the time spinner through
                // checkBoxOutPepmanent_CheckedChanged.
                XmlNode node = xml.GetNode(sectionNode, "output-" + i.ToString());
                //не отключать
                ((CheckBox)(groupBoxOutputs.Controls["checkBoxOut" + i.ToString() + "Permanent"])).Checked = (xml.ReadParam(node, "permanent") == "1" ? true : false);
                //время
                ((NumericUpDownTime)(groupBoxOutputs.Controls["numericUpDownTime" + i.ToString()])).Value = int.Parse(xml.ReadParam(node, "time"));

            //запись о выходе
                node = xml.GetNode(node, "output");
                //тип
                ClassOutputs.OutType type = (ClassOutputs.OutType)int.Parse(xml.ReadParam(node, "type"));
                //устройство
                int device = int.Parse(xml.ReadParam(node, "device"));
                //канал
                int channel = int.Parse(xml.ReadParam(node, "channel"));

                if (device == 0)
                {
                    ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + i.ToString()])).SelectedIndex = 0;
                    OutputSelected[i - 1] = null;
                }
                else
                {
                    // If no entry of Output matches, the unmatched object stays in OutputSelected
                    // and the combo keeps its previous index.
                    OutputSelected[i - 1] = new ClassOutputs(device, channel, type, "");
                    for (int j = 0; j < Output.Length; j++)
                    {
                        if (Output[j].Equals(OutputSelected[i - 1]))
                        {
                            OutputSelected[i - 1] = Output[j];
                            ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + i.ToString()])).SelectedIndex = j;
                            break;
                        }
                    }
                }
            }
        }

        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        /// <summary>
        /// Refills both combo boxes with the names from outputs and reselects the entry equal to
        /// the slot's OutputSelected; with no match, j stays 0. Output is replaced only after both
        /// slots are processed.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            for (int i = 1; i <= 2; i++)
            {
                int j = 0;
                ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + i.ToString()])).Items.Clear();
                for (int x = 0; x < outputs.Length; x++)
                {
                    ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + i.ToString()])).Items.Add(outputs[x].Name);
                    if (outputs[x].Equals(OutputSelected[i - 1])) j = x;
                }
                ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + i.ToString()])).SelectedIndex = j;
            //выход между показами окна был отключен 
                if ((OutputSelected[i - 1] != null && OutputSelected[i - 1].Device != 0) && j == 0)
                {
                    // A chosen output with a nonzero device whose index ends at 0 triggers a
                    // warning with the device number and name. The slot is then cleared, so Write
                    // and GetXml treat it as unused.
                    MessageBox.Show("Был отключен беспроводной выход №" + OutputSelected[i - 1].Device.ToString()
                        + "\r\n\"" + OutputSelected[i - 1].Name
                        + "\",\r\nиспользуемый во вкладке \"Датчик газа\""
                        + ",\r\nпараметр \"Выход " + i.ToString() + "\"");
                    OutputSelected[i - 1] = null;
                }
            }

            Output = outputs;
        }

        /// <summary>
        /// Wired to DropDownClosed, so it restores wheel suppression itself by calling
        /// comboBox_DropDownClosed. The slot number comes from the trailing digits of the sender's
        /// name, so "comboBoxOut2" gives 2.
        /// </summary>
        private void comboBoxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = int.Parse(Regex.Match(((ComboBox)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
            comboBox_DropDownClosed(sender, e);

            // A nonzero choice already used by the other slot is refused. A message names that
            // slot, the combo is reset to 0, and the method returns before OutputSelected changes.
            for (int i = 1; i <= 2; i++)
            {
                if (i == n) continue;
                if ((((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + n.ToString()])).SelectedIndex > 0) &&
                    (((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + n.ToString()])).SelectedIndex == ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + i.ToString()])).SelectedIndex))
                {
                    MessageBox.Show("\"" + ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + n.ToString()])).Text + "\" используется для выхода №" + i.ToString());
                    ((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + n.ToString()])).SelectedIndex = 0;
                    return;
                }
            }

            //set outputselected
            if (((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + n.ToString()])).SelectedIndex == 0) OutputSelected[n - 1] = null;
            else if (Output != null && Output.Length > 0) OutputSelected[n - 1] = Output[((ComboBox)(groupBoxOutputs.Controls["comboBoxOut" + n.ToString()])).SelectedIndex];
        }

        private void checkBoxOutPepmanent_CheckedChanged(object sender, EventArgs e)
        {
            // The first 12 characters of "checkBoxOut1Permanent" are "checkBoxOut1", so the
            // trailing-digit match yields slot 1. The time spinner stays enabled only while the
            // permanent box is clear.
            int n = int.Parse(Regex.Match(((CheckBox)sender).Name.Substring(0, 12), @"\d+$", RegexOptions.RightToLeft).Value);
            groupBoxOutputs.Controls["numericUpDownTime" + n.ToString()].Enabled = !((CheckBox)(groupBoxOutputs.Controls["checkBoxOut" + n.ToString() + "Permanent"])).Checked;
        }

        /// <summary>
        /// Lets the wheel scroll the open list; comboBox_DropDownClosed adds the suppression back.
        /// </summary>
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel -= DoNothing_MouseWheel;
        }

        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel += DoNothing_MouseWheel;
        }

        private void checkBoxEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the settings panel only while the zone is enabled.
            panelControl.Visible = checkBoxEnable.Checked;
        }
    }
}
