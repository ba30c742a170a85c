/*
 * Shows one numbered set of monitoring-station connection settings as a WinForms control and moves
 * it between the form, a device and an XML file. Read and Write trade one short packet per setting
 * with an IproDevice: the third byte carries the control's id, the fourth picks a group (0
 * general, 1 to 4 the four channel boxes), and the fifth picks an index in that group. Device
 * replies carry their value from offset 6. GetXml and SetXml keep the same fields as nested
 * "section" elements whose outer name comes from the id. Clear is called by the constructor and at
 * the start of Read, so a field that is never filled in stays blank.
 */
namespace Multiconfig
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// One instance serves one id. Several instances can sit side by side, each writing its own XML
    /// section and addressing its own slot on the device.
    /// </summary>
    public class UserControlGuard : UserControl, InterfaceModule
    {
        /// <summary>
        /// The four group boxes below (685, CidDtmf, Sur, CidSms) hold one channel each. Read and
        /// Write find some of their children through Controls[...] by Name, so a renamed child
        /// breaks those lookups at run time.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox685;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private Multiconfig.TexBoxNumeric textBox685Port3;
        private Multiconfig.TexBoxNumeric textBox685Port2;
        private System.Windows.Forms.ComboBox comboBox685Priority;
        private System.Windows.Forms.CheckBox checkBox685Time;
        private System.Windows.Forms.CheckBox checkBox685Login;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private Multiconfig.TexBoxNumeric textBox685Port1;
        private System.Windows.Forms.TextBox textBox685Url1;
        private System.Windows.Forms.TextBox textBox685Url2;
        private System.Windows.Forms.TextBox textBox685Url3;
        private System.Windows.Forms.GroupBox groupBoxCidDtmf;
        private System.Windows.Forms.ComboBox comboBoxCidDtmfPriority;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private Multiconfig.TextBoxPhone textBoxCidDtmfPhone1;
        private Multiconfig.TextBoxPhone textBoxCidDtmfPhone2;
        private Multiconfig.TextBoxPhone textBoxCidDtmfPhone3;
        private System.Windows.Forms.GroupBox groupBoxSur;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox comboBoxSurPriority;
        private System.Windows.Forms.CheckBox checkBoxSurTime;
        private System.Windows.Forms.CheckBox checkBoxSurLogin;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private Multiconfig.TexBoxNumeric textBoxSurPort3;
        private Multiconfig.TexBoxNumeric textBoxSurPort2;
        private Multiconfig.TexBoxNumeric textBoxSurPort1;
        private System.Windows.Forms.TextBox textBoxSurUrl1;
        private System.Windows.Forms.TextBox textBoxSurUrl2;
        private System.Windows.Forms.TextBox textBoxSurUrl3;
        private System.Windows.Forms.GroupBox groupBoxCidSms;
        private System.Windows.Forms.ComboBox comboBoxCidSmsPriority;
        private System.Windows.Forms.CheckBox checkBoxCidSmsLogin;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private Multiconfig.TextBoxPhone textBoxCidSmsPhone1;
        private Multiconfig.TextBoxPhone textBoxCidSmsPhone2;
        private Multiconfig.TextBoxPhone textBoxCidSmsPhone3;
        /// <summary>
        /// Login and password travel to and from the device and XML. InitializeComponent hides
        /// these two boxes and their labels.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxLogin;
        /// <summary>
        /// Holds the object number as up to four hex digits. Read fills it with ToString("X4"), and
        /// Write parses it with HexNumber.
        /// </summary>
        private Multiconfig.TexBoxNumeric textBoxObject;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the life-signal interval in minutes, sent as a 16-bit value. Its MaxLength of 4
        /// allows at most 9999, which fits.
        /// </summary>
        private Multiconfig.TexBoxNumeric texBoxNumericLife;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds the retry count, sent as a single byte. Its MaxLength of 2 allows at most 99.
        /// </summary>
        private Multiconfig.TexBoxNumeric texBoxNumericRetries;
        
        /// <summary>
        /// Public caption for the write operation, built from the fixed Russian text plus the id,
        /// for example "...№3" when id is 3.
        /// </summary>
        public string strWrite
        {
            get { return "Передача набора параметров для пульта ЧОП №" + id; }
        }

        /// <summary>
        /// Public caption for the read operation, built the same way as strWrite.
        /// </summary>
        public string strRead
        {
            get { return "Считывание набора параметров для пульта ЧОП №" + id; }
        }

        /// <summary>
        /// Name of this control's XML section. GetXml writes it and SetXml searches for it, so both
        /// sides always agree as long as the id is unchanged.
        /// </summary>
        private string strXml
        {
            get { return "Security-" + id; }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Slot number given to the constructor. It goes as a byte into every device packet, so
        /// values above 255 lose their high bits, and it is also joined to strWrite, strRead and
        /// strXml.
        /// </summary>
        private int id;

        /// <summary>
        /// The id must be set before anything that uses it. InitializeComponent must come before
        /// the wheel hookups and Clear, because those touch controls it creates.
        /// </summary>
        public UserControlGuard(int id)
        {
            this.id = id;
            this.InitializeComponent();

            // All four priority combo boxes are drop-down lists. Swallowing their wheel events
            // stops a page scroll from silently changing a priority the mouse happens to pass
            // over.
            comboBox685Priority.MouseWheel += DoNothing_MouseWheel;
            comboBoxCidDtmfPriority.MouseWheel += DoNothing_MouseWheel;
            comboBoxCidSmsPriority.MouseWheel += DoNothing_MouseWheel;
            comboBoxSurPriority.MouseWheel += DoNothing_MouseWheel;
            
            // Clear sets each priority to index 0. A freshly built control therefore shows
            // priority "1" and empty text fields.
            this.Clear();
        }

        /// <summary>
        /// Marks the wheel event as handled so the ComboBox does not step its selection. The cast
        /// assumes WinForms passes HandledMouseEventArgs for MouseWheel; any other argument type
        /// would throw InvalidCastException.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, System.EventArgs e)
        {
            System.Windows.Forms.HandledMouseEventArgs handledMouseEventArgs = (HandledMouseEventArgs) e;

            handledMouseEventArgs.Handled = true;
        }

        /// <summary>
        /// Resets every field that Read, Write and the XML methods touch. It does not change the
        /// Enabled state that Read sets on each field.
        /// </summary>
        public void Clear()
        {
            this.textBoxObject.Text = "";
            this.textBoxLogin.Text = "";
            this.textBoxPassword.Text = "";
            this.texBoxNumericLife.Text = "";
            this.texBoxNumericRetries.Text = "";

            this.textBoxCidSmsPhone1.Text = "";
            this.textBoxCidSmsPhone2.Text = "";
            this.textBoxCidSmsPhone3.Text = "";
            this.checkBoxCidSmsLogin.Checked = false;
            // Index 0 is the first list item, "1". All four priority lists hold exactly four
            // items, "1" to "4".
            this.comboBoxCidSmsPriority.SelectedIndex = 0;

            this.textBoxCidDtmfPhone1.Text = "";
            this.textBoxCidDtmfPhone2.Text = "";
            this.textBoxCidDtmfPhone3.Text = "";
            this.comboBoxCidDtmfPriority.SelectedIndex = 0;

            this.textBoxSurUrl1.Text = "";
            this.textBoxSurUrl2.Text = "";
            this.textBoxSurUrl3.Text = "";
            this.textBoxSurPort1.Text = "";
            this.textBoxSurPort2.Text = "";
            this.textBoxSurPort3.Text = "";
            this.checkBoxSurLogin.Checked = false;
            this.checkBoxSurTime.Checked = false;
            this.comboBoxSurPriority.SelectedIndex = 0;

            this.textBox685Url1.Text = "";
            this.textBox685Url2.Text = "";
            this.textBox685Url3.Text = "";
            this.textBox685Port1.Text = "";
            this.textBox685Port2.Text = "";
            this.textBox685Port3.Text = "";
            this.checkBox685Login.Checked = false;
            this.checkBox685Time.Checked = false;
            this.comboBox685Priority.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as Clear except for the life and retry fields, which get "0". Write would send 0
        /// for empty text too, so the difference shows only on screen and in GetXml output.
        /// </summary>
        public void Defaults()
        {
            Clear();
            this.texBoxNumericLife.Text = "0";
            this.texBoxNumericRetries.Text = "0";
        }

        /// <summary>
        /// string.Compare orders the two texts as strings. For example, "A.7" sorts before "B.0"
        /// and disables the whole control, while "B.0" or "C.1" enable it.
        /// </summary>
        public void SetBoardRevision(string rev)
        {
            if (0 > string.Compare(rev, "B.0"))
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Returns false only when an exception reaches the catch. Because each setting is fetched
        /// on its own, one failed reply disables just that field while the rest load.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] buffer;
            bool result = true;

            // Empties the form first, so a field the device does not answer shows blank instead of
            // stale data.
            Clear();

            try
            {
                // Read requests start with 0x02 and 0x0b, then the id, group 0 and index 0. A null
                // reply is handled as "setting not available" and disables that field.
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x00, 0x00 });

                if (null != buffer)
                {
                    // Two bytes at offset 6 are read as a little-endian unsigned 16-bit value and
                    // shown as four uppercase hex digits. For example, bytes 2B 1A become 0x1A2B
                    // and are shown as "1A2B".
                    this.textBoxObject.Text = BitConverter.ToUInt16(buffer, 6).ToString("X4");
                    this.textBoxObject.Enabled = true;
                }
                else this.textBoxObject.Enabled = false;

                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x00, 0x01 });

                if (null != buffer)
                {
                    // Decodes everything after the 6-byte prefix with code page 1251, which is the
                    // same encoding Write uses for strings.
                    string str = Encoding.GetEncoding(1251).GetString(buffer, 6, buffer.Length - 6);
                    // Keeps only the text before the first NUL. If the reply has no NUL, IndexOf
                    // returns -1, Substring throws, and the catch ends the whole read.
                    this.textBoxLogin.Text = str.Substring(0, str.IndexOf('\0'));
                    this.textBoxLogin.Enabled = true;
                }
                else this.textBoxLogin.Enabled = false;

                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x00, 0x02 });
                
                if (null != buffer)
                {
                    string str = Encoding.GetEncoding(1251).GetString(buffer, 6, buffer.Length - 6);
                    this.textBoxPassword.Text = str.Substring(0, str.IndexOf('\0'));
                    this.textBoxPassword.Enabled = true;
                }
                else this.textBoxPassword.Enabled = false;
                
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x00, 0x03 });
                
                if (null != buffer)
                {
                    // Same little-endian 16-bit layout as the object number, but shown in decimal.
                    // For example, bytes 3C 00 become "60".
                    this.texBoxNumericLife.Text = BitConverter.ToUInt16(buffer, 6).ToString();
                    this.texBoxNumericLife.Enabled = true;
                }
                else this.texBoxNumericLife.Enabled = false;
                
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x00, 0x04 });
                
                if (null != buffer)
                {
                    // The retry count is one byte, so it ranges from 0 to 255.
                    this.texBoxNumericRetries.Text = buffer[6].ToString();
                    this.texBoxNumericRetries.Enabled = true;
                }
                else this.texBoxNumericRetries.Enabled = false;
                
                // Indexes 0, 1 and 2 of group 1 map to phone boxes 1, 2 and 3. Each box is found
                // by name inside its group box.
                for (int i = 0; i < 3; i++)
                {
                    buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x01, (Byte) i });
                    
                    if (null != buffer)
                    {
                        string str = Encoding.GetEncoding(1251).GetString(buffer, 6, buffer.Length - 6);
                        this.Controls["groupBoxCidSms"].Controls["textBoxCidSmsPhone" + (i + 1)].Text = str.Substring(0, str.IndexOf('\0'));
                        this.Controls["groupBoxCidSms"].Controls["textBoxCidSmsPhone" + (i + 1)].Enabled = true;
                    }
                    else this.Controls["groupBoxCidSms"].Controls["textBoxCidSmsPhone" + (i + 1)].Enabled = false;
                }

                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x01, 0x03 });
                
                if (null != buffer)
                {
                    // Only a byte of exactly 1 checks the box. A 0 or any other value leaves it
                    // clear.
                    this.checkBoxCidSmsLogin.Checked = (buffer[6] == 1) ? true : false;
                    this.checkBoxCidSmsLogin.Enabled = true;
                }
                else this.checkBoxCidSmsLogin.Enabled = false;
                
                // In group 1, the priority sits at index 5 and the login flag at index 3.
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x01, 0x05 });
                
                if (null != buffer)
                {
                    // The byte is used directly as a zero-based list index. A value above 3 throws
                    // ArgumentOutOfRangeException, and the catch then ends the read.
                    this.comboBoxCidSmsPriority.SelectedIndex = buffer[6];
                    this.comboBoxCidSmsPriority.Enabled = true;
                }
                else this.comboBoxCidSmsPriority.Enabled = false;
                
                // Group 2 uses indexes 0 to 2 for phones and index 4 for the priority.
                for (int i = 0; i < 3; i++)
                {
                    buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x02, (Byte) i });
                    
                    if (null != buffer)
                    {
                        string str = Encoding.GetEncoding(1251).GetString(buffer, 6, buffer.Length - 6);
                        this.Controls["groupBoxCidDtmf"].Controls["textBoxCidDtmfPhone" + (i + 1)].Text = str.Substring(0, str.IndexOf('\0'));
                        this.Controls["groupBoxCidDtmf"].Controls["textBoxCidDtmfPhone" + (i + 1)].Enabled = true;
                    }
                    else this.Controls["groupBoxCidDtmf"].Controls["textBoxCidDtmfPhone" + (i + 1)].Enabled = false;
                }
                
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x02, 0x04 });

                if (null != buffer)
                {
                    this.comboBoxCidDtmfPriority.SelectedIndex = buffer[6];
                    this.comboBoxCidDtmfPriority.Enabled = true;
                }
                else this.comboBoxCidDtmfPriority.Enabled = false;
                
                for (int i = 0; i < 3; i++)
                {
                    // In group 3, URLs and ports alternate: URL k sits at index 2k and its port at
                    // 2k+1. So i = 1 reads the URL from index 2 and the port from index 3.
                    buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x03, (Byte) (i * 2) });
                
                    if (null != buffer)
                    {
                        string str = Encoding.GetEncoding(1251).GetString(buffer, 6, buffer.Length - 6);
                        this.Controls["groupBoxSur"].Controls["textBoxSurUrl" + (i + 1)].Text = str.Substring(0, str.IndexOf('\0'));
                        this.Controls["groupBoxSur"].Controls["textBoxSurUrl" + (i + 1)].Enabled = true;
                    }
                    else this.Controls["groupBoxSur"].Controls["textBoxSurUrl" + (i + 1)].Enabled = false;
                
                    buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x03, (Byte) (i * 2 + 1) });
                
                    if (null != buffer)
                    {
                        // Ports use the same little-endian layout: bytes 90 1F give 8080.
                        this.Controls["groupBoxSur"].Controls["textBoxSurPort" + (i + 1)].Text = BitConverter.ToUInt16(buffer, 6).ToString();
                        this.Controls["groupBoxSur"].Controls["textBoxSurPort" + (i + 1)].Enabled = true;
                    }
                    else this.Controls["groupBoxSur"].Controls["textBoxSurPort" + (i + 1)].Enabled = false;
                }
                
                // After the six URL and port slots (indexes 0 to 5) come the login flag at 6 and
                // the time flag at 7.
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x03, 0x06 });

                if (null != buffer)
                {
                    this.checkBoxSurLogin.Checked = (buffer[6] == 1) ? true : false;
                    this.checkBoxSurLogin.Enabled = true;
                }
                else this.checkBoxSurLogin.Enabled = false;
                
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x03, 0x07 });

                if (null != buffer)
                {
                    this.checkBoxSurTime.Checked = (buffer[6] == 1) ? true : false;
                    this.checkBoxSurTime.Enabled = true;
                }
                else this.checkBoxSurTime.Enabled = false;
                
                // The priority for group 3 sits at index 0x0a, not at the next free index after 7.
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x03, 0x0a });
                
                if (null != buffer)
                {
                    this.comboBoxSurPriority.SelectedIndex = buffer[6];
                    this.comboBoxSurPriority.Enabled = true;
                }
                else this.comboBoxSurPriority.Enabled = false;
                
                // Group 4 uses the same layout as group 3: URLs and ports interleaved from 0 to 5,
                // flags at 6 and 7, priority at 0x0a.
                for (int i = 0; i < 3; i++)
                {
                    buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x04, (Byte) (i * 2) });
                
                    if (null != buffer)
                    {
                        string str = Encoding.GetEncoding(1251).GetString(buffer, 6, buffer.Length - 6);
                        this.Controls["groupBox685"].Controls["textBox685Url" + (i + 1)].Text = str.Substring(0, str.IndexOf('\0'));
                        this.Controls["groupBox685"].Controls["textBox685Url" + (i + 1)].Enabled = true;
                    }
                    else this.Controls["groupBox685"].Controls["textBox685Url" + (i + 1)].Enabled = false;
                
                    buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x04, (Byte) (i * 2 + 1) });
                
                    if (null != buffer)
                    {
                        this.Controls["groupBox685"].Controls["textBox685Port" + (i + 1)].Text = BitConverter.ToUInt16(buffer, 6).ToString();
                        this.Controls["groupBox685"].Controls["textBox685Port" + (i + 1)].Enabled = true;
                    }
                    else this.Controls["groupBox685"].Controls["textBox685Port" + (i + 1)].Enabled = false;
                }
                
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x04, 0x06 });
                
                if (null != buffer)
                {
                    this.checkBox685Login.Checked = (buffer[6] == 1) ? true : false;
                    this.checkBox685Login.Enabled = true;
                }
                else this.checkBox685Login.Enabled = false;
                
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x04, 0x07 });
                
                if (null != buffer)
                {
                    this.checkBox685Time.Checked = (buffer[6] == 1) ? true : false;
                    this.checkBox685Time.Enabled = true;
                }
                else this.checkBox685Time.Enabled = false;
                
                buffer = dev.SendReceive(new byte[] { 0x02, 0x0b, (byte) id, 0x04, 0x0a });
                
                if (null != buffer)
                {
                    this.comboBox685Priority.SelectedIndex = buffer[6];
                    this.comboBox685Priority.Enabled = true;
                }
                else this.comboBox685Priority.Enabled = false;
            }
            catch (Exception e)
            {
                // Any exception stops the remaining requests. Fields already filled keep their
                // values, and the rest stay as Clear left them.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Sends every field in the same group and index order that Read uses, with write requests
        /// starting 0x01, 0x0B, id. It returns false only when an exception, such as a parse error
        /// or a device error, reaches the catch, which also skips every later field.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            byte[] buffer;
            List<byte> lst;
            int i = 0;
            bool result = true;

            try
            {
                // Empty text means 0. Otherwise the text is parsed as hex, so "1A2B" gives 6699.
                // Text that is not hex throws FormatException.
                i = this.textBoxObject.Text == "" ? 0 : int.Parse(this.textBoxObject.Text, System.Globalization.NumberStyles.HexNumber);
                // 16-bit values go low byte first. For example, 0x1A2B is sent as 2B then 1A,
                // matching how Read decodes them.
                buffer = dev.SendReceive(new byte[] { 0x01, 0x0B, (byte) id, 0x00, 0x00, (byte) i, (byte) (i >> 8) });

                // Strings are sent as code-page-1251 bytes followed by one 0 byte, so Read can cut
                // them at the first NUL. An empty box sends just the terminator.
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x00, 0x01 });
                lst.AddRange(Encoding.GetEncoding(1251).GetBytes(this.textBoxLogin.Text));
                lst.Add(0);
                buffer = dev.SendReceive(lst.ToArray());

                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x00, 0x02 });
                lst.AddRange(Encoding.GetEncoding(1251).GetBytes(this.textBoxPassword.Text));
                lst.Add(0);
                buffer = dev.SendReceive(lst.ToArray());

                // The life interval is parsed as decimal and sent as two bytes, low byte first.
                // For example, 60 is sent as 3C 00.
                i = this.texBoxNumericLife.Text == "" ? 0 : int.Parse(this.texBoxNumericLife.Text);
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x00, 0x03, (byte) i, (byte) (i >> 8) });
                buffer = dev.SendReceive(lst.ToArray());

                // Only the low byte of the parsed count is sent. With MaxLength 2 the value is at
                // most 99, so nothing is cut off.
                i = this.texBoxNumericRetries.Text == "" ? 0 : int.Parse(this.texBoxNumericRetries.Text);
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x00, 0x04, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());

                // Phones 1 to 3 go to indexes 0 to 2 of group 1, using the same by-name lookup as
                // Read.
                for (int z = 0; z < 3; z++)
                {
                    lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x01, (byte) z });
                    lst.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxCidSms"].Controls["textBoxCidSmsPhone" + (z + 1)].Text));
                    lst.Add(0);
                    buffer = dev.SendReceive(lst.ToArray());
                }

                // Checkboxes are sent as a single 1 or 0 byte, which is the only value Read
                // accepts as checked.
                i = this.checkBoxCidSmsLogin.Checked ? 1 : 0;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x01, 0x03, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());

                // The zero-based list index is sent as is, so the shown priority "1" goes out as
                // 0.
                i = this.comboBoxCidSmsPriority.SelectedIndex;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x01, 0x05, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());

                for (int z = 0; z < 3; z++)
                {
                    lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x02, (byte) z });
                    lst.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxCidDtmf"].Controls["textBoxCidDtmfPhone" + (z + 1)].Text));
                    lst.Add(0);
                    buffer = dev.SendReceive(lst.ToArray());
                }

                i = this.comboBoxCidDtmfPriority.SelectedIndex;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x02, 0x04, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());
                
                // URL k goes to index 2k and its port to 2k+1, the same interleaving Read expects.
                for (int z = 0; z < 3; z++)
                {
                    lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x03, (byte) (z * 2) });
                    lst.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxSur"].Controls["textBoxSurUrl" + (z + 1)].Text));
                    lst.Add(0);
                    buffer = dev.SendReceive(lst.ToArray());

                    // An empty port box sends 0. Otherwise the decimal text is parsed and sent as
                    // two bytes, low byte first.
                    i = (this.Controls["groupBoxSur"].Controls["textBoxSurPort" + (z + 1)].Text == "") ? 0 : int.Parse(this.Controls["groupBoxSur"].Controls["textBoxSurPort" + (z + 1)].Text);
                    lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x03, (byte) (z * 2 + 1), (byte) i, (byte) (i >> 8) });
                    buffer = dev.SendReceive(lst.ToArray());
                }
                
                i = this.checkBoxSurLogin.Checked ? 1 : 0;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x03, 0x06, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());

                i = this.checkBoxSurTime.Checked ? 1 : 0;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x03, 0x07, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());

                i = this.comboBoxSurPriority.SelectedIndex;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x03, 0x0a, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());
                
                // Group 4 repeats the group 3 sequence for the second set of URLs, ports, flags
                // and priority.
                for (int z = 0; z < 3; z++)
                {
                    lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x04, (byte) (z * 2) });
                    lst.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBox685"].Controls["textBox685Url" + (z + 1)].Text));
                    lst.Add(0);
                    buffer = dev.SendReceive(lst.ToArray());

                    i = (this.Controls["groupBox685"].Controls["textBox685Port" + (z + 1)].Text == "") ? 0 :int.Parse(this.Controls["groupBox685"].Controls["textBox685Port" + (z + 1)].Text);
                    lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x04, (byte) (z * 2 + 1), (byte) i, (byte) (i >> 8) });
                    buffer = dev.SendReceive(lst.ToArray());
                }

                i = this.checkBox685Login.Checked ? 1 : 0;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x04, 0x06, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());

                i = this.checkBox685Time.Checked ? 1 : 0;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x04, 0x07, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());

                i = this.comboBox685Priority.SelectedIndex;
                lst = new List<byte>(new byte[] { 0x01, 0x0B, (byte) id, 0x04, 0x0a, (byte) i });
                buffer = dev.SendReceive(lst.ToArray());
            }
            catch (Exception e)
            {
                // Fields sent before the exception have already reached the device. Only the
                // fields after it are skipped.
                MessageBox.Show("Запись закончилась неудачно\r\n" + e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Writes one "section" element named by strXml. It holds the general params and then four
        /// nested sections, each closed by its own WriteEndElement, with the last call closing the
        /// outer one.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            // Контейнер для настроек пульта
            writer.WriteStartElement("section");
            // This name is what SetXml later finds with its XPath query, so it ties the saved file
            // to this control's id.
            writer.WriteAttributeString("name", strXml);

            // Values are saved exactly as shown. The object number stays as hex text, and empty
            // fields stay empty.
            xml.WriteParam(writer, "param", "object", this.textBoxObject.Text);
            xml.WriteParam(writer, "param", "user", this.textBoxLogin.Text);
            xml.WriteParam(writer, "param", "password", this.textBoxPassword.Text);
            xml.WriteParam(writer, "param", "retries", this.texBoxNumericRetries.Text);
            xml.WriteParam(writer, "param", "ping", this.texBoxNumericLife.Text);

            // Контейнер Contact ID SMS
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", "ContactId-SMS");

            xml.WriteParam(writer, "param", "phone1", this.textBoxCidSmsPhone1.Text);
            xml.WriteParam(writer, "param", "phone2", this.textBoxCidSmsPhone2.Text);
            xml.WriteParam(writer, "param", "phone3", this.textBoxCidSmsPhone3.Text);
            // Flags are saved as "1" or "0", and SetXml treats only "1" as checked.
            xml.WriteParam(writer, "param", "login", this.checkBoxCidSmsLogin.Checked ? "1" : "0");
            // The priority is saved as its zero-based index, so "0" stands for list item "1".
            // SetXml sets SelectedIndex from this number directly.
            xml.WriteParam(writer, "param", "priority", this.comboBoxCidSmsPriority.SelectedIndex.ToString());

            writer.WriteEndElement();

            // Контейнер Contact ID DTMF
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", "ContactId-DTMF");

            xml.WriteParam(writer, "param", "phone1", this.textBoxCidDtmfPhone1.Text);
            xml.WriteParam(writer, "param", "phone2", this.textBoxCidDtmfPhone2.Text);
            xml.WriteParam(writer, "param", "phone3", this.textBoxCidDtmfPhone3.Text);
            xml.WriteParam(writer, "param", "priority", this.comboBoxCidDtmfPriority.SelectedIndex.ToString());

            writer.WriteEndElement();

            // Контейнер Surgard
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", "Surgard");

            xml.WriteParam(writer, "param", "url1", this.textBoxSurUrl1.Text);
            xml.WriteParam(writer, "param", "port1", this.textBoxSurPort1.Text);
            xml.WriteParam(writer, "param", "url2", this.textBoxSurUrl2.Text);
            xml.WriteParam(writer, "param", "port2", this.textBoxSurPort2.Text);
            xml.WriteParam(writer, "param", "url3", this.textBoxSurUrl3.Text);
            xml.WriteParam(writer, "param", "port3", this.textBoxSurPort3.Text);
            xml.WriteParam(writer, "param", "login", this.checkBoxSurLogin.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "sendTime", this.checkBoxSurTime.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "priority", this.comboBoxSurPriority.SelectedIndex.ToString());

            writer.WriteEndElement();
            
            // Контейнер Ademco 685
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", "Ademco685");

            xml.WriteParam(writer, "param", "url1", this.textBox685Url1.Text);
            xml.WriteParam(writer, "param", "port1", this.textBox685Port1.Text);
            xml.WriteParam(writer, "param", "url2", this.textBox685Url2.Text);
            xml.WriteParam(writer, "param", "port2", this.textBox685Port2.Text);
            xml.WriteParam(writer, "param", "url3", this.textBox685Url3.Text);
            xml.WriteParam(writer, "param", "port3", this.textBox685Port3.Text);
            xml.WriteParam(writer, "param", "login", this.checkBox685Login.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "sendTime", this.checkBox685Time.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "priority", this.comboBox685Priority.SelectedIndex.ToString());

            writer.WriteEndElement();
            
            // Заканчиваем контейнер настроек пульта
            writer.WriteEndElement();
        }

        /// <summary>
        /// Finds this control's own section among sectionNode's children, then fills each field
        /// from it and its four subsections. Nothing is caught here, so a parse error goes to the
        /// caller and leaves the fields loaded so far in place.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            XmlNode node;

            // Picks the child "section" element whose name attribute equals strXml. If none
            // matches, SelectSingleNode returns null and sectionNode becomes null.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            // The text is copied into the box unchecked. Any malformed value surfaces only when
            // Write parses it.
            this.textBoxObject.Text = xml.ReadParam(sectionNode, "object");
            this.textBoxLogin.Text = xml.ReadParam(sectionNode, "user");
            this.textBoxPassword.Text = xml.ReadParam(sectionNode, "password");
            this.texBoxNumericRetries.Text = xml.ReadParam(sectionNode, "retries");
            this.texBoxNumericLife.Text = xml.ReadParam(sectionNode, "ping");

            node = xml.GetNode(sectionNode, "ContactId-SMS");
            this.textBoxCidSmsPhone1.Text = xml.ReadParam(node, "phone1");
            this.textBoxCidSmsPhone2.Text = xml.ReadParam(node, "phone2");
            this.textBoxCidSmsPhone3.Text = xml.ReadParam(node, "phone3");
            // Any text other than exactly "1", including an empty value, leaves the box clear.
            this.checkBoxCidSmsLogin.Checked = (xml.ReadParam(node, "login") == "1") ? true : false;
            // int.Parse throws on empty or non-numeric text. A number outside 0 to 3 makes
            // SelectedIndex throw ArgumentOutOfRangeException.
            this.comboBoxCidSmsPriority.SelectedIndex = int.Parse(xml.ReadParam(node, "priority"));

            node = xml.GetNode(sectionNode, "ContactId-DTMF");
            this.textBoxCidDtmfPhone1.Text = xml.ReadParam(node, "phone1");
            this.textBoxCidDtmfPhone2.Text = xml.ReadParam(node, "phone2");
            this.textBoxCidDtmfPhone3.Text = xml.ReadParam(node, "phone3");
            this.comboBoxCidDtmfPriority.SelectedIndex = int.Parse(xml.ReadParam(node, "priority"));
            
            node = xml.GetNode(sectionNode, "Surgard");
            this.textBoxSurUrl1.Text = xml.ReadParam(node, "url1");
            this.textBoxSurPort1.Text = xml.ReadParam(node, "port1");
            this.textBoxSurUrl2.Text = xml.ReadParam(node, "url2");
            this.textBoxSurPort2.Text = xml.ReadParam(node, "port2");
            this.textBoxSurUrl3.Text = xml.ReadParam(node, "url3");
            this.textBoxSurPort3.Text = xml.ReadParam(node, "port3");
            this.checkBoxSurLogin.Checked = (xml.ReadParam(node, "login") == "1") ? true : false;
            this.checkBoxSurTime.Checked = (xml.ReadParam(node, "sendTime") == "1") ? true : false;
            this.comboBoxSurPriority.SelectedIndex = int.Parse(xml.ReadParam(node, "priority"));

            node = xml.GetNode(sectionNode, "Ademco685");
            this.textBox685Url1.Text = xml.ReadParam(node, "url1");
            this.textBox685Port1.Text = xml.ReadParam(node, "port1");
            this.textBox685Url2.Text = xml.ReadParam(node, "url2");
            this.textBox685Port2.Text = xml.ReadParam(node, "port2");
            this.textBox685Url3.Text = xml.ReadParam(node, "url3");
            this.textBox685Port3.Text = xml.ReadParam(node, "port3");
            this.checkBox685Login.Checked = (xml.ReadParam(node, "login") == "1") ? true : false;
            this.checkBox685Time.Checked = (xml.ReadParam(node, "sendTime") == "1") ? true : false;
            this.comboBox685Priority.SelectedIndex = int.Parse(xml.ReadParam(node, "priority"));
        }

        /// <summary>
        /// Returns null instead of an empty list, so there are no outputs to report.
        /// </summary>
        public List<ClassOutputs> GetOutputs() { return null; }

        /// <summary>
        /// Takes the outputs array and ignores it, since this control keeps no output state.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs) { }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every child control. The Name set here is what Read and Write look up
        /// in Controls[...]. Several Visible = false settings hide the Ademco 685 group, the login
        /// and password boxes, and some checkboxes, but Read, Write and the XML methods still
        /// handle them. The MaxLength limits are 63 for URLs, 15 for phones, login and password, 5
        /// for ports, 4 for the object and life fields, and 2 for retries.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox685 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox685Priority = new System.Windows.Forms.ComboBox();
            this.checkBox685Time = new System.Windows.Forms.CheckBox();
            this.checkBox685Login = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox685Url1 = new System.Windows.Forms.TextBox();
            this.textBox685Url2 = new System.Windows.Forms.TextBox();
            this.textBox685Url3 = new System.Windows.Forms.TextBox();
            this.groupBoxCidDtmf = new System.Windows.Forms.GroupBox();
            this.comboBoxCidDtmfPriority = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBoxSur = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxSurPriority = new System.Windows.Forms.ComboBox();
            this.checkBoxSurTime = new System.Windows.Forms.CheckBox();
            this.checkBoxSurLogin = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxSurUrl1 = new System.Windows.Forms.TextBox();
            this.textBoxSurUrl2 = new System.Windows.Forms.TextBox();
            this.textBoxSurUrl3 = new System.Windows.Forms.TextBox();
            this.groupBoxCidSms = new System.Windows.Forms.GroupBox();
            this.comboBoxCidSmsPriority = new System.Windows.Forms.ComboBox();
            this.checkBoxCidSmsLogin = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxLogin = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.texBoxNumericRetries = new Multiconfig.TexBoxNumeric();
            this.textBox685Port3 = new Multiconfig.TexBoxNumeric();
            this.textBox685Port2 = new Multiconfig.TexBoxNumeric();
            this.textBox685Port1 = new Multiconfig.TexBoxNumeric();
            this.textBoxCidDtmfPhone1 = new Multiconfig.TextBoxPhone();
            this.textBoxCidDtmfPhone2 = new Multiconfig.TextBoxPhone();
            this.textBoxCidDtmfPhone3 = new Multiconfig.TextBoxPhone();
            this.textBoxSurPort3 = new Multiconfig.TexBoxNumeric();
            this.textBoxSurPort2 = new Multiconfig.TexBoxNumeric();
            this.textBoxSurPort1 = new Multiconfig.TexBoxNumeric();
            this.textBoxCidSmsPhone1 = new Multiconfig.TextBoxPhone();
            this.textBoxCidSmsPhone2 = new Multiconfig.TextBoxPhone();
            this.textBoxCidSmsPhone3 = new Multiconfig.TextBoxPhone();
            this.texBoxNumericLife = new Multiconfig.TexBoxNumeric();
            this.textBoxObject = new Multiconfig.TexBoxNumeric();
            this.groupBox685.SuspendLayout();
            this.groupBoxCidDtmf.SuspendLayout();
            this.groupBoxSur.SuspendLayout();
            this.groupBoxCidSms.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox685
            // 
            this.groupBox685.Controls.Add(this.label31);
            this.groupBox685.Controls.Add(this.textBox685Port3);
            this.groupBox685.Controls.Add(this.label32);
            this.groupBox685.Controls.Add(this.textBox685Port2);
            this.groupBox685.Controls.Add(this.comboBox685Priority);
            this.groupBox685.Controls.Add(this.checkBox685Time);
            this.groupBox685.Controls.Add(this.checkBox685Login);
            this.groupBox685.Controls.Add(this.label33);
            this.groupBox685.Controls.Add(this.label35);
            this.groupBox685.Controls.Add(this.label36);
            this.groupBox685.Controls.Add(this.label37);
            this.groupBox685.Controls.Add(this.label38);
            this.groupBox685.Controls.Add(this.textBox685Port1);
            this.groupBox685.Controls.Add(this.textBox685Url1);
            this.groupBox685.Controls.Add(this.textBox685Url2);
            this.groupBox685.Controls.Add(this.textBox685Url3);
            this.groupBox685.Location = new System.Drawing.Point(8, 333);
            this.groupBox685.Name = "groupBox685";
            this.groupBox685.Size = new System.Drawing.Size(307, 175);
            this.groupBox685.TabIndex = 9;
            this.groupBox685.TabStop = false;
            this.groupBox685.Text = "Ademco 685 по GPRS";
            this.groupBox685.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(213, 73);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(32, 13);
            this.label31.TabIndex = 10;
            this.label31.Text = "Порт";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(213, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(32, 13);
            this.label32.TabIndex = 6;
            this.label32.Text = "Порт";
            // 
            // comboBox685Priority
            // 
            this.comboBox685Priority.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBox685Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox685Priority.FormattingEnabled = true;
            this.comboBox685Priority.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBox685Priority.Location = new System.Drawing.Point(78, 146);
            this.comboBox685Priority.Name = "comboBox685Priority";
            this.comboBox685Priority.Size = new System.Drawing.Size(45, 21);
            this.comboBox685Priority.TabIndex = 19;
            // 
            // checkBox685Time
            // 
            this.checkBox685Time.AutoSize = true;
            this.checkBox685Time.Location = new System.Drawing.Point(14, 122);
            this.checkBox685Time.Name = "checkBox685Time";
            this.checkBox685Time.Size = new System.Drawing.Size(122, 17);
            this.checkBox685Time.TabIndex = 15;
            this.checkBox685Time.Text = "Передавать время";
            this.checkBox685Time.UseVisualStyleBackColor = true;
            // 
            // checkBox685Login
            // 
            this.checkBox685Login.AutoSize = true;
            this.checkBox685Login.Location = new System.Drawing.Point(14, 99);
            this.checkBox685Login.Name = "checkBox685Login";
            this.checkBox685Login.Size = new System.Drawing.Size(92, 17);
            this.checkBox685Login.TabIndex = 14;
            this.checkBox685Login.Text = "Авторизация";
            this.checkBox685Login.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 149);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(61, 13);
            this.label33.TabIndex = 18;
            this.label33.Text = "Приоритет";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(11, 73);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 13);
            this.label35.TabIndex = 8;
            this.label35.Text = "Адрес";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(11, 47);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(38, 13);
            this.label36.TabIndex = 4;
            this.label36.Text = "Адрес";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(213, 21);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(32, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "Порт";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(11, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Адрес";
            // 
            // textBox685Url1
            // 
            this.textBox685Url1.Location = new System.Drawing.Point(64, 18);
            this.textBox685Url1.MaxLength = 63;
            this.textBox685Url1.Name = "textBox685Url1";
            this.textBox685Url1.Size = new System.Drawing.Size(143, 20);
            this.textBox685Url1.TabIndex = 1;
            // 
            // textBox685Url2
            // 
            this.textBox685Url2.Location = new System.Drawing.Point(64, 44);
            this.textBox685Url2.MaxLength = 63;
            this.textBox685Url2.Name = "textBox685Url2";
            this.textBox685Url2.Size = new System.Drawing.Size(143, 20);
            this.textBox685Url2.TabIndex = 5;
            // 
            // textBox685Url3
            // 
            this.textBox685Url3.Location = new System.Drawing.Point(64, 70);
            this.textBox685Url3.MaxLength = 63;
            this.textBox685Url3.Name = "textBox685Url3";
            this.textBox685Url3.Size = new System.Drawing.Size(143, 20);
            this.textBox685Url3.TabIndex = 9;
            // 
            // groupBoxCidDtmf
            // 
            this.groupBoxCidDtmf.Controls.Add(this.comboBoxCidDtmfPriority);
            this.groupBoxCidDtmf.Controls.Add(this.label39);
            this.groupBoxCidDtmf.Controls.Add(this.label41);
            this.groupBoxCidDtmf.Controls.Add(this.label42);
            this.groupBoxCidDtmf.Controls.Add(this.label43);
            this.groupBoxCidDtmf.Controls.Add(this.textBoxCidDtmfPhone1);
            this.groupBoxCidDtmf.Controls.Add(this.textBoxCidDtmfPhone2);
            this.groupBoxCidDtmf.Controls.Add(this.textBoxCidDtmfPhone3);
            this.groupBoxCidDtmf.Location = new System.Drawing.Point(321, 203);
            this.groupBoxCidDtmf.Name = "groupBoxCidDtmf";
            this.groupBoxCidDtmf.Size = new System.Drawing.Size(200, 125);
            this.groupBoxCidDtmf.TabIndex = 7;
            this.groupBoxCidDtmf.TabStop = false;
            this.groupBoxCidDtmf.Text = "Contact ID по DTMF";
            // 
            // comboBoxCidDtmfPriority
            // 
            this.comboBoxCidDtmfPriority.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBoxCidDtmfPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCidDtmfPriority.FormattingEnabled = true;
            this.comboBoxCidDtmfPriority.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxCidDtmfPriority.Location = new System.Drawing.Point(78, 95);
            this.comboBoxCidDtmfPriority.Name = "comboBoxCidDtmfPriority";
            this.comboBoxCidDtmfPriority.Size = new System.Drawing.Size(45, 21);
            this.comboBoxCidDtmfPriority.TabIndex = 9;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(11, 98);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(61, 13);
            this.label39.TabIndex = 8;
            this.label39.Text = "Приоритет";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(11, 73);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 13);
            this.label41.TabIndex = 4;
            this.label41.Text = "Номер";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(11, 47);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 13);
            this.label42.TabIndex = 2;
            this.label42.Text = "Номер";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(11, 22);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(41, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "Номер";
            // 
            // groupBoxSur
            // 
            this.groupBoxSur.Controls.Add(this.label45);
            this.groupBoxSur.Controls.Add(this.textBoxSurPort3);
            this.groupBoxSur.Controls.Add(this.label46);
            this.groupBoxSur.Controls.Add(this.textBoxSurPort2);
            this.groupBoxSur.Controls.Add(this.comboBoxSurPriority);
            this.groupBoxSur.Controls.Add(this.checkBoxSurTime);
            this.groupBoxSur.Controls.Add(this.checkBoxSurLogin);
            this.groupBoxSur.Controls.Add(this.label47);
            this.groupBoxSur.Controls.Add(this.label49);
            this.groupBoxSur.Controls.Add(this.label50);
            this.groupBoxSur.Controls.Add(this.label51);
            this.groupBoxSur.Controls.Add(this.label52);
            this.groupBoxSur.Controls.Add(this.textBoxSurPort1);
            this.groupBoxSur.Controls.Add(this.textBoxSurUrl1);
            this.groupBoxSur.Controls.Add(this.textBoxSurUrl2);
            this.groupBoxSur.Controls.Add(this.textBoxSurUrl3);
            this.groupBoxSur.Location = new System.Drawing.Point(8, 156);
            this.groupBoxSur.Name = "groupBoxSur";
            this.groupBoxSur.Size = new System.Drawing.Size(307, 171);
            this.groupBoxSur.TabIndex = 8;
            this.groupBoxSur.TabStop = false;
            this.groupBoxSur.Text = "Surgard по GPRS";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(213, 73);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(32, 13);
            this.label45.TabIndex = 10;
            this.label45.Text = "Порт";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(213, 47);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(32, 13);
            this.label46.TabIndex = 6;
            this.label46.Text = "Порт";
            // 
            // comboBoxSurPriority
            // 
            this.comboBoxSurPriority.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBoxSurPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSurPriority.FormattingEnabled = true;
            this.comboBoxSurPriority.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxSurPriority.Location = new System.Drawing.Point(78, 143);
            this.comboBoxSurPriority.Name = "comboBoxSurPriority";
            this.comboBoxSurPriority.Size = new System.Drawing.Size(45, 21);
            this.comboBoxSurPriority.TabIndex = 19;
            // 
            // checkBoxSurTime
            // 
            this.checkBoxSurTime.AutoSize = true;
            this.checkBoxSurTime.Location = new System.Drawing.Point(14, 120);
            this.checkBoxSurTime.Name = "checkBoxSurTime";
            this.checkBoxSurTime.Size = new System.Drawing.Size(122, 17);
            this.checkBoxSurTime.TabIndex = 15;
            this.checkBoxSurTime.Text = "Передавать время";
            this.checkBoxSurTime.UseVisualStyleBackColor = true;
            this.checkBoxSurTime.Visible = false;
            // 
            // checkBoxSurLogin
            // 
            this.checkBoxSurLogin.AutoSize = true;
            this.checkBoxSurLogin.Location = new System.Drawing.Point(14, 97);
            this.checkBoxSurLogin.Name = "checkBoxSurLogin";
            this.checkBoxSurLogin.Size = new System.Drawing.Size(92, 17);
            this.checkBoxSurLogin.TabIndex = 14;
            this.checkBoxSurLogin.Text = "Авторизация";
            this.checkBoxSurLogin.UseVisualStyleBackColor = true;
            this.checkBoxSurLogin.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(11, 146);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(61, 13);
            this.label47.TabIndex = 18;
            this.label47.Text = "Приоритет";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(11, 73);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(38, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = "Адрес";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(11, 47);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(38, 13);
            this.label50.TabIndex = 4;
            this.label50.Text = "Адрес";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(213, 21);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(32, 13);
            this.label51.TabIndex = 2;
            this.label51.Text = "Порт";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(11, 22);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(38, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "Адрес";
            // 
            // textBoxSurUrl1
            // 
            this.textBoxSurUrl1.Location = new System.Drawing.Point(64, 18);
            this.textBoxSurUrl1.MaxLength = 63;
            this.textBoxSurUrl1.Name = "textBoxSurUrl1";
            this.textBoxSurUrl1.Size = new System.Drawing.Size(143, 20);
            this.textBoxSurUrl1.TabIndex = 1;
            // 
            // textBoxSurUrl2
            // 
            this.textBoxSurUrl2.Location = new System.Drawing.Point(64, 44);
            this.textBoxSurUrl2.MaxLength = 63;
            this.textBoxSurUrl2.Name = "textBoxSurUrl2";
            this.textBoxSurUrl2.Size = new System.Drawing.Size(143, 20);
            this.textBoxSurUrl2.TabIndex = 5;
            // 
            // textBoxSurUrl3
            // 
            this.textBoxSurUrl3.Location = new System.Drawing.Point(64, 70);
            this.textBoxSurUrl3.MaxLength = 63;
            this.textBoxSurUrl3.Name = "textBoxSurUrl3";
            this.textBoxSurUrl3.Size = new System.Drawing.Size(143, 20);
            this.textBoxSurUrl3.TabIndex = 9;
            // 
            // groupBoxCidSms
            // 
            this.groupBoxCidSms.Controls.Add(this.comboBoxCidSmsPriority);
            this.groupBoxCidSms.Controls.Add(this.checkBoxCidSmsLogin);
            this.groupBoxCidSms.Controls.Add(this.label53);
            this.groupBoxCidSms.Controls.Add(this.label55);
            this.groupBoxCidSms.Controls.Add(this.label56);
            this.groupBoxCidSms.Controls.Add(this.label57);
            this.groupBoxCidSms.Controls.Add(this.textBoxCidSmsPhone1);
            this.groupBoxCidSms.Controls.Add(this.textBoxCidSmsPhone2);
            this.groupBoxCidSms.Controls.Add(this.textBoxCidSmsPhone3);
            this.groupBoxCidSms.Location = new System.Drawing.Point(321, 48);
            this.groupBoxCidSms.Name = "groupBoxCidSms";
            this.groupBoxCidSms.Size = new System.Drawing.Size(200, 149);
            this.groupBoxCidSms.TabIndex = 6;
            this.groupBoxCidSms.TabStop = false;
            this.groupBoxCidSms.Text = "Contact ID по SMS";
            // 
            // comboBoxCidSmsPriority
            // 
            this.comboBoxCidSmsPriority.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBoxCidSmsPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCidSmsPriority.FormattingEnabled = true;
            this.comboBoxCidSmsPriority.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxCidSmsPriority.Location = new System.Drawing.Point(78, 120);
            this.comboBoxCidSmsPriority.Name = "comboBoxCidSmsPriority";
            this.comboBoxCidSmsPriority.Size = new System.Drawing.Size(45, 21);
            this.comboBoxCidSmsPriority.TabIndex = 10;
            // 
            // checkBoxCidSmsLogin
            // 
            this.checkBoxCidSmsLogin.AutoSize = true;
            this.checkBoxCidSmsLogin.Location = new System.Drawing.Point(14, 97);
            this.checkBoxCidSmsLogin.Name = "checkBoxCidSmsLogin";
            this.checkBoxCidSmsLogin.Size = new System.Drawing.Size(92, 17);
            this.checkBoxCidSmsLogin.TabIndex = 8;
            this.checkBoxCidSmsLogin.Text = "Авторизация";
            this.checkBoxCidSmsLogin.UseVisualStyleBackColor = true;
            this.checkBoxCidSmsLogin.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(11, 123);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(61, 13);
            this.label53.TabIndex = 9;
            this.label53.Text = "Приоритет";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(11, 73);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(41, 13);
            this.label55.TabIndex = 4;
            this.label55.Text = "Номер";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(11, 47);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(41, 13);
            this.label56.TabIndex = 2;
            this.label56.Text = "Номер";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(11, 22);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "Номер";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(74, 68);
            this.textBoxPassword.MaxLength = 15;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(115, 20);
            this.textBoxPassword.TabIndex = 5;
            this.textBoxPassword.Visible = false;
            // 
            // textBoxLogin
            // 
            this.textBoxLogin.Location = new System.Drawing.Point(74, 41);
            this.textBoxLogin.MaxLength = 15;
            this.textBoxLogin.Name = "textBoxLogin";
            this.textBoxLogin.Size = new System.Drawing.Size(115, 20);
            this.textBoxLogin.TabIndex = 3;
            this.textBoxLogin.Visible = false;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(7, 68);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(45, 13);
            this.label58.TabIndex = 4;
            this.label58.Text = "Пароль";
            this.label58.Visible = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(7, 41);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(38, 13);
            this.label59.TabIndex = 2;
            this.label59.Text = "Логин";
            this.label59.Visible = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(7, 17);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(45, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "Объект";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Сигнал жизни, мин";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Количество попыток";
            // 
            // texBoxNumericRetries
            // 
            this.texBoxNumericRetries.Location = new System.Drawing.Point(136, 123);
            this.texBoxNumericRetries.MaxLength = 2;
            this.texBoxNumericRetries.Name = "texBoxNumericRetries";
            this.texBoxNumericRetries.Size = new System.Drawing.Size(51, 20);
            this.texBoxNumericRetries.TabIndex = 22;
            // 
            // textBox685Port3
            // 
            this.textBox685Port3.Location = new System.Drawing.Point(249, 71);
            this.textBox685Port3.MaxLength = 5;
            this.textBox685Port3.Name = "textBox685Port3";
            this.textBox685Port3.Size = new System.Drawing.Size(47, 20);
            this.textBox685Port3.TabIndex = 11;
            // 
            // textBox685Port2
            // 
            this.textBox685Port2.Location = new System.Drawing.Point(249, 45);
            this.textBox685Port2.MaxLength = 5;
            this.textBox685Port2.Name = "textBox685Port2";
            this.textBox685Port2.Size = new System.Drawing.Size(47, 20);
            this.textBox685Port2.TabIndex = 7;
            // 
            // textBox685Port1
            // 
            this.textBox685Port1.Location = new System.Drawing.Point(249, 19);
            this.textBox685Port1.MaxLength = 5;
            this.textBox685Port1.Name = "textBox685Port1";
            this.textBox685Port1.Size = new System.Drawing.Size(47, 20);
            this.textBox685Port1.TabIndex = 3;
            // 
            // textBoxCidDtmfPhone1
            // 
            this.textBoxCidDtmfPhone1.Location = new System.Drawing.Point(75, 19);
            this.textBoxCidDtmfPhone1.MaxLength = 15;
            this.textBoxCidDtmfPhone1.Name = "textBoxCidDtmfPhone1";
            this.textBoxCidDtmfPhone1.Size = new System.Drawing.Size(115, 20);
            this.textBoxCidDtmfPhone1.TabIndex = 1;
            // 
            // textBoxCidDtmfPhone2
            // 
            this.textBoxCidDtmfPhone2.Location = new System.Drawing.Point(75, 44);
            this.textBoxCidDtmfPhone2.MaxLength = 15;
            this.textBoxCidDtmfPhone2.Name = "textBoxCidDtmfPhone2";
            this.textBoxCidDtmfPhone2.Size = new System.Drawing.Size(115, 20);
            this.textBoxCidDtmfPhone2.TabIndex = 3;
            // 
            // textBoxCidDtmfPhone3
            // 
            this.textBoxCidDtmfPhone3.Location = new System.Drawing.Point(75, 70);
            this.textBoxCidDtmfPhone3.MaxLength = 15;
            this.textBoxCidDtmfPhone3.Name = "textBoxCidDtmfPhone3";
            this.textBoxCidDtmfPhone3.Size = new System.Drawing.Size(115, 20);
            this.textBoxCidDtmfPhone3.TabIndex = 5;
            // 
            // textBoxSurPort3
            // 
            this.textBoxSurPort3.Location = new System.Drawing.Point(249, 71);
            this.textBoxSurPort3.MaxLength = 5;
            this.textBoxSurPort3.Name = "textBoxSurPort3";
            this.textBoxSurPort3.Size = new System.Drawing.Size(47, 20);
            this.textBoxSurPort3.TabIndex = 11;
            // 
            // textBoxSurPort2
            // 
            this.textBoxSurPort2.Location = new System.Drawing.Point(249, 45);
            this.textBoxSurPort2.MaxLength = 5;
            this.textBoxSurPort2.Name = "textBoxSurPort2";
            this.textBoxSurPort2.Size = new System.Drawing.Size(47, 20);
            this.textBoxSurPort2.TabIndex = 7;
            // 
            // textBoxSurPort1
            // 
            this.textBoxSurPort1.Location = new System.Drawing.Point(249, 19);
            this.textBoxSurPort1.MaxLength = 5;
            this.textBoxSurPort1.Name = "textBoxSurPort1";
            this.textBoxSurPort1.Size = new System.Drawing.Size(47, 20);
            this.textBoxSurPort1.TabIndex = 3;
            // 
            // textBoxCidSmsPhone1
            // 
            this.textBoxCidSmsPhone1.Location = new System.Drawing.Point(75, 19);
            this.textBoxCidSmsPhone1.MaxLength = 15;
            this.textBoxCidSmsPhone1.Name = "textBoxCidSmsPhone1";
            this.textBoxCidSmsPhone1.Size = new System.Drawing.Size(115, 20);
            this.textBoxCidSmsPhone1.TabIndex = 1;
            // 
            // textBoxCidSmsPhone2
            // 
            this.textBoxCidSmsPhone2.Location = new System.Drawing.Point(75, 44);
            this.textBoxCidSmsPhone2.MaxLength = 15;
            this.textBoxCidSmsPhone2.Name = "textBoxCidSmsPhone2";
            this.textBoxCidSmsPhone2.Size = new System.Drawing.Size(115, 20);
            this.textBoxCidSmsPhone2.TabIndex = 3;
            // 
            // textBoxCidSmsPhone3
            // 
            this.textBoxCidSmsPhone3.Location = new System.Drawing.Point(75, 70);
            this.textBoxCidSmsPhone3.MaxLength = 15;
            this.textBoxCidSmsPhone3.Name = "textBoxCidSmsPhone3";
            this.textBoxCidSmsPhone3.Size = new System.Drawing.Size(115, 20);
            this.textBoxCidSmsPhone3.TabIndex = 5;
            // 
            // texBoxNumericLife
            // 
            this.texBoxNumericLife.Location = new System.Drawing.Point(136, 97);
            this.texBoxNumericLife.MaxLength = 4;
            this.texBoxNumericLife.Name = "texBoxNumericLife";
            this.texBoxNumericLife.Size = new System.Drawing.Size(51, 20);
            this.texBoxNumericLife.TabIndex = 1;
            // 
            // textBoxObject
            // 
            this.textBoxObject.Location = new System.Drawing.Point(74, 14);
            this.textBoxObject.MaxLength = 4;
            this.textBoxObject.Name = "textBoxObject";
            this.textBoxObject.Size = new System.Drawing.Size(58, 20);
            this.textBoxObject.TabIndex = 1;
            // 
            // UserControlGuard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.texBoxNumericRetries);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox685);
            this.Controls.Add(this.groupBoxCidDtmf);
            this.Controls.Add(this.groupBoxSur);
            this.Controls.Add(this.groupBoxCidSms);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxLogin);
            this.Controls.Add(this.texBoxNumericLife);
            this.Controls.Add(this.textBoxObject);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label60);
            this.Name = "UserControlGuard";
            this.Size = new System.Drawing.Size(530, 518);
            this.groupBox685.ResumeLayout(false);
            this.groupBox685.PerformLayout();
            this.groupBoxCidDtmf.ResumeLayout(false);
            this.groupBoxCidDtmf.PerformLayout();
            this.groupBoxSur.ResumeLayout(false);
            this.groupBoxSur.PerformLayout();
            this.groupBoxCidSms.ResumeLayout(false);
            this.groupBoxCidSms.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
