/*
 * Edits a configurable number of wireless outputs on a WinForms control that InitializeComponent
 * builds at runtime. Each output has a type, a name and a three-byte code. Every other method
 * finds a row's controls by name with the row number appended: "comboBoxN", "radioButtonN", and
 * "panelN" holding "textBoxNameN" and "textBoxCodeN". Read and Write exchange each row's three
 * parameters with the device through SendReceive, and GetXml/SetXml store the same fields. The
 * shared Globals.RfCodes list holds each code's first seven characters so that newly generated
 * codes stay distinct. The checked radio button picks the row that SendCommand acts on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
	public class UserControlIp6bOutputsRf : UserControl, InterfaceModule
	{
		private IproDevice dev;

		#region Свойства
		public string strWrite
		{
			get { return "Передача параметров беспроводных выходов"; }
		}

		public string strRead
		{
			get { return "Считывание параметров беспроводных выходов"; }
		}

		string strXml
		{
			get { return "OutputRf"; }
		}
		#endregion

		/// <summary>
		/// Number of rows. Every loop runs 1..Count, which matches the numbered names created by
		/// InitializeComponent.
		/// </summary>
		int Count = 0;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Count must be set before InitializeComponent and Clear, because both loop over it.
		/// </summary>
		public UserControlIp6bOutputsRf(IproDevice dev, int num)
		{
			Count = num;
			InitializeComponent(num);
			Clear();
			this.dev = dev;
		}

		/// <summary>
		/// Returns the 1-based row whose radio button is checked, or -1 if none is. Clear checks
		/// row 1.
		/// </summary>
		public int SelectedItem
		{
			get
			{
				for (int i = 1; i <= Count; i++)
					if (((RadioButton)Controls["radioButton" + i.ToString()]).Checked) return i;
				return -1;
			}
		}

		public void SetOutputs(ClassOutputs[] outputs)
		{
		}

		/// <summary>
		/// Entry 0 is the unused slot. Then come the wired outputs: four when Count &gt; 4,
		/// otherwise two. After that, each row whose type index is above 0 adds a wireless entry
		/// numbered by the row. An empty name falls back to a generated one.
		/// </summary>
		public List<ClassOutputs> GetOutputs()
		{
			List<ClassOutputs> vOutputs = new List<ClassOutputs>();

			vOutputs.Add(new ClassOutputs(0, 0, ClassOutputs.OutType.Wired, "НЕ ИСПОЛЬЗУЕТСЯ"));
			if (Count > 4)
			{
				vOutputs.Add(new ClassOutputs(1, 0, ClassOutputs.OutType.Wired, "Сирена"));
				vOutputs.Add(new ClassOutputs(2, 0, ClassOutputs.OutType.Wired, "Выход 2"));
				vOutputs.Add(new ClassOutputs(3, 0, ClassOutputs.OutType.Wired, "Реле 1"));
				vOutputs.Add(new ClassOutputs(4, 0, ClassOutputs.OutType.Wired, "Реле 2"));
			}
			else
            {
				vOutputs.Add(new ClassOutputs(1, 0, ClassOutputs.OutType.Wired, "Реле 1"));
				vOutputs.Add(new ClassOutputs(2, 0, ClassOutputs.OutType.Wired, "Реле 2"));
			}

			for (int i = 1; i <= Count; i++)
            {
				if (((ComboBox)Controls["comboBox" + i.ToString()]).SelectedIndex > 0)
                {
					// Index 4, the last combo item, expands into four entries with channels 0..3
					// labelled 1..4. For example, row 3 named "Ворота" gives (3,0) "Ворота канал
					// 1" through (3,3) "Ворота канал 4".
					if (((ComboBox)Controls["comboBox" + i.ToString()]).SelectedIndex == 4) // костыли
                    {
						for (int j = 1; j <= 4; j++)
							vOutputs.Add(new ClassOutputs(i, j - 1, ClassOutputs.OutType.Wireless,
								Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text == "" ?
								"Беспроводной выход " + i.ToString() + " канал " + j.ToString() :
								Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text + " канал " + j.ToString()));
					}
                    else
                    {
						vOutputs.Add(new ClassOutputs(i, 0, ClassOutputs.OutType.Wireless,
							Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text == "" ?
							"Беспроводной выход " + i.ToString() :
							Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text));
					}
				}
			}

			return vOutputs;
		}

		public void Clear()
		{
			// Setting SelectedIndex to 0 fires comboBoxSelectedIndexChanged when the index
			// changes, which disables the command panel.
			for (int i = 1; i <= Count; i++)
			{
				((ComboBox)Controls["comboBox" + i.ToString()]).SelectedIndex = 0;
				((Panel)Controls["panel" + i.ToString()]).Enabled = false;
				Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text = "";
				
				// Releases the row's code from Globals.RfCodes before blanking it. The key is the
				// first seven characters, so "5A-3C-10" is removed as "5A-3C-1".
				if (Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text != null &&
					   Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text != "")
				{
					Globals.RfCodes.Remove(Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text.Substring(0, 7));
				}
				Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text = "";
			}
			((RadioButton)Controls["radioButton1"]).Checked = true;
		}

		/// <summary>
		/// Types stay at 0 after Clear; only the names get "Выход N".
		/// </summary>
		public void Defaults()
        {
			Clear();
			for (int i = 1; i <= Count; i++)
            {
                Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text = "Выход " + i.ToString();
            }
        }

		public void SetBoardRevision(string rev)
        {
			if (string.Compare(rev, "B.0") < 0)
            {
			}
            else
            {
			}
		}

		/// <summary>
		/// For each row, sends three requests that differ only in the last byte: 0 for type, 1 for
		/// name, 2 for code. The row number sits at index 3, and reply data starts at offset 6. A
		/// null reply disables that row's control instead of stopping. Any exception ends the loop,
		/// shows a message and returns false, and rows already read keep their values.
		/// </summary>
		public bool Read(IproDevice dev)
		{
			byte[] b;
			bool bOk = true;
			Clear();

			try
			{
				for (int i = 1; i <= Count; i++)
				{
					// A nonzero type fires the change handler. Because Clear emptied the code box,
					// the handler generates and registers a code; a nonzero code read below then
					// replaces the text.
					b = dev.SendReceive(new byte[] { 0x02, 0x0A, 0x00, (byte)i, 0x00 });
					if (b != null)
					{
						((ComboBox)Controls["comboBox" + i.ToString()]).SelectedIndex = b[6];
						((ComboBox)Controls["comboBox" + i.ToString()]).Enabled = true;
					}
					else
						((ComboBox)Controls["comboBox" + i.ToString()]).Enabled = false;
					

					b = dev.SendReceive(new byte[] { 0x02, 0x0A, 0x00, (byte)i, 0x01 });
					if (b != null)
					{
						// The name is decoded with code page 1251 and cut at the first NUL.
						string s = System.Text.Encoding.GetEncoding(1251).GetString(b, 6, b.Length - 6);
						Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text = s.Substring(0, s.IndexOf('\0')); ;
						Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Enabled = true;
					}
					else
						Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Enabled = false;

					b = dev.SendReceive(new byte[] { 0x02, 0x0A, 0x00, (byte)i, 0x02 });
					if (b != null)
					{
						// An all-zero code payload leaves the box empty. Otherwise the whole
						// payload is shown as dash-separated hex: bytes 5A 3C 10 become
						// "5A-3C-10", registered as "5A-3C-1".
						for (int j = 0; j < b.Length-6; j++)
						{
							if (b[6+j] != 0)
							{
								Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text = BitConverter.ToString(b, 6, b.Length - 6);
								Globals.RfCodes.Add(Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text.Substring(0, 7));
								break;
							}
						}						
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
				bOk = false;
			}
			return bOk;
		}

		/// <summary>
		/// Mirrors Read with 0x01 as the first byte. Replies are not inspected, so only an
		/// exception makes it return false.
		/// </summary>
		public bool Write(IproDevice dev)
		{
			byte[] b;
			List<byte> l;
			bool bOk = true;

			try
			{
				for (int i = 1; i <= Count; i++)
				{
                    l = new List<byte> { 0x01, 0x0A, 0x00, (byte)i, 0x00 };
					l.Add((byte)((ComboBox)Controls["comboBox" + i.ToString()]).SelectedIndex);
					b = dev.SendReceive(l.ToArray());

					l = new List<byte> { 0x01, 0x0A, 0x00, (byte)i, 0x01 };
					// The name goes out in code page 1251 followed by a NUL terminator, matching
					// how Read cuts it.
					l.AddRange(System.Text.Encoding.GetEncoding(1251).GetBytes(Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text));
					l.Add(0x00);
					b = dev.SendReceive(l.ToArray());

					l = new List<byte> { 0x01, 0x0A, 0x00, (byte)i, 0x02 };
					// Takes hex pairs at offsets 0, 3 and 6 of "XX-XX-XX": "5A-3C-10" gives 5A,
					// 3C, 10. An empty code sends three zeros.
					for (int j = 0; j < 3; j++)
					{
						if (Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text.Length > 0)
							l.Add(Convert.ToByte(Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text.Substring(j * 3, 2), 16));
						else
							l.Add(0x00);
                    }
					b = dev.SendReceive(l.ToArray());
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
				bOk = false;
			}
			return bOk;
		}

		/// <summary>
		/// Writes one nested section per row named "WirelessOutput-N", holding the type index, name
		/// and code text that SetXml reads back.
		/// </summary>
		public void GetXml(XmlTextWriter writer)
		{
			writer.WriteStartElement("section");
			writer.WriteAttributeString("name", null, strXml);

			for (int i = 1; i <= Count; i++)
			{
				writer.WriteStartElement("section");
				writer.WriteAttributeString("name", null, "WirelessOutput-" + i.ToString());
				xml.WriteParam(writer, "param", "type", ((ComboBox)Controls["comboBox" + i.ToString()]).SelectedIndex.ToString());
				xml.WriteParam(writer, "param", "name", Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text);
				xml.WriteParam(writer, "param", "code", Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Assigning the type before the code fires the change handler. If the code box is empty at
		/// that moment, a code is generated, and the stored code then overwrites it. Codes longer
		/// than seven characters are registered.
		/// </summary>
		public void SetXml(XmlNode sectionNode)
		{
			sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
			for (int i = 1; i <= Count; i++)
			{
				XmlNode node = xml.GetNode(sectionNode, "WirelessOutput-" + i.ToString());
				((ComboBox)Controls["comboBox" + i.ToString()]).SelectedIndex = int.Parse(xml.ReadParam(node, "type"));
				Controls["panel" + i.ToString()].Controls["textBoxName" + i.ToString()].Text = xml.ReadParam(node, "name");
				Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text = xml.ReadParam(node, "code");

				if (Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text.Length > 7)
					Globals.RfCodes.Add(Controls["panel" + i.ToString()].Controls["textBoxCode" + i.ToString()].Text.Substring(0, 7));
			}
		}

		#region Events
		private void comboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			// The row number comes from the sender's trailing digits, so "comboBox12" gives 12.
			int id = int.Parse(Regex.Match(((ComboBox)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
			Controls["panel" + id.ToString()].Enabled = ((ComboBox)sender).SelectedIndex > 0;

			if (((ComboBox)sender).SelectedIndex > 0) // если тип выхода определен
			{
				Random rnd = new Random((int)DateTime.Now.ToFileTimeUtc()); // используем дату для случайного числа
				
				byte[] b = new byte[3]; // байты кода
				string code; // строковый код полный
				bool bTrys;

				if (Controls["panel" + id.ToString()].Controls["textBoxCode" + id.ToString()].Text == null ||
					Controls["panel" + id.ToString()].Controls["textBoxCode" + id.ToString()].Text == "") // если код в форме пуст
				{
					// генерируем код
					bTrys = false;
					// Repeats until the first seven characters differ from every registered code.
					// For example, random bytes 5A 3C 1F become 5A 3C 10, giving "5A-3C-10", which
					// is compared as "5A-3C-1".
					do
					{
						bTrys = false;
						rnd.NextBytes(b);
						b[2] &= 0xF0; // у последнего байта старший полубайт - не изменяем, а младший - всегда 0
						code = BitConverter.ToString(b); // полный код
						foreach (string s in Globals.RfCodes) // перебираем коды имеющиеся
						{
							// 2 последних символа пропускаем при сравнении, т.к. младший полубайт последнего байта кода - всегда 0
							if (String.Compare(code, 0, s, 0, 7) == 0) bTrys = true;
						}
					} while (bTrys); // пока сгенерированный код уже имеется
					Controls["panel" + id.ToString()].Controls["textBoxCode" + id.ToString()].Text = code;
					Globals.RfCodes.Add(code.Substring(0, 7));
				}
				// Any row changing to a nonzero type enables the command buttons, and changing to
				// 0 disables them.
				Controls["panelControl"].Enabled = true;
			}
			else
			{
				Controls["panelControl"].Enabled = false;
			}
		}

		/// <summary>
		/// Entering any control in a row checks that row's radio button, so the command buttons act
		/// on the row being edited.
		/// </summary>
		private void control_Enter(object sender, EventArgs e)
		{
			int id = int.Parse(Regex.Match(((Control)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
			((RadioButton)Controls["radioButton" + id.ToString()]).Checked = true;
		}

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so only the newly checked row
        /// decides whether the command buttons are enabled.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
			int id = int.Parse(Regex.Match(((Control)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
			if (((RadioButton)Controls["radioButton" + id.ToString()]).Checked)
            {
				Controls["panelControl"].Enabled = ((ComboBox)Controls["comboBox" + id.ToString()]).SelectedIndex != 0;
			}
		}

		/// <summary>
		/// Opens the device just for this exchange and closes it in finally, ignoring close errors
		/// so they do not replace the send error. The frame holds the row number, sub-byte 0x03,
		/// the type index, three code bytes and cmd. The code text must be in "XX-XX-XX" form.
		/// </summary>
		private void SendCommand(IproDevice dev, int id, byte cmd)
        {
			try
			{
				dev.Open();
                List<byte> l = new List<byte> { 0x01, 0x0A, 0x00, (byte)id, 0x03 };
				l.Add((byte)((ComboBox)Controls["comboBox" + id.ToString()]).SelectedIndex);
				for (int j = 0; j < 3; j++)
					l.Add(Convert.ToByte(Controls["panel" + id.ToString()].Controls["textBoxCode" + id.ToString()].Text.Substring(j * 3, 2), 16));
				l.Add(cmd);
				byte[] b = dev.SendReceive(l.ToArray(), 2000);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Не удалось отправить команду\r\n" + ex.Message);
			}
			finally
			{
				try
				{
					dev.Close();
				}
				catch
				{
				}

			}
		}

		/// <summary>
		/// Command 2 is sent for the bind button.
		/// </summary>
		private void buttonOutputRfConnect_Click(object sender, EventArgs e)
        {
			SendCommand(dev, SelectedItem, 2);
		}

		/// <summary>
		/// Command 1 is sent for the on button.
		/// </summary>
		private void buttonOutputRfOn_Click(object sender, EventArgs e)
		{
			SendCommand(dev, SelectedItem, 1);
		}

		/// <summary>
		/// Command 0 is sent for the off button.
		/// </summary>
		private void buttonOutputRfOff_Click(object sender, EventArgs e)
		{
			SendCommand(dev, SelectedItem, 0);
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Each row i is placed 35 pixels lower than the previous one, and its controls carry i in
		/// their names so other methods can look them up. The code box is read-only, so codes come
		/// only from generation, the device or XML. The command panel sits below the last row, and
		/// the control's height grows by 35 per row.
		/// </summary>
		private void InitializeComponent(int num)
		{
			this.SuspendLayout();

			Label labelType = new Label();
			labelType.AutoSize = true;
			labelType.Location = new System.Drawing.Point(90, 12);
			labelType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			labelType.Name = "labelType";
			labelType.Text = "Тип выхода";
			Controls.Add(labelType);

			Label labelName = new Label();
			labelName.AutoSize = true;
			labelName.Location = new System.Drawing.Point(450, 12);
			labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			labelName.Name = "labelName";
			labelName.Text = "Название";
			Controls.Add(labelName);

			Label labelCode = new Label();
			labelCode.AutoSize = true;
			labelCode.Location = new System.Drawing.Point(700, 12);
			labelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			labelCode.Name = "labelCode";
			labelCode.Text = "Код";
			Controls.Add(labelCode);

			for (int i = 1; i <= num; i++)
			{
				RadioButton radioButton = new RadioButton();
				radioButton.AutoSize = true;
				radioButton.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
				radioButton.Location = new System.Drawing.Point(5, 12 + 35*i);
				radioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
				radioButton.Name = "radioButton" + i.ToString();
				radioButton.Size = new System.Drawing.Size(180, 21);
				radioButton.TabIndex = 0;
				radioButton.UseVisualStyleBackColor = true;
				radioButton.Text = i.ToString();
				radioButton.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);

				ComboBox comboBoxOutType = new ComboBox();
				comboBoxOutType.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBoxOutType.FormattingEnabled = true;
				comboBoxOutType.Items.AddRange(new object[] {
					"НЕ ИСПОЛЬЗУЕТСЯ",
					"Беспроводное реле",
					"Беспроводная сирена",
					"Беспроводная розетка",
					"Беспроводное реле IPRo+"});
				comboBoxOutType.Location = new System.Drawing.Point(60, 9 + 35*i);
				comboBoxOutType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
				comboBoxOutType.Name = "comboBox" + i.ToString();
				comboBoxOutType.Size = new System.Drawing.Size(230, 24);
				comboBoxOutType.TabIndex = 3;
				comboBoxOutType.MouseWheel += new MouseEventHandler(this.DoNothing_MouseWheel);
				comboBoxOutType.SelectedIndexChanged += new EventHandler(this.comboBoxSelectedIndexChanged);
				comboBoxOutType.Enter += new EventHandler(this.control_Enter);

				TextBox textBoxName = new TextBox();
				textBoxName.Location = new System.Drawing.Point(1, 2);
				textBoxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
				textBoxName.Name = "textBoxName" + i.ToString();
				textBoxName.Size = new System.Drawing.Size(350, 22);
				textBoxName.MaxLength = 25;
				textBoxName.TabIndex = 1;
				textBoxName.Enter += new EventHandler(this.control_Enter);

				TextBox textBoxCode = new TextBox();
				textBoxCode.Location = new System.Drawing.Point(375, 2);
				textBoxCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
				textBoxCode.Name = "textBoxCode" + i.ToString();
				textBoxCode.ReadOnly = true;
				textBoxCode.Size = new System.Drawing.Size(109, 22);
				textBoxCode.TabIndex = 2;
				textBoxCode.Enter += new EventHandler(this.control_Enter);

				Panel panelParam = new Panel();
				panelParam.SuspendLayout();
				panelParam.Controls.Add(textBoxName);
				panelParam.Controls.Add(textBoxCode);
				panelParam.Location = new System.Drawing.Point(310, 7 + 35*i);
				panelParam.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
				panelParam.Name = "panel" + i.ToString();
				panelParam.Size = new System.Drawing.Size(650, 30);
				panelParam.TabIndex = 5;

				Controls.Add(comboBoxOutType);
				Controls.Add(panelParam);
				Controls.Add(radioButton);
				panelParam.ResumeLayout(false);
				panelParam.PerformLayout();
			}

			Button buttonConnect = new Button();
			buttonConnect.Location = new System.Drawing.Point(0, 0);
			buttonConnect.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			buttonConnect.Name = "buttonConnect";
			buttonConnect.Size = new System.Drawing.Size(100, 28);
			buttonConnect.TabIndex = 4;
			buttonConnect.Text = "Привязать";
			buttonConnect.UseVisualStyleBackColor = true;
			buttonConnect.Visible = true;

			Button buttonOn = new Button();
			buttonOn.Location = new System.Drawing.Point(150, 0);
			buttonOn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			buttonOn.Name = "buttonOn";
			buttonOn.Size = new System.Drawing.Size(100, 28);
			buttonOn.TabIndex = 4;
			buttonOn.Text = "Включить";
			buttonOn.UseVisualStyleBackColor = true;

			Button buttonOff = new Button();
			buttonOff.Location = new System.Drawing.Point(300, 0);
			buttonOff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			buttonOff.Name = "buttonOff";
			buttonOff.Size = new System.Drawing.Size(100, 28);
			buttonOff.TabIndex = 4;
			buttonOff.Text = "Выключить";
			buttonOff.UseVisualStyleBackColor = true;

			Panel panelControl = new Panel();
			panelControl.SuspendLayout();
			panelControl.Controls.Add(buttonConnect);
			panelControl.Controls.Add(buttonOn);
			panelControl.Controls.Add(buttonOff);
			panelControl.Location = new System.Drawing.Point(50, 30 + 35 * (num+1));
			panelControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			panelControl.Name = "panelControl";
			panelControl.Size = new System.Drawing.Size(650, 30);
			panelControl.TabIndex = 5;
			Controls.Add(panelControl);
			panelControl.ResumeLayout(false);
			panelControl.PerformLayout();


			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "UserControlOutputsRf";
			this.Size = new System.Drawing.Size(950, 105 + 35 * num);
			this.ResumeLayout(false);
			this.PerformLayout();
			buttonConnect.Click += new System.EventHandler(this.buttonOutputRfConnect_Click);
			buttonOn.Click += new System.EventHandler(this.buttonOutputRfOn_Click);
			buttonOff.Click += new System.EventHandler(this.buttonOutputRfOff_Click);
		}

		/// <summary>
		/// Relies on WinForms passing HandledMouseEventArgs for the wheel event on a combo box.
		/// </summary>
		private void DoNothing_MouseWheel(Object sender, EventArgs e)
		{
			HandledMouseEventArgs _HandledMouseEventArgs =
				(HandledMouseEventArgs)(e);
			//отмечаем как обработанное, чтобы колесо мыши не меняло выбор
			_HandledMouseEventArgs.Handled = true;
		}
		#endregion
		#endregion
	}

	/*
   * Класс TexBoxNumeric - это "числовой" элемент управления для ввода
   * целых чисел.
   * Основной смысл класса - "позволять" вводить только цифры и знак минуса.
   */
	class TexBoxNumeric : TextBox
	{
		//Обработчик события - входная точка
		protected override void OnKeyPress(
		  System.Windows.Forms.KeyPressEventArgs e)
		{
			// The base call runs first, so subscribed KeyPress handlers see every key before the
			// filter. Accepted keys return with Handled left false.
			base.OnKeyPress(e);
			System.Globalization.NumberFormatInfo numberFormatInfo =
			  System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

			string numInput = e.KeyChar.ToString();

			//если символ является цифрой, то всё стандартно
			if (Char.IsDigit(numInput, 0))
				return;

			// знак минуса допустим только в начале строки
			// чтобы ввести отрицательное число
			else if (this.SelectionStart == 0 && numInput.Equals(numberFormatInfo.NegativeSign))
				return;

			// Копирование / вставка из/в буфер Ctrl+C или Ctrl+V
			else if ((e.KeyChar == 22 || e.KeyChar == 3)
				   && ((System.Windows.Forms.Control.ModifierKeys & Keys.Control) == Keys.Control))
				return;

			//Backspace вводится как код 0x8
			else if (e.KeyChar == 8)
				return;

			//Во всех прочих случаях Handled=true,
			//что означает, что введенный символ отбрасывается
			else e.Handled = true;
		}

		//Обработка вставки из буфера обмена
		protected override void WndProc(ref Message m)
		{
			// 0x0302 is WM_PASTE. Returning without calling base.WndProc drops the paste. Only
			// text that parses as an int gets through, and a sign is allowed only when pasting at
			// the start: "-15" pasted at position 2 is dropped, and so is "abc".
			if (m.Msg == 0x0302)//получить данные из Clipboard
			{
				string inputText = Clipboard.GetText();
				if (string.IsNullOrEmpty(inputText))
					return;
				// если знак '+' есть, но вставка не в первый символ - выход
				if (inputText.IndexOf('+') >= 0 && this.SelectionStart != 0)
					return;
				int n;
				if (!int.TryParse(inputText, out n))
					return;
				// если отрицательное число, но вставка НЕ в первый символ
				// то выход
				if (n < 0 && this.SelectionStart != 0)
					return;
			}
			// All other messages, and pastes that passed the checks, go to the normal TextBox
			// handling.
			base.WndProc(ref m);
		}
	}
}
