/*
 * Edits one zone group: a group name and which of 2 wired and 10 wireless zones belong to it, each
 * zone shown as a checkbox beside a read-only label. Read and Write move three ZoneGroup
 * parameters, indexed 0, 1 and 2 for this id, between the device and the controls. They carry the
 * name as a NUL-terminated code page 1251 string and two bitmasks where bit i drives checkbox i+1.
 * GetXml and SetXml keep the same state in an XML section named from id. Zone label texts arrive
 * separately through SetZoneWr and SetZoneRf.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlIp2ZoneGroup : UserControl, InterfaceModule
    {
        int id;

        public UserControlIp2ZoneGroup(IproDevice dev, int id)
        {
            InitializeComponent();
            Dock = DockStyle.Top;
            this.id = id;
            Clear();
        }

        #region InterfaceModule Members

        public string strWrite
        { get { return "Передача набора параметров для группы зон " + id.ToString(); } }

        public string strRead
        { get { return "Считывание набора параметров для группы зон " + id.ToString(); } }

        /// <summary>
        /// Checkboxes are found by the name prefix plus 1..count, so these counts must match the
        /// designer's checkbox names or a lookup returns null.
        /// </summary>
        readonly int ZONE_WR_COUNT = 2;
        readonly int ZONE_RF_COUNT = 10;

        string[] ZoneWr = null;
        string[] ZoneRf = null;

        /// <summary>
        /// XML section name for this group, e.g. id 3 gives "ZonesGroup-3".
        /// </summary>
        string strXml
        { get { return "ZonesGroup-" + id.ToString(); } }

        /// <summary>
        /// Resets only the name and checkboxes; zone label text boxes keep their text.
        /// </summary>
        public void Clear()
        {
            textBoxName.Text = "";
            for (int i = 0; i < ZONE_WR_COUNT; i++)
                ((CheckBox)groupBoxWired.Controls["checkBoxWr" + (i + 1).ToString()]).Checked = false;
            for (int i = 0; i < ZONE_RF_COUNT; i++)
                ((CheckBox)groupBoxRf.Controls["checkBoxRf" + (i + 1).ToString()]).Checked = false;
        }

        public void Defaults()
        {
            Clear();
            textBoxName.Text = "Группа " + id.ToString();
        }

        public void SetBoardRevision(string rev)
        { }

        public bool Read(IproDevice dev)
        {
            byte[] data;
            bool result = true;

            Clear();
            try // Чтение конфигурации
            {
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneGroup, 0, id, 0)) != null)
                {
                    string temp = System.Text.Encoding.GetEncoding(1251).GetString(data);
                    // The name must contain a '\0'; without one IndexOf gives -1, Substring
                    // throws, and the catch below reports failure.
                    textBoxName.Text = temp.Substring(0, temp.IndexOf('\0'));
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneGroup, 0, id, 1)) != null)
                {
                    // Needs at least two bytes. Example: bytes 05 00 give 5, so bits 0 and 2 check
                    // Rf1 and Rf3 (or Wr1 for the wired mask).
                    uint zoneBits = BitConverter.ToUInt16(data, 0);
                    for (int i = 0; i < ZONE_WR_COUNT; i++)
                        ((CheckBox)groupBoxWired.Controls["checkBoxWr" + (i + 1).ToString()]).Checked = ((zoneBits & (1 << i)) != 0 ? true : false);
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneGroup, 0, id, 2)) != null)
                    if (data != null)
                    {
                        uint zoneBits = BitConverter.ToUInt16(data, 0);
                        for (int i = 0; i < ZONE_RF_COUNT; i++)
                            ((CheckBox)groupBoxRf.Controls["checkBoxRf" + (i + 1).ToString()]).Checked = ((zoneBits & (1 << i)) != 0 ? true : false);
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                result = false;
            }

            return result;
        }

        public bool Write(IproDevice dev)
        {
            List<byte> data;
            int zoneBits;
            bool result = true;

            try // Запись конфигурации
            {
                // Name bytes plus a trailing zero, matching the terminator Read looks for.
                data = new List<byte>(System.Text.Encoding.GetEncoding(1251).GetBytes(textBoxName.Text));
                data.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.ZoneGroup, 0, id, 0, data.ToArray());

                zoneBits = 0;
                for (int i = 0; i < ZONE_WR_COUNT; i++)
                    if (((CheckBox)groupBoxWired.Controls["checkBoxWr" + (i + 1).ToString()]).Checked)
                        zoneBits |= (1 << i);
                // An int gives four bytes in machine byte order; Read uses only the first two.
                // With Wr1 and Wr2 checked the value is 3, sent as 03 00 00 00 on little-endian
                // machines.
                data = new List<byte>(BitConverter.GetBytes(zoneBits));
                dev.SetParameter(IproDevice.ParameterGroup.ZoneGroup, 0, id, 1, data.ToArray());

                zoneBits = 0;
                for (int i = 0; i < ZONE_RF_COUNT; i++)
                    if (((CheckBox)groupBoxRf.Controls["checkBoxRf" + (i + 1).ToString()]).Checked)
                        zoneBits |= (1 << i);
                data = new List<byte>(BitConverter.GetBytes(zoneBits));
                dev.SetParameter(IproDevice.ParameterGroup.ZoneGroup, 0, id, 2, data.ToArray());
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
            writer.WriteAttributeString("name", null, strXml);
            xml.WriteParam(writer, "param", "name", textBoxName.Text);
            string temp = "";
            for (int i = 0; i < ZONE_WR_COUNT; i++)
                temp += ((CheckBox)groupBoxWired.Controls["checkBoxWr" + (i + 1).ToString()]).Checked ? "1" : "0";
            xml.WriteParam(writer, "param", "wr", temp);
            temp = "";
            for (int i = 0; i < ZONE_RF_COUNT; i++)
                temp += ((CheckBox)groupBoxRf.Controls["checkBoxRf" + (i + 1).ToString()]).Checked ? "1" : "0";
            xml.WriteParam(writer, "param", "rf", temp);
            writer.WriteEndElement();
        }

        public void SetXml(XmlNode sectionNode)
        {
            // Selects the child section for this id; if absent, the reads below receive null.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            textBoxName.Text = xml.ReadParam(sectionNode, "name");

            string temp = xml.ReadParam(sectionNode, "wr");
            // The string must hold at least ZONE_WR_COUNT characters. Only '1' checks a box and
            // nothing unchecks, so call Clear first for an exact copy.
            for (int i = 0; i < ZONE_WR_COUNT; i++)
                if (temp[i] == '1')
                    ((CheckBox)groupBoxWired.Controls["checkBoxWr" + (i + 1).ToString()]).Checked = true;

            temp = xml.ReadParam(sectionNode, "rf");
            for (int i = 0; i < ZONE_RF_COUNT; i++)
                if (temp[i] == '1')
                    ((CheckBox)groupBoxRf.Controls["checkBoxRf" + (i + 1).ToString()]).Checked = true;
        }

        public List<ClassOutputs> GetOutputs()
        { return null; }

        public void SetOutputs(ClassOutputs[] outputs)
        { }

        public void SetZoneRf(List<string> zones)
        {
            // The array keeps the caller's original strings, including empty ones, while the loop
            // writes the default names back into the caller's list itself.
            ZoneRf = zones.ToArray();
            // The list must not have more entries than there are text boxes, since a missing name
            // yields null and setting Text then throws.
            for (int i = 0; i < ZoneRf.Length; i++)
            {
                if (zones[i] == "")
                    zones[i] = "Беспроводная зона " + (i + 1).ToString();
                ((TextBox)groupBoxRf.Controls["textBoxRf" + (i + 1).ToString()]).Text = zones[i];
            }
        }

        public void SetZoneWr(List<string> zones)
        {
            ZoneWr = zones.ToArray();
            for (int i = 0; i < ZoneWr.Length; i++)
            {
                if (zones[i] == "")
                    zones[i] = "Проводная зона " + (i + 1).ToString();
                ((TextBox)groupBoxWired.Controls["textBoxWr" + (i + 1).ToString()]).Text = zones[i];
            }
        }

        #endregion
    }
}
