/*
 * Shows read-only information from an IPRo-6 class device and can unlock optional software modules
 * with a code typed by the user. Read sends a fixed series of requests over the IproDevice link
 * and fills the text boxes from each reply. Most replies come from SendReceive and carry their
 * payload from byte 6; GetParameter replies are decoded from byte 0. Unlock opens and closes the
 * device itself, sends the code, and on success rebuilds the module list the same way Read does.
 * Read opens and closes nothing itself. Both report failure with a message box and a false result.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;

namespace Multiconfig
{
    /// <summary>
    /// One of the program's InterfaceModule panels. Write, XML and output members do nothing here,
    /// so only Read and the unlock button reach the device.
    /// </summary>
    public class UserControlIp6bInfo : UserControl, InterfaceModule
    {
        /// <summary>
        /// Set once in the constructor and used only by the unlock button handler. Read and Unlock
        /// work on the device passed to them as an argument.
        /// </summary>
        IproDevice dev;

        #region Информация

        /// <summary>
        /// An empty write label goes with Write, which sends nothing.
        /// </summary>
        public string strWrite { get { return ""; } }

        public string strRead { get { return "Считывание информации об устройстве"; } }

        string strXml { get { return ""; } }

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before Clear, because Clear writes to text boxes that only
        /// exist after it.
        /// </summary>
        public UserControlIp6bInfo(IproDevice dev)
        {
            InitializeComponent();

            Clear();
            this.dev = dev;
        }

        /// <summary>
        /// Empties the fields that Read fills. The SIM number and temperature boxes are not among
        /// them, so they keep their text until Read overwrites them.
        /// </summary>
        public void Clear()
        {
            textBoxDeviceType.Text = "";
            textBoxHw.Text = "";
            textBoxFw.Text = "";
            textBoxIMEI.Text = "";
            textBoxImsi1.Text = "";
            textBoxImsi2.Text = "";
            textBoxModules.Text = "";
            textBoxSet.Text = "";
            textBoxDateTime.Text = "";
            textBoxSimBalance1.Text = "";
            textBoxSimBalance2.Text = "";
            textBoxWifiFw.Text = "";
            textBoxWifiIp.Text = "";
            textBoxWifiMac.Text = "";
        }

        /// <summary>
        /// This panel has no settings, so restoring defaults just blanks the displayed values.
        /// </summary>
        public void Defaults()
        {
            Clear();
        }

        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Returns true only if a reply came, its status byte is not 0xFC to 0xFF, and the device
        /// closed without throwing. Each failure path shows its own message first.
        /// </summary>
        public bool Unlock(IproDevice dev)
        {
            // Разблокировать модуль
            // Формат записи 01 00 00 00 08 код разблокировки

            byte[] answer;
            bool ret = true;

            try
            {
                // Pairs with the Close in finally, so the device is closed even when the exchange
                // throws.
                dev.Open();

                List<byte> data = new List<byte>() { 0x01, 0x00, 0x00, 0x00, 0x08 };
                // The unlock code is entered as Base64 and sent as raw bytes after the five-byte
                // header. Text that is not valid Base64 throws FormatException, which the catch
                // below reports.
                data.AddRange(Convert.FromBase64String(textBoxUnlock.Text));
                answer = dev.SendReceive(data.ToArray());

                if (answer != null)
                {
                    // Byte 6 of the reply is a status. 0xFC means a wrong code, 0xFD already
                    // unlocked, 0xFE not supported, and 0xFF try again. Any other value counts as
                    // success. A reply shorter than 7 bytes throws and ends in the catch.
                    if (answer[6] == 0xFC)
                    {
                        MessageBox.Show("Разблокировка закончилась неудачно\r\nНеверный код");
                        ret = false;
                    }
                    else if (answer[6] == 0xFD)
                    {
                        MessageBox.Show("Разблокировка закончилась неудачно\r\nМодуль уже разблокирован");
                        ret = false;
                    }
                    else if (answer[6] == 0xFE)
                    {
                        MessageBox.Show("Разблокировка закончилась неудачно\r\nМодуль не поддерживается");
                        ret = false;
                    }
                    else if (answer[6] == 0xFF)
                    {
                        MessageBox.Show("Разблокировка закончилась неудачно\r\nПовторите попытку");
                        ret = false;
                    }
                    else
                    {
                        // Чтение доступных дополнительных модулей
                        answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x08 });
                        // After a successful unlock the module mask is read again so the list
                        // shows the new option. If this reply is null, the list is left unchanged
                        // and the result stays true.
                        if (answer != null)
                        {
                            // Same decoding as in Read, so the two copies must be changed
                            // together. A cleared bit adds that module's name.
                            ulong s = BitConverter.ToUInt64(answer, 6);
                            textBoxModules.Text = "Базовый";
                            if ((s & 0x0000000000000001) == 0)
                                textBoxModules.Text += "; Исполнительные устройства радио";
                            if ((s & 0x0000000000000002) == 0)
                                textBoxModules.Text += "; Работа с ЧОП";
                            if ((s & 0x0000000000000004) == 0)
                                textBoxModules.Text += "; Датчики WiFi";
                            if ((s & 0x0000000000000008) == 0)
                                textBoxModules.Text += "; Исполнительные устройства WiFi";
                            if ((s & 0x0000000000000010) == 0)
                                textBoxModules.Text += "; Доступ в интернет через WiFi";
                            if ((s & 0x0000000000000020) == 0)
                                textBoxModules.Text += "; LoRaWan";
                            if ((s & 0x0000000000000040) == 0)
                                textBoxModules.Text += "; Модуль расширения по RS-485";
                        }
                    }
                }
                else
                {
                    // A null reply counts as failure, separately from exceptions.
                    MessageBox.Show("Разблокировка закончилась неудачно\r\nНеверный ответ");
                    ret = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Разблокировка закончилась неудачно\r\n" + e.Message);
                ret = false;
            }
            finally
            {
                // Close failures are swallowed but still turn the result to false, even after a
                // successful unlock.
                try
                {
                    dev.Close();
                }
                catch
                {
                    // Only this flag records a failed Close; no message is shown.
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// The queries run in a fixed order inside one try block. A null reply just skips its
        /// field. The first exception stops all remaining queries, shows one message and returns
        /// false, so fields after that point stay blank.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            // Чтение информации об устройстве

            // Тип устройства
            // 02 00 00 00 02
            //
            // Тип 6 = ИПРо-6

            byte[] answer;
            bool ret = true;

            // Clearing first makes sure that fields whose query returns null show nothing rather
            // than a value from an earlier device.
            Clear();

            try
            {
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x02 });
                if (answer != null)
                {
                    // The device type is a little-endian UInt16 at offset 6. Only the value 6 is
                    // named; any other value shows as an unknown device.
                    if (BitConverter.ToUInt16(answer, 6) == 6)
                        textBoxDeviceType.Text = "ИПРо-6";
                    else
                        textBoxDeviceType.Text = "неизвестное устройство";
                }

                // Версия аппаратной части
                // 02 00 00 00 03
                //
                // Версия аппаратной части устройства
                // string [“xx.xx”]
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x03 });
                if (answer != null)
                {
                    // Strings are code page 1251 bytes from offset 6, cut at the first NUL. A
                    // reply with no NUL makes IndexOf return -1, Substring throws, and the catch
                    // ends the read.
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer, 6, answer.Length - 6);
                    textBoxHw.Text = s.Substring(0, s.IndexOf('\0'));
                }
                // Версия программной части
                // 02 00 00 00 04
                //
                // Версия программной части устройства
                // string [“xx.xx”]
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x04 });
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer, 6, answer.Length - 6);
                    textBoxFw.Text = s.Substring(0, s.IndexOf('\0'));
                }
                // Дата создания версии
                // 02 00 00 00 05
                //
                // Дата создания версии
                //
                // BYTE  iDay
                // BYTE  iMonth
                // UShort iYear
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x05 });
                if (answer != null)
                {
                    // Appends to the firmware text set just above, so this step must stay after
                    // the version query. The format is day and month as two digits, then the
                    // UInt16 year at offset 8 as four digits.
                    textBoxFw.Text += " от " + answer[6].ToString("00") + "/" + answer[7].ToString("00") + "/" + BitConverter.ToUInt16(answer, 8).ToString("0000");
                }
                // Чтение параметра IMEI
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, 3);
                if (answer != null)
                {
                    // GetParameter payloads are decoded from byte 0, unlike SendReceive replies.
                    // The same NUL-terminated rule applies.
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxIMEI.Text = s.Substring(0, s.IndexOf('\0'));
                }
                // Чтение параметра SIM1 IMSI
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 8);
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxImsi1.Text = s.Substring(0, s.IndexOf('\0'));
                }
                // Чтение параметра SIM1 баланс
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 6);
                if (answer != null)
                {
                    // The balance is a signed Int32 in hundredths. For example, 12345 shows as
                    // 123.45 in the current culture. Values of -1000000 or below leave the box
                    // empty.
                    Int32 s = BitConverter.ToInt32(answer, 0);
                    if (s > -1000000)
                        textBoxSimBalance1.Text = (s / 100.0).ToString("0.00");
                }
                // Чтение параметра SIM1 номер
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 7);
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxSimNum1.Text = s.Substring(0, s.IndexOf('\0'));
                }
                // Чтение параметра SIM2 IMSI
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 2, 8);
                if (answer != null)
                    if (answer != null)
                    {
                        // SIM2 fields use the same GetParameter indices as SIM1 with 2 in place of
                        // 1 for the third argument.
                        string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                        textBoxImsi2.Text = s.Substring(0, s.IndexOf('\0'));
                    }
                // Чтение параметра SIM2 баланс
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 2, 6);
                if (answer != null)
                {
                    Int32 s = BitConverter.ToInt32(answer, 0);
                    if (s > -1000000)
                        textBoxSimBalance2.Text = (s / 100.0).ToString("0.00");
                }
                // Чтение параметра SIM2 номер
                answer = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 2, 7);
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxSimNum2.Text = s.Substring(0, s.IndexOf('\0'));
                }
                // Чтение даты / времени устройства
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x02, 0x01 });
                if (answer != null)
                {
                    // Seconds since 1970-01-01 as a UInt32 at offset 6, added without any
                    // time-zone conversion. For example, 86400 shows as 02/01/1970 0:00:00.
                    UInt32 s = BitConverter.ToUInt32(answer, 6);
                    DateTime d = new DateTime(1970, 1, 1);
                    d = d.AddSeconds(s);
                    textBoxDateTime.Text = d.ToString("dd/MM/yyyy H:mm:ss");
                }
                // Чтение доступных дополнительных модулей
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x08 });
                if (answer != null)
                {
                    // A 64-bit mask at offset 6. "Базовый" is always listed. Each of the seven low
                    // bits that is zero appends one module name, so 0x7E lists only the radio
                    // actuators and 0x7F lists nothing extra.
                    ulong s = BitConverter.ToUInt64(answer, 6);
                    textBoxModules.Text = "Базовый";
                    if ((s & 0x0000000000000001) == 0)
                        textBoxModules.Text += "; Исполнительные устройства радио";
                    if ((s & 0x0000000000000002) == 0)
                        textBoxModules.Text += "; Работа с ЧОП";
                    if ((s & 0x0000000000000004) == 0)
                        textBoxModules.Text += "; Датчики WiFi";
                    if ((s & 0x0000000000000008) == 0)
                        textBoxModules.Text += "; Исполнительные устройства WiFi";
                    if ((s & 0x0000000000000010) == 0)
                        textBoxModules.Text += "; Доступ в интернет через WiFi";
                    if ((s & 0x0000000000000020) == 0)
                        textBoxModules.Text += "; LoRaWan";
                    if ((s & 0x0000000000000040) == 0)
                        textBoxModules.Text += "; Модуль расширения по RS-485";
                }
                // Чтение функциональной версии
                // 02 00 00 00 0d 
                // 
                // BYTE iPreset – Идентификатор пресета
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x0d });
                if (answer != null)
                {
                    // The preset byte at offset 6 is turned into display text by the device
                    // object.
                    textBoxSet.Text = dev.GetPresetName(answer[6]);
                }
                // Чтение внутренней температуры
                // 02 00 00 00 0e
                //
                // float32 iTemperature – Температура в градусах Цельсия.
                answer = dev.SendReceive(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x0e });
                if (answer != null)
                {
                    // A float32 at offset 6, shown with one decimal place.
                    Single s = BitConverter.ToSingle(answer, 6);
                    textBoxTemperature.Text = s.ToString("0.0");
                }
                // Чтение параметра WiFi MAC
                answer = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, 3);
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    s = s.Substring(0, s.IndexOf('\0')).ToUpper();
                    // The hex string is upper-cased, then a colon is put after every two
                    // characters and the trailing one is trimmed. For example, "a1b2c3" becomes
                    // "A1:B2:C3".
                    textBoxWifiMac.Text = System.Text.RegularExpressions.Regex.Replace(s, "(.{2})", "$1:").TrimEnd(':');
                }
                // Чтение параметра WiFi Version
                answer = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, 6);
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxWifiFw.Text = s.Substring(0, s.IndexOf('\0'));
                }
                // Чтение параметра WiFi IP
                answer = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, 4);
                if (answer != null)
                {
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(answer);
                    textBoxWifiIp.Text = s.Substring(0, s.IndexOf('\0'));
                }
            }
            catch (Exception e)
            {
                // Any failure, whether a transport error, a short reply or a missing NUL, ends up
                // here with one generic prefix.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
                ret = false;
            }

            return ret;
        }

        public bool Write(IproDevice dev)
        {
            // This panel writes nothing, so a write through it always reports success.
            return true;
        }

        public void GetXml(XmlTextWriter writer)
        {
        }

        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
        }

        public List<ClassOutputs> GetOutputs()
        {
            // Callers receive null, not an empty list, for this panel's outputs.
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        #endregion

        #region Call backs

        private void buttonAddModule_Click(object sender, EventArgs e)
        {
            // LockControl acts as a gate. When it returns false, nothing is sent. UnlockControl is
            // called only after a granted lock, whatever Unlock returned.
            if (Globals.form.LockControl())
            {
                // Unlock reports its own failures, so only success gets the status line and the
                // extra confirmation box.
                if (Unlock(dev))
                {
                    Globals.form.UpdateStatus("Опция разблокирована");
                    MessageBox.Show(this, "Опция разблокирована");
                }
                Globals.form.UnlockControl();
            }
        }

        #endregion

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container only on explicit disposal; the base class
            // handles the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxDeviceType = new System.Windows.Forms.TextBox();
            this.textBoxHw = new System.Windows.Forms.TextBox();
            this.textBoxFw = new System.Windows.Forms.TextBox();
            this.textBoxSet = new System.Windows.Forms.TextBox();
            this.textBoxIMEI = new System.Windows.Forms.TextBox();
            this.textBoxModules = new System.Windows.Forms.TextBox();
            this.buttonAddModule = new System.Windows.Forms.Button();
            this.textBoxImsi1 = new System.Windows.Forms.TextBox();
            this.textBoxImsi2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxTemperature = new System.Windows.Forms.TextBox();
            this.textBoxUnlock = new System.Windows.Forms.TextBox();
            this.textBoxDateTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxWifiIp = new System.Windows.Forms.TextBox();
            this.textBoxWifiMac = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxGsm = new System.Windows.Forms.GroupBox();
            this.textBoxSimNum2 = new System.Windows.Forms.TextBox();
            this.textBoxSimNum1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelSimBalance1 = new System.Windows.Forms.Label();
            this.textBoxSimBalance2 = new System.Windows.Forms.TextBox();
            this.textBoxSimBalance1 = new System.Windows.Forms.TextBox();
            this.groupBoxWiFi = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxWifiFw = new System.Windows.Forms.TextBox();
            this.groupBoxGsm.SuspendLayout();
            this.groupBoxWiFi.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Устройство";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Аппаратная версия";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Программная версия";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 349);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Функциональная версия";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 374);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Доступные модули";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "IMEI";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 462);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(171, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Добавить программный модуль";
            this.label7.Visible = false;
            // 
            // textBoxDeviceType
            // 
            this.textBoxDeviceType.Location = new System.Drawing.Point(154, 6);
            this.textBoxDeviceType.Name = "textBoxDeviceType";
            this.textBoxDeviceType.ReadOnly = true;
            this.textBoxDeviceType.Size = new System.Drawing.Size(143, 20);
            this.textBoxDeviceType.TabIndex = 1;
            // 
            // textBoxHw
            // 
            this.textBoxHw.Location = new System.Drawing.Point(154, 32);
            this.textBoxHw.Name = "textBoxHw";
            this.textBoxHw.ReadOnly = true;
            this.textBoxHw.Size = new System.Drawing.Size(143, 20);
            this.textBoxHw.TabIndex = 1;
            // 
            // textBoxFw
            // 
            this.textBoxFw.Location = new System.Drawing.Point(154, 56);
            this.textBoxFw.Name = "textBoxFw";
            this.textBoxFw.ReadOnly = true;
            this.textBoxFw.Size = new System.Drawing.Size(143, 20);
            this.textBoxFw.TabIndex = 1;
            // 
            // textBoxSet
            // 
            this.textBoxSet.Location = new System.Drawing.Point(154, 345);
            this.textBoxSet.Name = "textBoxSet";
            this.textBoxSet.ReadOnly = true;
            this.textBoxSet.Size = new System.Drawing.Size(295, 20);
            this.textBoxSet.TabIndex = 1;
            // 
            // textBoxIMEI
            // 
            this.textBoxIMEI.Location = new System.Drawing.Point(69, 17);
            this.textBoxIMEI.Name = "textBoxIMEI";
            this.textBoxIMEI.ReadOnly = true;
            this.textBoxIMEI.Size = new System.Drawing.Size(108, 20);
            this.textBoxIMEI.TabIndex = 1;
            // 
            // textBoxModules
            // 
            this.textBoxModules.Location = new System.Drawing.Point(154, 371);
            this.textBoxModules.Multiline = true;
            this.textBoxModules.Name = "textBoxModules";
            this.textBoxModules.ReadOnly = true;
            this.textBoxModules.Size = new System.Drawing.Size(295, 79);
            this.textBoxModules.TabIndex = 1;
            this.textBoxModules.Visible = false;
            // 
            // buttonAddModule
            // 
            this.buttonAddModule.Location = new System.Drawing.Point(374, 457);
            this.buttonAddModule.Name = "buttonAddModule";
            this.buttonAddModule.Size = new System.Drawing.Size(75, 23);
            this.buttonAddModule.TabIndex = 3;
            this.buttonAddModule.Text = "Добавить";
            this.buttonAddModule.UseVisualStyleBackColor = true;
            this.buttonAddModule.Visible = false;
            this.buttonAddModule.Click += new System.EventHandler(this.buttonAddModule_Click);
            // 
            // textBoxImsi1
            // 
            this.textBoxImsi1.Location = new System.Drawing.Point(69, 40);
            this.textBoxImsi1.Name = "textBoxImsi1";
            this.textBoxImsi1.ReadOnly = true;
            this.textBoxImsi1.Size = new System.Drawing.Size(108, 20);
            this.textBoxImsi1.TabIndex = 1;
            // 
            // textBoxImsi2
            // 
            this.textBoxImsi2.Location = new System.Drawing.Point(69, 63);
            this.textBoxImsi2.Name = "textBoxImsi2";
            this.textBoxImsi2.ReadOnly = true;
            this.textBoxImsi2.Size = new System.Drawing.Size(108, 20);
            this.textBoxImsi2.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "SIM1 IMSI";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "SIM2 IMSI";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 322);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(134, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Внутренняя температура";
            // 
            // textBoxTemperature
            // 
            this.textBoxTemperature.Location = new System.Drawing.Point(154, 319);
            this.textBoxTemperature.Name = "textBoxTemperature";
            this.textBoxTemperature.ReadOnly = true;
            this.textBoxTemperature.Size = new System.Drawing.Size(60, 20);
            this.textBoxTemperature.TabIndex = 1;
            // 
            // textBoxUnlock
            // 
            this.textBoxUnlock.Location = new System.Drawing.Point(189, 459);
            this.textBoxUnlock.Name = "textBoxUnlock";
            this.textBoxUnlock.Size = new System.Drawing.Size(182, 20);
            this.textBoxUnlock.TabIndex = 4;
            this.textBoxUnlock.Visible = false;
            // 
            // textBoxDateTime
            // 
            this.textBoxDateTime.Location = new System.Drawing.Point(154, 82);
            this.textBoxDateTime.Name = "textBoxDateTime";
            this.textBoxDateTime.ReadOnly = true;
            this.textBoxDateTime.Size = new System.Drawing.Size(142, 20);
            this.textBoxDateTime.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(137, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Дата / Время устройства";
            // 
            // textBoxWifiIp
            // 
            this.textBoxWifiIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWifiIp.Location = new System.Drawing.Point(148, 72);
            this.textBoxWifiIp.MaxLength = 15;
            this.textBoxWifiIp.Name = "textBoxWifiIp";
            this.textBoxWifiIp.ReadOnly = true;
            this.textBoxWifiIp.Size = new System.Drawing.Size(143, 20);
            this.textBoxWifiIp.TabIndex = 9;
            // 
            // textBoxWifiMac
            // 
            this.textBoxWifiMac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWifiMac.Location = new System.Drawing.Point(148, 46);
            this.textBoxWifiMac.MaxLength = 15;
            this.textBoxWifiMac.Name = "textBoxWifiMac";
            this.textBoxWifiMac.ReadOnly = true;
            this.textBoxWifiMac.Size = new System.Drawing.Size(142, 20);
            this.textBoxWifiMac.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "IPv4 адрес";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "MAC адрес";
            // 
            // groupBoxGsm
            // 
            this.groupBoxGsm.Controls.Add(this.textBoxSimNum2);
            this.groupBoxGsm.Controls.Add(this.textBoxSimNum1);
            this.groupBoxGsm.Controls.Add(this.label14);
            this.groupBoxGsm.Controls.Add(this.label16);
            this.groupBoxGsm.Controls.Add(this.label15);
            this.groupBoxGsm.Controls.Add(this.labelSimBalance1);
            this.groupBoxGsm.Controls.Add(this.label6);
            this.groupBoxGsm.Controls.Add(this.label8);
            this.groupBoxGsm.Controls.Add(this.label9);
            this.groupBoxGsm.Controls.Add(this.textBoxIMEI);
            this.groupBoxGsm.Controls.Add(this.textBoxSimBalance2);
            this.groupBoxGsm.Controls.Add(this.textBoxSimBalance1);
            this.groupBoxGsm.Controls.Add(this.textBoxImsi1);
            this.groupBoxGsm.Controls.Add(this.textBoxImsi2);
            this.groupBoxGsm.Location = new System.Drawing.Point(6, 108);
            this.groupBoxGsm.Name = "groupBoxGsm";
            this.groupBoxGsm.Size = new System.Drawing.Size(443, 93);
            this.groupBoxGsm.TabIndex = 11;
            this.groupBoxGsm.TabStop = false;
            this.groupBoxGsm.Text = "GSM";
            // 
            // textBoxSimNum2
            // 
            this.textBoxSimNum2.Location = new System.Drawing.Point(230, 63);
            this.textBoxSimNum2.Name = "textBoxSimNum2";
            this.textBoxSimNum2.ReadOnly = true;
            this.textBoxSimNum2.Size = new System.Drawing.Size(80, 20);
            this.textBoxSimNum2.TabIndex = 2;
            // 
            // textBoxSimNum1
            // 
            this.textBoxSimNum1.Location = new System.Drawing.Point(230, 40);
            this.textBoxSimNum1.Name = "textBoxSimNum1";
            this.textBoxSimNum1.ReadOnly = true;
            this.textBoxSimNum1.Size = new System.Drawing.Size(80, 20);
            this.textBoxSimNum1.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(318, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Баланс";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(183, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Номер";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(183, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Номер";
            // 
            // labelSimBalance1
            // 
            this.labelSimBalance1.AutoSize = true;
            this.labelSimBalance1.Location = new System.Drawing.Point(318, 43);
            this.labelSimBalance1.Name = "labelSimBalance1";
            this.labelSimBalance1.Size = new System.Drawing.Size(44, 13);
            this.labelSimBalance1.TabIndex = 0;
            this.labelSimBalance1.Text = "Баланс";
            // 
            // textBoxSimBalance2
            // 
            this.textBoxSimBalance2.Location = new System.Drawing.Point(368, 63);
            this.textBoxSimBalance2.Name = "textBoxSimBalance2";
            this.textBoxSimBalance2.ReadOnly = true;
            this.textBoxSimBalance2.Size = new System.Drawing.Size(69, 20);
            this.textBoxSimBalance2.TabIndex = 1;
            // 
            // textBoxSimBalance1
            // 
            this.textBoxSimBalance1.Location = new System.Drawing.Point(368, 40);
            this.textBoxSimBalance1.Name = "textBoxSimBalance1";
            this.textBoxSimBalance1.ReadOnly = true;
            this.textBoxSimBalance1.Size = new System.Drawing.Size(69, 20);
            this.textBoxSimBalance1.TabIndex = 1;
            // 
            // groupBoxWiFi
            // 
            this.groupBoxWiFi.Controls.Add(this.label17);
            this.groupBoxWiFi.Controls.Add(this.textBoxWifiFw);
            this.groupBoxWiFi.Controls.Add(this.label13);
            this.groupBoxWiFi.Controls.Add(this.label12);
            this.groupBoxWiFi.Controls.Add(this.textBoxWifiIp);
            this.groupBoxWiFi.Controls.Add(this.textBoxWifiMac);
            this.groupBoxWiFi.Location = new System.Drawing.Point(6, 207);
            this.groupBoxWiFi.Name = "groupBoxWiFi";
            this.groupBoxWiFi.Size = new System.Drawing.Size(443, 103);
            this.groupBoxWiFi.TabIndex = 12;
            this.groupBoxWiFi.TabStop = false;
            this.groupBoxWiFi.Text = "WiFi";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Версия";
            // 
            // textBoxWifiFw
            // 
            this.textBoxWifiFw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWifiFw.Location = new System.Drawing.Point(149, 20);
            this.textBoxWifiFw.MaxLength = 15;
            this.textBoxWifiFw.Name = "textBoxWifiFw";
            this.textBoxWifiFw.ReadOnly = true;
            this.textBoxWifiFw.Size = new System.Drawing.Size(142, 20);
            this.textBoxWifiFw.TabIndex = 12;
            // 
            // UserControlIp6bInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxWiFi);
            this.Controls.Add(this.groupBoxGsm);
            this.Controls.Add(this.textBoxDateTime);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxUnlock);
            this.Controls.Add(this.buttonAddModule);
            this.Controls.Add(this.textBoxModules);
            this.Controls.Add(this.textBoxTemperature);
            this.Controls.Add(this.textBoxSet);
            this.Controls.Add(this.textBoxFw);
            this.Controls.Add(this.textBoxHw);
            this.Controls.Add(this.textBoxDeviceType);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UserControlIp6bInfo";
            this.Size = new System.Drawing.Size(452, 530);
            this.groupBoxGsm.ResumeLayout(false);
            this.groupBoxGsm.PerformLayout();
            this.groupBoxWiFi.ResumeLayout(false);
            this.groupBoxWiFi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxDeviceType;
        private System.Windows.Forms.TextBox textBoxHw;
        private System.Windows.Forms.TextBox textBoxFw;
        private System.Windows.Forms.TextBox textBoxSet;
        private System.Windows.Forms.TextBox textBoxIMEI;
        /// <summary>
        /// The designer creates the module list hidden, together with its label and the unlock box
        /// and button, so the unlock feature is not visible by default.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxModules;
        private System.Windows.Forms.Button buttonAddModule;
        private System.Windows.Forms.TextBox textBoxImsi1;
        private System.Windows.Forms.TextBox textBoxImsi2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxTemperature;
        /// <summary>
        /// Holds the Base64 unlock code that Unlock decodes. It is the only editable text box on
        /// the panel.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxUnlock;
        private System.Windows.Forms.TextBox textBoxDateTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxWifiIp;
        private System.Windows.Forms.TextBox textBoxWifiMac;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBoxGsm;
        private System.Windows.Forms.GroupBox groupBoxWiFi;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelSimBalance1;
        private System.Windows.Forms.TextBox textBoxSimBalance2;
        private System.Windows.Forms.TextBox textBoxSimBalance1;
        private System.Windows.Forms.TextBox textBoxSimNum2;
        private System.Windows.Forms.TextBox textBoxSimNum1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxWifiFw;
    }
}
