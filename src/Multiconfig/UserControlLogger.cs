/*
 * Shows a device's event log in a grid and lets the user read, clear and export it. The read
 * button starts a worker thread that takes the main form's control lock and calls ReadLog. ReadLog
 * opens the device, asks for the record count and a time offset, then fetches each record by
 * index. It decodes the record's fixed byte offsets into text columns and sorts the rows
 * numerically by event number. Clearing asks twice and then sends one logger command through
 * Delete, and saving writes the grid's formatted cells to a semicolon-separated file. Both device
 * paths close the device in a finally block, report exceptions in a message box and return false
 * on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Multiconfig;

namespace Multiconfig
{
    public partial class UserControlLogger : UserControl, InterfaceModule
    {
        /// <summary>
        /// This and strRead return an empty string on every call.
        /// </summary>
        public string strWrite { get { return "";} }
        public string strRead { get { return "";} }
        private string strXml { get { return ""; }}

        /// <summary>
        /// Device that the button handlers pass to ReadLog and Delete; it is set once in the
        /// constructor.
        /// </summary>
        private IproDevice dev;

        public UserControlLogger(IproDevice dev)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // The handler is attached before any sort runs, so later sorts on the first column
            // compare numbers rather than text.
            dataGridView1.SortCompare +=
                new DataGridViewSortCompareEventHandler(dataGridView1_SortCompare);
            this.dev = dev;
        }

        /// <summary>
        /// Only column 0 is handled: both cells are parsed as int, so "9" sorts before "10" instead
        /// of after it. Other columns leave Handled false and fall back to the grid's default
        /// comparison. A cell in column 0 that is not an integer makes int.Parse throw.
        /// </summary>
        private void dataGridView1_SortCompare(object sender, 
                 DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Index == 0)
            {
                e.SortResult = 
                    int.Parse(e.CellValue1.ToString()).CompareTo(int.Parse(e.CellValue2.ToString()));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clear, Defaults and SetBoardRevision have empty bodies, so calling them changes nothing.
        /// </summary>
        public void Clear()
        {

        }

        public void Defaults()
        {

        }

        public void SetBoardRevision(string rev)
        {

        }

        /// <summary>
        /// Clears the device's log with one Logger-group SetParameter call that has an empty
        /// payload and 15000 as its last argument. Returns false if the device rejects the command,
        /// if anything throws (after the message is shown), or if closing fails; otherwise it
        /// returns true.
        /// </summary>
        public bool Delete(IproDevice dev)
        {
            bool b = true;
            Clear();

            try
            {
                // If Open throws, SetParameter is skipped and the catch reports the error, but
                // finally still calls Close.
                dev.Open();
                List<Byte> toSend = new List<Byte>();

                if (!dev.SetParameter(IproDevice.ParameterGroup.Logger, 0, 0, 2, 1, toSend.ToArray(), 15000))
                {
                    b = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Удаление закончилось неудачно\r\n" + ex.Message);
                b = false;
            }
            finally
            {
                // Close runs even after a failed open or command. Its exception is swallowed and
                // only sets the result to false, so a delete that worked can still report false.
                try
                {
                    dev.Close();
                }
                catch
                {
                    b = false;
                }
            }

            return b;
        }

        /// <summary>
        /// Rebuilds the grid columns, reads the record count and a time offset, then fetches each
        /// record by its zero-based index. It adds one row for each record whose event number is
        /// non-zero. Returns false after showing a message if anything throws, or if closing the
        /// device fails.
        /// </summary>
        public bool ReadLog(IproDevice dev)
        {
            int timeDiff = 0;
            byte[] bytes;
            List<Byte> toSend;
            bool ret = true;
            int eventCount = 0;

            Clear();

            try
            {
                dev.Open();

                // Columns are recreated on every read, so the twelve headers line up, in order,
                // with the twelve values each row supplies.
                dataGridView1.Columns.Clear();
                dataGridView1.Columns.Add("ColumnId", "Номер события");
                dataGridView1.Columns.Add("ColumnTime", "Дата, время");
                dataGridView1.Columns.Add("ColumnCid", "Код ContactID");
                dataGridView1.Columns.Add("ColumnType", "Тип события");
                dataGridView1.Columns.Add("ColumnSource", "Источник");
                dataGridView1.Columns.Add("ColumnChannel", "Канал");
                dataGridView1.Columns.Add("ColumnEvent", "Событие");
                dataGridView1.Columns.Add("ColumnEvent", "Параметры");
                dataGridView1.Columns.Add("ColumnSms", "СМС");
                dataGridView1.Columns.Add("ColumnCall", "Вызов");
                dataGridView1.Columns.Add("ColumnServer", "Сервер");
                dataGridView1.Columns.Add("ColumnSequrity", "ЧОП");

                // If the device replies null, eventCount stays 0, the loop is skipped and the grid
                // keeps only its headers.
                if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.Logger, 0, 0, 0)) != null)
                {
                    // The count is the first four bytes of the reply, read in the machine's byte
                    // order.
                    eventCount = BitConverter.ToInt32(bytes, 0);
                }

                // The shift is a signed byte counted in 900-second steps: 4 gives 3600 seconds and
                // -2 gives -1800. A null reply leaves it at 0.
                if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 14)) != null)
                {
                    timeDiff = 900 * (sbyte)bytes[0];
                }

                for (int index = 0; index < eventCount; index++)
                {
                    // Passes index / 10 as both the text and the value; index 250 gives 25.
                    Globals.form.UpdateStatus("Загрузка журнала " + (index / 10).ToString() + "%", index / 10);

                    toSend = new List<Byte>();
                    // The record index is sent as the four bytes BitConverter produces for it.
                    toSend.AddRange(BitConverter.GetBytes(index));

                    // A null reply skips this index without adding a row.
                    if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.Logger, 0, 0, 1, toSend.ToArray())) != null)
                    {
                        // Offsets read from the reply: 4 event number, 8 Unix-epoch seconds, 12 a
                        // 16-bit code, 14 group, 15 and 16 source bytes, 17 event code, 18 and 22
                        // 32-bit values, 26 and 27 user bit masks, 28 to 30 flag bytes. A reply
                        // shorter than 31 bytes makes the indexing throw, which ends the whole
                        // read in the catch.
                        uint Num = BitConverter.ToUInt32(bytes, 4);
                        DateTime tmp = new DateTime(1970, 1, 1, 0, 0, 0);
                        tmp = tmp.AddSeconds(BitConverter.ToUInt32(bytes, 8));
                        // Device time plus the shift. For example, a stamp of 1000 with a shift
                        // step of 4 yields epoch + 1000 + 3600 seconds.
                        DateTime Time = tmp.AddSeconds(timeDiff);
                        UInt16 itemType = BitConverter.ToUInt16(bytes, 12);
                        string EvtType = "";
                        string EvtName = "";
                        string ContactIDDevice = "";
                        string ContactIDEvent = "";
                        uint EvtResult = BitConverter.ToUInt32(bytes, 18);
                        uint EvtResult2 = BitConverter.ToUInt32(bytes, 22);
                        string EvtResult3 = "";
                        // Byte 14 selects the group and byte 17 the event within it. An event code
                        // that is not listed shows as its number.
                        switch (bytes[14])
                        {
                            case 0:
                                EvtType = "Информация";
                                EvtName = bytes[17] == 0 ? "Запись основного номера" : bytes[17] == 1 ? "Смена SIM карты" : bytes[17] == 2 ? "Баланс" : 
                                    bytes[17] == 3 ? "Запрос статуса" : bytes[17] == 4 ? "SMS против блокировки" : bytes[17] == 5 ? "Включение питания" : 
                                    bytes[17] == 6 ? "Регистрация GSM" : bytes[17] == 9 ? "Переподключение к серверу" : bytes[17] == 10 ? "Аварийная перезагрузка" : 
                                    bytes[17].ToString();
                                // Extra fields for the information group: the SIM slot from byte
                                // 15, the balance, the registration state, the reconnect channel
                                // or the reboot source, each chosen by the event code.
                                if (bytes[17] == 1)
                                    ContactIDDevice = bytes[15] == 0 ? "Основная" : bytes[15] == 1 ? "Резервная" : bytes[15].ToString();
                                else if (bytes[17] == 2)
                                {
                                    // The balance is a signed 32-bit value in hundredths: 12345
                                    // becomes "123.45", with the current culture's decimal
                                    // separator.
                                    EvtResult3 = (BitConverter.ToInt32(bytes, 18) / 100.0).ToString("0.00");
                                }
                                else if (bytes[17] == 4)
                                {
                                    ContactIDEvent = EvtResult == 0 ? "Основная" : "Резервная";
                                }
                                else if (bytes[17] == 6)
                                {
                                    ContactIDEvent = bytes[15] == 0 ? "Основная SIM" : bytes[15] == 1 ? "Резервная SIM" : bytes[15].ToString();
                                    // EvtResult values 0 to 5 map to a registration state; any
                                    // other value leaves the text empty.
                                    EvtResult3 = EvtResult == 0 ? "Нет регистрации" : EvtResult == 1 ? "Домашняя сеть" : EvtResult == 2 ? "Поиск сети" :
                                        EvtResult == 3 ? "Отклонена" : EvtResult == 4 ? "Неизвестно" : EvtResult == 5 ? "Роуминг" : "";
                                }
                                else if (bytes[17] == 9)
                                {
                                    ContactIDEvent = bytes[18] == 1 ? "GSM" : bytes[18] == 2 ? "WiFi" : "";
                                }
                                else if (bytes[17] == 10)
                                {
                                    // Byte 15 chooses the channel; only for GSM does byte 16 pick
                                    // the main or reserve SIM.
                                    ContactIDEvent = bytes[15] == 0 ? "GSM" : "WiFi";
                                    ContactIDDevice = bytes[15] == 0 ? (bytes[16] == 0 ? "Основная" : "Резервная") : "";
                                }
                                break;
                            case 1:
                                EvtType = "Проводные зоны";
                                EvtName = bytes[17] == 0 ? "Восстановление" : bytes[17] == 1 ? "Тревога" : bytes[17] == 2 ? "Тревога (повтор)" :
                                    bytes[17] == 3 ? "Разрыв" :
                                    bytes[17] == 4 ? "Разрыв (повтор)" :
                                    bytes[17] == 5 ? "Замыкание" :
                                    bytes[17] == 6 ? "Замыкание (повтор)" :
                                    bytes[17].ToString();
                                // Zone numbers are stored from zero and shown from one, so byte 15
                                // = 0 shows zone 1.
                                ContactIDEvent = "Зона " + (bytes[15] + 1).ToString();
                                break;
                            case 2:
                                EvtType = "Беспроводные зоны";
                                EvtName = bytes[17] == 0 ? "Восстановление" : bytes[17] == 1 ? "Тревога" : bytes[17] == 2 ? "Тревога (повтор)" :
                                    bytes[17] == 3 ? "Тампер" :
                                    bytes[17] == 4 ? "Тампер (повтор)" :
                                    bytes[17] == 5 ? "Разряд" :
                                    bytes[17] == 6 ? "Разряд (повтор)" :
                                    bytes[17] == 7 ? "Пропал" :
                                    bytes[17] == 8 ? "Обнаружен" :
                                    bytes[17].ToString();
                                ContactIDEvent = "Зона " + (bytes[15] + 1).ToString();
                                // The sensor number from byte 16 is shown one-based in the same
                                // way.
                                ContactIDDevice = "Датчик " + (bytes[16] + 1).ToString();
                                break;
                            case 3:
                                EvtType = "Пульт";
                                EvtName = bytes[17] == 0 ? "Вскрытие" : bytes[17] == 1 ? "Вскрытие (повтор)" : bytes[17] == 2 ? "Разряд" :
                                    bytes[17] == 3 ? "Разряд (повтор)" :
                                    bytes[17].ToString();
                                // The remote's number is byte 16 plus one.
                                ContactIDDevice = "№ " + (bytes[16] + 1).ToString();
                                break;
                            case 4:
                                EvtType = "Тампер";
                                EvtName = bytes[17] == 0 ? "Вскрытие" : bytes[17] == 1 ? "Восстановление" : bytes[17].ToString();
                                break;
                            case 5:
                                EvtType = "Питание";
                                EvtName = bytes[17] == 0 ? "Отключено" : bytes[17] == 1 ? "Подключено" : bytes[17] == 2 ? "Разряжен" : bytes[17].ToString();
                                break;
                            case 6:
                                EvtType = "Постановка/снятие";
                                EvtName = bytes[17] == 0 ? "Снятие" : bytes[17] == 1 ? "Постановка" : bytes[17] == 2 ? "Ночной" : bytes[17].ToString();
                                // Byte 15 names the arming source. A device number (byte 16 plus
                                // one) is added only for sources 0, 1, 2 and 6.
                                ContactIDEvent = bytes[15] == 0 ? "Брелок" : bytes[15] == 1 ? "Ключ TM" : bytes[15] == 2 ? "SMS" :
                                    bytes[15] == 3 ? "Внешний сигнал" :
                                    bytes[15] == 4 ? "Включение питания" :
                                    bytes[15] == 5 ? "С сервера" :
                                    bytes[15] == 6 ? "СМС дополнительный пользователь" :
                                    bytes[15].ToString();
                                if (bytes[15] < 3 || bytes[15] == 6)
                                    ContactIDDevice = "№ " + (bytes[16] + 1).ToString();
                                break;
                            case 7:
                                EvtType = "Проводной термодатчик";
                                EvtName = bytes[17] == 0 ? "Выход за пределы" : bytes[17] == 1 ? "Возврат в пределы" : bytes[17] == 2 ? "Неисправность" :
                                    bytes[17] == 3 ? "Восстановление" :
                                    bytes[17] == 4 ? "Разряд" :
                                    bytes[17].ToString();
                                ContactIDEvent = "Датчик " + (bytes[15] + 1).ToString();
                                // Only the out-of-range and back-in-range events carry a value,
                                // read as a float from bytes 16 to 19 and shown with one decimal.
                                if (bytes[17] == 0 || bytes[17] == 1)
                                    EvtResult3 = BitConverter.ToSingle(bytes, 16).ToString("0.0");
                                break;
                            case 8:
                                EvtType = "Беспроводной термодатчик";
                                EvtName = bytes[17] == 0 ? "Выход за пределы" : bytes[17] == 1 ? "Возврат в пределы" : bytes[17] == 2 ? "Неисправность" :
                                    bytes[17] == 3 ? "Восстановление" :
                                    bytes[17] == 4 ? "Разряд" :
                                    bytes[17].ToString();
                                ContactIDEvent = "Датчик " + (bytes[15] + 1).ToString();
                                if (bytes[17] == 0 || bytes[17] == 1)
                                    EvtResult3 = BitConverter.ToSingle(bytes, 16).ToString("0.0");
                                break;
                            case 13:
                                EvtType = "Климат";
                                EvtName = bytes[17] == 0 ? "Выход за пределы" : bytes[17] == 1 ? "Возврат в пределы" : bytes[17] == 2 ? "Неисправность" :
                                    bytes[17] == 3 ? "Восстановление" :
                                    bytes[17] == 4 ? "Разряд" :
                                    bytes[17] == 5 ? "Значение" :
                                    bytes[17] == 8 ? "Установка" :
                                    bytes[17] == 9 ? "Уровень пламени" :
                                    bytes[17] == 10 ? "Состояние насоса" :
                                    bytes[17] == 11 ? "Котел подключен к шине" :
                                    bytes[17] == 12 ? "Котел отключен от шины" :
                                    bytes[17] == 13 ? "Котел перезагружен" :
                                    bytes[17] == 14 ? "Котел требует обслуживания" :
                                    bytes[17] == 15 ? "Низкое давление в системе отопления" :
                                    bytes[17] == 16 ? "Котел - ошибка пламени" :
                                    bytes[17] == 17 ? "Котел - ошибка тяги" :
                                    bytes[17] == 18 ? "Котел - перегрев" :
                                    bytes[17] == 19 ? "Котел - ошибка с кодом" :
                                    bytes[17].ToString();
                                // Codes 5 and 8 read a float at offset 16, code 9 shows byte 16 as
                                // a percent, and code 10 shows on or off from EvtResult. Code 19
                                // shows an error code; for example, EvtResult 7 gives "E07".
                                if (bytes[17] == 5 || bytes[17] == 8)
                                    EvtResult3 = BitConverter.ToSingle(bytes, 16).ToString("0.0");
                                else if (bytes[17] == 9)
                                    EvtResult3 = bytes[16].ToString("") + "%";
                                else if (bytes[17] == 10)
                                    EvtResult3 = EvtResult != 0 ? "Включен" : "Выключен";
                                else if (bytes[17] == 19)
                                    EvtResult3 = "E" + EvtResult.ToString("00");
                                break;
                            case 17:
                                EvtType = "Датчик давления";
                                EvtName = bytes[17] == 0 ? "Выход за пределы" : bytes[17] == 1 ? "Возврат в пределы" : bytes[17] == 2 ? "Неисправность" :
                                    bytes[17] == 3 ? "Восстановление" :
                                    bytes[17].ToString();
                                ContactIDEvent = "Датчик " + (bytes[15] + 1).ToString();
                                if (bytes[17] == 0 || bytes[17] == 1)
                                    EvtResult3 = BitConverter.ToSingle(bytes, 16).ToString("0.0");
                                break;
                            case 18:
                                EvtType = "Координатор РИЭЛТА";
                                EvtName = bytes[17] == 0 ? "Пропала связь" : bytes[17] == 1 ? "Связь восстановлена" : bytes[17] == 2 ? "Корпус вскрыт" :
                                    bytes[17] == 3 ? "Корпус закрыт" :
                                    bytes[17].ToString();
                                break;
                            default:
                                // For an unknown group every field is shown raw; the type text
                                // comes from byte 12, the first byte of the 16-bit code.
                                EvtType = bytes[12].ToString();
                                EvtName = bytes[17].ToString();
                                ContactIDEvent = bytes[15].ToString();
                                ContactIDDevice = bytes[16].ToString();
                                break;

                        }
                        // Each mask byte is widened to four bytes with zero upper bytes so that
                        // ToInt32 can read it.
                        byte[] sms_users = new byte[] { bytes[26], 0, 0, 0 };
                        byte[] call_users = new byte[] { bytes[27], 0, 0, 0 };
                        byte server = bytes[28];
                        byte id = bytes[29];
                        byte sequrity = bytes[30];

                        string tmpSmsUsers = null;
                        string tmpCallUsers = null;
                        // Bits 0 to 4 mark users 1 to 5: mask 0x05 gives "1 3 ". If no bit is set
                        // the string stays null and the cell shows empty.
                        for (int j = 0; j < 5; j++)
                        {
                            if ((BitConverter.ToInt32(sms_users, 0) & (1 << j)) != 0)
                                tmpSmsUsers += (j + 1) + " ";
                            if ((BitConverter.ToInt32(call_users, 0) & (1 << j)) != 0)
                                tmpCallUsers += (j + 1) + " ";
                        }

                        // Records whose event number is 0 are not added to the grid.
                        if (Num != 0)
                        {
                            // Values follow the column order. Times earlier than the threshold in
                            // the code show blank, and itemType is shown as at least three hex
                            // digits, e.g. 0x5 gives "005". The last column joins two flags as "1
                            // ", "2" or "1 2".
                            dataGridView1.Rows.Add(new object[] { 
                                Num.ToString(), 
                                Time < new DateTime(2020, 1, 1) ? "" : Time.ToShortDateString() + " " + Time.ToLongTimeString(),
                                itemType.ToString("X3"), 
                                EvtType, 
                                ContactIDEvent,
                                ContactIDDevice,
                                EvtName,
                                EvtResult3,
                                tmpSmsUsers,
                                tmpCallUsers,
                                server == 1 ? "1" : "", 
                                (id == 1? "1 " : "") + (sequrity == 1 ? "2" : "")
                            });
                        }
                    }
                }

                // The sort goes through dataGridView1_SortCompare, so rows are ordered numerically
                // by event number.
                dataGridView1.Sort(dataGridView1.Columns[0], ListSortDirection.Ascending);

            }
            catch (Exception e)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
                ret = false;
            }
            finally
            {
                // As in Delete, a failing Close only turns the result to false.
                try
                {
                    dev.Close();
                }
                catch
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Read and Write do no device work and always return true.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            return true;
        }

        public bool Write(IproDevice dev)
        {
            return true;
        }

        /// <summary>
        /// Writes every cell's formatted text followed by ';', ending each row with CRLF, in
        /// Windows code page 1251. The text is built in memory first and then copied into a file
        /// that FileMode.Create creates or truncates. Returns true when it completes; an I/O
        /// exception propagates to the caller.
        /// </summary>
        public bool Save(string filename)
        {
            MemoryStream memoryStream = new MemoryStream();
            StreamWriter streamWriter = new StreamWriter(memoryStream, Encoding.GetEncoding(1251));

            for (int Line = 0; Line < dataGridView1.Rows.Count; Line++)
            {
                for (int Col = 0; Col < dataGridView1.Columns.Count; Col++)
                {
                    streamWriter.Write(dataGridView1.Rows[Line].Cells[Col].FormattedValue.ToString() + ";");
                }

                streamWriter.Write("\r\n");
            }

            FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write);
            // This Flush moves the writer's buffered text into memoryStream before WriteTo copies
            // it; without it the tail of the text could be missing from the file.
            streamWriter.Flush();
            memoryStream.WriteTo(fileStream);
            streamWriter.Flush();
            memoryStream.Flush();
            fileStream.Flush();
            streamWriter.Close();
            memoryStream.Close();
            fileStream.Close();
            return true;
        }

        public void GetXml(XmlTextWriter writer)
        {
        }

        public void SetXml(XmlNode sectionNode)
        {
            // Selects the child section whose name attribute equals strXml.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
        }

        public List<ClassOutputs> GetOutputs()
        {
            // Returns null rather than an empty list, so callers have to allow for null.
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        /// <summary>
        /// The user must confirm twice before Delete runs. Success is reported only when Delete
        /// returns true; Delete shows its own message for exceptions.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Очистить журнал?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                if (MessageBox.Show(this, "Все записи будут удалены безвозвратно!!!\r\nВсе равно очистить?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    if (Delete(dev))
                        MessageBox.Show(this, "Журнал очищен успешно");
        }

        /// <summary>
        /// Runs on a worker thread. The result of LockControl decides whether to read at all, and
        /// UnlockControl is called only after the lock was taken, whatever ReadLog returned.
        /// </summary>
        private void LoggerReadTask()
        {
            if (Globals.form.LockControl())
            {
                if (ReadLog(dev))
                {
                    Globals.form.UpdateStatus("Журнал считан успешно");
                    MessageBox.Show(this, "Журнал считан успешно");
                }
                Globals.form.UnlockControl();
            }
        }

        /// <summary>
        /// A cancelled dialog writes nothing. Save's result only decides whether the success
        /// message appears.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "*.csv|*.csv";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (Save(saveFileDialog.FileName))
                    MessageBox.Show(this, "Журнал сохранен успешно");
            }
        }

        /// <summary>
        /// Each click starts a new thread; overlapping reads are held back only by LockControl in
        /// LoggerReadTask.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            Thread loggerReadTask = new Thread(LoggerReadTask);
            loggerReadTask.Start();
        }            
    }
}
