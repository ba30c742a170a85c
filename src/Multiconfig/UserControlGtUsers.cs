/*
 * Edits and transfers a device's phone lists: five admin numbers, a grid of user numbers with IDs,
 * and two option selectors. Read and Write exchange these with an IproDevice through numbered
 * parameters in the Users group. Both try a combined parameter first and fall back to separate
 * ones when it is refused or absent. GetXml and SetXml save and load the same data as nested
 * sections, and the import and export buttons move the grid to and from "phone;id" text lines. The
 * field totalUsers holds the slot count: it bounds the device loops and how far the grid may grow,
 * and UpdateCapacityString shows the row count against it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;

namespace Multiconfig {
    public partial class UserControlGtUsers : UserControl, InterfaceModule {
        /// <summary>
        /// Number of user slots. Clear sets it to 2500; Read and Write replace it with the device's
        /// count from parameter 2, and SetXml with the saved "total". Read and Write loop over
        /// exactly this many slots, and dataGridView1_UserChangedRow stops new rows once the grid
        /// passes it.
        /// </summary>
        private int totalUsers = 0;

        /// <summary>
        /// Builds the controls and attaches the same input hint to the five admin boxes and the
        /// user group box. It ends with Clear, so the control starts with index 0 selectors, empty
        /// boxes and 2500 slots.
        /// </summary>
        public UserControlGtUsers() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            System.Windows.Forms.ToolTip hint = new System.Windows.Forms.ToolTip();
            hint.AutoPopDelay = 5000;
            hint.InitialDelay = 1000;
            hint.ReshowDelay = 500;
            hint.ShowAlways = true;
            hint.SetToolTip(textBoxAdmin1, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            hint.SetToolTip(textBoxAdmin2, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            hint.SetToolTip(textBoxAdmin3, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            hint.SetToolTip(textBoxAdmin4, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            hint.SetToolTip(textBoxAdmin5, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            hint.SetToolTip(groupBoxUsers, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            // Balloon tooltip stored in the field tt; the import handler declares a local string
            // with the same name, which hides this field inside that method.
            tt = new ToolTip();
            tt.IsBalloon = true;
            Clear();
        }

        /// <summary>
        /// These titles open the message box shown when Read or Write fails.
        /// </summary>
        public string strWrite { get { return "Передача параметров пользователей"; } }
        public string strRead { get { return "Считывание параметров пользователей"; } }
        /// <summary>
        /// Name of the outer XML section that GetXml writes and SetXml looks up.
        /// </summary>
        private string strXml { get { return "Accounts"; } }

        /// <summary>
        /// Resets to an empty state. Both selectors go to index 0, and with access at 0 the access
        /// handler keeps the saving box enabled.
        /// </summary>
        public void Clear() {
            comboBoxAccess.SelectedIndex = 0;
            comboBoxSaving.SelectedIndex = 0;

            textBoxAdmin1.Text = "";
            textBoxAdmin2.Text = "";
            textBoxAdmin3.Text = "";
            textBoxAdmin4.Text = "";
            textBoxAdmin5.Text = "";

            // Default slot count until a device or a saved file supplies one. The bar range
            // follows it so that UpdateCapacityString can clamp against it.
            totalUsers = 2500;
            progressBar1.Maximum = totalUsers;
            // Closes any open cell editor before the rows are removed.
            dataGridView1.EndEdit();
            dataGridView1.Rows.Clear();
            dataGridView1.Refresh();
            UpdateCapacityString();
        }

        /// <summary>
        /// Starts from Clear, then selects access index 1. Through
        /// comboBoxAccess_SelectedIndexChanged this disables the saving box and forces it to 0.
        /// Each admin box is pre-filled with +7, which Write sends as "7".
        /// </summary>
        public void Defaults() {
            Clear();

            comboBoxAccess.SelectedIndex = 1;

            textBoxAdmin1.Text = "+7";
            textBoxAdmin2.Text = "+7";
            textBoxAdmin3.Text = "+7";
            textBoxAdmin4.Text = "+7";
            textBoxAdmin5.Text = "+7";
        }

        public void SetBoardRevision(string rev) {
        }

        /// <summary>
        /// Reads everything from the device into freshly cleared controls. Any exception, such as a
        /// selector index out of range or a failed string cut, is caught at the end and shown with
        /// strRead, and the method returns false. Rows read before the failure stay in the grid.
        /// </summary>
        public bool Read(IproDevice dev) {
            byte[] data;
            bool result = true;
            Clear();

            try {
                // Parameter 4 returns access and saving together as bytes 0 and 1. Saving is set
                // before access, so if access becomes 1 the access handler resets saving to 0. In
                // the fallback through parameters 12 and 13, access is set first, so the saving
                // value read afterwards is kept, though its box is disabled.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, 0, 0, 4)) != null) {
                    comboBoxSaving.SelectedIndex = data[1];
                    comboBoxAccess.SelectedIndex = data[0];
                } else {
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, 0, 0, 12)) != null) {
                        comboBoxAccess.SelectedIndex = data[0];
                    }
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, 0, 0, 13)) != null) {
                        comboBoxSaving.SelectedIndex = data[0];
                    }
                }

                for (int i = 1; i <= 5; i++) {
                    // The admin slots 1 to 5 are addressed by the second address byte. The device
                    // stores the digits without the plus sign, decoded with code page 1251. The
                    // plus is put back and the text is cut at the first zero byte. A reply with no
                    // zero byte makes IndexOf return -1, so Substring throws and the read ends in
                    // the catch.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, 0, i, 0)) != null) {
                        String phone = "+" + Encoding.GetEncoding(1251).GetString(data);
                        groupBoxAdmin.Controls["textBoxAdmin" + i.ToString()].Text = phone.Substring(0, phone.IndexOf('\0'));
                    }
                }

                // Parameter 2 holds two 16-bit values in BitConverter byte order: bytes 0-1 are
                // the slot count and bytes 2-3 the used count. On a little-endian machine, D0 07
                // 2A 00 gives 2000 slots with 42 used. Value is zeroed before Maximum changes and
                // set afterwards, so the used count is checked against the new range.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, 0, 0, 2)) != null) {
                    totalUsers = BitConverter.ToUInt16(data, 0);
                    int index = BitConverter.ToUInt16(data, 2);
                    labelUserCapacity.Text = "Используется " + index + " из " + totalUsers + " номеров";
                    progressBar1.Value = 0;
                    progressBar1.Maximum = totalUsers;
                    progressBar1.Value = index;
                }

                // Every slot is read, empty or not. The slot index is split into a low byte and a
                // high byte, so slot 300 is addressed as 44 and 1.
                for (int i = 0; i < totalUsers; i++) {
                    string phone = null;
                    int id = 0;
                    int idlength = 0;
                    // Parameter 1 is the whole record: bytes 0-1 are the ID, byte 2 is a length
                    // byte, and the rest is the phone text. If the device answers null, the three
                    // parts are read separately from parameters 11, 10 and 14.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, (byte)(i % 256), (byte)(i / 256), 1)) != null) {
                        phone = Encoding.GetEncoding(1251).GetString(data, 3, data.Length - 3);
                        id = BitConverter.ToUInt16(data, 0);
                        idlength = data[2];
                    } else {
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, (byte)(i % 256), (byte)(i / 256), 11)) != null) {
                            phone = Encoding.GetEncoding(1251).GetString(data);
                        }
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, (byte)(i % 256), (byte)(i / 256), 10)) != null) {
                            id = BitConverter.ToUInt16(data, 0);
                        }
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, (byte)(i % 256), (byte)(i / 256), 14)) != null) {
                            idlength = data[0];
                        }
                    }
                    // The phone text is cut at its first zero byte, so a slot whose text starts
                    // with zero adds no row. IDs are padded to four digits, so 42 shows as 0042.
                    if (phone != null) {
                        phone = phone.Substring(0, phone.IndexOf('\0'));
                        if (phone != "") {
                            dataGridView1.Rows.Add(new Object[] { phone, id.ToString("0000") });
                        }
                    }
                }
            } catch (Exception e) {
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + e.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Writes the options, the admin numbers and every user slot, handling errors the same way
        /// as Read. The slot count is fetched again first, so the loop covers exactly the device's
        /// slots.
        /// </summary>
        public bool Write(IproDevice dev) {
            byte[] data;
            List<byte> bytes;
            bool result = true;
            try {
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Users, 0, 0, 2)) != null) {
                    totalUsers = BitConverter.ToUInt16(data, 0);
                    progressBar1.Value = 0;
                    progressBar1.Maximum = totalUsers;
                }
                // The combined parameter 4 is tried first. If SetParameter returns false, the two
                // bytes go to 12 and 13 one at a time, the layout Read falls back to.
                bytes = new List<byte>{(byte)comboBoxAccess.SelectedIndex, (byte)comboBoxSaving.SelectedIndex};
                if (!dev.SetParameter(IproDevice.ParameterGroup.Users, 0, 0, 4, bytes.ToArray())) {
                    dev.SetParameter(IproDevice.ParameterGroup.Users, 0, 0, 12, new byte[] { bytes[0] });
                    dev.SetParameter(IproDevice.ParameterGroup.Users, 0, 0, 13, new byte[] { bytes[1] });
                }

                // Each admin number is sent trimmed, with every plus removed and a zero byte
                // appended, so "+7900" becomes the bytes of "7900" followed by 0. For protocol v3,
                // a one-byte zero array also goes to index 3 of each admin slot. After the loop it
                // goes to index 15 through the longer SetParameter overload.
                for (int i = 1; i <= 5; i++) {
                    bytes = new List<byte>();
                    bytes.AddRange(Encoding.GetEncoding(1251).GetBytes(groupBoxAdmin.Controls["textBoxAdmin" + i.ToString()].Text.Trim().Replace("+", "")));
                    bytes.Add((byte)0);
                    dev.SetParameter(IproDevice.ParameterGroup.Users, 0, i, 0, bytes.ToArray());
                    if (dev.ProtocolVersion == IproDevice.ProtocolType.v3) {
                        dev.SetParameter(IproDevice.ParameterGroup.Users, 0, i, 3, new byte[1]);
                    }
                }
                if (dev.ProtocolVersion == IproDevice.ProtocolType.v3) {
                    dev.SetParameter(IproDevice.ParameterGroup.Users, 0, 0, 15, 1, new byte[1], 7000);
                }

                // Slots past the last grid row are still written, with an empty phone and ID 0, so
                // the device's remaining slots are overwritten blank. The trailing new-row
                // placeholder has null cells and is written the same way. Rows beyond totalUsers
                // are not sent.
                for (int i = 0; i < totalUsers; i++) {
                    String phone = "";
                    String id = "0";
                    if (i < dataGridView1.Rows.Count) {
                        phone = (String)dataGridView1.Rows[i].Cells[0].Value;
                        phone = (phone == null) ? "" : phone;
                        id = (String)dataGridView1.Rows[i].Cells[1].Value;
                        id = (id == null || id == "") ? "0" : id;
                    }

                    // The record layout mirrors what Read parses: two ID bytes, a zero in the
                    // length position, the phone digits without the plus, and a terminating zero.
                    // On a little-endian machine, ID "0042" with phone "123" gives 42, 0, 0, then
                    // '1', '2', '3', 0. An ID over 65535 makes Convert.ToUInt16 throw, which ends
                    // the write.
                    bytes = new List<byte>();
                    bytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(id)));
                    bytes.Add((byte)0);
                    bytes.AddRange(Encoding.GetEncoding(1251).GetBytes(phone.Trim().Replace("+", "")));
                    bytes.Add((byte)0);

                    // If the combined write is refused, the first three bytes go separately to
                    // parameters 10 and 14. The remainder, the phone plus its terminator, goes to
                    // 11.
                    if (!dev.SetParameter(IproDevice.ParameterGroup.Users, (byte)(i % 256), (byte)(i / 256), 1, bytes.ToArray())) {
                        dev.SetParameter(IproDevice.ParameterGroup.Users, (byte)(i % 256), (byte)(i / 256), 10, new byte[] { bytes[0], bytes[1] });
                        dev.SetParameter(IproDevice.ParameterGroup.Users, (byte)(i % 256), (byte)(i / 256), 14, new byte[] { bytes[2] });
                        bytes.RemoveRange(0, 3);
                        dev.SetParameter(IproDevice.ParameterGroup.Users, (byte)(i % 256), (byte)(i / 256), 11, bytes.ToArray());
                    }
                }
            } catch (Exception e) {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + e.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Writes a section named by strXml that holds three sections. Options stores saveNew and
        /// access as selector indexes. Admins stores phone-1 to phone-5 exactly as shown. Users
        /// stores total plus one nested user-N section per row with a non-empty phone. N is the row
        /// position plus one, so the numbering skips rows whose phone is empty.
        /// </summary>
        public void GetXml(XmlTextWriter writer) {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "Options");
            xml.WriteParam(writer, "param", "saveNew", comboBoxSaving.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "access", comboBoxAccess.SelectedIndex.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "Admins");
            for (int i = 1; i <= 5; i++) {
                xml.WriteParam(writer, "param", "phone-" + i.ToString(), groupBoxAdmin.Controls["textBoxAdmin" + i.ToString()].Text);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "Users");
            xml.WriteParam(writer, "param", "total", totalUsers.ToString());
            for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                String phone = (String)dataGridView1.Rows[i].Cells[0].Value;
                phone = (phone == null) ? "" : phone;
                String id = (String)dataGridView1.Rows[i].Cells[1].Value;
                id = (id == null) ? "" : id;
                if (phone != "") {
                    writer.WriteStartElement("section");
                    writer.WriteAttributeString("name", null, "user-" + (i + 1).ToString());
                    xml.WriteParam(writer, "param", "phone", phone);
                    xml.WriteParam(writer, "param", "id", id);
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Loads the layout that GetXml writes. The indexes and the total are parsed with
        /// Int32.Parse, so a missing or non-numeric value throws to the caller. The grid is not
        /// cleared here, so rows are added to whatever it already holds.
        /// </summary>
        public void SetXml(XmlNode sectionNode) {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            XmlNode OptionsNode = xml.GetNode(sectionNode, "Options");
            comboBoxSaving.SelectedIndex = Int32.Parse(xml.ReadParam(OptionsNode, "saveNew"));
            comboBoxAccess.SelectedIndex = Int32.Parse(xml.ReadParam(OptionsNode, "access"));

            XmlNode AdminsNode = xml.GetNode(sectionNode, "Admins");
            for (int i = 1; i <= 5; i++) {
                groupBoxAdmin.Controls["textBoxAdmin" + i.ToString()].Text = xml.ReadParam(AdminsNode, "phone-" + i.ToString());
            }

            XmlNode UsersNode = xml.GetNode(sectionNode, "Users");
            totalUsers = Int32.Parse(xml.ReadParam(UsersNode, "total"));
            progressBar1.Value = 0;
            progressBar1.Maximum = totalUsers;
            // Entries user-1 to user-total are tried in turn. An entry whose reading throws is
            // skipped by the empty catch, which passes over numbers GetXml left out, and a blank
            // phone adds no row. The ID is padded to four digits. If reading it throws it stays
            // empty; if it is not a number, the text as read is kept.
            for (int i = 0; i < totalUsers; i++) {
                XmlNode UserNode = xml.GetNode(UsersNode, "user-" + (i + 1).ToString());
                string phone; string id;
                try {
                    phone = xml.ReadParam(UserNode, "phone");
                    if (phone != "") {
                        id = "";
                        try { 
                            id = xml.ReadParam(UserNode, "id");
                            if (id != "") id = Int32.Parse(id).ToString("0000");
                        } catch {}

                        progressBar1.Value += 1;
                        dataGridView1.Rows.Add(new Object[] { phone, id });
                    }
                } catch { }
            }

            // After the count is updated, the grid is sorted descending on the ID text. Padding to
            // four digits makes text order match numeric order, so 0120 sorts above 0042.
            UpdateCapacityString();

            dataGridView1.Sort(dataGridView1.Columns[1], ListSortDirection.Descending);
            dataGridView1.Columns[1].HeaderCell.SortGlyphDirection = SortOrder.Descending;
        }

        public List<ClassOutputs> GetOutputs() { return null; }

        public void SetOutputs(ClassOutputs[] outputs) { }

        /// <summary>
        /// Writes one "phone;id" line per row with a non-empty phone, both values trimmed, in
        /// UTF-8. Rows with an empty phone, including the new-row placeholder, are left out.
        /// </summary>
        private void buttonUserReadAll_Click(object sender, EventArgs e) {
            if (dataGridView1.Rows.Count == 0) {
                MessageBox.Show("Невозможно экспортировать номера.\r\nНомера пользователей не считаны или список пуст.");
                return;
            }
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = "CSV (*.csv)|*.csv|Текст (*.txt)|*.txt|Все файлы (*.*)|*.*";
            if (saveDlg.ShowDialog() == DialogResult.OK) {
                if (File.Exists(saveDlg.FileName)) File.Delete(saveDlg.FileName);
                List<string> strings = new List<string>();
                for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                    string phone = dataGridView1.Rows[i].Cells[0].Value == null ? "" : ((String)dataGridView1.Rows[i].Cells[0].Value).Trim();
                    string id = dataGridView1.Rows[i].Cells[1].Value == null ? "" : ((String)dataGridView1.Rows[i].Cells[1].Value).Trim();
                    if (phone != "") {
                        strings.Add(phone + ";" + id);
                    }
                }
                File.WriteAllLines(saveDlg.FileName, strings.ToArray(), Encoding.UTF8);
            }
        }

        /// <summary>
        /// Counts the rows but leaves out the last one when both its cells are empty, which is how
        /// the new-row placeholder looks. The bar value is clamped to Maximum because a larger
        /// value would throw. With 2600 rows and 2500 slots, the bar shows 2500 while the label
        /// still reads 2600.
        /// </summary>
        private void UpdateCapacityString() {
            int count = dataGridView1.Rows.Count;
            if (count > 0) {
                // если последняя строка пустая, то не учитываем её
                if ((dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value == null || dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value == "") &&
                    (dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[1].Value == null || dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[1].Value == "")
                   ) {
                       count--;
                }
            }
            progressBar1.Value = Math.Min(count, progressBar1.Maximum);
            labelUserCapacity.Text = "Используется " + count + " из " + totalUsers + " номеров";
        }

        /// <summary>
        /// Clears all rows only after the user confirms with OK, then refreshes the count.
        /// </summary>
        private void buttonUserDeleteAll_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Весь список номеров будет очищен.\r\nВы уверены?", "Внимание", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                dataGridView1.Rows.Clear();
                dataGridView1.Refresh();
                UpdateCapacityString();
            }
        }

        /// <summary>
        /// Opens the file with byte-order-mark detection enabled and returns the reader's
        /// CurrentEncoding without reading any text. The reader is disposed before the method
        /// returns.
        /// </summary>
        public static Encoding DetectEncoding(string fileName) {
            using (StreamReader reader = new StreamReader(fileName, true)) {
                return reader.CurrentEncoding;
            }
        }

        /// <summary>
        /// Reads the chosen file line by line, splitting each line on ';' into a phone and an
        /// optional ID.
        /// </summary>
        private void buttonUserAddList_Click(object sender, EventArgs e) {
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Filter = "CSV (*.csv)|*.csv|Текст (*.txt)|*.txt|Все файлы (*.*)|*.*";

            if (openDlg.ShowDialog() == DialogResult.OK) {
                string[] lines = File.ReadAllLines(openDlg.FileName, DetectEncoding(openDlg.FileName));
                if (lines.Length > 0) {
                    bool first = true;
                    // The first line is taken as a header and skipped unless its first field is
                    // digits with optional leading plus signs. So "phone;id" is dropped while
                    // "+7900;12" is imported. This field is not trimmed, unlike the fields handled
                    // in the loop.
                    String tt = lines[0];
                    String[] value = tt.Split(';');
                    Regex r = new Regex(@"^\+{0,}[0-9]+$", RegexOptions.Compiled);
                    if (r.IsMatch(value[0])) {
                        first = false;
                    }
                    for (int line = first ? 1 : 0; line < lines.Length; line++) {
                        String[] valueArray = lines[line].Split(';');
                        // Leading plus signs are removed before matching, so rows hold only
                        // digits. Lines with anything else in the phone field are skipped.
                        String phone = valueArray[0].Trim().TrimStart('+');
                        if (r.IsMatch(phone)) {
                            // проверяем достоверность значения id. если не достоверно, то записываем пустую строку
                            String id = "";
                            // An ID is cut to four characters, kept only if it is all digits, then
                            // padded. So "12345" becomes "1234", "7" becomes "0007", and "12a"
                            // becomes empty.
                            if (valueArray.Length >= 2) {
                                id = valueArray[1].Trim();
                                if (id.Length > 4) id = id.Remove(4);
                                if (!Regex.IsMatch(id, @"^[0-9]+$")) id = "";
                                if (id != "") {
                                    id = Int32.Parse(id).ToString("0000");
                                }
                            }

                            // Any existing row with the same phone is removed before the new row
                            // is added, so the file's ID replaces the old one. The import adds
                            // rows without checking totalUsers.
                            for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                                if (dataGridView1.Rows[i].Cells[0].Value != null && dataGridView1.Rows[i].Cells[0].Value.ToString() == phone) {
                                    dataGridView1.Rows.RemoveAt(i);
                                }
                            }
                            dataGridView1.Rows.Add(new Object[] { phone, id });
                        }
                    }
                }
                // The count is then refreshed and the grid sorted by ID, descending, the same way
                // as in SetXml.
                UpdateCapacityString();
                dataGridView1.Sort(dataGridView1.Columns[1], ListSortDirection.Descending);
                dataGridView1.Columns[1].HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
        }
        /// <summary>
        /// The grid reuses its editing TextBox between cells, so the KeyPress handler is removed
        /// before it is added again, keeping a single subscription. It applies to both columns.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            // Remove an existing event-handler, if it's present to avoid dual registration
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);

            // Try to convert e.Control to System.Windows.Forms.TextBox
            TextBox tb = e.Control as TextBox;
            if (tb != null) {
                tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
            }
        }

        /// <summary>
        /// Drops any typed character that is neither a digit nor a control character such as
        /// Backspace, so a plus sign cannot be typed into the grid.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e) {
            // Check to make sure the Character is a Digit or a control character
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true;
            }
        }

        private int CheckPhoneExists(String phone) {
            return -1;
        }

        /// <summary>
        /// The validated cell's text is trimmed and stripped of leading plus signs. Anything that
        /// does not then parse as a long becomes empty.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e) {
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) return;
            String val = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim().TrimStart(new char[] { '+' });
            long intlong;
            if (!long.TryParse(val, out intlong)) {
                val = "";
            }
            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val;
            // A phone equal to a non-empty phone in another row is a duplicate. The edited row is
            // cleared if it is the last row and removed otherwise, and the existing row is
            // selected. This is deferred with BeginInvoke because DataGridView does not allow row
            // removal or a current-cell change while it is still inside its validation handling.
            if (e.ColumnIndex == 0) {
                for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                    if (i == e.RowIndex) continue;
                    String test = (String)dataGridView1.Rows[i].Cells[0].Value;
                    if (test != null && test != "" && (String)dataGridView1.Rows[e.RowIndex].Cells[0].Value == test) {
                        int pos_sel = i;
                        this.BeginInvoke((MethodInvoker)delegate {
                            if (e.RowIndex == dataGridView1.Rows.Count - 1) {
                                dataGridView1.Rows[e.RowIndex].Cells[0].Value = null;
                                dataGridView1.Rows[e.RowIndex].Cells[1].Value = null;
                            } else {
                                this.dataGridView1.Rows.RemoveAt(e.RowIndex);
                            }
                            this.dataGridView1.ClearSelection();
                            this.dataGridView1.Rows[pos_sel].Selected = true;
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[pos_sel].Cells[0];
                        });
                    }
                }
            }
            else if (e.ColumnIndex == 1) {
                // IDs are rewritten four digits wide, so 42 becomes 0042.
                if (dataGridView1.Rows[e.RowIndex].Cells[1].Value != null && dataGridView1.Rows[e.RowIndex].Cells[1].Value != "") {
                    int id = Convert.ToInt32((String)dataGridView1.Rows[e.RowIndex].Cells[1].Value);
                    dataGridView1.Rows[e.RowIndex].Cells[1].Value = id.ToString("0000");
                }
            }
            dataGridView1.Refresh();
        }

        /// <summary>
        /// Runs after both user adds and user deletes. Rows.Count includes the new-row placeholder.
        /// With 2500 slots, the placeholder is removed once 2500 filled rows plus the placeholder
        /// make 2501. It comes back when a deletion brings the count to 2500 or less.
        /// </summary>
        private void dataGridView1_UserChangedRow(object sender, DataGridViewRowEventArgs e) {
            if (dataGridView1.Rows != null && dataGridView1.Rows.Count > totalUsers) {
                dataGridView1.AllowUserToAddRows = false;
            } else {
                if (!dataGridView1.AllowUserToAddRows) dataGridView1.AllowUserToAddRows = true;
            }
            UpdateCapacityString();
        }

        /// <summary>
        /// When an edit ends with both cells of a row empty, the row is removed later through
        /// BeginInvoke. The last row, which is the placeholder, is kept, and so is a grid's only
        /// row. Removal is deferred because the grid is still finishing the edit when this handler
        /// runs.
        /// </summary>
        private void dataGridView1_CellEndEdit(Object sender, DataGridViewCellEventArgs e) {
            if (((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value == null || ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value == "") {
                if (((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value == null || ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value == "") {
                    this.BeginInvoke((MethodInvoker)delegate {
                        if (e.RowIndex != ((DataGridView)sender).Rows.Count - 1 && ((DataGridView)sender).Rows.Count > 1) {
                            ((DataGridView)sender).Rows.RemoveAt(e.RowIndex);
                        }
                        ((DataGridView)sender).ClearSelection();
                    });
                }
            }
        }

        /// <summary>
        /// A right-click on a data row opens the menu at the cursor; row index -1 is the header
        /// row. The menu opens only when at least one full row is selected.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                if (e.RowIndex != -1 && dataGridView1.SelectedRows.Count > 0) {
                    contextMenuStrip1.Show(new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y));
                }
            }
        }

        /// <summary>
        /// DataGridView cannot remove its new-row placeholder, so when that row is selected its
        /// cells are cleared instead. Every other selected row is removed.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Выделенные строки (" + dataGridView1.SelectedRows.Count + ") будут удалены.\r\nВы уверены?", "Внимание", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows) {
                    if (row == dataGridView1.Rows[dataGridView1.Rows.Count - 1]) {
                        row.Cells[0].Value = null;
                        row.Cells[1].Value = null;
                    } else {
                        dataGridView1.Rows.Remove(row);
                    }
                }
                dataGridView1.ClearSelection();
                UpdateCapacityString();
            }
        }

        /// <summary>
        /// Commits the cell being edited when focus leaves the grid, so Write, GetXml and export
        /// see the typed value. It then drops the current cell and the selection.
        /// </summary>
        private void dataGridView1_Leave(object sender, EventArgs e) {
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dataGridView1.EndEdit();
            dataGridView1.CurrentCell = null;
            dataGridView1.ClearSelection();
        }

        /// <summary>
        /// The saving box can only be changed while access index 0 is selected. Any other access
        /// choice disables it and sets it back to 0.
        /// </summary>
        private void comboBoxAccess_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxAccess.SelectedIndex == 0) {
                comboBoxSaving.Enabled = true;
            } else {
                comboBoxSaving.Enabled = false;
                comboBoxSaving.SelectedIndex = 0;
            }
        }
    }
}
