using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Text;


namespace Multiconfig
{
	public partial class UserControlSmartcom : UserControl, InterfaceModule
	{
		public string strWrite { get { return "Передача параметров сервера учёта"; } }
		public string strRead { get { return "Считывание параметров сервера учёта"; } }
		string strXml { get { return "Smartcom"; } }

		public UserControlSmartcom()
		{
			InitializeComponent();

			this.Dock = DockStyle.Top;

			// The designer starts the panel hidden, so unchecking here keeps the checkbox and
			// panel in agreement.
			Clear();
		}

		/// <summary>
		/// Очистить все параметры.
		/// </summary>
		public void Clear()
		{
			checkBoxEnable.Checked = false;

			textBoxLogin.Text = "";
			textBoxPassword.Text = "";
			texBoxNumericLife.Text = "";
			texBoxNumericRetries.Text = "";

			textBoxSurUrl1.Text = "";
			textBoxSurPort1.Text = "";
		}

		/// <summary>
		/// Установить параметры по умолчанию.
		/// </summary>
		public void Defaults()
		{
			Clear();

			this.texBoxNumericLife.Text = "0";       // Через сколько секунд передавать информацию в сервер учета, если какой-либо вход не менял или не восстановил состояние.
			this.texBoxNumericRetries.Text = "0";    // Количество попыток подключения к серверу учёта.
		}

		/// <summary>
		/// Установить ревизию платы.
		/// </summary>
		/// <param name="rev"></param>
		public void SetBoardRevision(string rev)
		{
		}

		/// <summary>
		/// Получить список выходов.
		/// </summary>
		/// <returns>Массив выходов. null в случае ошибки.</returns>
		public List<ClassOutputs> GetOutputs() { return null; }
		/// <summary>
		/// Установить список выходов.
		/// </summary>
		public void SetOutputs(ClassOutputs[] outputs) { }

		/// <summary>
		/// Считать параметры из устройства.
		/// </summary>
		/// <param name="dev">Device</param>
		/// <returns></returns>
		public bool Read(IproDevice dev)
		{
			bool result = true;
			byte[] buf;
			string str;

			// Clearing first means a parameter the device does not return stays empty instead of
			// keeping the previous value.
			this.Clear();

			try
			{
				// Any nonzero byte counts as enabled. Write only ever sends 1 or 0.
				if ((buf = dev.GetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 0)) != null)  // Флаг работоспособности СМАРТКОМ
					this.checkBoxEnable.Checked = buf[0] == 0 ? false : true;

				if ((buf = dev.GetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 1)) != null) // Login для связи с СМАРТКОМ
				{
					str = Encoding.GetEncoding(1251).GetString(buf);
					// A buffer with no NUL makes IndexOf return -1 and Substring throw; the catch
					// below then ends the whole read, leaving later fields empty.
					textBoxLogin.Text = str.Substring(0, str.IndexOf('\0'));
				}

				if ((buf = dev.GetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 2)) != null) // Пароль для связи с СМАРТКОМ
				{
					str = Encoding.GetEncoding(1251).GetString(buf);
					textBoxPassword.Text = str.Substring(0, str.IndexOf('\0'));
				}

				if ((buf = dev.GetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 3)) != null) // Через сколько секунд передавать информацию в СМАРТКОМ, если какой-либо вход не менял или не восстановил состояние
					this.texBoxNumericLife.Text = BitConverter.ToUInt16(buf, 0).ToString();

				if ((buf = dev.GetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 4)) != null) // Количество попыток подключения к СМАРТКОМ
					this.texBoxNumericRetries.Text = buf[0].ToString();

				if ((buf = dev.GetParameter(IproDevice.ParameterGroup.Guard, 1, 3, 0)) != null)  // Url
				{
					str = Encoding.GetEncoding(1251).GetString(buf);
					this.textBoxSurUrl1.Text = str.Substring(0, str.IndexOf('\0'));
				}

				if ((buf = dev.GetParameter(IproDevice.ParameterGroup.Guard, 1, 3, 1)) != null)	// Port
					this.textBoxSurPort1.Text = BitConverter.ToUInt16(buf, 0).ToString();
			}

			catch (Exception e)
			{
				MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Записать параметры в устройство.
		/// </summary>
		/// <param name="dev">Device</param>
		/// <returns></returns>
		public bool Write(IproDevice dev)
		{
			List<byte> buf;
			int i;
			bool result = true;

			try
			{
				buf = new List<byte>() { (byte)(checkBoxEnable.Checked == true ? 1 : 0) };
				dev.SetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 0, buf.ToArray());  // Флаг работоспособности СМАРТКОМ

				buf = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxLogin.Text.Trim()));	// Login для связи с СМАРТКОМ
				// The trailing NUL is what Read searches for to cut the string. Without it,
				// reading the value back fails.
				buf.Add(0);
				dev.SetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 1, buf.ToArray());

				buf = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxPassword.Text.Trim()));	// Пароль для связи с СМАРТКОМ
				buf.Add(0);
				dev.SetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 2, buf.ToArray());

				// An empty field is sent as 0. A parse failure jumps to the catch, and every
				// parameter already written above stays written on the device.
				i = texBoxNumericLife.Text == "" ? 0 : Int32.Parse(texBoxNumericLife.Text.Trim());
				// Only the low 16 bits are sent, low byte first. For example, 300 goes as 0x2C,
				// 0x01, and 70000 arrives as 4464.
				buf = new List<byte>() { ((byte)(i)), ((byte)(i >> 8)) };
				dev.SetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 3, buf.ToArray());          // Через сколько секунд передавать информацию в СМАРТКОМ, если какой-либо вход не менял или не восстановил состояние

				i = texBoxNumericRetries.Text == "" ? 0 : Int32.Parse(texBoxNumericRetries.Text.Trim());
				// Only the low byte is sent. MaxLength 2 on the field keeps typed values at 99 or
				// less.
				buf = new List<byte>() { ((byte)(i)) };
				dev.SetParameter(IproDevice.ParameterGroup.Guard, 1, 0, 4, buf.ToArray());          // Количество попыток подключения к СМАРТКОМ

				buf = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxSurUrl1.Text.Trim()));	// Url
				buf.Add(0);
				dev.SetParameter(IproDevice.ParameterGroup.Guard, 1, 3, 0, buf.ToArray());

				i = textBoxSurPort1.Text == "" ? 0 : Int32.Parse(textBoxSurPort1.Text.Trim());
				buf = new List<byte>() { ((byte)(i)), ((byte)(i >> 8)) };
				dev.SetParameter(IproDevice.ParameterGroup.Guard, 1, 3, 1, buf.ToArray());          // Port
			}

			catch (Exception e)
			{
				MessageBox.Show("Запись закончилась неудачно\r\n" + e.Message);
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Получить секцию со всеми параметрами в формате XML.
		/// </summary>
		/// <param name="writer">Куда записывать.</param>
		public void GetXml(XmlTextWriter writer)
		{
			writer.WriteStartElement("section");
			writer.WriteAttributeString("name", strXml);

			// These names must match those read back in SetXml. Values are stored as raw field
			// text, so empty numbers stay empty.
			xml.WriteParam(writer, "param", "enable", checkBoxEnable.Checked == true ? "1" : "0");
			xml.WriteParam(writer, "param", "user", textBoxLogin.Text);
			xml.WriteParam(writer, "param", "password", textBoxPassword.Text);
			xml.WriteParam(writer, "param", "retries", texBoxNumericRetries.Text);
			xml.WriteParam(writer, "param", "ping", texBoxNumericLife.Text);
			xml.WriteParam(writer, "param", "url1", textBoxSurUrl1.Text);
			xml.WriteParam(writer, "param", "port1", textBoxSurPort1.Text);

			writer.WriteEndElement();
		}

		/// <summary>
		/// Установить все параметры из объекта XmlNode.
		/// </summary>
		/// <param name="sectionNode">Откуда устанавливать.</param>
		public void SetXml(XmlNode sectionNode)
		{
			sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

			checkBoxEnable.Checked = xml.ReadParam(sectionNode, "enable") == "1" ? true : false;

			textBoxLogin.Text = xml.ReadParam(sectionNode, "user");
			textBoxPassword.Text = xml.ReadParam(sectionNode, "password");
			texBoxNumericRetries.Text = xml.ReadParam(sectionNode, "retries");
			texBoxNumericLife.Text = xml.ReadParam(sectionNode, "ping");
			textBoxSurUrl1.Text = xml.ReadParam(sectionNode, "url1");
			textBoxSurPort1.Text = xml.ReadParam(sectionNode, "port1");
		}

		private void checkBoxEnable_CheckedChanged_1(object sender, EventArgs e)
		{
			// This only hides the fields. Write and GetXml still use their values while the box is
			// unchecked.
			panel1.Visible = checkBoxEnable.Checked;
		}
	}
}
