/*
 * Edits a device's GSM settings and moves them between the form, the device and an XML settings
 * file. The settings are an operator choice plus phone, APN, user, password, balance-request and
 * number-request strings. Read and Write take the device on each call and exchange each string as
 * Windows-1251 bytes ending in a zero byte, under matching addresses in the Gsm parameter group.
 * Choosing an operator fires a handler that either unlocks and blanks the fields or locks them and
 * fills a fixed preset, so code that sets both must set the operator first. The signal-level
 * button uses the device given to the constructor, opening and closing it itself inside the host
 * form's lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public class UserControlKtGsm : UserControl, InterfaceModule
    {
        #region Variables

        /// <summary>
        /// Device kept from the constructor; only the signal-level button uses it, while Read and
        /// Write work on the device passed to them.
        /// </summary>
        IproDevice dev;
        
        #region Properties

        /// <summary>
        /// Russian captions for the GSM write and read operations; strRead below is the read
        /// counterpart.
        /// </summary>
        public string strWrite
        {
            get { return "Передача набора параметров GSM"; }
        }

        public string strRead
        {
            get { return "Считывание набора параметров GSM"; }
        }

        /// <summary>
        /// Name attribute of the outer XML section, written by GetXml and searched for by SetXml,
        /// so both sides must agree on it.
        /// </summary>
        private string strXml
        {
            get { return "GSM"; }
        }

        #endregion
        
        #region Components

        private Button buttonRssi;
        private Label labelRssi;
        private GroupBox groupBoxSim;
        private Label label3;
        private TextBox textBoxBalance;
        private TextBox textBoxPass;
        private TextBox textBoxUser;
        private TextBox textBoxApn;
        private TextBox textBoxPhone;
        private ComboBox comboBoxOperator;
        private Label labelGsmSim1Operator;
        private Label labelGsmSim1Pass;
        private Label labelGsmSim1User;
        private Label labelGsmSim1Apn;
        private Label labelGsmSim1Phone;
        private GroupBox groupBoxApn;
        private Label label1;
        private TextBox textBoxMyPhone;
        
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        
        #endregion // Components
        
        #endregion // Variables

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="dev">Устройство, для работы с которым будет использоваться контрол</param>
        public UserControlKtGsm(IproDevice dev)
        {
            InitializeComponent();
            Dock = DockStyle.Top;
            // The wheel handler marks scrolling over the operator list as handled, so the wheel
            // cannot switch operators and overwrite the fields with a preset.
            comboBoxOperator.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            // Runs before dev is stored, as Clear touches only the controls. On a fresh combo box
            // the index moves from -1 to 0 here, so the change handler also fires and enables
            // every text box.
            Clear();
            this.dev = dev;
        }        

        void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // The cast relies on WinForms delivering mouse-wheel events as HandledMouseEventArgs;
            // setting Handled stops the default change of selection.
            HandledMouseEventArgs mouseEventArgs = (HandledMouseEventArgs)e;
            mouseEventArgs.Handled = true;
        }

        /// <summary>
        /// Устанавливает поля контрола в пустые значения.
        /// </summary>
        public void Clear()
        {
            // Setting index 0 fires the change handler only when the index actually changes;
            // coming from a preset it re-enables the text boxes, and the lines below blank them
            // either way.
            comboBoxOperator.SelectedIndex = 0;
            textBoxPhone.Text = "";
            textBoxApn.Text = "";
            textBoxUser.Text = "";
            textBoxPass.Text = "";
            textBoxBalance.Text = "";
            textBoxMyPhone.Text = "";
            // Replaces the placeholder text the designer gives this label, so this text stays
            // until Read or the button reports a level.
            labelRssi.Text = "нет информации";
        }

        /// <summary>
        /// Устанавливает поля контрола в значения по умолчанию.
        /// </summary>
        public void Defaults()
        {
            // Defaults are the same as a cleared form: operator index 0 with every string empty.
            Clear();
        }

        /// <summary>
        /// No per-revision behaviour; the revision string is ignored.
        /// </summary>
        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Вычитывает параметры из устройства, записывает их в соответствующие поля контрола.
        /// </summary>
        /// <param name="dev">Устройство, параметры которого будут вычитываться.</param>
        /// <returns>true в случае успешного завершения операции чтения, иначе false.</returns>
        public bool Read(IproDevice dev)
        {
            byte[] parameter;
            bool result = true;
            // Clearing first means a parameter the device returns as null leaves its field empty
            // instead of keeping an earlier value.
            Clear ();
            try
            {
                // Выбор оператора сотовой связи для SIM1
                if ((parameter = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 0)) != null)
                    comboBoxOperator.SelectedIndex = parameter[0];
                // Телефон
				string s;
				// The operator was loaded before any string on purpose: its change handler fills a
				// preset (or blanks the fields for index 0), and the device strings read below
				// overwrite that. A byte beyond the six list items makes the index assignment
				// throw, which ends the read through the catch.
				if ((parameter = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 1)) != null)
				{
                    // Each string field decodes the whole buffer as Windows-1251 and keeps the
                    // text before the first zero byte; bytes '*','9','9','#',0,0 give "*99#". A
                    // buffer with no zero byte makes IndexOf return -1 so Substring throws, and
                    // the catch returns false with the fields loaded so far kept.
                    s = Encoding.GetEncoding(1251).GetString(parameter);
                	textBoxPhone.Text = s.Substring(0, s.IndexOf('\0'));
				}
                // APN
                if ((parameter = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 2)) != null)
				{
                    s = Encoding.GetEncoding(1251).GetString(parameter);
                	textBoxApn.Text = s.Substring(0, s.IndexOf('\0'));
				}
                // Пользователь
				if ((parameter = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 3)) != null)
				{
                    s = Encoding.GetEncoding(1251).GetString(parameter);
                	textBoxUser.Text = s.Substring(0, s.IndexOf('\0'));
				}
                // Пароль
				if ((parameter = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 4)) != null)
				{
                    s = Encoding.GetEncoding(1251).GetString(parameter);
                	textBoxPass.Text = s.Substring(0, s.IndexOf('\0'));
				}
				// Запрос баланса
				if ((parameter = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 5)) != null)
				{
                    s = Encoding.GetEncoding(1251).GetString(parameter);
                	textBoxBalance.Text = s.Substring(0, s.IndexOf('\0'));
				}
                // Запрос номера карты оператора
				if ((parameter = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 10)) != null)
				{
                    s = Encoding.GetEncoding(1251).GetString(parameter);
                	// This field lives at parameter 10 in both Read and Write; this control reads
                	// and writes nothing at 6 to 9.
                	textBoxMyPhone.Text = s.Substring(0, s.IndexOf('\0'));
				}
				// Уровень сигнала
                if ((parameter = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 2)) != null)
                    labelRssi.Text = parameter[0].ToString() + "%";
            }
            catch (Exception ex)
            {
                // Any exception from the device or from decoding ends the read at that step; the
                // message shows its text and the result becomes false.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Записывает в устройство параметры из соответствующих полей контрола.
        /// </summary>
        /// <param name="dev">Устройство, в которое будут записаны параметры.</param>
        /// <returns>true в случае успешного завершения операции записи, иначе false.</returns>
        public bool Write(IproDevice dev)
        {
            List<byte> parameter;
            int index;
            bool result = true;

            try
            {
                // Выбор оператора сотовой связи для SIM
                index = comboBoxOperator.SelectedIndex;
                // The operator index goes out as one byte, the same form Read turns back into
                // SelectedIndex at this address.
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 0, new byte[] {(byte)index});
                // Телефон
                parameter = new List<byte>();
                // Each string is trimmed, encoded as Windows-1251 and closed with a zero byte so
                // Read can find its end; "*99#" becomes 5 bytes, a full 15-character field 16
                // bytes, and the 63-character APN limit 64.
                parameter.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxPhone.Text.Trim()));
                parameter.Add(0);
                // Parameters are sent one at a time; if a SetParameter throws, those sent before
                // it stay written and the rest are skipped.
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 1, parameter.ToArray());
                // APN
                parameter = new List<byte>();
                parameter.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxApn.Text.Trim()));
                parameter.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 2, parameter.ToArray());
                // Пользователь
                parameter = new List<byte>();
                parameter.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxUser.Text.Trim()));
                parameter.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 3, parameter.ToArray());
                // Пароль
                parameter = new List<byte>();
                parameter.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxPass.Text.Trim()));
                parameter.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 4, parameter.ToArray());
                // Запрос баланса
                parameter = new List<byte>();
                parameter.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxBalance.Text.Trim()));
                parameter.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 5, parameter.ToArray());
                // Телефон карты контроллера
                parameter = new List<byte>();
                parameter.AddRange(Encoding.GetEncoding(1251).GetBytes(textBoxMyPhone.Text.Trim()));
                parameter.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 10, parameter.ToArray());
            }
            catch (Exception ex)
            {
                // Reports the failure and returns false; the device may then hold a mix of new and
                // old values.
                MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Записывает значения полей контрола в XML.
        /// </summary>
        /// <param name="writer">XML, в который сохраняются настройки.</param>
        public void GetXml(XmlTextWriter writer)
        {
            // Writes a section named by strXml holding a nested section "SIM" with one param per
            // field; the operator is stored as its index number, which SetXml parses back.
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "SIM");
                    xml.WriteParam(writer, "param", "provider", comboBoxOperator.SelectedIndex.ToString());
                    xml.WriteParam(writer, "param", "phone", textBoxPhone.Text);
                    xml.WriteParam(writer, "param", "apn", textBoxApn.Text);
                    xml.WriteParam(writer, "param", "user", textBoxUser.Text);
                    xml.WriteParam(writer, "param", "password", textBoxPass.Text);
                    xml.WriteParam(writer, "param", "balance", textBoxBalance.Text);
                    xml.WriteParam(writer, "param", "myphone", textBoxMyPhone.Text);
                writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Устанавливает значения полей контрола в соответствии с переданными в квачестве параметров XML данными.
        /// </summary>
        /// <param name="sectionNode">XML с сохраненными настройками.</param>
        public void SetXml(XmlNode sectionNode)
        {
            // Finds the outer section by the strXml name, then the "SIM" section inside it,
            // mirroring the layout GetXml writes.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            XmlNode node = xml.GetNode(sectionNode, "SIM");
            // The operator is restored before the strings so the preset its change handler fills
            // in is replaced by the saved text. The saved value must be an integer index within
            // the list, or int.Parse or the assignment throws to the caller.
            comboBoxOperator.SelectedIndex = int.Parse(xml.ReadParam(node, "provider"));
            textBoxPhone.Text = xml.ReadParam(node, "phone");
            textBoxApn.Text = xml.ReadParam(node, "apn");
            textBoxUser.Text = xml.ReadParam(node, "user");
            textBoxPass.Text = xml.ReadParam(node, "password");
            textBoxBalance.Text = xml.ReadParam(node, "balance");
            textBoxMyPhone.Text = xml.ReadParam(node, "myphone");
        }

        /// <summary>
        /// This module offers no outputs; callers get null rather than an empty list.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        /// <summary>
        /// Outputs passed in are ignored.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        #region Event Handlers

        /// <summary>
        /// Indices follow the designer's item order: 0 is the free-entry choice and 1 to 5 are
        /// fixed presets. For 0 the six text boxes are unlocked and blanked; any other index locks
        /// them and writes that preset's strings. Read and SetXml rely on this handler running on
        /// assignment and then overwrite the text it sets.
        /// </summary>
        private void comboBoxOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOperator.SelectedIndex == 0)
            {
                textBoxPhone.Enabled = true;
                textBoxPhone.Text = "";
                textBoxApn.Enabled = true;
                textBoxApn.Text = "";
                textBoxUser.Enabled = true;
                textBoxUser.Text = "";
                textBoxPass.Enabled = true;
                textBoxPass.Text = "";
                textBoxBalance.Enabled = true;
                textBoxBalance.Text = "";
                textBoxMyPhone.Enabled = true;
                textBoxMyPhone.Text = "";
            }
            else
            {
                // Locking before filling keeps the user from editing a preset; Write still sends
                // whatever these boxes hold.
                textBoxPhone.Enabled = false;
                textBoxApn.Enabled = false;
                textBoxUser.Enabled = false;
                textBoxPass.Enabled = false;
                textBoxBalance.Enabled = false;
                textBoxMyPhone.Enabled = false;
                // МТС
                if (comboBoxOperator.SelectedIndex == 1)
                {
                    // Every preset uses this same phone string; they differ in APN, credentials
                    // and the two request codes.
                    textBoxPhone.Text = "*99#";
                    textBoxApn.Text = "internet.mts.ru";
                    textBoxUser.Text = "mts";
                    textBoxPass.Text = "mts";
                    textBoxBalance.Text = "*100#";
                    textBoxMyPhone.Text = "*111*0887#";
				}
                // Мегафон
                else if (comboBoxOperator.SelectedIndex == 3)
                {
                    textBoxPhone.Text = "*99#";
                    textBoxApn.Text = "internet";
                    textBoxUser.Text = "";
                    textBoxPass.Text = "";
                    textBoxBalance.Text = "*100#";
                    textBoxMyPhone.Text = "*205#";
                }
                // Билайн
                else if (comboBoxOperator.SelectedIndex == 2)
                {
                    textBoxPhone.Text = "*99#";
                    textBoxApn.Text = "internet.beeline.ru";
                    textBoxUser.Text = "beeline";
                    textBoxPass.Text = "beeline";
                    textBoxBalance.Text = "*102#";
                    textBoxMyPhone.Text = "*110*10#";
                }
                // Теле 2
                else if (comboBoxOperator.SelectedIndex == 4)
                {
                    textBoxPhone.Text = "*99#";
                    textBoxApn.Text = "internet.tele2.ru";
                    textBoxUser.Text = "";
                    textBoxPass.Text = "";
                    textBoxBalance.Text = "*105#";
                    textBoxMyPhone.Text = "*201#";
                }
                // Йота
                else if (comboBoxOperator.SelectedIndex == 5)
                {
                    textBoxPhone.Text = "*99#";
                    textBoxApn.Text = "internet.yota";
                    textBoxUser.Text = "";
                    textBoxPass.Text = "";
                    textBoxBalance.Text = "*100#";
                    textBoxMyPhone.Text = "*103#";
                }
            }
        }

		void buttonRssi_Click(object sender, EventArgs e)
		{
            // Proceeds only when the host form grants its lock; otherwise the click does nothing.
            if (Globals.form.LockControl())
            {
			    try
			    {
				    byte[] parameter = null;
				    // Opens the device stored by the constructor, unlike Read, which uses the
				    // device passed in; a null reply resets the label to the no-information text.
				    dev.Open();
                        // Уровень сигнала
                        if ((parameter = dev.GetParameter(Multiconfig.IproDevice.ParameterGroup.Gsm, 0, 0, 2)) != null)
                            labelRssi.Text = parameter[0].ToString() + "%";
                        else
                            labelRssi.Text = "нет информации";
			    }
			    catch {}
			    finally 
                {
                    // Close has its own catch so a failed close cannot skip UnlockControl; the
                    // outer empty catch likewise swallows open or read errors, leaving the label
                    // as it was.
                    try
                    {
                        dev.Close();
                    }
                    catch
                    {}
                }
                // Reached on every path once the lock was taken, releasing it for the host form.
                Globals.form.UnlockControl();
            }
		}

        #endregion // Event Handlers
        
        #region Dispose

        /// <summary>
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the component container is freed only on an explicit
            // dispose, then the base class releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //Dispose
        
        #region Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonRssi = new System.Windows.Forms.Button();
            this.labelRssi = new System.Windows.Forms.Label();
            this.groupBoxSim = new System.Windows.Forms.GroupBox();
            this.groupBoxApn = new System.Windows.Forms.GroupBox();
            this.labelGsmSim1Phone = new System.Windows.Forms.Label();
            this.labelGsmSim1Pass = new System.Windows.Forms.Label();
            this.textBoxPass = new System.Windows.Forms.TextBox();
            this.labelGsmSim1User = new System.Windows.Forms.Label();
            this.labelGsmSim1Apn = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxApn = new System.Windows.Forms.TextBox();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxBalance = new System.Windows.Forms.TextBox();
            this.comboBoxOperator = new System.Windows.Forms.ComboBox();
            this.labelGsmSim1Operator = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMyPhone = new System.Windows.Forms.TextBox();
            this.groupBoxSim.SuspendLayout();
            this.groupBoxApn.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRssi
            // 
            this.buttonRssi.Location = new System.Drawing.Point(19, 251);
            this.buttonRssi.Name = "buttonRssi";
            this.buttonRssi.Size = new System.Drawing.Size(101, 23);
            this.buttonRssi.TabIndex = 11;
            this.buttonRssi.Text = "Уровень GSM";
            this.buttonRssi.UseVisualStyleBackColor = true;
            this.buttonRssi.Click += new System.EventHandler(this.buttonRssi_Click);
            // 
            // labelRssi
            // 
            this.labelRssi.AutoSize = true;
            this.labelRssi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRssi.Location = new System.Drawing.Point(145, 254);
            this.labelRssi.Name = "labelRssi";
            this.labelRssi.Size = new System.Drawing.Size(34, 16);
            this.labelRssi.TabIndex = 12;
            this.labelRssi.Text = "99%";
            // 
            // groupBoxSim
            // 
            this.groupBoxSim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSim.Controls.Add(this.label1);
            this.groupBoxSim.Controls.Add(this.textBoxMyPhone);
            this.groupBoxSim.Controls.Add(this.groupBoxApn);
            this.groupBoxSim.Controls.Add(this.label3);
            this.groupBoxSim.Controls.Add(this.textBoxBalance);
            this.groupBoxSim.Controls.Add(this.comboBoxOperator);
            this.groupBoxSim.Controls.Add(this.labelGsmSim1Operator);
            this.groupBoxSim.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSim.Name = "groupBoxSim";
            this.groupBoxSim.Size = new System.Drawing.Size(387, 242);
            this.groupBoxSim.TabIndex = 10;
            this.groupBoxSim.TabStop = false;
            this.groupBoxSim.Text = "SIM карта";
            // 
            // groupBoxApn
            // 
            this.groupBoxApn.Controls.Add(this.labelGsmSim1Phone);
            this.groupBoxApn.Controls.Add(this.labelGsmSim1Pass);
            this.groupBoxApn.Controls.Add(this.textBoxPass);
            this.groupBoxApn.Controls.Add(this.labelGsmSim1User);
            this.groupBoxApn.Controls.Add(this.labelGsmSim1Apn);
            this.groupBoxApn.Controls.Add(this.textBoxUser);
            this.groupBoxApn.Controls.Add(this.textBoxApn);
            this.groupBoxApn.Controls.Add(this.textBoxPhone);
            this.groupBoxApn.Location = new System.Drawing.Point(5, 42);
            this.groupBoxApn.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxApn.Name = "groupBoxApn";
            this.groupBoxApn.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxApn.Size = new System.Drawing.Size(376, 128);
            this.groupBoxApn.TabIndex = 12;
            this.groupBoxApn.TabStop = false;
            this.groupBoxApn.Text = "APN";
            // 
            // labelGsmSim1Phone
            // 
            this.labelGsmSim1Phone.AutoSize = true;
            this.labelGsmSim1Phone.Location = new System.Drawing.Point(8, 22);
            this.labelGsmSim1Phone.Name = "labelGsmSim1Phone";
            this.labelGsmSim1Phone.Size = new System.Drawing.Size(52, 13);
            this.labelGsmSim1Phone.TabIndex = 2;
            this.labelGsmSim1Phone.Text = "Телефон";
            // 
            // labelGsmSim1Pass
            // 
            this.labelGsmSim1Pass.AutoSize = true;
            this.labelGsmSim1Pass.Location = new System.Drawing.Point(8, 100);
            this.labelGsmSim1Pass.Name = "labelGsmSim1Pass";
            this.labelGsmSim1Pass.Size = new System.Drawing.Size(45, 13);
            this.labelGsmSim1Pass.TabIndex = 8;
            this.labelGsmSim1Pass.Text = "Пароль";
            // 
            // textBoxPass
            // 
            this.textBoxPass.Location = new System.Drawing.Point(106, 98);
            this.textBoxPass.MaxLength = 15;
            this.textBoxPass.Name = "textBoxPass";
            this.textBoxPass.Size = new System.Drawing.Size(96, 20);
            this.textBoxPass.TabIndex = 9;
            // 
            // labelGsmSim1User
            // 
            this.labelGsmSim1User.AutoSize = true;
            this.labelGsmSim1User.Location = new System.Drawing.Point(8, 74);
            this.labelGsmSim1User.Name = "labelGsmSim1User";
            this.labelGsmSim1User.Size = new System.Drawing.Size(80, 13);
            this.labelGsmSim1User.TabIndex = 6;
            this.labelGsmSim1User.Text = "Пользователь";
            // 
            // labelGsmSim1Apn
            // 
            this.labelGsmSim1Apn.AutoSize = true;
            this.labelGsmSim1Apn.Location = new System.Drawing.Point(8, 48);
            this.labelGsmSim1Apn.Name = "labelGsmSim1Apn";
            this.labelGsmSim1Apn.Size = new System.Drawing.Size(29, 13);
            this.labelGsmSim1Apn.TabIndex = 4;
            this.labelGsmSim1Apn.Text = "APN";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new System.Drawing.Point(106, 72);
            this.textBoxUser.MaxLength = 15;
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(96, 20);
            this.textBoxUser.TabIndex = 7;
            // 
            // textBoxApn
            // 
            this.textBoxApn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxApn.Location = new System.Drawing.Point(106, 46);
            this.textBoxApn.MaxLength = 63;
            this.textBoxApn.Name = "textBoxApn";
            this.textBoxApn.Size = new System.Drawing.Size(266, 20);
            this.textBoxApn.TabIndex = 5;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Location = new System.Drawing.Point(106, 20);
            this.textBoxPhone.MaxLength = 15;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(96, 20);
            this.textBoxPhone.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Запрос баланса";
            // 
            // textBoxBalance
            // 
            this.textBoxBalance.Location = new System.Drawing.Point(112, 183);
            this.textBoxBalance.MaxLength = 15;
            this.textBoxBalance.Name = "textBoxBalance";
            this.textBoxBalance.Size = new System.Drawing.Size(96, 20);
            this.textBoxBalance.TabIndex = 11;
            // 
            // comboBoxOperator
            // 
            this.comboBoxOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperator.FormattingEnabled = true;
            this.comboBoxOperator.Items.AddRange(new object[] {
            "Другой",
            "МТС",
            "Билайн",
            "Мегафон",
            "Теле 2",
            "Йота"});
            this.comboBoxOperator.Location = new System.Drawing.Point(112, 17);
            this.comboBoxOperator.Name = "comboBoxOperator";
            this.comboBoxOperator.Size = new System.Drawing.Size(96, 21);
            this.comboBoxOperator.TabIndex = 1;
            this.comboBoxOperator.SelectedIndexChanged += new System.EventHandler(this.comboBoxOperator_SelectedIndexChanged);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Запрос номера";
            // 
            // textBoxMyPhone
            // 
            this.textBoxMyPhone.Location = new System.Drawing.Point(112, 209);
            this.textBoxMyPhone.MaxLength = 15;
            this.textBoxMyPhone.Name = "textBoxMyPhone";
            this.textBoxMyPhone.Size = new System.Drawing.Size(96, 20);
            this.textBoxMyPhone.TabIndex = 14;
            // 
            // UserControlKtGsm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonRssi);
            this.Controls.Add(this.labelRssi);
            this.Controls.Add(this.groupBoxSim);
            this.Name = "UserControlKtGsm";
            this.Size = new System.Drawing.Size(393, 290);
            this.groupBoxSim.ResumeLayout(false);
            this.groupBoxSim.PerformLayout();
            this.groupBoxApn.ResumeLayout(false);
            this.groupBoxApn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}
