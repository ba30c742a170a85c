/*
 * A settings page for the GSM part of a device: microphone and speaker levels, a signal reading,
 * and, for each of two SIM cards, an operator choice with dial number, APN, user, password and
 * balance code. Read and Write move these values to and from the device through IproDevice
 * parameters in the Gsm group, addressed as (0, 0, n) for the common values and (0, sim, n) for
 * SIM 1 and 2. GetXml and SetXml store the same values in a "GSM" XML section with nested SIM1 and
 * SIM2 sections. The per-SIM controls are found by name, built from the group box name plus the
 * SIM number, so both SIMs share one loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;



namespace Multiconfig {
    public partial class UserControlIp6bGsm : UserControl, InterfaceModule {
        /// <summary>
        /// Driver given to the constructor; only the RSSI button uses it, since Read and Write get
        /// a device passed in.
        /// </summary>
        IproDevice dev;
        /// <summary>
        /// Стринг для работы с меню
        /// </summary>
        public string strWrite { get { return "Передача набора параметров GSM"; } }
        public string strRead { get { return "Считывание набора параметров GSM"; } }
        /// <summary>
        /// Name attribute of the XML section that GetXml writes and SetXml looks for; both must
        /// agree, or saved files are no longer found.
        /// </summary>
        private string strXml { get { return "GSM"; } }
        public UserControlIp6bGsm(IproDevice dev) {
            InitializeComponent();
            // Wheel events over these controls are swallowed so that scrolling the page cannot
            // silently change a level or an operator.
            numericUpDownMic.MouseWheel += DoNothing_MouseWheel;
            numericUpDownSpeaker.MouseWheel += DoNothing_MouseWheel;
            comboBoxOperator1.MouseWheel += DoNothing_MouseWheel;
            comboBoxOperator2.MouseWheel += DoNothing_MouseWheel;
            // Clear only touches the controls, so it is safe to call before dev is set.
            Clear();
            this.dev = dev;
        }
        //Выключаем реакцию на колесо мыши
        void DoNothing_MouseWheel(object sender, EventArgs e) {
            // For a control's MouseWheel event, WinForms passes HandledMouseEventArgs; setting
            // Handled stops the control from acting on the wheel.
            HandledMouseEventArgs h = (HandledMouseEventArgs)e;
            h.Handled = true;
        }
        /// <summary>
        /// Присвоить дефолтовые значения контролам
        /// </summary>
        public void Clear() {
            // Index 0 is the manual-entry choice in the operator handlers below; the RSSI label
            // falls back to its "no information" text.
            comboBoxOperator1.SelectedIndex = 0;
            numericUpDownMic.Value = 1;
            numericUpDownSpeaker.Value = 10;
            labelRssi.Text = "нет информации";
            comboBoxOperator2.SelectedIndex = 0;
        }
        /// <summary>
        /// Присваивает контролам значения по умолчанию
        /// </summary>
        public void Defaults() {
            Clear();
        }
        /// <summary>
        /// Откл. элементы управления в зависимости от ревизии платы
        /// </summary>
        /// <param name="rev">Ревизия формата А.*</param>
        public void SetBoardRevision(string rev) {
            // string.Compare orders the revision text, so "A.5" sorts before "B.0" and disables
            // the operator and balance controls, while "B.0" or "C.1" enable them; a null revision
            // sorts before any string and also disables them.
            if (string.Compare(rev, "B.0") < 0) {
                //Откл. элементы управления
                for (int i = 1; i <= 2; i++) {
                    ((ComboBox)Controls["groupBoxSim" + (i).ToString()].Controls["comboBoxOperator" + (i).ToString()]).Enabled = false;
                    Controls["groupBoxSim" + (i).ToString()].Controls["textBoxBalance" + (i).ToString()].Enabled = false;
                }
            }
            else {
                for (int i = 1; i <= 2; i++) {
                    ((ComboBox)Controls["groupBoxSim" + (i).ToString()].Controls["comboBoxOperator" + (i).ToString()]).Enabled = true;
                    Controls["groupBoxSim" + (i).ToString()].Controls["textBoxBalance" + (i).ToString()].Enabled = true;
                }
            }
        }
        /// <summary>
        /// Чтение параметров сформированной ПКИ
        /// </summary>
        /// <param name="dev">Драйвер</param>
        /// <returns>Прочитано/Нет</returns>
        public bool Read(IproDevice dev) {
            // Parameter map used here and in Write: common index 0 holds field 0 microphone, 1
            // speaker, 2 signal; SIM index 1 or 2 holds field 0 operator, 1 phone, 2 APN, 3 user,
            // 4 password, 5 balance code.
            byte[] b;
            bool readOk = true;
            // Resetting first means any parameter the device returns as null keeps its default
            // rather than a value left from an earlier read.
            Clear();
            try {
                // Only the first byte of each numeric parameter is used.
                if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 0)) != null) {
                    numericUpDownMic.Value = b[0];
                }
                if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 1)) != null) {
                    numericUpDownSpeaker.Value = b[0];
                }
                if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 2)) != null) {
                    // The signal byte is shown as a percent, so a byte of 57 becomes "57%".
                    labelRssi.Text = b[0].ToString() + "%";
                }
                else
                    labelRssi.Text = "нет информации";
                for (int i = 1; i <= 2; i++) {//Читаем для SIM1 и SIM2
                    // The operator index is set before the text fields, so whatever a selection
                    // change writes into the SIM boxes is then overwritten with the device's own
                    // strings.
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 0)) != null) {
                        ((ComboBox)Controls["groupBoxSim" + (i).ToString()].Controls["comboBoxOperator" + (i).ToString()]).SelectedIndex = b[0];
                    }
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 1)) != null) {
                        // Strings come back in code page 1251 and are cut at the first zero byte;
                        // if no zero byte is present, IndexOf gives -1, Substring throws, and the
                        // catch below reports a failed read.
                        string s = Encoding.GetEncoding(1251).GetString(b);
                        Controls["groupBoxSim" + (i).ToString()].Controls["textBoxPhone" + (i).ToString()].Text = s.Substring(0, s.IndexOf('\0'));
                    }
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 2)) != null) {
                        string s = Encoding.GetEncoding(1251).GetString(b);
                        Controls["groupBoxSim" + (i).ToString()].Controls["textBoxApn" + (i).ToString()].Text = s.Substring(0, s.IndexOf('\0'));
                    }
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 3)) != null) {
                        string s = Encoding.GetEncoding(1251).GetString(b);
                        Controls["groupBoxSim" + (i).ToString()].Controls["textBoxUser" + (i).ToString()].Text = s.Substring(0, s.IndexOf('\0'));
                    }
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 4)) != null) {
                        string s = Encoding.GetEncoding(1251).GetString(b);
                        Controls["groupBoxSim" + (i).ToString()].Controls["textBoxPass" + (i).ToString()].Text = s.Substring(0, s.IndexOf('\0'));
                    }
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, i, 5)) != null)
                        if (b != null) {
                            string s = Encoding.GetEncoding(1251).GetString(b);
                            Controls["groupBoxSim" + (i).ToString()].Controls["textBoxBalance" + (i).ToString()].Text = s.Substring(0, s.IndexOf('\0'));
                        }
                }
            }
            catch (Exception ex) {
                // Any exception, including a bad operator index or a missing control name, ends
                // the whole read; fields read before it keep their new values.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                readOk = false;
            }
            return readOk;
        }
        /// <summary>
        /// Запись параметров на отибор
        /// </summary>
        /// <param name="dev">Драйвер</param>
        /// <returns>Записано/Нет</returns>
        public bool Write(IproDevice dev) {
            // Values are sent in the same order and addressing that Read uses; an exception stops
            // the remaining writes, and earlier ones stay on the device.
            List<byte> b;
            int i;
            bool writeOk = true;
            try {
                i = (int)numericUpDownMic.Value;
                // Each level is sent as one byte, so only the low eight bits of the control value
                // reach the device.
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 0, new byte[] { (byte)i });
                i = (int)numericUpDownSpeaker.Value;
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 1, new byte[] { (byte)i });
                for (int sim = 1; sim <= 2; sim++) {//Пишем для SIM1 и SIM2
                    i = ((ComboBox)Controls["groupBoxSim" + (sim).ToString()].Controls["comboBoxOperator" + (sim).ToString()]).SelectedIndex;
                    // The combo index itself is the stored operator code, so the item order in the
                    // combo box is part of the device format.
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, sim, 0, new byte[] { (byte)i });
                    b = new List<byte>();
                    // Each text is trimmed, encoded in code page 1251 and followed by a zero byte;
                    // an empty box sends just that single zero, which Read turns back into an
                    // empty string.
                    b.AddRange(Encoding.GetEncoding(1251).GetBytes(Controls["groupBoxSim" + (sim).ToString()].Controls["textBoxPhone" + (sim).ToString()].Text.Trim()));
                    b.Add(0);//0
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, sim, 1, b.ToArray());
                    b = new List<byte>();
                    b.AddRange(Encoding.GetEncoding(1251).GetBytes(Controls["groupBoxSim" + (sim).ToString()].Controls["textBoxApn" + (sim).ToString()].Text.Trim()));
                    b.Add(0);//0
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, sim, 2, b.ToArray());
                    b = new List<byte>();
                    b.AddRange(Encoding.GetEncoding(1251).GetBytes(Controls["groupBoxSim" + (sim).ToString()].Controls["textBoxUser" + (sim).ToString()].Text.Trim()));
                    b.Add(0);//0
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, sim, 3, b.ToArray());
                    b = new List<byte>();
                    b.AddRange(Encoding.GetEncoding(1251).GetBytes(Controls["groupBoxSim" + (sim).ToString()].Controls["textBoxPass" + (sim).ToString()].Text.Trim()));
                    b.Add(0);//0
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, sim, 4, b.ToArray());
                    b = new List<byte>();
                    b.AddRange(Encoding.GetEncoding(1251).GetBytes(Controls["groupBoxSim" + (sim).ToString()].Controls["textBoxBalance" + (sim).ToString()].Text.Trim()));
                    b.Add(0);//0
                    dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, sim, 5, b.ToArray());
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
                writeOk = false;
            }
            return writeOk;
        }
        //*********************************************************************  
        private void comboBoxGsmSim1Operator_SelectedIndexChanged(object sender, EventArgs e) {
            // Index 0 is manual entry: the five SIM 1 boxes are enabled and emptied so the user
            // types their own values.
            if (comboBoxOperator1.SelectedIndex == 0) { //Другой - разблокируем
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
            }
            else {
                // Any other choice locks the boxes and fills in that operator's preset; the checks
                // run in the order 1, 3, 2, 4, 5 and each returns once matched, so an index
                // outside these leaves the boxes locked with their previous text.
                textBoxPhone1.Enabled = false;
                textBoxApn1.Enabled = false;
                textBoxUser1.Enabled = false;
                textBoxPass1.Enabled = false;
                textBoxBalance1.Enabled = false;
                if (comboBoxOperator1.SelectedIndex == 1) {//МТС
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet.mts.ru";
                    textBoxUser1.Text = "mts";
                    textBoxPass1.Text = "mts";
                    textBoxBalance1.Text = "*100#";
                    return;
                }
                if (comboBoxOperator1.SelectedIndex == 3) { //Мегафон
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet";
                    textBoxUser1.Text = "";
                    textBoxPass1.Text = "";
                    textBoxBalance1.Text = "*100#";
                    return;
                }
                if (comboBoxOperator1.SelectedIndex == 2) {//Билайн
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet.beeline.ru";
                    textBoxUser1.Text = "beeline";
                    textBoxPass1.Text = "beeline";
                    textBoxBalance1.Text = "*102#";
                    return;
                }
                if (comboBoxOperator1.SelectedIndex == 4) {//Теле2
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet.tele2.ru";
                    textBoxUser1.Text = "";
                    textBoxPass1.Text = "";
                    textBoxBalance1.Text = "*105#";
                    return;
                }
                if (comboBoxOperator1.SelectedIndex == 5) {//Йота
                    textBoxPhone1.Text = "*99#";
                    textBoxApn1.Text = "internet.yota";
                    textBoxUser1.Text = "";
                    textBoxPass1.Text = "";
                    textBoxBalance1.Text = "*100#";
                    return;
                }
            }
        }
        /// <summary>
        /// Same rules as the SIM 1 handler, applied to the SIM 2 boxes and using the same presets.
        /// </summary>
        private void comboBoxGsmSim2Operator_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxOperator2.SelectedIndex == 0) { //Другой - разблокируем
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
            }
            else {
                textBoxPhone2.Enabled = false;
                textBoxApn2.Enabled = false;
                textBoxUser2.Enabled = false;
                textBoxPass2.Enabled = false;
                textBoxBalance2.Enabled = false;
                if (comboBoxOperator2.SelectedIndex == 1) {//МТС
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet.mts.ru";
                    textBoxUser2.Text = "mts";
                    textBoxPass2.Text = "mts";
                    textBoxBalance2.Text = "*100#";
                    return;
                }
                if (comboBoxOperator2.SelectedIndex == 3) { //Мегафон
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet";
                    textBoxUser2.Text = "";
                    textBoxPass2.Text = "";
                    textBoxBalance2.Text = "*100#";
                    return;
                }
                if (comboBoxOperator2.SelectedIndex == 2) {//Билайн
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet.beeline.ru";
                    textBoxUser2.Text = "beeline";
                    textBoxPass2.Text = "beeline";
                    textBoxBalance2.Text = "*102#";
                    return;
                }
                if (comboBoxOperator2.SelectedIndex == 4) {//Теле 2
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet.tele2.ru";
                    textBoxUser2.Text = "";
                    textBoxPass2.Text = "";
                    textBoxBalance2.Text = "*105#";
                    return;
                }
                if (comboBoxOperator2.SelectedIndex == 5) {//Йота
                    textBoxPhone2.Text = "*99#";
                    textBoxApn2.Text = "internet.yota";
                    textBoxUser2.Text = "";
                    textBoxPass2.Text = "";
                    textBoxBalance2.Text = "*100#";
                    return;
                }
            }
        }
        /// <summary>
        /// Записывает xml-файл необходимый для дальнейшего формирования ПКИ
        /// </summary>
        public void GetXml(System.Xml.XmlTextWriter writer) {
            // Writes one section element named by strXml holding the two levels, then a nested
            // section per SIM; each SIM section is closed before the next begins, and the outer
            // one last.
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);
            //Параметры
            xml.WriteParam(writer, "param", "microphone", numericUpDownMic.Value.ToString());
            xml.WriteParam(writer, "param", "speaker", numericUpDownSpeaker.Value.ToString());
            //Параметры SIM карт
            for (int i = 1; i <= 2; i++) {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "SIM" + i.ToString());
                // The provider is stored as the combo index, matching what SetXml parses back with
                // int.Parse.
                xml.WriteParam(writer, "param", "provider", ((ComboBox)Controls["groupBoxSim" + (i).ToString()].Controls["comboBoxOperator" + (i).ToString()]).SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "phone", Controls["groupBoxSim" + (i).ToString()].Controls["textBoxPhone" + (i).ToString()].Text);
                xml.WriteParam(writer, "param", "apn", Controls["groupBoxSim" + (i).ToString()].Controls["textBoxApn" + (i).ToString()].Text);
                xml.WriteParam(writer, "param", "user", Controls["groupBoxSim" + (i).ToString()].Controls["textBoxUser" + (i).ToString()].Text);
                xml.WriteParam(writer, "param", "password", Controls["groupBoxSim" + (i).ToString()].Controls["textBoxPass" + (i).ToString()].Text);
                // The balance box is saved under the key "ussd".
                xml.WriteParam(writer, "param", "ussd", Controls["groupBoxSim" + (i).ToString()].Controls["textBoxBalance" + (i).ToString()].Text);
                writer.WriteEndElement();//SIMx
            }
            writer.WriteEndElement();
        }
        /// <summary>
        /// Устанавливает контролы на вкладке по считанному конфигу
        /// </summary>
        public void SetXml(System.Xml.XmlNode sectionNode) {
            // The caller passes the parent node; this picks its child section whose name attribute
            // equals strXml, and if none exists the next calls fail on a null node.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\""+strXml+"\"]");
            // int.Parse throws on a missing or non-numeric value, and nothing here catches it, so
            // the exception reaches the caller.
            numericUpDownMic.Value = int.Parse(xml.ReadParam(sectionNode, "microphone"));
            numericUpDownSpeaker.Value = int.Parse(xml.ReadParam(sectionNode, "speaker"));
            //Параметры SIM карт
            for (int i = 1; i <= 2; i++) {
                System.Xml.XmlNode simNode = xml.GetNode(sectionNode, "SIM" + i.ToString());
                // A missing SIM section is skipped, leaving that SIM's controls as they were.
                if (simNode == null) continue;
                ((ComboBox)Controls["groupBoxSim" + (i).ToString()].Controls["comboBoxOperator" + (i).ToString()]).SelectedIndex=int.Parse(xml.ReadParam(simNode, "provider"));
                Controls["groupBoxSim" + (i).ToString()].Controls["textBoxPhone" + (i).ToString()].Text = xml.ReadParam(simNode, "phone");
                Controls["groupBoxSim" + (i).ToString()].Controls["textBoxApn" + (i).ToString()].Text = xml.ReadParam(simNode, "apn");
                Controls["groupBoxSim" + (i).ToString()].Controls["textBoxUser" + (i).ToString()].Text = xml.ReadParam(simNode, "user");
                Controls["groupBoxSim" + (i).ToString()].Controls["textBoxPass" + (i).ToString()].Text = xml.ReadParam(simNode, "password");
                Controls["groupBoxSim" + (i).ToString()].Controls["textBoxBalance" + (i).ToString()].Text = xml.ReadParam(simNode, "ussd");
            }
        }
        public List<ClassOutputs> GetOutputs() {
            // This page has no outputs, so callers get null rather than an empty list.
            return null;
        }
        public void SetOutputs(ClassOutputs[] outputs) {
        }

        
        //*********************************************************************  
        //Считывание RSSI
        private void buttonRssi_Click(object sender, EventArgs e) {
            // The page acts only if the main form grants its lock, and releases it afterwards even
            // when the read fails, because every exception here is swallowed.
            if (Globals.form.LockControl()) {
                try {
                    byte[] b = null;
                    // Unlike Read, this handler opens and closes the stored driver itself, and
                    // only reads the signal parameter (0, 0, 2).
                    dev.Open();
                    if ((b = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 2)) != null)
                        labelRssi.Text = (b!=null) ? b[0].ToString() + "%" : "нет информации";
                }
                catch { }
                finally { try { dev.Close(); } catch { } }
                // Reached after the finally block, so the lock is released whether or not the
                // device answered.
                Globals.form.UnlockControl();
            }
        }
    }
}
