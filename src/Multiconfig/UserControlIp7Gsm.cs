/*
 * Edits the GSM settings of a device for a main and a backup SIM card: microphone and speaker
 * levels, and for each SIM an operator choice, dial string, APN, user, password, balance request
 * and own-number request. Read pulls every value from the device through numbered GSM parameters,
 * and Write pushes them back the same way. GetXml and SetXml copy the same values to and from a
 * named config-file section. Choosing an operator in either combo box fills and locks the text
 * fields with presets, or clears and unlocks them for manual entry. Read, Write, GetXml and SetXml
 * reach the per-SIM controls by building control names from the SIM number, so they depend on the
 * designer names and nesting.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Multiconfig
{
    public class UserControlIp7Gsm : UserControl, InterfaceModule
    {
        /// <summary>
        /// Used only by the signal-level button, which opens and closes it itself; Read and Write
        /// work on the device passed to them and never call Open or Close.
        /// </summary>
        private IproDevice dev = null;
        private Button buttonRssi;
        private NumericUpDown numericUpDownSpeaker;
        private NumericUpDown numericUpDownMic;
        private Label labelRssi;
        private Label labelGsmMic;
        private Label label1;
        private GroupBox groupBoxSim2;
        private TextBox textBoxPass2;
        private TextBox textBoxUser2;
        private TextBox textBoxApn2;
        private TextBox textBoxPhone2;
        private ComboBox comboBoxOperator2;
        private Label labelGsmSim2Operator;
        private Label labelGsmSim2Pass;
        private Label labelGsmSim2User;
        private Label labelGsmSim2Apn;
        private Label labelGsmSim2Phone;
        private GroupBox groupBoxSim1;
        private TextBox textBoxPass1;
        private TextBox textBoxUser1;
        private TextBox textBoxApn1;
        private TextBox textBoxPhone1;
        private ComboBox comboBoxOperator1;
        private Label labelGsmSim1Operator;
        private Label labelGsmSim1Pass;
        private Label labelGsmSim1User;
        private Label labelGsmSim1Apn;
        private Label labelGsmSim1Phone;
        private Label label2;
        private TextBox textBoxBalance2;
        private Label label3;
        private TextBox textBoxBalance1;
        private GroupBox groupBoxApn1;
        private Label label4;
        private TextBox textBoxMyPhone1;
        private GroupBox groupBoxApn2;
        private Label label5;
        private TextBox textBoxMyPhone2;

        public string strWrite
        {
            // Caption for the write step, passed out through the interface.
            get
            {
                return "Передача набора параметров GSM";
            }
        }

        public string strRead
        {
            // Caption for the read step.
            get
            {
                return "Считывание набора параметров GSM";
            }
        }

        //Имя секции в файле конфигурации
        private string strXml
        {
            // GetXml writes this name and SetXml searches for it, so both always use the same
            // section.
            get
            {
                return "GSM";
            }
        }
        
        public UserControlIp7Gsm(IproDevice dev)
        {
            InitializeComponent();
            
            this.Dock = DockStyle.Top;
            // Wheel events over these four controls are swallowed, so scrolling the panel cannot
            // change a level or an operator by accident.
            numericUpDownMic.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownSpeaker.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOperator1.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOperator2.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            // The first change of SelectedIndex from -1 to 0 in Clear fires the operator handlers,
            // which enable and blank every SIM text box before any data arrives.
            Clear();
            this.dev = dev;
        }

        void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // WinForms raises MouseWheel with a HandledMouseEventArgs, and setting Handled stops
            // the control from using the wheel step.
            HandledMouseEventArgs eh = (HandledMouseEventArgs)e;
            eh.Handled = true;
        }
        
        /// <summary>
        /// Puts the form into its empty state: both operators on index 0 (manual entry), all texts
        /// blank, microphone 1, speaker 10 (the same values the designer sets), and the signal
        /// label showing "no information".
        /// </summary>
        public void Clear()
        {
            // If the index was already 0 no SelectedIndexChanged fires, but the text boxes are
            // still blanked just below.
            comboBoxOperator1.SelectedIndex = 0;
            comboBoxOperator2.SelectedIndex = 0;

            textBoxPhone1.Text = "";
            textBoxApn1.Text = "";
            textBoxUser1.Text = "";
            textBoxPass1.Text = "";
            textBoxBalance1.Text = "";
            textBoxMyPhone1.Text = "";

            textBoxPhone2.Text = "";
            textBoxApn2.Text = "";
            textBoxUser2.Text = "";
            textBoxPass2.Text = "";
            textBoxBalance2.Text = "";
            textBoxMyPhone2.Text = "";
            
            numericUpDownMic.Value = 1;
            numericUpDownSpeaker.Value = 10;
            labelRssi.Text = "нет информации";
        }

        /// <summary>
        /// Factory defaults are the same as the cleared form.
        /// </summary>
        public void Defaults()
        {
            Clear();
        }

        /// <summary>
        /// The GSM page has no revision-dependent parts, so the revision is ignored.
        /// </summary>
        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Fills the form from the device and returns false if any exception occurred. The caller
        /// learns of the failure from the return value, and the user from a message box. Values
        /// read before the failure stay on the form.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] data;
            bool b = true;
            
            // Clearing first means a parameter the device does not return (null) leaves its
            // control at the cleared value rather than at the previous device's value.
            Clear();
            try
            {
                // The first byte goes straight into a NumericUpDown limited to 0..10, so a byte
                // such as 12 throws and ends the whole read through the catch below.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 0)) != null)
                {
                    numericUpDownMic.Value = data[0];
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 1)) != null)
                {
                    numericUpDownSpeaker.Value = data[0];
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 2)) != null)
                {
                    // The first byte is shown as-is with a percent sign: a byte of 57 becomes
                    // "57%".
                    labelRssi.Text = data[0].ToString() + "%";
                }
                else labelRssi.Text = "нет информации";
                
                // Sub-address i selects SIM1 or SIM2. Indexes 0 to 5 and 10 are operator, dial
                // string, APN, user, password, balance request and own-number request, matching
                // Write.
                for (int i = 1; i <= 2; i++)
                {
                    // The operator is set before the strings because its change handler overwrites
                    // or blanks the texts; the device strings read next then replace those
                    // presets.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 0)) != null)
                    {
                        ((ComboBox)this.Controls["groupBoxSim" + i].Controls["comboBoxOperator" + i]).SelectedIndex = data[0];
                    }
                    string str;
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 1)) != null)
                    {
                        // Strings come as code page 1251 bytes, the same encoding Write uses.
                        str = Encoding.GetEncoding(1251).GetString(data);
                        // Only the text before the first zero byte is kept, so the reply must
                        // contain one. Without it, IndexOf gives -1 and Substring throws, which
                        // the catch reports as a failed read.
                        this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxPhone" + i].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 2)) != null)
                    {
                        str = Encoding.GetEncoding(1251).GetString(data);
                        this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxApn" + i].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 3)) != null)
                    {
                        str = Encoding.GetEncoding(1251).GetString(data);
                        this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxUser" + i].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                    if (((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 4)) != null) && data != null)
                    {
                        str = Encoding.GetEncoding(1251).GetString(data);
                        this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxPass" + i].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 5)) != null)
                    {
                        str = Encoding.GetEncoding(1251).GetString(data);
                        // Balance and own-number text boxes sit directly in the SIM group box, not
                        // in the inner APN group box, so their lookup path is one level shorter.
                        this.Controls["groupBoxSim" + i].Controls["textBoxBalance" + i].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 10)) != null)
                    {
                        str = Encoding.GetEncoding(1251).GetString(data);
                        // The string indexer of a control collection matches names regardless of
                        // case, so "textBoxMyphone" finds textBoxMyPhone1 or textBoxMyPhone2.
                        this.Controls["groupBoxSim" + i].Controls["textBoxMyphone" + i].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                }
            }
            catch(Exception e)
            {
                // Any device or conversion error ends up here, and the rest of the parameters are
                // then not read.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
                b = false;
            }

            return b;
        }

        /// <summary>
        /// Sends every form value to the device in the same parameter order Read uses. It returns
        /// false if any call threw, and the parameters sent before the failure stay written.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> data;
            int v;
            bool b = true;
            
            try
            {
                v = (int)numericUpDownMic.Value;
                // Levels are 0..10 by the controls' limits, so the cast to byte keeps the value
                // unchanged.
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 0, new byte[1] { (byte)v });

                v = (int)numericUpDownSpeaker.Value;
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 1, new byte[1] { (byte)v });

                for (int i = 1; i <= 2; i++)
                {
                    // The operator is stored as its combo box index (0 is manual entry, 1 to 5 are
                    // presets in item order), so reordering the items changes the meaning of
                    // values already stored on devices and in config files.
                    v = ((ComboBox)this.Controls["groupBoxSim" + i].Controls["comboBoxOperator" + i]).SelectedIndex;
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 0, new byte[1] { (byte)v });

                    data = new List<byte>();
                    // Each string is trimmed, encoded one byte per character in code page 1251,
                    // and followed by a zero byte: "*99#" becomes 5 bytes. The 15-character typing
                    // limit gives at most 16 bytes, and the 63-character APN limit gives 64.
                    data.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxPhone" + i].Text.Trim()));
                    data.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 1, data.ToArray());

                    data = new List<byte>();
                    data.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxApn" + i].Text.Trim()));
                    data.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 2, data.ToArray());

                    data = new List<byte>();
                    data.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxUser" + i].Text.Trim()));
                    data.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 3, data.ToArray());

                    data = new List<byte>();
                    data.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxPass" + i].Text.Trim()));
                    data.Add(0);
                    // Texts are sent even when their boxes are disabled by a preset operator, so
                    // the device always receives the preset values.
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 4, data.ToArray());

                    data = new List<byte>();
                    data.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxSim" + i].Controls["textBoxBalance" + i].Text.Trim()));
                    data.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 5, data.ToArray());

                    data = new List<byte>();
                    data.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxSim" + i].Controls["textBoxMyPhone" + i].Text.Trim()));
                    data.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 10, data.ToArray());
                }
            }
            catch(Exception e)
            {
                // Failure is reported once; parameters not yet reached keep their old device
                // values.
                MessageBox.Show("Запись закончилась неудачно\r\n" + e.Message);
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Index 0 unlocks the SIM1 fields and blanks them for manual entry. Any other index locks
        /// them and fills that operator's fixed dial string, APN, login, balance and own-number
        /// request codes.
        /// </summary>
        private void comboBoxGsmSim1Operator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching back to manual entry discards whatever the fields held, including preset
            // values.
            if (comboBoxOperator1.SelectedIndex == 0)
            {
                textBoxPhone1.Enabled = true;
                textBoxPhone1.Text = "";
                textBoxApn1.Enabled = true;
                textBoxApn1.Text = "";
                textBoxUser1.Enabled = true;
                textBoxUser1.Text = "";
                textBoxPass1.Enabled = true;
                textBoxPass1.Text = "";
                textBoxBalance1.Enabled = true;
                textBoxBalance1.Text = "";
                textBoxMyPhone1.Enabled = true;
                textBoxMyPhone1.Text = "";
            }
            else
            {
                // Locked fields still feed Write, GetXml and the device, so presets cannot be
                // edited by hand while an operator is chosen.
                textBoxPhone1.Enabled = false;
                textBoxApn1.Enabled = false;
                textBoxUser1.Enabled = false;
                textBoxPass1.Enabled = false;
                textBoxBalance1.Enabled = false;
                textBoxMyPhone1.Enabled = false;

                // The tested indexes follow the item order in comboBoxOperator1; an index with no
                // branch here would lock the fields with their previous text.
                if (comboBoxOperator1.SelectedIndex == 1) //МТС
                {
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet.mts.ru";
                    textBoxUser1.Text = "mts";
                    textBoxPass1.Text = "mts";
                    textBoxBalance1.Text = "*100#";
                    textBoxMyPhone1.Text = "*111*0887#";
                }
                else if (comboBoxOperator1.SelectedIndex == 3) //МегаФон
                {
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet";
                    textBoxUser1.Text = "";
                    textBoxPass1.Text = "";
                    textBoxBalance1.Text = "*100#";
                    textBoxMyPhone1.Text = "*205#";
                }
                else if (comboBoxOperator1.SelectedIndex == 2) //Билайн
                {
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet.beeline.ru";
                    textBoxUser1.Text = "beeline";
                    textBoxPass1.Text = "beeline";
                    textBoxBalance1.Text = "*102#";
                    textBoxMyPhone1.Text = "*110*10#";
                }
                else if (comboBoxOperator1.SelectedIndex == 4) //Теле2
                {
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet.tele2.ru";
                    textBoxUser1.Text = "";
                    textBoxPass1.Text = "";
                    textBoxBalance1.Text = "*105#";
                    textBoxMyPhone1.Text = "*201#";
                }
                else if (comboBoxOperator1.SelectedIndex == 5) //Йота
                {
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet.yota";
                    textBoxUser1.Text = "";
                    textBoxPass1.Text = "";
                    textBoxBalance1.Text = "*100#";
                    textBoxMyPhone1.Text = "*103#";
                }
            }
        }

        /// <summary>
        /// Same logic as the SIM1 handler, for the SIM2 controls; changes to presets must be made
        /// in both.
        /// </summary>
        private void comboBoxGsmSim2Operator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOperator2.SelectedIndex == 0)
            {
                textBoxPhone2.Enabled = true;
                textBoxPhone2.Text = "";
                textBoxApn2.Enabled = true;
                textBoxApn2.Text = "";
                textBoxUser2.Enabled = true;
                textBoxUser2.Text = "";
                textBoxPass2.Enabled = true;
                textBoxPass2.Text = "";
                textBoxBalance2.Enabled = true;
                textBoxBalance2.Text = "";
                textBoxMyPhone2.Enabled = true;
                textBoxMyPhone2.Text = "";
            }
            else
            {
                textBoxPhone2.Enabled = false;
                textBoxApn2.Enabled = false;
                textBoxUser2.Enabled = false;
                textBoxPass2.Enabled = false;
                textBoxBalance2.Enabled = false;
                textBoxMyPhone2.Enabled = false;

                if (comboBoxOperator2.SelectedIndex == 1) //МТС
                {
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet.mts.ru";
                    textBoxUser2.Text = "mts";
                    textBoxPass2.Text = "mts";
                    textBoxBalance2.Text = "*100#";
                    textBoxMyPhone2.Text = "*111*0887#";
                }
                else if (comboBoxOperator2.SelectedIndex == 3) //МегаФон
                {
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet";
                    textBoxUser2.Text = "";
                    textBoxPass2.Text = "";
                    textBoxBalance2.Text = "*100#";
                    textBoxMyPhone2.Text = "*205#";
                }
                else if (comboBoxOperator2.SelectedIndex == 2) //Билайн
                {
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet.beeline.ru";
                    textBoxUser2.Text = "beeline";
                    textBoxPass2.Text = "beeline";
                    textBoxBalance2.Text = "*102#";
                    textBoxMyPhone2.Text = "*110*10#";
                }
                else if (comboBoxOperator2.SelectedIndex == 4) //Теле2
                {
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet.tele2.ru";
                    textBoxUser2.Text = "";
                    textBoxPass2.Text = "";
                    textBoxBalance2.Text = "*105#";
                    textBoxMyPhone2.Text = "*201#";
                }
                else if (comboBoxOperator2.SelectedIndex == 5) //Йота
                {
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet.yota";
                    textBoxUser2.Text = "";
                    textBoxPass2.Text = "";
                    textBoxBalance2.Text = "*100#";
                    textBoxMyPhone2.Text = "*103#";
                }
            }
        }

        /// <summary>
        /// Writes one "section" element named by strXml, holding the two levels, with a nested
        /// "SIM1" and "SIM2" section for each card. Texts are written untrimmed, unlike Write.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");//секция
            writer.WriteAttributeString("name", null, strXml);
            xml.WriteParam(writer, "param", "microphone", numericUpDownMic.Value.ToString());
            xml.WriteParam(writer, "param", "speaker", numericUpDownSpeaker.Value.ToString());
            // i runs 1 and 2 and builds the same control names as Read and Write.
            for (int i = 1; i < 3; i++)
            {
                writer.WriteStartElement("section");//секция
                writer.WriteAttributeString("name", null, "SIM" + i);
                // The provider is saved as the combo box index, so SetXml restores the same item
                // only while the item order stays the same.
                xml.WriteParam(writer, "param", "provider", ((ComboBox)this.Controls["groupBoxSim" + i].Controls["comboBoxOperator" + i]).SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "phone", this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxPhone" + i].Text);
                xml.WriteParam(writer, "param", "apn", this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxApn" + i].Text);
                xml.WriteParam(writer, "param", "user", this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxUser" + i].Text);
                xml.WriteParam(writer, "param", "password", this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxPass" + i].Text);
                xml.WriteParam(writer, "param", "balance", this.Controls["groupBoxSim" + i].Controls["textBoxBalance" + i].Text);
                xml.WriteParam(writer, "param", "myphone", this.Controls["groupBoxSim" + i].Controls["textBoxMyphone" + i].Text);
                writer.WriteEndElement();//секция
            }
            writer.WriteEndElement();//секция
        }

        /// <summary>
        /// Loads the values GetXml wrote. It has no try/catch, so a parse failure or an
        /// out-of-range level (0..10) or provider index goes to the caller. Fields already set
        /// before the failure keep their new values.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            // The parameter is reassigned to the child section named by strXml, so everything
            // below reads inside that section.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            numericUpDownMic.Value = Int32.Parse(xml.ReadParam(sectionNode, "microphone"));
            numericUpDownSpeaker.Value = Int32.Parse(xml.ReadParam(sectionNode, "speaker"));
            int i = 1;
            while (i < 3)
            {
                // A missing SIM section is skipped, leaving that card's controls unchanged.
                XmlNode node = xml.GetNode(sectionNode, "SIM" + i);
                // The provider is applied before the texts, as in Read, so the saved texts replace
                // the presets the change handler fills in.
                if (node != null)
                {
                    ((ComboBox)this.Controls["groupBoxSim" + i].Controls["comboBoxOperator" + i]).SelectedIndex = Int32.Parse(xml.ReadParam(node, "provider"));
                    this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxPhone" + i].Text = xml.ReadParam(node, "phone");
                    this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxApn" + i].Text = xml.ReadParam(node, "apn");
                    this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxUser" + i].Text = xml.ReadParam(node, "user");
                    this.Controls["groupBoxSim" + i].Controls["groupBoxApn" + i].Controls["textBoxPass" + i].Text = xml.ReadParam(node, "password");
                    this.Controls["groupBoxSim" + i].Controls["textBoxBalance" + i].Text = xml.ReadParam(node, "balance");
                    this.Controls["groupBoxSim" + i].Controls["textBoxMyphone" + i].Text = xml.ReadParam(node, "myphone");
                }
                i++;
            }
        }

        /// <summary>
        /// The GSM page contributes no outputs, and returns null rather than an empty list.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        /// <summary>
        /// Nothing here uses outputs, so the call has no effect.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        /// <summary>
        /// Reads the signal level on its own, outside Read, using the device kept from
        /// construction.
        /// </summary>
        private void buttonRssi_Click(object sender, EventArgs e)
        {
            // If LockControl returns false nothing is done; the label keeps its last text.
            if (Globals.form.LockControl())
            {
                try
                {
                    byte[] data = null;
                    // Every error from opening or reading is swallowed, so a failed query shows no
                    // message and may leave the old label text.
                    dev.Open();
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 2)) != null)
                    {
                        labelRssi.Text = data[0].ToString() + "%";
                    }
                    else labelRssi.Text = "нет информации";
                }
                catch { }
                finally
                {
                    try
                    {
                        // Close is attempted even after a failed Open, and its own errors are
                        // ignored, so UnlockControl below is always reached once the lock was
                        // taken.
                        dev.Close();
                    }
                    catch { }
                }
                Globals.form.UnlockControl();
            }
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Frees designer components when disposing; the controls themselves are released by the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. The Name strings set here are what the name-based lookups in Read,
        /// Write, GetXml and SetXml search for, and so is the nesting: phone, APN, user and
        /// password boxes sit inside groupBoxApn1/2, while balance, own-number and operator
        /// controls sit in groupBoxSim1/2. Renaming or moving a control breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonRssi = new System.Windows.Forms.Button();
            this.numericUpDownSpeaker = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMic = new System.Windows.Forms.NumericUpDown();
            this.labelRssi = new System.Windows.Forms.Label();
            this.labelGsmMic = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxSim2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPass2 = new System.Windows.Forms.TextBox();
            this.textBoxUser2 = new System.Windows.Forms.TextBox();
            this.textBoxApn2 = new System.Windows.Forms.TextBox();
            this.textBoxBalance2 = new System.Windows.Forms.TextBox();
            this.textBoxPhone2 = new System.Windows.Forms.TextBox();
            this.comboBoxOperator2 = new System.Windows.Forms.ComboBox();
            this.labelGsmSim2Operator = new System.Windows.Forms.Label();
            this.labelGsmSim2Pass = new System.Windows.Forms.Label();
            this.labelGsmSim2User = new System.Windows.Forms.Label();
            this.labelGsmSim2Apn = new System.Windows.Forms.Label();
            this.labelGsmSim2Phone = new System.Windows.Forms.Label();
            this.groupBoxSim1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxBalance1 = new System.Windows.Forms.TextBox();
            this.textBoxPass1 = new System.Windows.Forms.TextBox();
            this.textBoxUser1 = new System.Windows.Forms.TextBox();
            this.textBoxApn1 = new System.Windows.Forms.TextBox();
            this.textBoxPhone1 = new System.Windows.Forms.TextBox();
            this.comboBoxOperator1 = new System.Windows.Forms.ComboBox();
            this.labelGsmSim1Operator = new System.Windows.Forms.Label();
            this.labelGsmSim1Pass = new System.Windows.Forms.Label();
            this.labelGsmSim1User = new System.Windows.Forms.Label();
            this.labelGsmSim1Apn = new System.Windows.Forms.Label();
            this.labelGsmSim1Phone = new System.Windows.Forms.Label();
            this.groupBoxApn1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxMyPhone1 = new System.Windows.Forms.TextBox();
            this.groupBoxApn2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxMyPhone2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMic)).BeginInit();
            this.groupBoxSim2.SuspendLayout();
            this.groupBoxSim1.SuspendLayout();
            this.groupBoxApn1.SuspendLayout();
            this.groupBoxApn2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRssi
            // 
            this.buttonRssi.Location = new System.Drawing.Point(3, 576);
            this.buttonRssi.Name = "buttonRssi";
            this.buttonRssi.Size = new System.Drawing.Size(101, 23);
            this.buttonRssi.TabIndex = 8;
            this.buttonRssi.Text = "Уровень GSM";
            this.buttonRssi.UseVisualStyleBackColor = true;
            this.buttonRssi.Click += new System.EventHandler(this.buttonRssi_Click);
            // 
            // numericUpDownSpeaker
            // 
            this.numericUpDownSpeaker.Location = new System.Drawing.Point(132, 546);
            this.numericUpDownSpeaker.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSpeaker.Name = "numericUpDownSpeaker";
            this.numericUpDownSpeaker.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownSpeaker.TabIndex = 7;
            this.numericUpDownSpeaker.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownMic
            // 
            this.numericUpDownMic.Location = new System.Drawing.Point(132, 515);
            this.numericUpDownMic.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownMic.Name = "numericUpDownMic";
            this.numericUpDownMic.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownMic.TabIndex = 5;
            this.numericUpDownMic.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelRssi
            // 
            this.labelRssi.AutoSize = true;
            this.labelRssi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRssi.Location = new System.Drawing.Point(129, 579);
            this.labelRssi.Name = "labelRssi";
            this.labelRssi.Size = new System.Drawing.Size(34, 16);
            this.labelRssi.TabIndex = 9;
            this.labelRssi.Text = "99%";
            // 
            // labelGsmMic
            // 
            this.labelGsmMic.AutoSize = true;
            this.labelGsmMic.Location = new System.Drawing.Point(3, 517);
            this.labelGsmMic.Name = "labelGsmMic";
            this.labelGsmMic.Size = new System.Drawing.Size(123, 13);
            this.labelGsmMic.TabIndex = 4;
            this.labelGsmMic.Text = "Громкость микрофона";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 548);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Громкость динамика";
            // 
            // groupBoxSim2
            // 
            this.groupBoxSim2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSim2.Controls.Add(this.label5);
            this.groupBoxSim2.Controls.Add(this.textBoxMyPhone2);
            this.groupBoxSim2.Controls.Add(this.groupBoxApn2);
            this.groupBoxSim2.Controls.Add(this.label2);
            this.groupBoxSim2.Controls.Add(this.textBoxBalance2);
            this.groupBoxSim2.Controls.Add(this.comboBoxOperator2);
            this.groupBoxSim2.Controls.Add(this.labelGsmSim2Operator);
            this.groupBoxSim2.Location = new System.Drawing.Point(3, 254);
            this.groupBoxSim2.Name = "groupBoxSim2";
            this.groupBoxSim2.Size = new System.Drawing.Size(514, 252);
            this.groupBoxSim2.TabIndex = 1;
            this.groupBoxSim2.TabStop = false;
            this.groupBoxSim2.Text = "Резервная SIM (SIM2)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Запрос баланса";
            // 
            // textBoxPass2
            // 
            this.textBoxPass2.Location = new System.Drawing.Point(105, 102);
            this.textBoxPass2.MaxLength = 15;
            this.textBoxPass2.Name = "textBoxPass2";
            this.textBoxPass2.Size = new System.Drawing.Size(96, 20);
            this.textBoxPass2.TabIndex = 9;
            // 
            // textBoxUser2
            // 
            this.textBoxUser2.Location = new System.Drawing.Point(105, 76);
            this.textBoxUser2.MaxLength = 15;
            this.textBoxUser2.Name = "textBoxUser2";
            this.textBoxUser2.Size = new System.Drawing.Size(96, 20);
            this.textBoxUser2.TabIndex = 7;
            // 
            // textBoxApn2
            // 
            this.textBoxApn2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxApn2.Location = new System.Drawing.Point(105, 50);
            this.textBoxApn2.MaxLength = 63;
            this.textBoxApn2.Name = "textBoxApn2";
            this.textBoxApn2.Size = new System.Drawing.Size(391, 20);
            this.textBoxApn2.TabIndex = 5;
            // 
            // textBoxBalance2
            // 
            this.textBoxBalance2.Location = new System.Drawing.Point(112, 194);
            this.textBoxBalance2.MaxLength = 15;
            this.textBoxBalance2.Name = "textBoxBalance2";
            this.textBoxBalance2.Size = new System.Drawing.Size(96, 20);
            this.textBoxBalance2.TabIndex = 11;
            // 
            // textBoxPhone2
            // 
            this.textBoxPhone2.Location = new System.Drawing.Point(105, 24);
            this.textBoxPhone2.MaxLength = 15;
            this.textBoxPhone2.Name = "textBoxPhone2";
            this.textBoxPhone2.Size = new System.Drawing.Size(96, 20);
            this.textBoxPhone2.TabIndex = 3;
            // 
            // comboBoxOperator2
            // 
            this.comboBoxOperator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperator2.FormattingEnabled = true;
            this.comboBoxOperator2.Items.AddRange(new object[] {
            "Другой",
            "МТС",
            "Билайн",
            "Мегафон",
            "Теле 2",
            "Йота"});
            this.comboBoxOperator2.Location = new System.Drawing.Point(112, 17);
            this.comboBoxOperator2.Name = "comboBoxOperator2";
            this.comboBoxOperator2.Size = new System.Drawing.Size(96, 21);
            this.comboBoxOperator2.TabIndex = 1;
            this.comboBoxOperator2.SelectedIndexChanged += new System.EventHandler(this.comboBoxGsmSim2Operator_SelectedIndexChanged);
            // 
            // labelGsmSim2Operator
            // 
            this.labelGsmSim2Operator.AutoSize = true;
            this.labelGsmSim2Operator.Location = new System.Drawing.Point(13, 20);
            this.labelGsmSim2Operator.Name = "labelGsmSim2Operator";
            this.labelGsmSim2Operator.Size = new System.Drawing.Size(56, 13);
            this.labelGsmSim2Operator.TabIndex = 0;
            this.labelGsmSim2Operator.Text = "Оператор";
            // 
            // labelGsmSim2Pass
            // 
            this.labelGsmSim2Pass.AutoSize = true;
            this.labelGsmSim2Pass.Location = new System.Drawing.Point(6, 105);
            this.labelGsmSim2Pass.Name = "labelGsmSim2Pass";
            this.labelGsmSim2Pass.Size = new System.Drawing.Size(45, 13);
            this.labelGsmSim2Pass.TabIndex = 8;
            this.labelGsmSim2Pass.Text = "Пароль";
            // 
            // labelGsmSim2User
            // 
            this.labelGsmSim2User.AutoSize = true;
            this.labelGsmSim2User.Location = new System.Drawing.Point(6, 79);
            this.labelGsmSim2User.Name = "labelGsmSim2User";
            this.labelGsmSim2User.Size = new System.Drawing.Size(80, 13);
            this.labelGsmSim2User.TabIndex = 6;
            this.labelGsmSim2User.Text = "Пользователь";
            // 
            // labelGsmSim2Apn
            // 
            this.labelGsmSim2Apn.AutoSize = true;
            this.labelGsmSim2Apn.Location = new System.Drawing.Point(6, 53);
            this.labelGsmSim2Apn.Name = "labelGsmSim2Apn";
            this.labelGsmSim2Apn.Size = new System.Drawing.Size(29, 13);
            this.labelGsmSim2Apn.TabIndex = 4;
            this.labelGsmSim2Apn.Text = "APN";
            // 
            // labelGsmSim2Phone
            // 
            this.labelGsmSim2Phone.AutoSize = true;
            this.labelGsmSim2Phone.Location = new System.Drawing.Point(6, 27);
            this.labelGsmSim2Phone.Name = "labelGsmSim2Phone";
            this.labelGsmSim2Phone.Size = new System.Drawing.Size(52, 13);
            this.labelGsmSim2Phone.TabIndex = 2;
            this.labelGsmSim2Phone.Text = "Телефон";
            // 
            // groupBoxSim1
            // 
            this.groupBoxSim1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSim1.Controls.Add(this.label4);
            this.groupBoxSim1.Controls.Add(this.textBoxMyPhone1);
            this.groupBoxSim1.Controls.Add(this.groupBoxApn1);
            this.groupBoxSim1.Controls.Add(this.label3);
            this.groupBoxSim1.Controls.Add(this.textBoxBalance1);
            this.groupBoxSim1.Controls.Add(this.comboBoxOperator1);
            this.groupBoxSim1.Controls.Add(this.labelGsmSim1Operator);
            this.groupBoxSim1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSim1.Name = "groupBoxSim1";
            this.groupBoxSim1.Size = new System.Drawing.Size(514, 241);
            this.groupBoxSim1.TabIndex = 0;
            this.groupBoxSim1.TabStop = false;
            this.groupBoxSim1.Text = "Основная SIM (SIM1)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Запрос баланса";
            // 
            // textBoxBalance1
            // 
            this.textBoxBalance1.Location = new System.Drawing.Point(111, 183);
            this.textBoxBalance1.MaxLength = 15;
            this.textBoxBalance1.Name = "textBoxBalance1";
            this.textBoxBalance1.Size = new System.Drawing.Size(96, 20);
            this.textBoxBalance1.TabIndex = 11;
            // 
            // textBoxPass1
            // 
            this.textBoxPass1.Location = new System.Drawing.Point(105, 101);
            this.textBoxPass1.MaxLength = 15;
            this.textBoxPass1.Name = "textBoxPass1";
            this.textBoxPass1.Size = new System.Drawing.Size(96, 20);
            this.textBoxPass1.TabIndex = 9;
            // 
            // textBoxUser1
            // 
            this.textBoxUser1.Location = new System.Drawing.Point(105, 75);
            this.textBoxUser1.MaxLength = 15;
            this.textBoxUser1.Name = "textBoxUser1";
            this.textBoxUser1.Size = new System.Drawing.Size(96, 20);
            this.textBoxUser1.TabIndex = 7;
            // 
            // textBoxApn1
            // 
            this.textBoxApn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxApn1.Location = new System.Drawing.Point(105, 49);
            this.textBoxApn1.MaxLength = 63;
            this.textBoxApn1.Name = "textBoxApn1";
            this.textBoxApn1.Size = new System.Drawing.Size(391, 20);
            this.textBoxApn1.TabIndex = 5;
            // 
            // textBoxPhone1
            // 
            this.textBoxPhone1.Location = new System.Drawing.Point(105, 23);
            this.textBoxPhone1.MaxLength = 15;
            this.textBoxPhone1.Name = "textBoxPhone1";
            this.textBoxPhone1.Size = new System.Drawing.Size(96, 20);
            this.textBoxPhone1.TabIndex = 3;
            // 
            // comboBoxOperator1
            // 
            this.comboBoxOperator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperator1.FormattingEnabled = true;
            this.comboBoxOperator1.Items.AddRange(new object[] {
            "Другой",
            "МТС",
            "Билайн",
            "Мегафон",
            "Теле 2",
            "Йота"});
            this.comboBoxOperator1.Location = new System.Drawing.Point(112, 17);
            this.comboBoxOperator1.Name = "comboBoxOperator1";
            this.comboBoxOperator1.Size = new System.Drawing.Size(96, 21);
            this.comboBoxOperator1.TabIndex = 1;
            this.comboBoxOperator1.SelectedIndexChanged += new System.EventHandler(this.comboBoxGsmSim1Operator_SelectedIndexChanged);
            // 
            // labelGsmSim1Operator
            // 
            this.labelGsmSim1Operator.AutoSize = true;
            this.labelGsmSim1Operator.Location = new System.Drawing.Point(13, 20);
            this.labelGsmSim1Operator.Name = "labelGsmSim1Operator";
            this.labelGsmSim1Operator.Size = new System.Drawing.Size(56, 13);
            this.labelGsmSim1Operator.TabIndex = 0;
            this.labelGsmSim1Operator.Text = "Оператор";
            // 
            // labelGsmSim1Pass
            // 
            this.labelGsmSim1Pass.AutoSize = true;
            this.labelGsmSim1Pass.Location = new System.Drawing.Point(6, 104);
            this.labelGsmSim1Pass.Name = "labelGsmSim1Pass";
            this.labelGsmSim1Pass.Size = new System.Drawing.Size(45, 13);
            this.labelGsmSim1Pass.TabIndex = 8;
            this.labelGsmSim1Pass.Text = "Пароль";
            // 
            // labelGsmSim1User
            // 
            this.labelGsmSim1User.AutoSize = true;
            this.labelGsmSim1User.Location = new System.Drawing.Point(6, 78);
            this.labelGsmSim1User.Name = "labelGsmSim1User";
            this.labelGsmSim1User.Size = new System.Drawing.Size(80, 13);
            this.labelGsmSim1User.TabIndex = 6;
            this.labelGsmSim1User.Text = "Пользователь";
            // 
            // labelGsmSim1Apn
            // 
            this.labelGsmSim1Apn.AutoSize = true;
            this.labelGsmSim1Apn.Location = new System.Drawing.Point(6, 52);
            this.labelGsmSim1Apn.Name = "labelGsmSim1Apn";
            this.labelGsmSim1Apn.Size = new System.Drawing.Size(29, 13);
            this.labelGsmSim1Apn.TabIndex = 4;
            this.labelGsmSim1Apn.Text = "APN";
            // 
            // labelGsmSim1Phone
            // 
            this.labelGsmSim1Phone.AutoSize = true;
            this.labelGsmSim1Phone.Location = new System.Drawing.Point(6, 26);
            this.labelGsmSim1Phone.Name = "labelGsmSim1Phone";
            this.labelGsmSim1Phone.Size = new System.Drawing.Size(52, 13);
            this.labelGsmSim1Phone.TabIndex = 2;
            this.labelGsmSim1Phone.Text = "Телефон";
            // 
            // groupBoxApn1
            // 
            this.groupBoxApn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxApn1.Controls.Add(this.labelGsmSim1Phone);
            this.groupBoxApn1.Controls.Add(this.labelGsmSim1Apn);
            this.groupBoxApn1.Controls.Add(this.textBoxPass1);
            this.groupBoxApn1.Controls.Add(this.labelGsmSim1User);
            this.groupBoxApn1.Controls.Add(this.textBoxUser1);
            this.groupBoxApn1.Controls.Add(this.labelGsmSim1Pass);
            this.groupBoxApn1.Controls.Add(this.textBoxApn1);
            this.groupBoxApn1.Controls.Add(this.textBoxPhone1);
            this.groupBoxApn1.Location = new System.Drawing.Point(6, 44);
            this.groupBoxApn1.Name = "groupBoxApn1";
            this.groupBoxApn1.Size = new System.Drawing.Size(502, 133);
            this.groupBoxApn1.TabIndex = 12;
            this.groupBoxApn1.TabStop = false;
            this.groupBoxApn1.Text = "APN";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Запрос номера";
            // 
            // textBoxMyPhone1
            // 
            this.textBoxMyPhone1.Location = new System.Drawing.Point(111, 209);
            this.textBoxMyPhone1.MaxLength = 15;
            this.textBoxMyPhone1.Name = "textBoxMyPhone1";
            this.textBoxMyPhone1.Size = new System.Drawing.Size(96, 20);
            this.textBoxMyPhone1.TabIndex = 16;
            // 
            // groupBoxApn2
            // 
            this.groupBoxApn2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxApn2.Controls.Add(this.labelGsmSim2Phone);
            this.groupBoxApn2.Controls.Add(this.labelGsmSim2Apn);
            this.groupBoxApn2.Controls.Add(this.textBoxPass2);
            this.groupBoxApn2.Controls.Add(this.labelGsmSim2User);
            this.groupBoxApn2.Controls.Add(this.textBoxUser2);
            this.groupBoxApn2.Controls.Add(this.labelGsmSim2Pass);
            this.groupBoxApn2.Controls.Add(this.textBoxApn2);
            this.groupBoxApn2.Controls.Add(this.textBoxPhone2);
            this.groupBoxApn2.Location = new System.Drawing.Point(6, 48);
            this.groupBoxApn2.Name = "groupBoxApn2";
            this.groupBoxApn2.Size = new System.Drawing.Size(502, 137);
            this.groupBoxApn2.TabIndex = 12;
            this.groupBoxApn2.TabStop = false;
            this.groupBoxApn2.Text = "APN";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 224);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Запрос номера";
            // 
            // textBoxMyPhone2
            // 
            this.textBoxMyPhone2.Location = new System.Drawing.Point(112, 221);
            this.textBoxMyPhone2.MaxLength = 15;
            this.textBoxMyPhone2.Name = "textBoxMyPhone2";
            this.textBoxMyPhone2.Size = new System.Drawing.Size(96, 20);
            this.textBoxMyPhone2.TabIndex = 18;
            // 
            // UserControlIp7Gsm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.buttonRssi);
            this.Controls.Add(this.numericUpDownSpeaker);
            this.Controls.Add(this.numericUpDownMic);
            this.Controls.Add(this.labelRssi);
            this.Controls.Add(this.labelGsmMic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxSim2);
            this.Controls.Add(this.groupBoxSim1);
            this.Name = "UserControlIp6cGsm";
            this.Size = new System.Drawing.Size(520, 615);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMic)).EndInit();
            this.groupBoxSim2.ResumeLayout(false);
            this.groupBoxSim2.PerformLayout();
            this.groupBoxSim1.ResumeLayout(false);
            this.groupBoxSim1.PerformLayout();
            this.groupBoxApn1.ResumeLayout(false);
            this.groupBoxApn1.PerformLayout();
            this.groupBoxApn2.ResumeLayout(false);
            this.groupBoxApn2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
