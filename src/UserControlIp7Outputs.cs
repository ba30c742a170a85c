/*
 * Edits a device's output settings: four wired outputs, two output groups and Count wireless
 * outputs. Each wireless output has a type, a name, a 4-byte code and a group. Controls are looked
 * up by a name with the row number appended, so each row needs controls named that way in
 * groupBoxWired, groupBoxRf and its panelRf panels. Read and Write move the fields through
 * IproDevice parameters, addressed by parameter group, output number and sub-index, and GetXml and
 * SetXml move the same fields to and from an XML section. Wireless codes are tracked in the shared
 * Globals.RfCodes by their first three bytes as text, so loading, generating, learning and
 * clearing a code add or remove keys there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlIp7Outputs : UserControl, InterfaceModule
    {
        /// <summary>
        /// Number of wired rows used by the device and GetOutputs loops; GetXml and SetXml use the
        /// literal 4 for the same rows.
        /// </summary>
        const int WR_COUNT = 4;
        /// <summary>
        /// Number of output groups read and written; GetXml and SetXml use the literal 2 for the
        /// same groups.
        /// </summary>
        const int GR_COUNT = 2;
        const int RF_COUNT = 16;

        /// <summary>
        /// Device used by the send and learn buttons; Read and Write use the device passed to them
        /// instead.
        /// </summary>
        IproDevice dev;
        /// <summary>
        /// Heading shown at the start of the message box when Write fails; strRead does the same
        /// for Read.
        /// </summary>
        public string strWrite { get { return "Передача параметров выходов"; } }
        public string strRead { get { return "Считывание параметров выходов"; } }
        /// <summary>
        /// Name attribute of the XML section that GetXml writes and SetXml looks up.
        /// </summary>
        string strXml { get { return "Output"; } }
        /// <summary>
        /// Number of wireless rows in use, taken from the constructor; every wireless loop runs
        /// from 1 to Count, so rows past it are never touched.
        /// </summary>
        int Count = 0;
        /// <summary>
        /// Count must be set before the loops and Clear, since they all run over it. The type items
        /// are added in a fixed order, so index 0 is the first entry and indices 1 to 3 follow it;
        /// that index is the type byte Write and SendCommand send.
        /// </summary>
        public UserControlIp7Outputs(IproDevice dev, int num)
        {
            Count = num;
            InitializeComponent();
            Dock = DockStyle.Top;

            for (int i = 1; i <= WR_COUNT; i++)
                ((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i]).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);

            for (int i = 1; i <= Count; i++)
            {
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
                ((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            }

            for (int i = 1; i <= num; i++)
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).Items.AddRange(new object[] { "НЕ ИСПОЛЬЗУЕТСЯ", "Реле ИПРо", "Розетка", "Сирена" });
            Clear();

            this.dev = dev;
        }
        /// <summary>
        /// Setting Handled on the HandledMouseEventArgs that WinForms passes for MouseWheel stops
        /// the combo box from changing its selection when the wheel turns over it.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, EventArgs e)
	    {
          HandledMouseEventArgs h = (HandledMouseEventArgs)e;
          h.Handled = true;
	    }
        /// <summary>
        /// Returns the number of the first checked wireless radio button in 1..Count, or -1 if none
        /// is checked. The send, learn and Set paths build control names from this value.
        /// </summary>
        public int SelectedItem
        {
            get
            {
                for (int i = 1; i <= Count; i++) if (((RadioButton)groupBoxRf.Controls["radioButtonRf" + i]).Checked) return i;
                return -1;
            }
        }
        public void SetOutputs(ClassOutputs [] outputs)
        {
        }
        /// <summary>
        /// Builds the list of selectable outputs. Entry 0 always comes first. A wired or wireless
        /// output is listed by itself only while its group index is 0, and a group is listed only
        /// when at least one output points at it. For example, if wired 2 is set to group 1, wired
        /// 2 is left out and "Group 1" is added.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            List<ClassOutputs> list = new List<ClassOutputs>();
            list.Add(new ClassOutputs(0, 0, ClassOutputs.OutType.Wired, "НЕ ИСПОЛЬЗУЕТСЯ"));

            // An empty name box falls back to a fixed default name, here and for every other entry
            // below.
            if (comboBoxWrGroup1.SelectedIndex == 0)
            {
                list.Add(new ClassOutputs(1, 0, ClassOutputs.OutType.Wired, textBoxNameWr1.Text == "" ? "Реле 1" : textBoxNameWr1.Text));
            }
            if (comboBoxWrGroup2.SelectedIndex == 0)
            {
                list.Add(new ClassOutputs(2, 0, ClassOutputs.OutType.Wired, textBoxNameWr2.Text == "" ? "Реле 2" : textBoxNameWr2.Text));
            }
            if (comboBoxWrGroup3.SelectedIndex == 0)
            {
                list.Add(new ClassOutputs(3, 0, ClassOutputs.OutType.Wired, textBoxNameWr3.Text == "" ? "Выход 1" : textBoxNameWr3.Text));
            }
            if (comboBoxWrGroup4.SelectedIndex == 0)
            {
                list.Add(new ClassOutputs(4, 0, ClassOutputs.OutType.Wired, textBoxNameWr4.Text == "" ? "Выход 2" : textBoxNameWr4.Text));
            }

            // A wireless row counts only when its type index is above 0 and its group index is 0;
            // its number i is the output number in the entry.
            for (int i = 1; i <= Count; i++)
            {
                if (((ComboBox)groupBoxRf.Controls["comboBoxRf"+i]).SelectedIndex>0)
                {
                if (((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).SelectedIndex == 0)
                    {
                        list.Add(new ClassOutputs(i, 0, ClassOutputs.OutType.Wireless, groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text == "" ? "Беспроводной выход " + i.ToString() : groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text));
                    }
                }
            }

            //группы
            bool bExist = false;
            //первая
            for (int i = 1; i <= WR_COUNT; i++)
                if (((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i]).SelectedIndex == 1) bExist = true;
            // This scan checks the group box of every wireless row, including rows whose type
            // index is 0.
            for (int i = 1; i <= Count; i++)
                if (((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).SelectedIndex == 1) bExist = true;

            // Group entries are added after all plain outputs, numbered 1 and 2.
            if (bExist) 
                list.Add(new ClassOutputs(1, 0, ClassOutputs.OutType.Group, textBoxGroupName1.Text == "" ? "Группа 1" : textBoxGroupName1.Text));

            //вторая
            bExist = false;
            for (int i = 1; i <= WR_COUNT; i++)
                if (((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i]).SelectedIndex == 2) bExist = true;
            for (int i = 1; i <= Count; i++)
                if (((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).SelectedIndex == 2) bExist = true;
            if (bExist)
                list.Add(new ClassOutputs(2, 0, ClassOutputs.OutType.Group, textBoxGroupName2.Text == "" ? "Группа 2" : textBoxGroupName2.Text));

            return list;
        }
        /// <summary>
        /// Resets every row to index 0 and empty text. Each wireless code's key is removed from
        /// Globals.RfCodes before its text is emptied, which leaves the shared set without this
        /// control's codes.
        /// </summary>
        public void Clear()
        {
            for (int i = 1; i <= Count; i++)
            {
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).SelectedIndex = 0;

                ((Panel)groupBoxRf.Controls["panelRf" + i]).Enabled = false;

                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text = "" ;
                // Substring(0, 7) needs at least 7 characters; codes written by this class are 11
                // characters long, as in "1A-2B-30-4D".
                if (groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text != null && groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text != "")
                {
                    Globals.RfCodes.Remove(groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Substring(0, 7));
                    groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].BackColor = System.Drawing.SystemColors.Control;
                }
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text = "";

                ((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).SelectedIndex = 0;
            }

            // Row 1 becomes the selected row, and the command panel stays disabled until a row
            // with a type above 0 is chosen.
            radioButtonRf1.Checked = true;
            panelControlRf.Enabled = false;

            textBoxGroupName1.Text = "";
            textBoxGroupName2.Text = "";

            textBoxNameWr1.Text = "";
            textBoxNameWr2.Text = "";
            textBoxNameWr3.Text = "";
            textBoxNameWr4.Text = "";

            comboBoxWrGroup1.SelectedIndex = 0;
            comboBoxWrGroup2.SelectedIndex = 0;
            comboBoxWrGroup3.SelectedIndex = 0;
            comboBoxWrGroup4.SelectedIndex = 0;
        }
        /// <summary>
        /// Calls Clear first, so all group and type indices are back at 0, then fills every name
        /// box with its default text.
        /// </summary>
        public void Defaults()
        {
            Clear();

            for (int i = 1; i <= Count; i++)
            {
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text = "Беспроводной выход "+i;
            }
            textBoxGroupName1.Text = "Группа 1";
            textBoxGroupName2.Text = "Группа 2";

            textBoxNameWr1.Text = "Реле 1";
            textBoxNameWr2.Text = "Реле 2";
            textBoxNameWr3.Text = "Выход 1";
            textBoxNameWr4.Text = "Выход 2";
        }
        public void SetBoardRevision(string rev)
        {
        }
        /// <summary>
        /// The getter reports whether the group box is visible. The setter shows or hides it
        /// together with its labels and every wired and wireless group selector.
        /// </summary>
        public bool Expert
        {
            get { return groupBoxGroupOutput.Visible; }
            set
            {
                label14.Visible = 
                label3.Visible = 
                groupBoxGroupOutput.Visible = value;

                for (int i = 1; i <= WR_COUNT; i++)
                    groupBoxWired.Controls["comboBoxWrGroup" + i].Visible = value;

                for (int i = 1; i <= Count; i++)
                    groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i].Visible = value;
            }
        }

        /// <summary>
        /// Clear runs first, so keys of the old codes leave Globals.RfCodes before the loaded codes
        /// add theirs. A null response skips that field and leaves its cleared value. The first
        /// exception stops all remaining reads, shows a message and returns false.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] response;
            bool bRet = true;

            Clear();

            try
            {
                for (int i = 1; i <= WR_COUNT; i++)
                {
                    if ((response = dev.GetParameter(IproDevice.ParameterGroup.OutWr, 0, i, 1)) != null)
                    {
                        // Names are decoded as code page 1251 and cut at the first NUL. A response
                        // with no NUL makes IndexOf return -1, Substring throws, and the catch
                        // ends the read.
                        string temp = System.Text.Encoding.GetEncoding(1251).GetString(response);
                        groupBoxWired.Controls["textBoxNameWr" + i].Text = temp.Substring(0, temp.IndexOf('\0'));
                    }
                    // The first response byte is used directly as the combo box index; a value
                    // outside its items throws and ends the read.
                    if ((response = dev.GetParameter(IproDevice.ParameterGroup.OutWr, 0, i, 4)) != null)
                    {
                        ((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i]).SelectedIndex = response[0];
                    }
                }

                for (int i = 1; i <= GR_COUNT; i++)
                {
                    if ((response = dev.GetParameter(IproDevice.ParameterGroup.OutGroup, 0, i, 1)) != null)
                    {
                        string temp = System.Text.Encoding.GetEncoding(1251).GetString(response);
                        groupBoxGroupOutput.Controls["groupBoxGroup" + i].Controls["textBoxGroupName" + i].Text = temp.Substring(0, temp.IndexOf('\0'));
                    }
                }

                for (int i = 1; i <= Count; i++)
                {
                    // Sub-index 0 holds the wireless type, 1 the name, 2 the code and 4 the group,
                    // matching what Write sends.
                    if ((response = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 0)) != null)
                    {
                        ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).SelectedIndex = response[0];
                    }

                    string temp;
                    if ((response = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 1)) != null)
                    {
                        temp = System.Text.Encoding.GetEncoding(1251).GetString(response);
                        groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text = temp.Substring(0, temp.IndexOf('\0'));
                    }
                    if ((response = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 2)) != null)
                    {
                        // The code is shown only if some byte is nonzero, so an all-zero code
                        // leaves the box empty and adds no key. For example, bytes 1A 2B 30 4D
                        // show as "1A-2B-30-4D", and the key "1A-2B-30" is added.
                        for (int j = 0; j < response.Length; j++)
                        {
                            if (response[j] != 0)
                            {
                                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text = BitConverter.ToString(response);
                                // A length above 7 means at least three bytes were shown, enough
                                // for the 7-character key.
                                if (groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Length > 7)
                                {
                                    groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].BackColor = Color.Green;
                                    Globals.RfCodes.Add(groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Substring(0, 7));
                                }
                                break;
                            }
                        }
                    }
                    if ((response = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 4)) != null)
                    {
                        ((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).SelectedIndex = response[0];
                    }
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(strRead + ".\r\nЧтение закончилось неудачно\r\n" + e.Message);
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Sends every field of every row in a fixed order: wired, then groups, then wireless. An
        /// exception stops the remaining writes, but writes already sent stay on the device. A
        /// message is shown and false is returned.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> list;
            bool bRet = true;

            try
            {
                for (int i = 1; i <= WR_COUNT; i++)
                {
                    // Names are trimmed, encoded as code page 1251 and ended with one NUL byte,
                    // the form Read expects when it cuts at the NUL.
                    list = new List<byte>(System.Text.Encoding.GetEncoding(1251).GetBytes(groupBoxWired.Controls["textBoxNameWr" + i].Text.Trim()));
                    list.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutWr, 0, i, 1, list.ToArray());

                    // The group index goes as a single byte; it is the same index Read puts back
                    // into the combo box.
                    list = new List<byte>() { (byte)((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i]).SelectedIndex };
                    dev.SetParameter(IproDevice.ParameterGroup.OutWr, 0, i, 4, list.ToArray());
                }
                for (int i = 1; i <= GR_COUNT; i++)
                {
                    list = new List<byte>();
                    list.AddRange(System.Text.Encoding.GetEncoding(1251).GetBytes(groupBoxGroupOutput.Controls["groupBoxGroup" + i].Controls["textBoxGroupName" + i].Text.Trim()));
                    list.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutGroup, 0, i, 1, list.ToArray());
                }

                for (int i = 1; i <= Count; i++)
                {
                    list = new List<byte>();
                    list.Add((byte)((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).SelectedIndex);
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 0, list.ToArray());

                    list = new List<byte>(System.Text.Encoding.GetEncoding(1251).GetBytes(groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text.Trim()));
                    list.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 1, list.ToArray());

                    list = new List<byte>();
                    // Each code byte is parsed from the hex pair at offset j*3. For example,
                    // "1A-2B-30-4D" gives 0x1A, 0x2B, 0x30, 0x4D. An empty box sends four zeros; a
                    // non-empty text shorter than 11 characters makes Substring throw.
                    for (int j = 0; j < 4; j++)
                        if (groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Length > 0)
                            list.Add(Convert.ToByte(groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Substring(j * 3, 2), 16));
                        else list.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 2, list.ToArray());

                    list = new List<byte>() { (byte)((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).SelectedIndex };
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 4, list.ToArray());
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(strWrite + ".\r\nЗапись закончилась неудачно\r\n" + e.Message);
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Writes one section named by strXml with nested sections for wireless rows, then wired
        /// rows, then groups. Indices are stored as decimal text and names and codes as shown in
        /// their boxes.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            for (int i = 1; i <= Count; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "WirelessOutput-" + i);
                xml.WriteParam(writer, "param", "type", ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "name", groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text);
                xml.WriteParam(writer, "param", "code", groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text);
                xml.WriteParam(writer, "param", "group", ((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).SelectedIndex.ToString());
                writer.WriteEndElement();
            }

            for (int i = 1; i <= 4; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "WiredOutput-" + i);
                xml.WriteParam(writer, "param", "name", groupBoxWired.Controls["textBoxNameWr" + i].Text);
                xml.WriteParam(writer, "param", "group", ((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i]).SelectedIndex.ToString());
                writer.WriteEndElement();
            }

            for (int i = 1; i <= 2; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "GroupOutput-" + i);
                xml.WriteParam(writer, "param", "name", groupBoxGroupOutput.Controls["groupBoxGroup" + i].Controls["textBoxGroupName" + i].Text);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }
        /// <summary>
        /// Finds the section named strXml, then each nested section by name, so their order in the
        /// file does not matter. Stored indices are parsed with int.Parse and set directly on the
        /// combo boxes.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            
            for (int i = 1; i <= 4; i++)
            {
                XmlNode node = xml.GetNode(sectionNode, "WiredOutput-" + i);
                groupBoxWired.Controls["textBoxNameWr" + i].Text = xml.ReadParam(node, "name");
                ((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i]).SelectedIndex = int.Parse(xml.ReadParam(node, "group"));
            }

            for (int i = 1; i <= 2; i++)
            {
                XmlNode node = xml.GetNode(sectionNode, "GroupOutput-" + i);
                groupBoxGroupOutput.Controls["groupBoxGroup" + i].Controls["textBoxGroupName" + i].Text = xml.ReadParam(node, "name");
            }

            for (int i = 1; i <= Count; i++)
            {
                XmlNode node = xml.GetNode(sectionNode, "WirelessOutput-" + i);
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).SelectedIndex = int.Parse(xml.ReadParam(node, "type"));
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text = xml.ReadParam(node, "name");
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text = xml.ReadParam(node, "code");
                // The same length rule as in Read decides whether the loaded code is marked green
                // and its key added.
                if (groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Length > 7)
                {
                    groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].BackColor = Color.Green;
                    Globals.RfCodes.Add(groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Substring(0, 7));
                }
                ((ComboBox)groupBoxRf.Controls["panelRf" + i].Controls["comboBoxRfGroup" + i]).SelectedIndex = int.Parse(xml.ReadParam(node, "group"));
            }
        }

        /// <summary>
        /// The row number comes from the trailing digits of the sender's name; for example,
        /// "comboBoxRf12" gives 12. A type above 0 enables the row's panel, and the row gets a new
        /// code if its box is empty.
        /// </summary>
        private void comboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            int num = int.Parse(System.Text.RegularExpressions.Regex.Match(((ComboBox)sender).Name, @"\d+$", System.Text.RegularExpressions.RegexOptions.RightToLeft).Value);

            groupBoxRf.Controls["panelRf" + num].Enabled = ((ComboBox)sender).SelectedIndex > 0;
            //если беспроводное устройство, то надо создать код
            if (((ComboBox)sender).SelectedIndex > 0)
            {
                // A cryptographic generator fills the 4 code bytes; it is created on each call.
                System.Security.Cryptography.RandomNumberGenerator rnd = System.Security.Cryptography.RandomNumberGenerator.Create();
                byte[] rnd_buf = new byte[4];

                Control codeBox = groupBoxRf.Controls["panelRf" + num].Controls["textBoxRfCode" + num];

                if (codeBox.Text == null || codeBox.Text == "")
                {
                    bool b;

                    //проверка на Unique
                    do
                    {
                        b = false;

                        rnd.GetBytes(rnd_buf);
                        // Only the high nibble of the third byte is kept. For example, bytes 1A 2B
                        // 3C 4D become 1A 2B 30 4D.
                        rnd_buf[2] &= 0xf0;
                        string hash = BitConverter.ToString(rnd_buf);

                        // Only the first 7 characters are compared, which covers the first three
                        // bytes. Any match sets b, and the loop draws a new code until no key in
                        // Globals.RfCodes matches.
                        foreach (string str in Globals.RfCodes)
                        {
                            if (String.Compare(hash, 0, str, 0, 7) == 0) b = true; //найден дубликат - сгенерируем новый код
                        }
                    }
                    while (b);


                    // The code is stored as 11-character hyphenated hex, the form Write,
                    // SendCommand and Clear parse and cut.
                    codeBox.Text = BitConverter.ToString(rnd_buf);
                    codeBox.BackColor = Color.Green;
                    Globals.RfCodes.Add(codeBox.Text.Substring(0, 7));
                }
                panelControlRf.Enabled = true;
            }
            else
            {
                panelControlRf.Enabled = false;
            }
        }
        /// <summary>
        /// Focus entering any control of a row checks that row's radio button, so the command
        /// buttons act on the row being edited.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            int num = int.Parse(System.Text.RegularExpressions.Regex.Match(((Control)sender).Name, @"\d+$", System.Text.RegularExpressions.RegexOptions.RightToLeft).Value);
            ((RadioButton)groupBoxRf.Controls["radioButtonRf" + num]).Checked = true;
        }

        /// <summary>
        /// The row number comes from the sender's name. The event also fires when a radio button is
        /// unchecked, so the panel is updated only for the row that became checked.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            int num = int.Parse(System.Text.RegularExpressions.Regex.Match(((Control)sender).Name, @"\d+$", System.Text.RegularExpressions.RegexOptions.RightToLeft).Value);
            if (((RadioButton)groupBoxRf.Controls["radioButtonRf" + num]).Checked)
            {
                groupBoxRf.Controls["panelControlRf"].Enabled = ((ComboBox)groupBoxRf.Controls["comboBoxRf" + num]).SelectedIndex == 0 ? false : true;
            }
        }
        /// <summary>
        /// Sends five bytes: the row's type index, the first three code bytes parsed from the hex
        /// text, then the command byte. The code text must hold at least 8 characters, or Substring
        /// throws. The device is closed in finally, and any error from Close is ignored.
        /// </summary>
        private void SendCommand(IproDevice dev, int id, byte cmd)
        {
            try
            {
                dev.Open();
                List<byte> list = new List<byte>();
                list.Add((byte)((ComboBox)groupBoxRf.Controls["comboBoxRf" + id]).SelectedIndex);
                for (int i = 0; i < 3; i++)
                    list.Add(Convert.ToByte(groupBoxRf.Controls["panelRf" + id].Controls["textBoxRfCode" + id].Text.Substring(i * 3, 2), 16));
                list.Add(cmd);
                dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0,id, 3, 1, list.ToArray(),2000);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Не удалось отправить команду\r\n" + exc.Message);
            }
            finally { try { dev.Close(); } catch { } }

        }
        /// <summary>
        /// The command buttons differ only in the command byte sent to the SelectedItem row: 0x02
        /// here, 0x01 for on and 0 for off.
        /// </summary>
        private void buttonOutputRfConnect_Click(object sender, EventArgs e)
        {
            SendCommand(dev, SelectedItem, 0x02);
        }
        private void buttonOutputRfOn_Click(object sender, EventArgs e)
        {
            SendCommand(dev, SelectedItem, 0x01);
        }
        private void buttonOutputRfOff_Click(object sender, EventArgs e)
        {
            SendCommand(dev, SelectedItem, 0);
        }
        /// <summary>
        /// Array.Reverse reverses the caller's array in place; Resize then cuts it to 4 bytes or
        /// pads it with zeros. For example, received 11 22 33 becomes 33 22 11 00 and shows as
        /// "33-22-11-00".
        /// </summary>
        public void Set(byte [] code)
        {
            Array.Reverse(code);
            Array.Resize<byte>(ref code, 4);

            Control codeBox = groupBoxRf.Controls["panelRf" + SelectedItem]
                .Controls["textBoxRfCode" + SelectedItem];

            // Releases the old code's key before the new one is added, so the row keeps a single
            // entry in Globals.RfCodes.
            if (codeBox.Text != null && codeBox.Text != "")
            {
                Globals.RfCodes.Remove(codeBox.Text.Substring(0, 7));
            }
            codeBox.Text = BitConverter.ToString(code);
            codeBox.BackColor = Color.Green;
            Globals.RfCodes.Add(codeBox.Text.Substring(0, 7));
        }
        /// <summary>
        /// Empties the selected row's code box, turns on learn mode with a 1 byte, and waits in the
        /// dialog for a code. It then writes 0 to leave learn mode. Learn mode is only turned off
        /// if turning it on returned true.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            bool bFlag = true;
            groupBoxRf.Controls["panelRf" + SelectedItem]
                .Controls["textBoxRfCode" + SelectedItem].Text = "";
            groupBoxRf.Controls["panelRf" + SelectedItem]
                .Controls["textBoxRfCode" + SelectedItem].BackColor = System.Drawing.SystemColors.Control;

            try
            {
                dev.Open();
                if (dev.SetParameter(IproDevice.ParameterGroup.SysSetLearnRf, 0, 0, 0, new byte[]{1}))
                {
                    //ждать кода
                    FormWaitingCode F = new FormWaitingCode("Передайте копируемый код", 5, dev);
                    // Only an OK result stores the received code; any other result leaves the code
                    // box empty.
                    if (F.ShowDialog() == DialogResult.OK)
                        Set(F.Code);
                    dev.SetParameter(IproDevice.ParameterGroup.SysSetLearnRf, 0, 0, 0, new byte[] {0});
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "Копирование закончилось неудачно\r\n" + exc.Message);
                bFlag = false;
            }
            finally 
            { 
                try { dev.Close(); } 
                catch { bFlag = false; }
            }
        }
    }
}
