/*
 * Edits the settings of wireless output slots 1 to Count. Each slot is a row of a radio button, a
 * type list, a name box and a read-only code box inside groupBoxRf, and every row control is found
 * by its name with the slot number appended. Read and Write move each slot's type index,
 * Windows-1251 name and 4-byte code between those controls and the device, and GetXml and SetXml
 * do the same with an XML section. Codes shown in the code boxes are registered by their first 7
 * characters in the shared Globals.RfCodes collection: generation checks that collection for
 * clashes, and Clear and Set remove old entries from it. The panel buttons act on the slot whose
 * radio button is checked, and dev is opened and closed around each exchange.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Drawing;

using System.Text.RegularExpressions;

namespace Multiconfig
{
    public class UserControlLkOutputs : UserControl, InterfaceModule
    {
		public string strWrite { get { return "Передача параметров выходов"; } }
		public string strRead { get { return "Считывание параметров выходов"; } }
        /// <summary>
        /// Value of the name attribute on the outer section that GetXml writes and SetXml looks up.
        /// </summary>
        private string strXml { get { return "Output"; } }

        /// <summary>
        /// Счетчик выходов, доступных на устройстве
        /// </summary>
        private int Count = 0;
        /// <summary>
        /// Беспроводные выходы
        /// </summary>
        private const int WR_COUNT = 2;
        /// <summary>
        /// Групповые выходы
        /// </summary>
        private const int GR_COUNT = 2;

        /// <summary>
        /// Экземпляр устройства
        /// </summary>
        private IproDevice dev;

        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region свойства
        /// <summary>
        /// Номер текущего выбранного выхода в группе radiobutton-ов
        /// </summary>
        public int SelectedItem
        {
            get
            {
                // Radio buttons in one container exclude each other, so the first checked one is
                // the selected slot.
                for (int i = 1; i <= Count; i++)
                    if (((RadioButton)groupBoxRf.Controls["radioButtonRf" + i]).Checked)
                        return i;
                // No checked button among 1..Count, for example when Count is 0, gives -1.
                return -1;
            }
        }


        #endregion
        
        #region конструкторы
        /// <summary>
        /// Конструктор пользовательского интерфейса подсистемы выходов
        /// </summary>
        /// <param name="dev">Экземпляр устройства, с которым работает пользователь</param>
        public UserControlLkOutputs(IproDevice dev, int num) 
		{
		    // Count must be 0 to 10, because the designer creates rows 1 to 10 only; a lookup of
		    // row 11 returns null and the cast throws.
		    this.Count = num;

			// Must run before the loop below, which finds the combo boxes that this call creates.
			InitializeComponent();
			Dock = DockStyle.Top;
			
			
			// инициализация WinForm-контролов
			for (int i=1; i<=Count; i++)
			{
				((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
				((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).Items.AddRange(new string[] { "НЕ ИСПОЛЬЗУЕТСЯ", "Реле ИПРо", "Розетка", "Сирена" });
			}			
			
			// Устанавливаем логическое состояние контролов по-умолчанию
			
            Clear();

            // Only the panel button handlers use this field, while Read and Write use the device
            // passed to them.
            this.dev = dev;            
        }
        #endregion
        
		#region реализация интерфейса InterfaceModule
		/// <summary>
		/// Считывает параметры с устройства и инициализирует локальные переменные экземпляра класса
		/// </summary>
		/// <param name="dev">Устройство, с которым работает пользователь</param>
        /// <returns>Булевская переменная, показывающая была ли успешно закончена операция</returns>
		public bool Read(IproDevice dev)
        {            
			byte[] retVal;
			bool ok = true;
			// Unregisters this control's current codes and resets the rows, so a slot whose
			// parameter read returns null keeps the defaults.
			Clear();
			try
			{
				// Parameter indices per slot: 0 is the type, 1 is the name, 2 is the code.
				for(int w = 1; w <= Count; w++)
                {
                    // тип выхода
                    if ((retVal = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, w, 0)) != null)
                    {
                        ((ComboBox)groupBoxRf.Controls["comboBoxRf" + w]).SelectedIndex = (int)retVal[0];
                    }
                    // название выхода
                    if ((retVal = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, w, 1)) != null)
                    {
                        // Code page 1251 matches the encoding Write uses for the name.
                        string str = Encoding.GetEncoding(1251).GetString(retVal);
                        // The name ends at the first zero byte; a buffer with no zero gives
                        // IndexOf -1, Substring throws, and the catch below ends the read.
                        groupBoxRf.Controls["panelRf" + w].Controls["textBoxRfName" + w].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                    // код выхода
                    if ((retVal = dev.GetParameter(IproDevice.ParameterGroup.OutRf, 0, w, 2)) != null)
                    {
                        // An all-zero code is treated as empty, so the box stays blank and nothing
                        // is registered.
                        for (int n = 0; n < retVal.Length; n++)
                        {
                            if (retVal[n] != 0)
                            {
                                // BitConverter formats as hex pairs joined by dashes, for example
                                // bytes 12 34 50 9A become "12-34-50-9A".
                                groupBoxRf.Controls["panelRf" + w].Controls["textBoxRfCode" + w].Text = BitConverter.ToString(retVal);
                                // More than 7 characters means at least three bytes, which is
                                // enough for the 7-character key kept in Globals.RfCodes.
                                if (groupBoxRf.Controls["panelRf" + w].Controls["textBoxRfCode" + w].Text.Length > 7)
                                {
                                    groupBoxRf.Controls["panelRf" + w].Controls["textBoxRfCode" + w].BackColor = Color.Green;
                                    Globals.RfCodes.Add(groupBoxRf.Controls["panelRf" + w].Controls["textBoxRfCode" + w].Text.Substring(0, 7));
                                }
                                // The first nonzero byte settles it, so the code is shown once and
                                // not re-added for later bytes.
                                break;
                            }
                        }
                    }
				}
			}
			catch(Exception ex)
			{ 
			    // Any exception ends the whole loop, so slots after the failing one keep their
			    // cleared values.
			    MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
				ok = false;
			}
			return ok;
		}
		
		/// <summary>
		/// Записывает параметры в устройство
		/// </summary>
		/// <param name="dev">Устройство, с которым работает пользователь</param>
        /// <returns>Булевская переменная, показывающая была ли успешно закончена операция</returns>
		public bool Write(IproDevice dev)
        {			
			List<byte> par;
			bool ok = true;						
			try
			{
				for(int w = 1; w <= Count; w++)
                {
                    // тип
                    par = new List<byte>() { (byte)((ComboBox)(groupBoxRf.Controls["comboBoxRf" + w])).SelectedIndex };
                    // The type is sent as the list index, where 0 is the unused entry.
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, w, 0, par.ToArray());

                    // имя
                    par = new List<byte>(Encoding.GetEncoding(1251).GetBytes(groupBoxRf.Controls["panelRf" + w].Controls["textBoxRfName" + w].Text.Trim()));
                    // Adds the zero terminator that Read searches for.
                    par.Add((byte)0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, w, 1, par.ToArray());

                    // код
                    par = new List<byte>();
                    // Takes the hex pairs at text offsets 0, 3, 6 and 9, for example "12-34-50-9A"
                    // gives 12 34 50 9A; an empty box sends four zero bytes.
                    for (int i = 0; i < 4; i++)
                        if (groupBoxRf.Controls["panelRf" + w].Controls["textBoxRfCode" + w].Text.Length > 0)
                            par.Add(Convert.ToByte(groupBoxRf.Controls["panelRf" + w].Controls["textBoxRfCode" + w].Text.Substring(i * 3, 2), 16));
                        else
                            par.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.OutRf, 0, w, 2, par.ToArray());
                }
			}
			catch(Exception ex)
			{ 
			    // Slots written before the failure stay written on the device.
			    MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
				ok = false;
			}
			return ok;
		}
        /// <summary>
        /// Записывает параметры в xml-документ
        /// </summary>
        /// <param name="writer">класс, записывающий параметры в файл</param>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            // Writes a nested structure: section "Output", then one "WirelessOutput-i" section per
            // slot holding type, name and code.
            writer.WriteAttributeString("name", null, strXml);
            for (int i = 1; i <= Count; ++i)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "WirelessOutput-" + i);

                // The type is stored as the list index in text form, which SetXml parses back with
                // int.Parse.
                xml.WriteParam(writer, "param", "type", ((ComboBox)((groupBoxRf.Controls)["comboBoxRf" + i])).SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "name", groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text);
                xml.WriteParam(writer, "param", "code", groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text);

                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
        /// <summary>
        /// Устанавливает параметры из xml-документа
        /// </summary>
        /// <param name="sectionNode">Корневой элемент в xml-документе, относящийся к данному разделу параметров</param>
        public void SetXml(XmlNode sectionNode)
        {
            // Narrows to the "Output" child section; each slot's section is then found beneath it.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            for (int i = 1; i <= Count; ++i)
            {
                XmlNode node = xml.GetNode(sectionNode, "WirelessOutput-" + i);

                ((ComboBox)((groupBoxRf.Controls)["comboBoxRf" + i])).SelectedIndex = int.Parse(xml.ReadParam(node, "type"));
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text = xml.ReadParam(node, "name");
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text = xml.ReadParam(node, "code");

                // Registers the loaded code the same way Read does; Clear is not called here, so
                // existing entries are not removed first.
                if (groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Length > 7)
                {
                    groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].BackColor = Color.Green;
                    Globals.RfCodes.Add(groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Substring(0, 7));
                }
            }
        }
        /// <summary>
        /// Очищает ранее выбранные параметры
        /// </summary>
        public void Clear()
        {
            // Resets only slots 1..Count, and rows above Count keep their designer text.
            for (int i = 1; i <= Count; i++)
            {
                ((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).SelectedIndex = 0;
                ((Panel)groupBoxRf.Controls["panelRf" + i]).Enabled = false;
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text = "";

                // Only a non-empty code was registered, so only then is its 7-character key
                // removed and the colour reset.
                if (groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text != null && groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text != "")
                {
                    Globals.RfCodes.Remove(groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text.Substring(0, 7));
                    groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].BackColor = SystemColors.Control;
                }
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfCode" + i].Text = "";
            }
            // Leaves slot 1 selected and the command panel off until a used type is chosen.
            radioButtonRf1.Checked = true;
            panelControlRf.Enabled = false;
        }

        /// <summary>
        /// Выбирает параметры по умолчанию
        /// </summary>
        public void Defaults()
        {
            // Clear runs first so that old codes are unregistered before the default names are
            // filled in.
            Clear();
            for (int i = 1; i <= Count; i++)
            {
                groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text = "Беспроводной выход " + i;
            }
        }
        /// <summary>
        /// Заполняет список выходов, имеющих индикаторы
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            List<ClassOutputs> outputs = new List<ClassOutputs>();
            // The list always starts with three wired entries, indices 0 to 2, and always ends
            // with two group entries.
            outputs.Add(new ClassOutputs(0, 0, ClassOutputs.OutType.Wired, "НЕ ИСПОЛЬЗУЕТСЯ"));
            outputs.Add(new ClassOutputs(1, 0, ClassOutputs.OutType.Wired, "Реле 1"));
            outputs.Add(new ClassOutputs(2, 0, ClassOutputs.OutType.Wired, "Реле 2"));
            // Example: with Count 3 and only slot 2 set to a type above 0 and no name, the result
            // has 6 entries, and the wireless one is labelled with the default name and number 2.
            for (int i = 1; i <= Count; i++)
            {
                // исключаем неиспользуемые
                if (((ComboBox)groupBoxRf.Controls["comboBoxRf" + i]).SelectedIndex > 0)
                {
                    outputs.Add(new ClassOutputs(i, 0, ClassOutputs.OutType.Wireless, (groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text == "" ? "Беспроводной выход " + i : groupBoxRf.Controls["panelRf" + i].Controls["textBoxRfName" + i].Text)));
                }
            }
            outputs.Add(new ClassOutputs(1, 0, ClassOutputs.OutType.Group, "Группа 1"));
            outputs.Add(new ClassOutputs(2, 0, ClassOutputs.OutType.Group, "Группа 2"));
            return outputs;
        }

        /// <summary>
        /// Устанавливает выходы, имеющими индикаторы
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {

        }

        /// <summary>
        /// Устанавливает версию платы
        /// </summary>
        /// <param name="rev">Строка с весрией платы</param>
        public void SetBoardRevision(string rev)
        {
        }
        #endregion
		#region обработчики событий

        /// <summary>
        /// Marks the wheel event as handled so that the wheel over a type list is not acted on.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            HandledMouseEventArgs args = (HandledMouseEventArgs)e;
            args.Handled = true;
        }
        
      /// <summary>
		/// Обработчик событий, срабатывающий при любом изменении выбора в массиве выпадающих списков, параметризирующих датчик.
		/// </summary>
		/// <param name="sender">выпадающий список, компонент на экранной форме съемника</param>
		/// <param name="e"></param>
		void comboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
            // Takes the trailing digits of the sender's name, for example "comboBoxRf10" gives 10.
            int num = int.Parse(Regex.Match(((ComboBox)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
            // Name and code editing is allowed only for a slot whose type is not the unused entry.
            groupBoxRf.Controls["panelRf" + num].Enabled = ((ComboBox)sender).SelectedIndex > 0;
            if (((ComboBox)sender).SelectedIndex > 0)
            {
                // The seed is the current UTC file time cast to int.
                Random rnd = new Random((int)DateTime.Now.ToFileTimeUtc());
                byte[] code = new byte[4];
                Control textBoxRFCode = groupBoxRf.Controls["panelRf" + num].Controls["textBoxRfCode" + num];
                // A slot that already has a code keeps it; a new code is generated only for an
                // empty box.
                if (textBoxRFCode.Text == null || textBoxRFCode.Text == "")
                {
                    string tempStr;
                    bool exists;
                    do
                    {
                        exists = false;
                        // гененируем код для ВЫХОДа
                        rnd.NextBytes(code);
                        // Clears the low nibble of the third byte, so the 7-character key, for
                        // example "12-34-5" from "12-34-50-9A", covers all nonzero bits of the
                        // first three bytes.
                        code[2] &= 0xF0;
                        tempStr = BitConverter.ToString(code);
                        // проверка на уникальность
                        foreach (string serial in Globals.RfCodes)
                        {
                            // Compares only the first 7 characters with each registered key and
                            // repeats generation while any of them matches.
                            if (string.Compare(tempStr, 0, serial, 0, 7) == 0) exists = true;
                        }
                    }
                    while (exists);
                    textBoxRFCode.Text = tempStr;
                    textBoxRFCode.BackColor = Color.Green;
                    // Registers the key so that later generation in any slot avoids it.
                    Globals.RfCodes.Add(textBoxRFCode.Text.Substring(0, 7));
                }
                // Enables the command buttons whenever the changed slot is in use, whichever slot
                // is selected.
                panelControlRf.Enabled = true;
            }
            else
            {
                panelControlRf.Enabled = false;
            }
		}

		private void control_Enter(object sender, EventArgs e)
		{
            // Selects the row whose control received focus, so the panel buttons act on that row.
            int num = int.Parse(Regex.Match(((Control)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
            ((RadioButton)groupBoxRf.Controls["radioButtonRf" + num]).Checked = true;			
		}

		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
            int num = int.Parse(Regex.Match(((Control)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);

            if (((RadioButton)groupBoxRf.Controls["radioButtonRf" + num]).Checked)
            {
                // Applies only when this row is the selected one; its type decides whether the
                // command panel is enabled.
                groupBoxRf.Controls["panelControlRf"].Enabled = (((ComboBox)groupBoxRf.Controls["comboBoxRf" + num]).SelectedIndex == 0) ? false : true;
            }
		}

        private void SendCommand(IproDevice dev, int id, byte cmd)
        {
            try
            {
                dev.Open();
                byte[] res;
                // Frame: 01 0A 00, slot number, 03 and type index, then three code bytes and the
                // command byte.
                List<byte> cp = new List<byte> { 0x01, 0x0A, 0x00, (byte)id, 0x03, (byte)((ComboBox)groupBoxRf.Controls["comboBoxRf" + id]).SelectedIndex };
                // Reads text offsets 0, 3 and 6, so the code box must hold at least 8 characters,
                // or Substring throws and the message below is shown.
                for (int i = 0; i < 3; i++)
                    cp.Add(Convert.ToByte(groupBoxRf.Controls["panelRf" + id].Controls["textBoxRfCode" + id].Text.Substring(i * 3, 2), 16));
                cp.Add(cmd);
                // The reply is stored in res, and the call is given 2000 as its last argument.
                res = dev.SendReceive(cp.ToArray(), 2000);
            }
            catch (Exception exp)
            {
                MessageBox.Show("Не удалось отправить команду\r\n" + exp.Message);
            }
            finally
            {
                try
                {
                    // Close is always attempted, and any exception it throws is ignored.
                    dev.Close();
                }
                catch
                {
                }
            }
        }

		private void buttonOutputRfConnect_Click(object sender, EventArgs e)
        {
            // Command byte 0x02 for pairing; on and off use 0x01 and 0x00.
            SendCommand(dev, SelectedItem, 0x02);
        }

		private void buttonOutputRfOn_Click(object sender, EventArgs e)
        {
            SendCommand(dev, SelectedItem, 0x01);
		}

        private void buttonOutputRfOff_Click(object sender, EventArgs e)
        {
            SendCommand(dev, SelectedItem, 0x00);
        }

        /// <summary>
        /// Установка кода, принятого с выхода другого устройства
        /// </summary>
        /// <param name="code">4-байтовый код выхода</param>
        public void Set(byte[] code)
        {
            // Reverses the received byte order, then forces 4 bytes by cutting extra bytes or
            // padding zeros at the end; for example 50 34 12 becomes 12 34 50 00.
            Array.Reverse(code);
            Array.Resize(ref code, 4);

            Control textBoxRFCode = groupBoxRf.Controls["panelRf" + SelectedItem].Controls["textBoxRfCode" + SelectedItem];

            // Unregisters the key of the code being replaced before the new one is registered.
            if (textBoxRFCode.Text != null && textBoxRFCode.Text != "")
            {
                Globals.RfCodes.Remove(textBoxRFCode.Text.Substring(0, 7));
            }
            textBoxRFCode.Text = BitConverter.ToString(code);
            textBoxRFCode.BackColor = Color.Green;
            Globals.RfCodes.Add(textBoxRFCode.Text.Substring(0, 7));
        }

        /// <summary>
        /// Копирование кода для выбранного выхода
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            bool ok = true;
            // Empties the selected slot's code box before the capture; the old key is not removed
            // from Globals.RfCodes here.
            groupBoxRf.Controls["panelRf" + SelectedItem].Controls["textBoxRfCode" + SelectedItem].Text = "";
            groupBoxRf.Controls["panelRf" + SelectedItem].Controls["textBoxRfCode" + SelectedItem].BackColor = SystemColors.Control;
            byte[] retVal;
            FormWaitingCode wzc;


            try
            {
                dev.Open();
                // A null reply skips the waiting dialog and the closing request.
                retVal = dev.SendReceive(new byte[] { 0x01, 0x0A, 0x00, 0, 0, 0x01 });
                if (retVal == null)
                    ok = false;
                if (ok)
                {
                    // On OK the received code goes through Set into the selected slot.
                    wzc = new FormWaitingCode("Передайте копируемый код", 5, dev);
                    if (wzc.ShowDialog() == DialogResult.OK)
                        Set(wzc.Code);
                    // Sent after the dialog whether it returned OK or not.
                    retVal = dev.SendReceive(new byte[] { 0x01, 0x0A, 0x00, 0, 0, 0 });
                }
            }          
            catch (Exception ex)
            {
                MessageBox.Show(this, "Копирование закончилось неудачно\r\n" + ex.Message);
                ok = false;
            }
            finally
            {
                try
                {
                    // Closes dev even after a failure; an exception from Close is caught here.
                    dev.Close();
                }
                catch 
                {
                    ok = false;
                }
                
            }
        }
		#endregion

        /// <summary>
        /// Releases the designer container before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.groupBoxRf = new System.Windows.Forms.GroupBox();
            this.panelControlRf = new System.Windows.Forms.Panel();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonRfPair = new System.Windows.Forms.Button();
            this.buttonRfOff = new System.Windows.Forms.Button();
            this.buttonRfOn = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelRf10 = new System.Windows.Forms.Panel();
            this.textBoxRfName10 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panelRf5 = new System.Windows.Forms.Panel();
            this.textBoxRfName5 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode5 = new System.Windows.Forms.TextBox();
            this.panelRf9 = new System.Windows.Forms.Panel();
            this.textBoxRfName9 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode9 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panelRf4 = new System.Windows.Forms.Panel();
            this.textBoxRfName4 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode4 = new System.Windows.Forms.TextBox();
            this.panelRf8 = new System.Windows.Forms.Panel();
            this.textBoxRfName8 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode8 = new System.Windows.Forms.TextBox();
            this.panelRf3 = new System.Windows.Forms.Panel();
            this.textBoxRfName3 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode3 = new System.Windows.Forms.TextBox();
            this.panelRf7 = new System.Windows.Forms.Panel();
            this.textBoxRfName7 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode7 = new System.Windows.Forms.TextBox();
            this.panelRf2 = new System.Windows.Forms.Panel();
            this.textBoxRfName2 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode2 = new System.Windows.Forms.TextBox();
            this.panelRf6 = new System.Windows.Forms.Panel();
            this.textBoxRfName6 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode6 = new System.Windows.Forms.TextBox();
            this.panelRf1 = new System.Windows.Forms.Panel();
            this.textBoxRfName1 = new System.Windows.Forms.TextBox();
            this.textBoxRfCode1 = new System.Windows.Forms.TextBox();
            this.comboBoxRf10 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf10 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf9 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf9 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf8 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf8 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf7 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf7 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf6 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf6 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf5 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf5 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf4 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf4 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf3 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf3 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf2 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf2 = new System.Windows.Forms.RadioButton();
            this.comboBoxRf1 = new System.Windows.Forms.ComboBox();
            this.radioButtonRf1 = new System.Windows.Forms.RadioButton();
            this.groupBoxRf.SuspendLayout();
            this.panelControlRf.SuspendLayout();
            this.panelRf10.SuspendLayout();
            this.panelRf5.SuspendLayout();
            this.panelRf9.SuspendLayout();
            this.panelRf4.SuspendLayout();
            this.panelRf8.SuspendLayout();
            this.panelRf3.SuspendLayout();
            this.panelRf7.SuspendLayout();
            this.panelRf2.SuspendLayout();
            this.panelRf6.SuspendLayout();
            this.panelRf1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxRf
            // 
            this.groupBoxRf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRf.Controls.Add(this.panelControlRf);
            this.groupBoxRf.Controls.Add(this.label12);
            this.groupBoxRf.Controls.Add(this.label10);
            this.groupBoxRf.Controls.Add(this.panelRf10);
            this.groupBoxRf.Controls.Add(this.label11);
            this.groupBoxRf.Controls.Add(this.panelRf5);
            this.groupBoxRf.Controls.Add(this.panelRf9);
            this.groupBoxRf.Controls.Add(this.label13);
            this.groupBoxRf.Controls.Add(this.panelRf4);
            this.groupBoxRf.Controls.Add(this.panelRf8);
            this.groupBoxRf.Controls.Add(this.panelRf3);
            this.groupBoxRf.Controls.Add(this.panelRf7);
            this.groupBoxRf.Controls.Add(this.panelRf2);
            this.groupBoxRf.Controls.Add(this.panelRf6);
            this.groupBoxRf.Controls.Add(this.panelRf1);
            this.groupBoxRf.Controls.Add(this.comboBoxRf10);
            this.groupBoxRf.Controls.Add(this.radioButtonRf10);
            this.groupBoxRf.Controls.Add(this.comboBoxRf9);
            this.groupBoxRf.Controls.Add(this.radioButtonRf9);
            this.groupBoxRf.Controls.Add(this.comboBoxRf8);
            this.groupBoxRf.Controls.Add(this.radioButtonRf8);
            this.groupBoxRf.Controls.Add(this.comboBoxRf7);
            this.groupBoxRf.Controls.Add(this.radioButtonRf7);
            this.groupBoxRf.Controls.Add(this.comboBoxRf6);
            this.groupBoxRf.Controls.Add(this.radioButtonRf6);
            this.groupBoxRf.Controls.Add(this.comboBoxRf5);
            this.groupBoxRf.Controls.Add(this.radioButtonRf5);
            this.groupBoxRf.Controls.Add(this.comboBoxRf4);
            this.groupBoxRf.Controls.Add(this.radioButtonRf4);
            this.groupBoxRf.Controls.Add(this.comboBoxRf3);
            this.groupBoxRf.Controls.Add(this.radioButtonRf3);
            this.groupBoxRf.Controls.Add(this.comboBoxRf2);
            this.groupBoxRf.Controls.Add(this.radioButtonRf2);
            this.groupBoxRf.Controls.Add(this.comboBoxRf1);
            this.groupBoxRf.Controls.Add(this.radioButtonRf1);
            this.groupBoxRf.Location = new System.Drawing.Point(3, 10);
            this.groupBoxRf.Name = "groupBoxRf";
            this.groupBoxRf.Size = new System.Drawing.Size(707, 395);
            this.groupBoxRf.TabIndex = 1;
            this.groupBoxRf.TabStop = false;
            this.groupBoxRf.Text = "Беспроводные выходы";
            // 
            // panelControlRf
            // 
            this.panelControlRf.Controls.Add(this.buttonCopy);
            this.panelControlRf.Controls.Add(this.buttonRfPair);
            this.panelControlRf.Controls.Add(this.buttonRfOff);
            this.panelControlRf.Controls.Add(this.buttonRfOn);
            this.panelControlRf.Location = new System.Drawing.Point(9, 343);
            this.panelControlRf.Name = "panelControlRf";
            this.panelControlRf.Size = new System.Drawing.Size(641, 43);
            this.panelControlRf.TabIndex = 64;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(539, 10);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(87, 23);
            this.buttonCopy.TabIndex = 7;
            this.buttonCopy.Text = "Скопировать";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonRfPair
            // 
            this.buttonRfPair.Location = new System.Drawing.Point(15, 10);
            this.buttonRfPair.Name = "buttonRfPair";
            this.buttonRfPair.Size = new System.Drawing.Size(75, 23);
            this.buttonRfPair.TabIndex = 6;
            this.buttonRfPair.Text = "Привязать";
            this.buttonRfPair.UseVisualStyleBackColor = true;
            this.buttonRfPair.Click += new System.EventHandler(this.buttonOutputRfConnect_Click);
            // 
            // buttonRfOff
            // 
            this.buttonRfOff.Location = new System.Drawing.Point(231, 10);
            this.buttonRfOff.Name = "buttonRfOff";
            this.buttonRfOff.Size = new System.Drawing.Size(75, 23);
            this.buttonRfOff.TabIndex = 6;
            this.buttonRfOff.Text = "Выключить";
            this.buttonRfOff.UseVisualStyleBackColor = true;
            this.buttonRfOff.Click += new System.EventHandler(this.buttonOutputRfOff_Click);
            // 
            // buttonRfOn
            // 
            this.buttonRfOn.Location = new System.Drawing.Point(150, 10);
            this.buttonRfOn.Name = "buttonRfOn";
            this.buttonRfOn.Size = new System.Drawing.Size(75, 23);
            this.buttonRfOn.TabIndex = 6;
            this.buttonRfOn.Text = "Включить";
            this.buttonRfOn.UseVisualStyleBackColor = true;
            this.buttonRfOn.Click += new System.EventHandler(this.buttonOutputRfOn_Click);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(518, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Код";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(206, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Название";
            // 
            // panelRf10
            // 
            this.panelRf10.Controls.Add(this.textBoxRfName10);
            this.panelRf10.Controls.Add(this.textBoxRfCode10);
            this.panelRf10.Location = new System.Drawing.Point(204, 312);
            this.panelRf10.Name = "panelRf10";
            this.panelRf10.Size = new System.Drawing.Size(492, 25);
            this.panelRf10.TabIndex = 63;
            // 
            // textBoxRfName10
            // 
            this.textBoxRfName10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName10.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName10.MaxLength = 24;
            this.textBoxRfName10.Name = "textBoxRfName10";
            this.textBoxRfName10.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName10.TabIndex = 50;
            this.textBoxRfName10.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName10.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode10
            // 
            this.textBoxRfCode10.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode10.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode10.Name = "textBoxRfCode10";
            this.textBoxRfCode10.ReadOnly = true;
            this.textBoxRfCode10.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode10.TabIndex = 53;
            this.textBoxRfCode10.Enter += new System.EventHandler(this.control_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(100, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Тип";
            // 
            // panelRf5
            // 
            this.panelRf5.Controls.Add(this.textBoxRfName5);
            this.panelRf5.Controls.Add(this.textBoxRfCode5);
            this.panelRf5.Location = new System.Drawing.Point(204, 161);
            this.panelRf5.Name = "panelRf5";
            this.panelRf5.Size = new System.Drawing.Size(492, 25);
            this.panelRf5.TabIndex = 58;
            // 
            // textBoxRfName5
            // 
            this.textBoxRfName5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName5.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName5.MaxLength = 24;
            this.textBoxRfName5.Name = "textBoxRfName5";
            this.textBoxRfName5.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName5.TabIndex = 50;
            this.textBoxRfName5.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName5.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode5
            // 
            this.textBoxRfCode5.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode5.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode5.Name = "textBoxRfCode5";
            this.textBoxRfCode5.ReadOnly = true;
            this.textBoxRfCode5.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode5.TabIndex = 53;
            this.textBoxRfCode5.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf9
            // 
            this.panelRf9.Controls.Add(this.textBoxRfName9);
            this.panelRf9.Controls.Add(this.textBoxRfCode9);
            this.panelRf9.Location = new System.Drawing.Point(204, 283);
            this.panelRf9.Name = "panelRf9";
            this.panelRf9.Size = new System.Drawing.Size(492, 25);
            this.panelRf9.TabIndex = 60;
            // 
            // textBoxRfName9
            // 
            this.textBoxRfName9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName9.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName9.MaxLength = 24;
            this.textBoxRfName9.Name = "textBoxRfName9";
            this.textBoxRfName9.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName9.TabIndex = 50;
            this.textBoxRfName9.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName9.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode9
            // 
            this.textBoxRfCode9.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode9.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode9.Name = "textBoxRfCode9";
            this.textBoxRfCode9.ReadOnly = true;
            this.textBoxRfCode9.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode9.TabIndex = 53;
            this.textBoxRfCode9.Enter += new System.EventHandler(this.control_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(6, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Выход";
            // 
            // panelRf4
            // 
            this.panelRf4.Controls.Add(this.textBoxRfName4);
            this.panelRf4.Controls.Add(this.textBoxRfCode4);
            this.panelRf4.Location = new System.Drawing.Point(204, 132);
            this.panelRf4.Name = "panelRf4";
            this.panelRf4.Size = new System.Drawing.Size(492, 25);
            this.panelRf4.TabIndex = 56;
            // 
            // textBoxRfName4
            // 
            this.textBoxRfName4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName4.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName4.MaxLength = 24;
            this.textBoxRfName4.Name = "textBoxRfName4";
            this.textBoxRfName4.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName4.TabIndex = 50;
            this.textBoxRfName4.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName4.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode4
            // 
            this.textBoxRfCode4.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode4.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode4.Name = "textBoxRfCode4";
            this.textBoxRfCode4.ReadOnly = true;
            this.textBoxRfCode4.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode4.TabIndex = 53;
            this.textBoxRfCode4.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf8
            // 
            this.panelRf8.Controls.Add(this.textBoxRfName8);
            this.panelRf8.Controls.Add(this.textBoxRfCode8);
            this.panelRf8.Location = new System.Drawing.Point(204, 252);
            this.panelRf8.Name = "panelRf8";
            this.panelRf8.Size = new System.Drawing.Size(492, 25);
            this.panelRf8.TabIndex = 62;
            // 
            // textBoxRfName8
            // 
            this.textBoxRfName8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName8.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName8.MaxLength = 24;
            this.textBoxRfName8.Name = "textBoxRfName8";
            this.textBoxRfName8.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName8.TabIndex = 50;
            this.textBoxRfName8.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName8.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode8
            // 
            this.textBoxRfCode8.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode8.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode8.Name = "textBoxRfCode8";
            this.textBoxRfCode8.ReadOnly = true;
            this.textBoxRfCode8.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode8.TabIndex = 53;
            this.textBoxRfCode8.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf3
            // 
            this.panelRf3.Controls.Add(this.textBoxRfName3);
            this.panelRf3.Controls.Add(this.textBoxRfCode3);
            this.panelRf3.Location = new System.Drawing.Point(204, 101);
            this.panelRf3.Name = "panelRf3";
            this.panelRf3.Size = new System.Drawing.Size(492, 25);
            this.panelRf3.TabIndex = 57;
            // 
            // textBoxRfName3
            // 
            this.textBoxRfName3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName3.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName3.MaxLength = 24;
            this.textBoxRfName3.Name = "textBoxRfName3";
            this.textBoxRfName3.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName3.TabIndex = 50;
            this.textBoxRfName3.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName3.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode3
            // 
            this.textBoxRfCode3.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode3.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode3.Name = "textBoxRfCode3";
            this.textBoxRfCode3.ReadOnly = true;
            this.textBoxRfCode3.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode3.TabIndex = 53;
            this.textBoxRfCode3.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf7
            // 
            this.panelRf7.Controls.Add(this.textBoxRfName7);
            this.panelRf7.Controls.Add(this.textBoxRfCode7);
            this.panelRf7.Location = new System.Drawing.Point(204, 221);
            this.panelRf7.Name = "panelRf7";
            this.panelRf7.Size = new System.Drawing.Size(492, 25);
            this.panelRf7.TabIndex = 61;
            // 
            // textBoxRfName7
            // 
            this.textBoxRfName7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName7.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName7.MaxLength = 24;
            this.textBoxRfName7.Name = "textBoxRfName7";
            this.textBoxRfName7.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName7.TabIndex = 50;
            this.textBoxRfName7.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName7.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode7
            // 
            this.textBoxRfCode7.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode7.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode7.Name = "textBoxRfCode7";
            this.textBoxRfCode7.ReadOnly = true;
            this.textBoxRfCode7.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode7.TabIndex = 53;
            this.textBoxRfCode7.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf2
            // 
            this.panelRf2.Controls.Add(this.textBoxRfName2);
            this.panelRf2.Controls.Add(this.textBoxRfCode2);
            this.panelRf2.Location = new System.Drawing.Point(204, 70);
            this.panelRf2.Name = "panelRf2";
            this.panelRf2.Size = new System.Drawing.Size(492, 25);
            this.panelRf2.TabIndex = 56;
            // 
            // textBoxRfName2
            // 
            this.textBoxRfName2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName2.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName2.MaxLength = 24;
            this.textBoxRfName2.Name = "textBoxRfName2";
            this.textBoxRfName2.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName2.TabIndex = 50;
            this.textBoxRfName2.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName2.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode2
            // 
            this.textBoxRfCode2.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode2.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode2.Name = "textBoxRfCode2";
            this.textBoxRfCode2.ReadOnly = true;
            this.textBoxRfCode2.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode2.TabIndex = 53;
            this.textBoxRfCode2.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf6
            // 
            this.panelRf6.Controls.Add(this.textBoxRfName6);
            this.panelRf6.Controls.Add(this.textBoxRfCode6);
            this.panelRf6.Location = new System.Drawing.Point(204, 190);
            this.panelRf6.Name = "panelRf6";
            this.panelRf6.Size = new System.Drawing.Size(492, 25);
            this.panelRf6.TabIndex = 59;
            // 
            // textBoxRfName6
            // 
            this.textBoxRfName6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName6.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName6.MaxLength = 24;
            this.textBoxRfName6.Name = "textBoxRfName6";
            this.textBoxRfName6.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName6.TabIndex = 50;
            this.textBoxRfName6.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName6.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode6
            // 
            this.textBoxRfCode6.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode6.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode6.Name = "textBoxRfCode6";
            this.textBoxRfCode6.ReadOnly = true;
            this.textBoxRfCode6.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode6.TabIndex = 53;
            this.textBoxRfCode6.Enter += new System.EventHandler(this.control_Enter);
            // 
            // panelRf1
            // 
            this.panelRf1.Controls.Add(this.textBoxRfName1);
            this.panelRf1.Controls.Add(this.textBoxRfCode1);
            this.panelRf1.Location = new System.Drawing.Point(204, 39);
            this.panelRf1.Name = "panelRf1";
            this.panelRf1.Size = new System.Drawing.Size(492, 25);
            this.panelRf1.TabIndex = 55;
            // 
            // textBoxRfName1
            // 
            this.textBoxRfName1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRfName1.Location = new System.Drawing.Point(3, 3);
            this.textBoxRfName1.MaxLength = 24;
            this.textBoxRfName1.Name = "textBoxRfName1";
            this.textBoxRfName1.Size = new System.Drawing.Size(298, 20);
            this.textBoxRfName1.TabIndex = 50;
            this.textBoxRfName1.Text = "WWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxRfName1.Enter += new System.EventHandler(this.control_Enter);
            // 
            // textBoxRfCode1
            // 
            this.textBoxRfCode1.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxRfCode1.Location = new System.Drawing.Point(315, 3);
            this.textBoxRfCode1.Name = "textBoxRfCode1";
            this.textBoxRfCode1.ReadOnly = true;
            this.textBoxRfCode1.Size = new System.Drawing.Size(100, 20);
            this.textBoxRfCode1.TabIndex = 53;
            this.textBoxRfCode1.Enter += new System.EventHandler(this.control_Enter);
            // 
            // comboBoxRf10
            // 
            this.comboBoxRf10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf10.FormattingEnabled = true;
            this.comboBoxRf10.Location = new System.Drawing.Point(46, 314);
            this.comboBoxRf10.Name = "comboBoxRf10";
            this.comboBoxRf10.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf10.TabIndex = 54;
            this.comboBoxRf10.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf10.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf10
            // 
            this.radioButtonRf10.AutoSize = true;
            this.radioButtonRf10.Location = new System.Drawing.Point(9, 315);
            this.radioButtonRf10.Name = "radioButtonRf10";
            this.radioButtonRf10.Size = new System.Drawing.Size(37, 17);
            this.radioButtonRf10.TabIndex = 52;
            this.radioButtonRf10.TabStop = true;
            this.radioButtonRf10.Text = "10";
            this.radioButtonRf10.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf9
            // 
            this.comboBoxRf9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf9.FormattingEnabled = true;
            this.comboBoxRf9.Location = new System.Drawing.Point(46, 286);
            this.comboBoxRf9.Name = "comboBoxRf9";
            this.comboBoxRf9.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf9.TabIndex = 49;
            this.comboBoxRf9.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf9.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf9
            // 
            this.radioButtonRf9.AutoSize = true;
            this.radioButtonRf9.Location = new System.Drawing.Point(9, 287);
            this.radioButtonRf9.Name = "radioButtonRf9";
            this.radioButtonRf9.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf9.TabIndex = 47;
            this.radioButtonRf9.TabStop = true;
            this.radioButtonRf9.Text = "9";
            this.radioButtonRf9.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf8
            // 
            this.comboBoxRf8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf8.FormattingEnabled = true;
            this.comboBoxRf8.Location = new System.Drawing.Point(46, 255);
            this.comboBoxRf8.Name = "comboBoxRf8";
            this.comboBoxRf8.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf8.TabIndex = 44;
            this.comboBoxRf8.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf8.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf8
            // 
            this.radioButtonRf8.AutoSize = true;
            this.radioButtonRf8.Location = new System.Drawing.Point(9, 256);
            this.radioButtonRf8.Name = "radioButtonRf8";
            this.radioButtonRf8.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf8.TabIndex = 42;
            this.radioButtonRf8.TabStop = true;
            this.radioButtonRf8.Text = "8";
            this.radioButtonRf8.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf7
            // 
            this.comboBoxRf7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf7.FormattingEnabled = true;
            this.comboBoxRf7.Location = new System.Drawing.Point(46, 224);
            this.comboBoxRf7.Name = "comboBoxRf7";
            this.comboBoxRf7.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf7.TabIndex = 39;
            this.comboBoxRf7.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf7.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf7
            // 
            this.radioButtonRf7.AutoSize = true;
            this.radioButtonRf7.Location = new System.Drawing.Point(9, 225);
            this.radioButtonRf7.Name = "radioButtonRf7";
            this.radioButtonRf7.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf7.TabIndex = 37;
            this.radioButtonRf7.TabStop = true;
            this.radioButtonRf7.Text = "7";
            this.radioButtonRf7.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf6
            // 
            this.comboBoxRf6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf6.FormattingEnabled = true;
            this.comboBoxRf6.Location = new System.Drawing.Point(46, 193);
            this.comboBoxRf6.Name = "comboBoxRf6";
            this.comboBoxRf6.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf6.TabIndex = 34;
            this.comboBoxRf6.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf6.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf6
            // 
            this.radioButtonRf6.AutoSize = true;
            this.radioButtonRf6.Location = new System.Drawing.Point(9, 194);
            this.radioButtonRf6.Name = "radioButtonRf6";
            this.radioButtonRf6.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf6.TabIndex = 32;
            this.radioButtonRf6.TabStop = true;
            this.radioButtonRf6.Text = "6";
            this.radioButtonRf6.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf5
            // 
            this.comboBoxRf5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf5.FormattingEnabled = true;
            this.comboBoxRf5.Location = new System.Drawing.Point(46, 164);
            this.comboBoxRf5.Name = "comboBoxRf5";
            this.comboBoxRf5.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf5.TabIndex = 29;
            this.comboBoxRf5.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf5.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf5
            // 
            this.radioButtonRf5.AutoSize = true;
            this.radioButtonRf5.Location = new System.Drawing.Point(9, 165);
            this.radioButtonRf5.Name = "radioButtonRf5";
            this.radioButtonRf5.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf5.TabIndex = 27;
            this.radioButtonRf5.TabStop = true;
            this.radioButtonRf5.Text = "5";
            this.radioButtonRf5.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf4
            // 
            this.comboBoxRf4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf4.FormattingEnabled = true;
            this.comboBoxRf4.Location = new System.Drawing.Point(46, 135);
            this.comboBoxRf4.Name = "comboBoxRf4";
            this.comboBoxRf4.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf4.TabIndex = 24;
            this.comboBoxRf4.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf4.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf4
            // 
            this.radioButtonRf4.AutoSize = true;
            this.radioButtonRf4.Location = new System.Drawing.Point(9, 136);
            this.radioButtonRf4.Name = "radioButtonRf4";
            this.radioButtonRf4.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf4.TabIndex = 22;
            this.radioButtonRf4.TabStop = true;
            this.radioButtonRf4.Text = "4";
            this.radioButtonRf4.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf3
            // 
            this.comboBoxRf3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf3.FormattingEnabled = true;
            this.comboBoxRf3.Location = new System.Drawing.Point(46, 104);
            this.comboBoxRf3.Name = "comboBoxRf3";
            this.comboBoxRf3.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf3.TabIndex = 19;
            this.comboBoxRf3.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf3.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf3
            // 
            this.radioButtonRf3.AutoSize = true;
            this.radioButtonRf3.Location = new System.Drawing.Point(9, 105);
            this.radioButtonRf3.Name = "radioButtonRf3";
            this.radioButtonRf3.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf3.TabIndex = 17;
            this.radioButtonRf3.TabStop = true;
            this.radioButtonRf3.Text = "3";
            this.radioButtonRf3.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf2
            // 
            this.comboBoxRf2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf2.FormattingEnabled = true;
            this.comboBoxRf2.Location = new System.Drawing.Point(46, 73);
            this.comboBoxRf2.Name = "comboBoxRf2";
            this.comboBoxRf2.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf2.TabIndex = 14;
            this.comboBoxRf2.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf2.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf2
            // 
            this.radioButtonRf2.AutoSize = true;
            this.radioButtonRf2.Location = new System.Drawing.Point(9, 74);
            this.radioButtonRf2.Name = "radioButtonRf2";
            this.radioButtonRf2.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf2.TabIndex = 12;
            this.radioButtonRf2.TabStop = true;
            this.radioButtonRf2.Text = "2";
            this.radioButtonRf2.UseVisualStyleBackColor = true;
            // 
            // comboBoxRf1
            // 
            this.comboBoxRf1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRf1.FormattingEnabled = true;
            this.comboBoxRf1.Location = new System.Drawing.Point(46, 42);
            this.comboBoxRf1.Name = "comboBoxRf1";
            this.comboBoxRf1.Size = new System.Drawing.Size(152, 21);
            this.comboBoxRf1.TabIndex = 9;
            this.comboBoxRf1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedIndexChanged);
            this.comboBoxRf1.Enter += new System.EventHandler(this.control_Enter);
            // 
            // radioButtonRf1
            // 
            this.radioButtonRf1.AutoSize = true;
            this.radioButtonRf1.Location = new System.Drawing.Point(9, 43);
            this.radioButtonRf1.Name = "radioButtonRf1";
            this.radioButtonRf1.Size = new System.Drawing.Size(31, 17);
            this.radioButtonRf1.TabIndex = 7;
            this.radioButtonRf1.TabStop = true;
            this.radioButtonRf1.Text = "1";
            this.radioButtonRf1.UseVisualStyleBackColor = true;
            // 
            // UserControlLkOutputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRf);
            this.Name = "UserControlLkOutputs";
            this.Size = new System.Drawing.Size(714, 412);
            this.groupBoxRf.ResumeLayout(false);
            this.groupBoxRf.PerformLayout();
            this.panelControlRf.ResumeLayout(false);
            this.panelRf10.ResumeLayout(false);
            this.panelRf10.PerformLayout();
            this.panelRf5.ResumeLayout(false);
            this.panelRf5.PerformLayout();
            this.panelRf9.ResumeLayout(false);
            this.panelRf9.PerformLayout();
            this.panelRf4.ResumeLayout(false);
            this.panelRf4.PerformLayout();
            this.panelRf8.ResumeLayout(false);
            this.panelRf8.PerformLayout();
            this.panelRf3.ResumeLayout(false);
            this.panelRf3.PerformLayout();
            this.panelRf7.ResumeLayout(false);
            this.panelRf7.PerformLayout();
            this.panelRf2.ResumeLayout(false);
            this.panelRf2.PerformLayout();
            this.panelRf6.ResumeLayout(false);
            this.panelRf6.PerformLayout();
            this.panelRf1.ResumeLayout(false);
            this.panelRf1.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
        /// Row controls are mostly reached by name through groupBoxRf.Controls and not through
        /// these fields, so renaming one breaks those lookups.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxRf;
        private System.Windows.Forms.Button buttonRfPair;
        private System.Windows.Forms.Button buttonRfOff;
        private System.Windows.Forms.Button buttonRfOn;
		private System.Windows.Forms.ComboBox comboBoxRf10;
		private System.Windows.Forms.TextBox textBoxRfCode1;
		private TextBox textBoxRfName1;
        private System.Windows.Forms.RadioButton radioButtonRf10;
        private ComboBox comboBoxRf9;
        private RadioButton radioButtonRf9;
        private ComboBox comboBoxRf8;
        private RadioButton radioButtonRf8;
		private ComboBox comboBoxRf7;
		private RadioButton radioButtonRf7;
		private ComboBox comboBoxRf6;
		private RadioButton radioButtonRf6;
		private ComboBox comboBoxRf5;
		private RadioButton radioButtonRf5;
		private ComboBox comboBoxRf4;
		private RadioButton radioButtonRf4;
		private ComboBox comboBoxRf3;
		private RadioButton radioButtonRf3;
		private ComboBox comboBoxRf2;
		private RadioButton radioButtonRf2;
		private ComboBox comboBoxRf1;
		private RadioButton radioButtonRf1;
        private Panel panelRf1;
        private Label label12;
        private Label label10;
        private Panel panelRf10;
        private TextBox textBoxRfName10;
        private TextBox textBoxRfCode10;
        private Label label11;
        private Panel panelRf5;
        private TextBox textBoxRfName5;
        private TextBox textBoxRfCode5;
        private Panel panelRf9;
        private TextBox textBoxRfName9;
        private TextBox textBoxRfCode9;
        private Label label13;
        private Panel panelRf4;
        private TextBox textBoxRfName4;
        private TextBox textBoxRfCode4;
        private Panel panelRf8;
        private TextBox textBoxRfName8;
        private TextBox textBoxRfCode8;
        private Panel panelRf3;
        private TextBox textBoxRfName3;
        private TextBox textBoxRfCode3;
        private Panel panelRf7;
        private TextBox textBoxRfName7;
        private TextBox textBoxRfCode7;
        private Panel panelRf2;
        private TextBox textBoxRfName2;
        private TextBox textBoxRfCode2;
        private Panel panelRf6;
        private TextBox textBoxRfName6;
        private TextBox textBoxRfCode6;
        private Panel panelControlRf;
        private Button buttonCopy;
    }
}
