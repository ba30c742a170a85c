/*
 * Provides the outputs page of a device configuration: it edits names and group assignments for up
 * to four wired outputs (relays, then open-collector outputs) and up to ten wireless outputs, each
 * with a type and a 4-byte code, plus the names of two output groups. Each row's controls are
 * found by name, as a designer prefix plus the row number, so the numeric suffixes in the designer
 * file are part of the logic. Read and Write move every field to and from the device as numbered
 * parameters, and GetXml and SetXml do the same for a settings file. Every wireless code shown in
 * a row is also registered in Globals.RfCodes under its first 7 characters, which code generation
 * uses to avoid repeats. The pair, on, off and copy buttons act on the row whose radio button is
 * checked and use the device passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using System.Drawing;

namespace Multiconfig
{
    public partial class UserControlKt4Outputs : UserControl, InterfaceModule
    {
        /// <summary>
        /// Used as the first line of the error message Write shows when a transfer fails.
        /// </summary>
        public string strWrite
        {
            get
            {
                return "Передача параметров выходов";
            }
        }
        /// <summary>
        /// The name attribute of the section GetXml writes and SetXml selects; both depend on it
        /// being the same string.
        /// </summary>
        private string strXml
        {
            get
            {
                return "Output";
            }
        }
        /// <summary>
        /// Used as the first line of the error message Read shows when reading fails.
        /// </summary>
        public string strRead
        {
            get
            {
                return "Считывание параметров выходов";
            }
        }
        /// <summary>
        /// The designer has exactly two group boxes, groupBoxGroup1 and groupBoxGroup2, so this
        /// must stay 2.
        /// </summary>
        private const int GR_COUNT = 2; // Количество групп выходов
        /// <summary>
        /// Equals relays plus open-collector outputs; only wired rows 1..WR_COUNT are read, written
        /// or exported, and the designer provides four rows.
        /// </summary>
        private int WR_COUNT;// Количество проводных выходов
        /// <summary>
        /// Number of wireless rows in use; the designer provides rows 1..10, so the constructor's
        /// rf argument must stay within that range.
        /// </summary>
        private int Count = 0; // Количество беспроводных выходов
        private int Relays = 0; // Количество релейных выходов
        private int OC = 0; // Количество выходов типа "открытый коллектор"
        /// <summary>
        /// rf, relays and oc decide how many rows take part in every loop, and oc together with
        /// relays decides which wired rows are shown.
        /// </summary>
        public UserControlKt4Outputs(IproDevice dev, int rf, int relays, int oc)
        {
            Count = rf;
            Relays = relays;
            OC = oc;
            WR_COUNT = relays + oc;
       
            // Must run before any control is touched, since every later step looks controls up by
            // name.
            InitializeComponent();
            
            Dock = DockStyle.Top;
            /* устанавливаем скрытие выходов типа ОК и связанных с ними элементов также, как и для выходов типа реле */
            if (oc == 0)
            {
                // With no open-collector outputs, rows 3 and 4 of the wired box are hidden.
                label5.Visible = label6.Visible = textBoxNameWr3.Visible = textBoxNameWr4.Visible = comboBoxWrGroup3.Visible = comboBoxWrGroup4.Visible = false;
                // The wired box shrinks from 150 to 110 pixels, so the two boxes below move up by
                // the same 40 pixels to close the gap.
                groupBoxWired.Size = new System.Drawing.Size(707, 110);
                groupBoxRf.Location = new Point(groupBoxRf.Location.X, groupBoxRf.Location.Y - 40);
                groupBoxGroupOutput.Location = new Point(groupBoxGroupOutput.Location.X, groupBoxGroupOutput.Location.Y - 40);
            }

            /* Поправка под исполнение с одним реле и одним выходом ОК */
            if (relays == 1 && oc == 1)
            {

                // With one relay and one open-collector output, WR_COUNT is 2, so rows 3 and 4 are
                // hidden just as when oc is 0.
                label5.Visible = label6.Visible = textBoxNameWr3.Visible = textBoxNameWr4.Visible = comboBoxWrGroup3.Visible = comboBoxWrGroup4.Visible = false;
                groupBoxWired.Size = new System.Drawing.Size(707, 110);
                groupBoxRf.Location = new Point(groupBoxRf.Location.X, groupBoxRf.Location.Y - 40);
                groupBoxGroupOutput.Location = new Point(groupBoxGroupOutput.Location.X, groupBoxGroupOutput.Location.Y - 40);
                // Row 2 then holds the open-collector output rather than a second relay, so its
                // caption changes to match the name GetOutputs and Defaults give it.
                label2.Text = "Выход 1";
            }

            // запрещаем прокрутку колесиком мыши с проводными выходами
            for (int i = 1; i <= WR_COUNT; i++)
                ((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i.ToString()]).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            // запрещаем прокрутку колесиком мыши с беспроводными выходами
            for (int i = 1; i <= Count; i++)
            {
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
                ((ComboBox)groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()]).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).Items.AddRange(new string[] { "НЕ ИСПОЛЬЗУЕТСЯ", "Реле TalsaNor", "Розетка", "Сирена" });
            }

            // Runs after the type lists are filled, because Clear sets SelectedIndex to 0 on each
            // type combo, which needs at least one item.
            Clear();

            // Kept for the button handlers; Read and Write use the device passed to them instead.
            this.dev = dev;
        }
        /// <summary>
        /// Setting Handled on the wheel event stops the combo from changing its selection while the
        /// user scrolls the page.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            HandledMouseEventArgs h = (HandledMouseEventArgs)e;
            h.Handled = true;
        }

        /// <summary>
        /// Returns the number of the first checked wireless radio button among rows 1..Count, or -1
        /// if none is checked; the radios share groupBoxRf, so normally only one is checked.
        /// </summary>
        public int SelectedItem
        {
            get
            {
                for (int i = 1; i <= Count; i++)
                    if (((RadioButton)groupBoxRf.Controls["radioButtonRf" + i.ToString()]).Checked)
                        return i;

                return -1;
            }
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
            
        }
        /// <summary>
        /// Builds the list of outputs other parts of the program can choose from; names left empty
        /// fall back to a default caption with the output's number.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            List<ClassOutputs> outputs = new List<ClassOutputs>();
            /* 
             * Не меняем порядок заполнения списка, т к номера выходов в приборе жестко запрограммированы
             */
            // Не используется
            outputs.Add(new ClassOutputs(0, 0, ClassOutputs.OutType.Wired, "НЕ ИСПОЛЬЗУЕТСЯ"));

            // Проводные выходы, в том числе реле и выходы типа ОК
            for (int i = 1; i <= Relays; i++)
                outputs.Add(new ClassOutputs(i, 0, ClassOutputs.OutType.Wired, ((groupBoxWired.Controls["textBoxNameWr" + (i).ToString()].Text == "") ? ("Реле " + (i).ToString()) : groupBoxWired.Controls["textBoxNameWr" + (i).ToString()].Text)));

            // Open-collector ids continue after the relays: with 2 relays and 1 open-collector
            // output, the latter gets id 3, is read from textBoxNameWr3, and defaults to "Выход
            // 1".
            for (int i = 1; i <= OC; i++)
                outputs.Add(new ClassOutputs(Relays + i, 0, ClassOutputs.OutType.Wired, ((groupBoxWired.Controls["textBoxNameWr" + (Relays + i).ToString()].Text == "") ? ("Выход " + (i).ToString()) : groupBoxWired.Controls["textBoxNameWr" + (Relays + i).ToString()].Text)));

            // Беспроводные выходы
            for (int i = 1; i <= Count; i++)
                // Розетка или сирена или реле
                if (((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).SelectedIndex > 0)
                    outputs.Add(new ClassOutputs(i, 0, ClassOutputs.OutType.Wireless, ((groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfName" + i.ToString()].Text == "") ? "Беспроводной выход " + i.ToString() : groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfName" + i.ToString()].Text)));

            // Группы, формирование списка групп по назначенным выходам
            bool flag = false;

            // Проводные выходы
            for (int i = 1; i <= WR_COUNT; i++)
                if (((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i.ToString()]).SelectedIndex == 1)
                    flag = true;

            // Беспроводные выходы
            for (int i = 1; i <= Count; i++)
                if (((ComboBox)groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()]).SelectedIndex == 1)
                    flag = true;

            // A group is listed only if at least one wired or wireless row selects it (index 1 for
            // group 1, index 2 for group 2); index 0 means no group.
            if (flag)
                outputs.Add(new ClassOutputs(1, 0, ClassOutputs.OutType.Group, ((textBoxGroupName1.Text == "") ? "Группа 1" : textBoxGroupName1.Text)));

            flag = false;
            // Проводные выходы
            for (int i = 1; i <= WR_COUNT; i++)
                if (((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i.ToString()]).SelectedIndex == 2)
                    flag = true;

            // Беспроводные выходы
            for (int i = 1; i <= Count; i++)
                if (((ComboBox)groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()]).SelectedIndex == 2)
                    flag = true;

            if (flag)
                outputs.Add(new ClassOutputs(2, 0, ClassOutputs.OutType.Group, ((textBoxGroupName2.Text == "") ? "Группа 2" : textBoxGroupName2.Text)));
            
            return outputs;
        }

        /// <summary>
        /// Resets every row to an unused, unnamed state and removes the codes of the cleared
        /// wireless rows from Globals.RfCodes.
        /// </summary>
        public void Clear()
        {
            for (int i = 1; i <= Count; i++)
            {
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).SelectedIndex = 0;
                ((Panel)groupBoxRf.Controls["panelRf" + i.ToString()]).Enabled = false;
                groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfName" + i.ToString()].Text = "";
                if (groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text != null && groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text != "")
                {
                    // The registry key is the first 7 characters of the dashed hex code, for
                    // example "12-34-50-78" gives "12-34-5", which matches what is added on
                    // generation and load.
                    Globals.RfCodes.Remove(groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text.Substring(0, 7));
                    groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].BackColor = SystemColors.Control;
                }
                // Cleared after the type was set to 0, so the change handler, which only creates a
                // code for a type above 0, does not fill it again.
                groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text = "";
                ((ComboBox)groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()]).SelectedIndex = 0;
            }
                // Row 1 becomes the selected row, so the buttons have a target after a reset.
                radioButtonRf1.Checked = true;

                panelControlRf.Enabled = false;

                textBoxGroupName1.Text = "";
                textBoxGroupName2.Text = "";

                for (int i = 0; i < WR_COUNT; i++) groupBoxWired.Controls["textBoxNameWr" + (i + 1).ToString()].Text = "";
                // All four wired group combos are reset, including rows hidden or outside
                // WR_COUNT, since they always exist in the designer.
                comboBoxWrGroup1.SelectedIndex = 0;
                comboBoxWrGroup2.SelectedIndex = 0;
                comboBoxWrGroup3.SelectedIndex = 0;
                comboBoxWrGroup4.SelectedIndex = 0;
        }
        /// <summary>
        /// Clear followed by default names: "Беспроводной выход N", "Группа 1/2", "Реле N" for
        /// relays and "Выход N" for open-collector outputs.
        /// </summary>
        public void Defaults()
        {
            Clear();
            // Радиовыходы
            for (int i = 1; i <= Count; i++)
            {
                groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfName" + i.ToString()].Text = "Беспроводной выход " + i.ToString();
            }
            
            // Группы
            textBoxGroupName1.Text = "Группа 1";
            textBoxGroupName2.Text = "Группа 2";

            
            // Проводные выходы
            for (int i = 0; i < Relays; i++)
                groupBoxWired.Controls["textBoxNameWr" + (i + 1).ToString()].Text = "Реле " + (i + 1).ToString();

            // Open-collector names start again from 1 but go into the rows after the relays: with
            // 2 relays, textBoxNameWr3 becomes "Выход 1".
            for (int i = 0; i < OC; i++)
                groupBoxWired.Controls["textBoxNameWr" + (i + Relays + 1).ToString()].Text = "Выход " + (i + 1).ToString();
        }
        public void SetBoardRevision(string rev)
        {
        }
        /// <summary>
        /// Shows or hides the group settings: the group-name box, both "Группа" column headers and
        /// each row's group combo within the active row counts.
        /// </summary>
        public bool Expert
        {
            get
            {
                return groupBoxGroupOutput.Visible;
            }
            set
            {
                groupBoxGroupOutput.Visible = label3.Visible = label14.Visible = value;
                for (int i = 1; i <= WR_COUNT; i++)
                {
                    groupBoxWired.Controls["comboBoxWrGroup" + i.ToString()].Visible = value;
                }
                for (int i = 1; i <= Count; i++)
                {
                    groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()].Visible = value;
                }
            }
        }
        /// <summary>
        /// Clears the page, then reads wired rows, groups and wireless rows in that order; any
        /// exception stops reading, shows a message and returns false, leaving the rows filled so
        /// far.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] b;

            bool result = true;

            Clear();
            try 
            {
                // Проводные выходы
                for (int i = 1; i <= WR_COUNT; i++)
                {
                    // Parameter 1 of a row is its name as Windows-1251 bytes ending in a zero
                    // byte.
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.OutWr, 0, i, 1)) != null)
                    {
                        string s = Encoding.GetEncoding(1251).GetString(b);
                        // Only the text before the first zero byte is kept; anything after the
                        // terminator is dropped.
                        groupBoxWired.Controls["textBoxNameWr" + i.ToString()].Text = s.Substring(0,s.IndexOf('\x000'));
                    }
                    // Parameter 4 is the group index byte, used directly as the combo index (0
                    // none, 1 or 2).
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.OutWr, 0, i, 4)) != null)
                    {
                        ((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i.ToString()]).SelectedIndex = b[0];
                    }
                }
                // Группы
                for (int i = 1; i <= GR_COUNT; i++)
                {
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.OutGroup, 0, i, 1)) != null)
                    {
                        string s = Encoding.GetEncoding(1251).GetString(b);
                        groupBoxGroupOutput.Controls["groupBoxGroup" + i.ToString()].Controls["textBoxGroupName" + i.ToString()].Text = s.Substring(0, s.IndexOf('\x000'));
                    }
                }

                // Беспроводные выходы
                for (int i = 1; i <= Count; i++)
                {
                    // Setting the type fires comboBoxSelectedIndexChanged, which enables the row
                    // and may fill an empty code box; the code read next then replaces that text.
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 0)) != null)
                    {
                        ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).SelectedIndex = b[0];
                    }
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 1)) != null)
                    {
                        string s = Encoding.GetEncoding(1251).GetString(b);
                        groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfName" + i.ToString()].Text = s.Substring(0,s.IndexOf('\x000'));
                    }
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 2)) != null)
                    {
                        // A code of all zero bytes means none is stored, so the box stays empty;
                        // any non-zero byte makes the whole array shown.
                        for (int j = 0; j < b.Length; j++)
                        {
                            if (b[j] != 0)
                            {
                                // BitConverter writes dashed hex, for example 12-34-56-78 for four
                                // bytes.
                                groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text = BitConverter.ToString(b);
                                if (groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text.Length > 7)
                                {
                                    groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].BackColor = Color.Green;
                                    // The loaded code is registered so newly generated codes avoid
                                    // its first 7 characters.
                                    Globals.RfCodes.Add(groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text.Substring(0, 7));
                                }
                                break;
                            }
                        }
                    }
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 4)) != null)
                    {
                        ((ComboBox)groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()]).SelectedIndex = b[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // The read-failure message combines strRead with the exception text.
                MessageBox.Show(strRead + ".\r\nЧтение закончилось неудачно\r\n" + ex.Message);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Writes the same parameters Read reads, in the same order; an exception stops the
        /// remaining writes, shows a message and returns false.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> b;
            
            bool result = true;
            
            try
            {
                for (int i = 1; i <= WR_COUNT; i++)
                {
                    // Names are trimmed, encoded as Windows-1251 and sent with a trailing zero
                    // byte, matching the terminator Read looks for.
                    b = new List<byte>(Encoding.GetEncoding(1251).GetBytes(groupBoxWired.Controls["textBoxNameWr" + i.ToString()].Text.Trim()));
                    b.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutWr, 0, i, 1, b.ToArray());
                    // The group combo index is sent as a single byte.
                    b = new List<byte>() { (byte)((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i.ToString()]).SelectedIndex };
                    dev.SetParameter(IproDevice.ParameterGroup.OutWr, 0, i, 4, b.ToArray());
                }
                // Группы
                for (int i = 1; i <= GR_COUNT; i++)
                {
                    b = new List<byte>();
                    b.AddRange(Encoding.GetEncoding(1251).GetBytes(groupBoxGroupOutput.Controls["groupBoxGroup" + i.ToString()].Controls["textBoxGroupName" + i.ToString()].Text.Trim()));
                    b.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutGroup, 0, i, 1, b.ToArray());
                }

                // Беспроводные выходы
                for (int i = 1; i <= Count; i++)
                {
                    // Parameter 0 is the type index as one byte, 0 meaning the row is not used.
                    b = new List<byte>() { (byte)((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).SelectedIndex };
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 0, b.ToArray());
                    b = new List<byte>(Encoding.GetEncoding(1251).GetBytes(groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfName" + i.ToString()].Text.Trim()));
                    b.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 1, b.ToArray());
                    b = new List<byte>();
                    // The four code bytes are parsed from the dashed hex at positions 0, 3, 6 and
                    // 9, so "12-34-50-78" gives 0x12, 0x34, 0x50, 0x78; an empty box sends four
                    // zero bytes, which Read treats as no code.
                    for (int j = 0; j < 4; j++)
                        if (groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text.Length > 0)
                            b.Add(Convert.ToByte(groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text.Substring(j * 3, 2), 16));
                        else 
                            b.Add(0);

                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 2, b.ToArray());
                    b = new List<byte>() { (byte)((ComboBox)groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()]).SelectedIndex };
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, i, 4, b.ToArray());
                }
            }
            catch (Exception ex)
            {
                // The write-failure message combines strWrite with the exception text.
                MessageBox.Show(strWrite + ".\r\nЗапись закончилась неудачно\r\n" + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Writes one section named by strXml with a nested section per wireless row, wired row and
        /// group; SetXml finds them by these same names, not by order.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", strXml);

            // Беспроводные выходы
            for (int i = 1; i <= Count; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", "WirelessOutput-" + i.ToString());
                xml.WriteParam(writer, "param", "type", ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "name", groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfName" + i.ToString()].Text);
                xml.WriteParam(writer, "param", "code", groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text);
                xml.WriteParam(writer, "param", "group", ((ComboBox)groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()]).SelectedIndex.ToString());
                writer.WriteEndElement();
            }

            // Штатные выходы
            for (int i = 1; i <= WR_COUNT; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", "WiredOutput-" + i.ToString());
                xml.WriteParam(writer, "param", "name", groupBoxWired.Controls["textBoxNameWr" + i.ToString()].Text);
                xml.WriteParam(writer, "param", "group", ((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i.ToString()]).SelectedIndex.ToString());
                writer.WriteEndElement();
            }
            // Группы выходов
            for (int i = 1; i <= GR_COUNT; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", "GroupOutput-" + i.ToString());
                xml.WriteParam(writer, "param", "name", groupBoxGroupOutput.Controls["groupBoxGroup" + i.ToString()].Controls["textBoxGroupName" + i.ToString()].Text);
                writer.WriteEndElement();
            }
            
            writer.WriteEndElement();
        }
        /// <summary>
        /// Reads back the sections GetXml writes; it does not clear the page first, so codes are
        /// added to Globals.RfCodes on top of what is already registered.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            
            // Проводные выходы
            for (int i = 1; i <= WR_COUNT; i++)
            {
                XmlNode node = xml.GetNode(sectionNode, "WiredOutput-" + i.ToString());
                groupBoxWired.Controls["textBoxNameWr" + i.ToString()].Text = xml.ReadParam(node, "name");
                ((ComboBox)groupBoxWired.Controls["comboBoxWrGroup" + i.ToString()]).SelectedIndex = int.Parse(xml.ReadParam(node, "group"));
            }
            // Группы
            for (int i = 1; i <= 2; i++)
            {
                // The loop bound 2 matches GR_COUNT.
                XmlNode node = xml.GetNode(sectionNode, "GroupOutput-" + i.ToString());
                groupBoxGroupOutput.Controls["groupBoxGroup" + i.ToString()].Controls["textBoxGroupName" + i.ToString()].Text = xml.ReadParam(node, "name");
            }
            // Беспроводные выходы
            for (int i = 1; i <= Count; i++)
            {
                // As in Read, setting the type fires the change handler before the stored code is
                // put in the box.
                XmlNode node = xml.GetNode(sectionNode, "WirelessOutput-" + i.ToString());
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).SelectedIndex = Int32.Parse(xml.ReadParam(node, "type"));
                groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfName" + i.ToString()].Text = xml.ReadParam(node, "name");
                groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text = xml.ReadParam(node, "code");
                // Only a code longer than 7 characters is coloured and registered, so an empty
                // code leaves the box plain.
                if (groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text.Length > 7)
                {
                    groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].BackColor = Color.Green;
                    Globals.RfCodes.Add(groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()].Text.Substring(0, 7)); 
                }
                ((ComboBox)groupBoxRf.Controls["panelRf" + i.ToString()].Controls["comboBoxRfGroup" + i.ToString()]).SelectedIndex = Int32.Parse(xml.ReadParam(node, "group"));
            }
        }
        /// <summary>
        /// Runs when a wireless type changes: it enables the row's panel and the command buttons
        /// for any type above 0, and gives a row without a code a new random one.
        /// </summary>
        private void comboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // The row number is the trailing digits of the sender's name, for example
            // "comboBoxRf10" gives 10, which picks panelRf10 and its controls.
            int i = int.Parse(System.Text.RegularExpressions.Regex.Match(((ComboBox)sender).Name, @"\d+$", System.Text.RegularExpressions.RegexOptions.RightToLeft).Value);
            groupBoxRf.Controls["panelRf" + i.ToString()].Enabled = (((ComboBox)sender).SelectedIndex > 0);
            if (((ComboBox)sender).SelectedIndex > 0)
            {
                byte[] code = new byte[4];
                Control tb = groupBoxRf.Controls["panelRf" + i.ToString()].Controls["textBoxRfCode" + i.ToString()];
                if (tb.Text == null || tb.Text == "")
                {
                    bool flag;
                    // Codes come from a cryptographic random generator and are redrawn until they
                    // differ from every registered code.
                    using (System.Security.Cryptography.RandomNumberGenerator random = System.Security.Cryptography.RandomNumberGenerator.Create())
                    {
                        do
                        {
                            flag = false;
                            random.GetBytes(code);
                            // The low four bits of the third byte are cleared, so a draw of 12 34
                            // 56 78 becomes 12 34 50 78.
                            code[2] &= 0xF0;
                            string codeStr = BitConverter.ToString(code);
                            // Проверка на совпадение с кодами других выходов
                            foreach (string s in Globals.RfCodes)
                            {
                                // Only the first 7 characters are compared, meaning the first two
                                // bytes and the high half of the third; "12-34-50-78" collides
                                // with any registered "12-34-5".
                                if (string.Compare(codeStr, 0, s, 0, 7) == 0)
                                    flag = true;
                            }
                        } while (flag);
                    }

                    tb.Text = BitConverter.ToString(code);
                    tb.BackColor = Color.Green;
                    // Registering the key keeps the next generated code from reusing it.
                    Globals.RfCodes.Add(tb.Text.Substring(0, 7));
                }
                panelControlRf.Enabled = true;
            }
            else
            {
                // With type 0 selected there is nothing to pair or switch, so the command buttons
                // are disabled.
                panelControlRf.Enabled = false;
            }
        }
        /// <summary>
        /// Focusing a row's name, code or type control checks that row's radio button, so the
        /// buttons act on the row being edited; "textBoxRfCode3" gives row 3.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            int i = int.Parse(System.Text.RegularExpressions.Regex.Match(((Control)sender).Name, @"\d+$", System.Text.RegularExpressions.RegexOptions.RightToLeft).Value);
            ((RadioButton)groupBoxRf.Controls["radioButtonRf" + i.ToString()]).Checked = true;
        }
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            int i = int.Parse(System.Text.RegularExpressions.Regex.Match(((Control)sender).Name, @"\d+$", System.Text.RegularExpressions.RegexOptions.RightToLeft).Value);
            if (((RadioButton)groupBoxRf.Controls["radioButtonRf" + i.ToString()]).Checked)
            {
                groupBoxRf.Controls["panelControlRf"].Enabled = (((ComboBox)groupBoxRf.Controls["comboBoxRf" + i.ToString()]).SelectedIndex == 0 ? false : true);
            }
        }
        /// <summary>
        /// The device given to the constructor, used by the pair, on, off and copy buttons.
        /// </summary>
        private IproDevice dev;
        /// <summary>
        /// Sends one command to a wireless output as parameter 3: the type byte, the first three
        /// code bytes and the command byte, five bytes in all.
        /// </summary>
        private void SendCommand(IproDevice dev, int id, byte cmd)
        {
            try
            {
                dev.Open();
                List<byte> _b = new List<byte>();
                // The type index comes first, then three bytes parsed from positions 0, 3 and 6 of
                // the dashed hex code; the fourth code byte is not sent.
                _b.Add((byte)((ComboBox)groupBoxRf.Controls["comboBoxRf" + id.ToString()]).SelectedIndex);
                for (int i = 0; i < 3; i++)
                    _b.Add(Convert.ToByte(groupBoxRf.Controls["panelRf" + id.ToString()].Controls["textBoxRfCode" + id.ToString()].Text.Substring(i * 3, 2), 16));
                _b.Add(cmd);
                dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, id, 3, 1, _b.ToArray(), 2000);
            }
            catch (Exception ex)
            {
                // Failures are only reported in a message box; the caller gets no result.
                MessageBox.Show("Не удалось отправить команду\r\n" + ex.Message);
            }
            finally
            {
                try
                {
                    // Close runs even after an error, and its own exception is ignored so the user
                    // sees only the first message.
                    dev.Close();
                }
                catch { }
            }
        }
        private void buttonOutputRfConnect_Click(object sender, EventArgs e)
        {
            // Command 2 is sent from the pair button.
            SendCommand(dev, SelectedItem, 2);
        }
        private void buttonOutputRfOn_Click(object sender, EventArgs e)
        {
            // Command 1 is sent from the on button.
            SendCommand(dev, SelectedItem, 1);
        }
        private void buttonOutputRfOff_Click(object sender, EventArgs e)
        {
            // Command 0 is sent from the off button.
            SendCommand(dev, SelectedItem, 0);
        }
        /// <summary>
        /// Stores a received code in the selected row: the bytes are reversed, then cut or
        /// zero-padded to four, and the row's old key in Globals.RfCodes is replaced.
        /// </summary>
        public void Set(byte[] code)
        {
            Array.Reverse(code);
            // For example {0x78, 0x56, 0x34, 0x12} becomes 12-34-56-78, and three bytes {A, B, C}
            // become C-B-A-00.
            Array.Resize<byte>(ref code, 4);

            Control tb = groupBoxRf.Controls["panelRf" + SelectedItem.ToString()].Controls["textBoxRfCode" + SelectedItem.ToString()];
            if (tb.Text != null && tb.Text != "")
            {
                Globals.RfCodes.Remove(tb.Text.Substring(0, 7));
            }
            tb.Text = BitConverter.ToString(code);
            tb.BackColor = Color.Green;
            Globals.RfCodes.Add(tb.Text.Substring(0, 7));
        }
        /// <summary>
        /// Copies a code received over the air into the selected row: the old code text is cleared,
        /// scanning is switched on, a waiting dialog collects the code, and scanning is switched
        /// off.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            groupBoxRf.Controls["panelRf" + SelectedItem.ToString()].Controls["textBoxRfCode" + SelectedItem.ToString()].Text = "";
            groupBoxRf.Controls["panelRf" + SelectedItem.ToString()].Controls["textBoxRfCode" + SelectedItem.ToString()].BackColor = System.Drawing.SystemColors.Control;
            try
            {
                dev.Open();
                // RfScan value 0x01 starts scanning; if the device refuses, no dialog is shown and
                // nothing else is sent.
                if (dev.SetParameter(IproDevice.ParameterGroup.RfScan, 0, 0, 0, new byte[] { 0x01 }))
                {
                    FormWaitingCode form = new FormWaitingCode("Передайте копируемый код", 5, dev);
                    if (form.ShowDialog() == DialogResult.OK)
                        Set(form.Code);
                    // Scanning is turned off with 0x00 whether or not a code was received.
                    dev.SetParameter(IproDevice.ParameterGroup.RfScan, 0, 0, 0, new byte[] { 0x00 });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Копирование закончилось неудачно\r\n" + ex.Message);
            }
            finally
            {
            	try
                {
                    // As in SendCommand, a failing Close is ignored so it cannot hide the earlier
                    // message.
                    dev.Close();
                }
                catch {}      
            }
        } 
    }
}
