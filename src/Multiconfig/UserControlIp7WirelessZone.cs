/*
 * Edits the settings of one wireless zone: an operating mode, an arming-delay flag, a notification
 * mask, a zone message, six sensor slots (type, name and bound radio code) and four outputs, each
 * with an on-time. Read and Write move these values between the controls and an IproDevice
 * parameter group addressed by the zone id. GetXml and SetXml mirror the same values to an XML
 * section. Output choices come from the list passed to SetOutputs and kept in Output, and the
 * chosen entries live in OutputSelected, so SetOutputs has to run before Read or SetXml can
 * resolve a non-zero output. Bound sensor codes are also tracked in the shared Globals.RfCodes
 * collection: a key is added when a code is shown and removed when a slot is cleared or
 * overwritten. Event handlers stop the mouse wheel from changing closed lists, draw sensor-type
 * items with a picture tooltip, and register a new sensor code through a waiting dialog.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;

namespace Multiconfig 
{
    /// <summary>
    /// One instance per wireless zone, identified by the id passed to the constructor.
    /// </summary>
    public class UserControlIp7WirelessZone : UserControl , InterfaceModule
    {
        /// <summary>
        /// Number of output rows. The controls comboBoxOut1..4, numericUpDownTime1..4 and
        /// checkBoxOut1..4Permanent are looked up by this 1-based suffix, while OutputSelected is
        /// indexed 0..3.
        /// </summary>
        const int OUTPUT_COUNT = 4;
        /// <summary>
        /// Number of sensor slots. The radioButton, comboBoxSensorType, textBoxSensorName and
        /// textBoxSensorCode controls carry suffixes 1 to 6, and device sub-indices 1..6 address
        /// the same slots.
        /// </summary>
        const int SENSOR_COUNT = 6;

        /// <summary>
        /// Left offset for the mode label and the panel; it is also handed to FormWaitingCode.
        /// </summary>
        private const int Margins = 10;

        /// <summary>
        /// Caption for the failure message shown by Write. It includes the zone id so the message
        /// names the zone that failed.
        /// </summary>
        public string strWrite { get { return "Передача параметров беспроводной зоны " + id; } }
        public string strRead { get { return "Считывание параметров беспроводной зоны " + id; } }
        /// <summary>
        /// Name attribute of this zone's XML section. GetXml writes it and SetXml selects the child
        /// section with exactly this name, so both must agree for a round trip.
        /// </summary>
        private string strXml { get { return "ZoneRf-" + id; } }

        /// <summary>
        /// Returns the 1-based number of the checked radio button in the sensor group, or -1 if
        /// none is checked. Set and the delete button act on this slot, and controlSensor_Enter
        /// keeps it in step with the row that has focus.
        /// </summary>
        public int SelectedItem
        {
            get
            {
                for (int i = 1; i <= SENSOR_COUNT; i++)
                    if ( ( (RadioButton)groupBoxSensor.Controls["radioButton" + i] ).Checked )
                        return i;
                return -1;
            }
        }

        /// <summary>
        /// Zone number, used as the instance index in every ZoneRf parameter call and in captions
        /// and the XML section name. The constructor assigns it after Clear, which does not use it.
        /// </summary>
        private int id;
        /// <summary>
        /// Read and Write take their own device argument instead of this field.
        /// </summary>
        private IproDevice dev;    // Используется для регистрации кода датчика
        /// <summary>
        /// Wireless sensor catalogue, in the same order as the items of every type combo. Write and
        /// GetXml therefore use a combo's SelectedIndex directly as an index into this list, and
        /// GetSensorIndex maps an id back to that index.
        /// </summary>
        private List<Sensor> Sensors;
        /// <summary>
        /// Last item text shown as a tooltip for each of the six type combos, indexed from zero.
        /// DrawItem compares against it so the tooltip is shown once per highlighted item, and
        /// comboBoxSensorType_DropDownClosed empties it.
        /// </summary>
        string[] TooltipSensor;
        private ToolTip toolTip1;
    
        /// <summary>
        /// OutputSelected holds the chosen output for each of the four rows, with null meaning
        /// none. Output is the full list from SetOutputs, whose order matches the items of the
        /// output combos.
        /// </summary>
        private ClassOutputs[] OutputSelected = null, Output = null;
        private IContainer components = null;

        /// <summary>
        /// Fills each type combo from the wireless sensor list and selects its first entry, so that
        /// list must hold at least one sensor. OutputSelected is created before Clear because Clear
        /// writes into it.
        /// </summary>
        public UserControlIp7WirelessZone(IproDevice dev , int id)
        {
            InitializeComponent();
            Dock = DockStyle.Top;
            TooltipSensor = new string[SENSOR_COUNT];
            // инициализируем список датчиков
            Sensors = new List<Sensor>();
            Sensors.AddRange(SensorList.GetList(Sensor.SensorType.Wireless));
            // заполняем выпадающие списки
            for (int i = 1; i <= SENSOR_COUNT; i++)
            {
                ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).Items.Clear();
                foreach (Sensor s in Sensors)
                    ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).Items.Add(s.Name);
                ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).SelectedIndex = 0;
                ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
                ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).DrawMode = DrawMode.OwnerDrawFixed;
            }

            // Подключаем обработчики выпадающей подсказки
            toolTip1 = new ToolTip();
            toolTip1.BackColor =  System.Drawing.Color.White;
            // OwnerDraw sends painting to tipButtons_Draw, and tipButtons_Popup fixes the size the
            // drawing relies on.
            toolTip1.OwnerDraw = true;
            toolTip1.Popup += new PopupEventHandler(tipButtons_Popup);
            toolTip1.Draw += new DrawToolTipEventHandler(tipButtons_Draw);

            // Wheel events on the time boxes and on the output and mode lists are marked handled,
            // so scrolling the page does not change the value under the cursor.
            numericUpDownTime1.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownTime2.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownTime3.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownTime4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut1.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut2.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut3.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxMode.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);

            // Выходы
            OutputSelected = new ClassOutputs[OUTPUT_COUNT];

            // Clear also checks radioButton1, so SelectedItem is 1 right after construction.
            Clear();

            // код модуля
            this.id = id;

            this.dev = dev;
        }

        // Запрет прокрутка списка колёсиком мыши
        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // The cast relies on WinForms delivering MouseWheel with HandledMouseEventArgs;
            // setting Handled stops the control from applying the wheel delta.
            HandledMouseEventArgs hme = (HandledMouseEventArgs)e;
            hme.Handled = true;
        }

        /// <summary>
        /// Resets every control to an empty value. For each slot that has a code, it first removes
        /// that code's key from Globals.RfCodes, so the shared collection no longer holds codes
        /// from this zone.
        /// </summary>
        public void Clear()
        {
            comboBoxMode.SelectedIndex = 0;
            // Assigning SelectedIndex 0 raises comboBoxMode_SelectedIndexChanged only when the
            // index actually changes, so the panel is disabled here explicitly.
            panelControl.Enabled = false;
            textBoxMsg.Text = "";
            checkBoxDelay.Checked = false;
            checkBoxNotify1.Checked = false;
            checkBoxNotify2.Checked = false;
            checkBoxNotify3.Checked = false;
            checkBoxNotify4.Checked = false;
            checkBoxNotify5.Checked = false;
            // The master box is cleared after the five boxes; its handler then copies false into
            // them, which gives the same result.
            checkBoxNotify.Checked = false;
            checkBoxOut1Permanent.Checked = false;
            checkBoxOut2Permanent.Checked = false;
            checkBoxOut3Permanent.Checked = false;
            checkBoxOut4Permanent.Checked = false;
            numericUpDownTime1.Value = 1;
            numericUpDownTime2.Value = 1;
            numericUpDownTime3.Value = 1;
            numericUpDownTime4.Value = 1;

            radioButton1.Checked = true;

            for (int i = 1; i <= SENSOR_COUNT; i++)
            {
                if( groupBoxSensor.Controls["textBoxSensorCode" + i].Text != null &&
                    groupBoxSensor.Controls["textBoxSensorCode" + i].Text != "" )
                {
                    // The key is the first seven characters of the dash-separated hex text, the
                    // same prefix that Set, Read and SetXml add.
                    Globals.RfCodes.Remove(groupBoxSensor.Controls["textBoxSensorCode" + i].Text.Substring(0, 7));
                }
                groupBoxSensor.Controls["textBoxSensorCode" + i].Text = "";
                groupBoxSensor.Controls["textBoxSensorCode" + i].BackColor = SystemColors.Control;
                groupBoxSensor.Controls["textBoxSensorName" + i].Text = "";
                ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).SelectedIndex = 0;
            }

            for (int i = 0; i < OUTPUT_COUNT; i++)
            {
                ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + (i + 1)]).SelectedIndex = 0;
                OutputSelected[i] = null;
            }
        }

        /// <summary>
        /// Clears one sensor slot, pos being 1 to 6, and releases its code key in Globals.RfCodes
        /// before blanking the code box.
        /// </summary>
        public void Clear(int pos)
        {
            if( groupBoxSensor.Controls["textBoxSensorCode" + pos].Text != null &&
                groupBoxSensor.Controls["textBoxSensorCode" + pos].Text != "" )
            {
                Globals.RfCodes.Remove(groupBoxSensor.Controls["textBoxSensorCode" + pos].Text.Substring(0, 7));
            }
            ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + pos]).SelectedIndex = 0;
            groupBoxSensor.Controls["textBoxSensorName" + pos].Text = "";
            groupBoxSensor.Controls["textBoxSensorCode" + pos].Text = "";
            groupBoxSensor.Controls["textBoxSensorCode" + pos].BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Starts from Clear, then names the zone and each sensor after its number and turns on all
        /// five notification bits.
        /// </summary>
        public void Defaults()
        {
            Clear();
            textBoxMsg.Text = "Беспроводная зона " + id;
            checkBoxNotify1.Checked = true;
            checkBoxNotify2.Checked = true;
            checkBoxNotify3.Checked = true;
            checkBoxNotify4.Checked = true;
            checkBoxNotify5.Checked = true;
            // Checking the master box fires checkBoxNotify_CheckedChanged, which copies true into
            // the five individual boxes too.
            checkBoxNotify.Checked = true;
            for (int i = 1; i <= SENSOR_COUNT; i++)
                groupBoxSensor.Controls["textBoxSensorName" + i].Text = "Датчик " + i;
        }

        /// <summary>
        /// The board revision plays no part in this zone's controls; the call is accepted and
        /// ignored.
        /// </summary>
        public void SetBoardRevision(string rev) { }

        public List<ClassOutputs> GetOutputs() { return null; }

        /// <summary>
        /// Rebuilds the four output combos from outputs. Each row keeps its previous choice when an
        /// entry with the same Type, Device and Channel still exists, and otherwise falls back to
        /// item 0. Example: if row 2 held device 3 channel 1 and the new list has that entry at
        /// index 5, combo 2 selects 5.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                int selected = 0;
                ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + i]).Items.Clear();
                for (int j = 0; j < outputs.Length; j++)
                {
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + i]).Items.Add(outputs[j].Name);
                    // Every entry is checked and the loop does not stop, so the last matching
                    // index wins.
                    if (OutputSelected[i - 1] != null && outputs[j].Type == OutputSelected[i - 1].Type && outputs[j].Device == OutputSelected[i - 1].Device && outputs[j].Channel == OutputSelected[i - 1].Channel)
                        selected = j;
                }
                ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + i]).SelectedIndex = selected;

                // Если выход был удалён, то отключаем выход 
                if ( OutputSelected[i - 1] != null && OutputSelected[i - 1].Device != 0 && selected == 0)
                {
                    // Reached when the row pointed at a non-zero device that the new list no
                    // longer matches. The user is told which row lost it, and the row is reset to
                    // none.
                    MessageBox.Show("Был отключен беспроводной выход №" + OutputSelected[i - 1].Device + "\r\n\"" + OutputSelected[i - 1].Name + "\",\r\n" + 
                                    "используемый во вкладке \"Беспроводные зоны\",\r\n" +
                                    "параметр \"Выход " + i + "\"");
                    OutputSelected[i - 1] = null;
                }
            }
            // Stored for Read, SetXml and comboBoxOut_SelectedIndexChanged, which index it by
            // combo position.
            Output = outputs;
        }

        /// <summary>
        /// Binds a received radio code to the selected slot. Array.Reverse works in place, so the
        /// caller's array is reversed too. BitConverter.ToString writes dash-separated hex pairs;
        /// for example, bytes 0A,1B,2C,3D become "0A-1B-2C-3D". The old key is removed before the
        /// new one is added, so the slot never holds two registrations.
        /// </summary>
        public void Set(byte[] code)
        {
            Array.Reverse(code);            // Беспроводной код задаётся в обратном порядке то есть так 8D3E45000A

            if( groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem].Text != null &&
                groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem].Text != ""   )
            {
                Globals.RfCodes.Remove(groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem].Text.Substring(0, 7));
            }
         
            groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem].Text = BitConverter.ToString(code);
            // A green background marks a bound slot; Clear and Clear(pos) return it to the control
            // colour.
            groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem].BackColor = System.Drawing.Color.Green;

            Globals.RfCodes.Add(groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem].Text.Substring(0, 7));
        }

        /// <summary>
        /// Linear search of Sensors by Id that returns the position, which equals the combo index.
        /// An unknown id gives 0, so the first sensor type is shown instead of the call failing.
        /// </summary>
        private int GetSensorIndex(int id)
        {
            for (int i = 0; i < Sensors.Count; i++)
            {
                if (Sensors[i].Id == id)
                    return i;
            }
            return 0;
        }
        //
        // параметры беспроводной зоны
        //
        public bool Read(IproDevice dev)
        {
            // Loads the zone from the device after Clear, so any parameter returned as null keeps
            // its cleared value. Sub-index 0 holds the zone fields (0 mode, 9 delay, 7
            // notification mask, 2 message, 3..6 outputs, 16..27 fallback output fields), and
            // sub-indices 1..6 hold the sensor slots (0 type id, 1 name, 2 code). Any exception
            // stops the read, shows strRead with the error and returns false; controls already
            // filled keep their values.
            byte[] data;
            bool res = true;
            ClassOutputs.OutType type = ClassOutputs.OutType.Wired;
            int device = 0, channel = 0, time = 0;
            Clear();
            try
            {
                // The byte is used directly as the combo index; a value outside 0..2 throws and
                // ends in the catch.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 0)) != null)
                    comboBoxMode.SelectedIndex = data[0];
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 9)) != null)
                    checkBoxDelay.Checked = data[0] == 1;
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 7)) != null)
                {
                    // Bits 1, 2, 4, 8 and 16 map to boxes 1..5; for example, 0x05 checks boxes 1
                    // and 3.
                    checkBoxNotify1.Checked = (data[0] & 1) == 1;
                    checkBoxNotify2.Checked = (data[0] & 2) == 2;
                    checkBoxNotify3.Checked = (data[0] & 4) == 4;
                    checkBoxNotify4.Checked = (data[0] & 8) == 8;
                    checkBoxNotify5.Checked = (data[0] & 16) == 16;
                    // Clear has already unchecked the master box, so assigning false raises no
                    // CheckedChanged and the five bits set above survive. Assigning true copies
                    // true into all five, which matches 0x1F.
                    checkBoxNotify.Checked = data[0] == 0x1F;
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 2)) != null)
                {
                    // Decoded with code page 1251 and cut at the first zero byte. A buffer without
                    // a zero makes IndexOf return -1 and Substring throw, which fails the whole
                    // read.
                    string s = System.Text.Encoding.GetEncoding(1251).GetString(data);
                    textBoxMsg.Text = s.Substring(0, s.IndexOf('\0'));
                }
                for (int i = 1; i <= SENSOR_COUNT; i++)
                {
                    // The first two bytes are read as a UInt16 sensor id and mapped to a combo
                    // index through GetSensorIndex.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 0)) != null)
                        ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).SelectedIndex = GetSensorIndex(BitConverter.ToUInt16(data, 0));
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 1)) != null)
                    {
                        string s = System.Text.Encoding.GetEncoding(1251).GetString(data);
                        groupBoxSensor.Controls["textBoxSensorName" + i].Text = s.Substring(0, s.IndexOf('\0'));
                    }
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 2)) != null)      // Прочитать код датчика
                    {
                        // Any non-zero byte marks the slot as bound, and a code of only zero bytes
                        // leaves it empty. The break makes sure the code is shown and registered
                        // once.
                        for (int j = 0; j < data.Length; j++)
                            if (data[j] != 0)
                            {
                                groupBoxSensor.Controls["textBoxSensorCode" + i].Text = BitConverter.ToString(data);
                                groupBoxSensor.Controls["textBoxSensorCode" + i].BackColor = System.Drawing.Color.Green;
                                Globals.RfCodes.Add(groupBoxSensor.Controls["textBoxSensorCode" + i].Text.Substring(0, 7));
                                break;
                            }
                    }
                }

                // Чтение выходов ( отдельный выход )
                for (int i = 0; i < OUTPUT_COUNT; i++)
                {
                    // The primary layout is five bytes: type, device, channel, and time as a
                    // UInt16 from byte 3. On a little-endian machine, 01 03 02 2C 01 gives type
                    // value 1, device 3, channel 2 and time 300.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 3 + i)) != null)
                    {
                        type = (ClassOutputs.OutType)data[0];
                        device = data[1];
                        channel = data[2];
                        time = (int)BitConverter.ToUInt16(data, 3);
                    }
                    else                                               // Чтение из служебных полей
                    {
                        // Used when field 3+i is missing. Field 16+i holds one combined number
                        // that is split by the device's wired and wireless counts. With OutWrCount
                        // 4 and OutRfCount 8: 0 is none, 3 is wired 3, 7 is wireless 3 and 14 is
                        // group 2.
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 16 + i)) != null)
                        {
                            // По умолчанию "не использовать" записан ноль
                            if (data[0] == 0)                      
                                device = 0;
                            else if (data[0] <= dev.OutWrCount)    // если проводной выход
                            {
                                type = ClassOutputs.OutType.Wired;
                                device = data[0];
                            }
                            else if (data[0] <= dev.OutWrCount + dev.OutRfCount) // если беспроводной выход
                            {
                                type = ClassOutputs.OutType.Wireless;
                                device = data[0] - dev.OutWrCount;
                            }
                            else // если групповой выход
                            {
                                type = ClassOutputs.OutType.Group;
                                device = data[0] - (dev.OutWrCount + dev.OutRfCount);
                            }
                        }

                        // OutputSelected.channel считываем из служ.полей 20-23
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 20 + i)) != null)
                            channel = data[0];

                        // OutputSelected.Time считываем из служ.полей 24-27
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 24 + i)) != null)
                            time =  (int)BitConverter.ToUInt16(data, 0);
                    }

                    // Device 0 means the row has no output.
                    if (device == 0)
                    {
                        ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + (i + 1)]).SelectedIndex = 0;
                        OutputSelected[i] = null;
                    }
                    else
                    {
                        // A temporary entry built for comparison. When Output holds an equal
                        // entry, that entry replaces it and its index selects the combo; without a
                        // match, the combo keeps item 0 from Clear. Output must already be set by
                        // SetOutputs at this point.
                        OutputSelected[i] = new ClassOutputs(device, channel, type, "");
                        for (int j = 0; j < Output.Length; j++)
                        {
                            if (Output[j].Equals(OutputSelected[i]))
                            {
                                OutputSelected[i] = Output[j];     // Из списка выходов выбираем выход
                                ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + (i + 1)]).SelectedIndex = j;
                            }
                        }
                        ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + (i + 1) + "Permanent"]).Checked = time == 0 ? true : false;
                        ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + (i + 1)]).Value = time;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + e.Message);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Sends the fields in this order: mode, delay, notification mask, message, the six sensor
        /// slots, then the four outputs. A failure stops at that step with earlier parameters
        /// already sent, shows strWrite with the error and returns false. Only the output writes
        /// check the result of SetParameter.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> data;
            int time;
            bool res = true;
            try 
            {
                data = new List<byte> { (byte)comboBoxMode.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 0, data.ToArray());
                data = new List<byte> { (byte)(checkBoxDelay.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 9, data.ToArray());

                // Mask rebuilt from the five boxes; for example, boxes 1 and 3 give 1|4 = 5. The
                // master box is not sent, because Read derives it from the mask.
                int notify = checkBoxNotify1.Checked ? 1 : 0;
                notify |= checkBoxNotify2.Checked ? 2 : 0;
                notify |= checkBoxNotify3.Checked ? 4 : 0;
                notify |= checkBoxNotify4.Checked ? 8 : 0;
                notify |= checkBoxNotify5.Checked ? 16 : 0;
                data = new List<byte> { (byte)notify };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 7, data.ToArray());

                // Trimmed text in code page 1251 with a terminating zero, the shape Read cuts at.
                data = new List<byte>(System.Text.Encoding.GetEncoding(1251).GetBytes(textBoxMsg.Text.Trim()));
                data.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 2, data.ToArray());
                for (int i = 1; i <= SENSOR_COUNT; i++)
                {
                    // The combo index picks the sensor in Sensors, and its Id is sent as two bytes
                    // from BitConverter.
                    data = new List<byte>(BitConverter.GetBytes((ushort)Sensors[((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).SelectedIndex].Id));
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 0, data.ToArray());
                    data = new List<byte>(System.Text.Encoding.GetEncoding(1251).GetBytes(groupBoxSensor.Controls["textBoxSensorName" + i].Text.Trim()));
                    data.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 1, data.ToArray());
                    // The code text "0A-1B-2C-3D" is parsed by reading two characters at offsets
                    // 0, 3, 6 and 9 as hex, which gives 0A,1B,2C,3D. An empty box writes four zero
                    // bytes, which Read treats as unbound.
                    data = new List<byte>();
                    
                    // Код запишется во все ячейки пусть два оставшихся байта будут нуль
                    for (int j = 0; j < 4; j++) 
                        if (groupBoxSensor.Controls["textBoxSensorCode" + i].Text.Length > 0 )
                            data.Add(Convert.ToByte(groupBoxSensor.Controls["textBoxSensorCode" + i].Text.Substring(j * 3, 2), 16));
                        else
                            data.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 2, data.ToArray());
                }
                for (int i = 0; i < OUTPUT_COUNT; i++)
                {
                    data = new List<byte>();
                    // A row with no output writes five zero bytes, so type, device, channel and
                    // time are all 0.
                    if (OutputSelected[i] == null)
                        data.AddRange(new byte[5]);
                    else
                    {
                        data.Add((byte)OutputSelected[i].Type);
                        data.Add((byte)OutputSelected[i].Device);
                        data.Add((byte)OutputSelected[i].Channel);
                        // A permanent output stores time 0; otherwise the time box value is
                        // stored, low byte first. For example, 300 is stored as 2C,01.
                        time = ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + (i + 1) + "Permanent"]).Checked ? 0 : (int)((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + (i + 1)]).Value;
                        data.Add((byte)time);
                        data.Add((byte)(time >> 8));
                    }
                    // When the device refuses the five-byte field, the same values go to the
                    // fallback fields, with the device folded into one number. Type byte 0 keeps
                    // the device number, type byte 1 adds OutWrCount, and any other type adds
                    // OutWrCount+OutRfCount. With counts 4 and 8, type 1 device 3 gives 7, and an
                    // all-zero row writes 0.
                    if (!dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 3 + i, data.ToArray()))
                    {
                        // загружаем служебные поля в случае если устройство не поддерживает запись выходов способом 3.4 - 3.7

                        // Запись выхода в служ.поля (16-19)
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 16 + i, new byte[]{data[0] == 0 ? data[1] : data[0] == 1 ? (byte)(data[1] + dev.OutWrCount) : (byte)(data[1] + dev.OutWrCount + dev.OutRfCount) });

                        // Запись канала в служ.поля (20-23)  
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 20 + i, new byte[]{data[2]});

                        // Запись Времени в служ.поля (24-27)
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 24 + i, new byte[]{data[3], data[4]});
                    }                                           
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + e.Message);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Writes a section named by strXml holding mode, delay, message and the notifications
        /// string. Inside it come one nested section per sensor (id, name, code) and one per
        /// output. Each output section holds an inner "output" section with type, device and
        /// channel, followed by permanent and time. SetXml reads exactly this layout.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);
            xml.WriteParam(writer, "param", "mode", comboBoxMode.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "delay", checkBoxDelay.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "message", textBoxMsg.Text);
            // One character per box in order 1..5; for example, boxes 1 and 3 give "10100".
            xml.WriteParam(writer, "param", "notifications", (checkBoxNotify1.Checked ? "1" : "0") + (checkBoxNotify2.Checked ? "1" : "0") + (checkBoxNotify3.Checked ? "1" : "0") + (checkBoxNotify4.Checked ? "1" : "0") + (checkBoxNotify5.Checked ? "1" : "0"));

            for (int i = 1; i <= SENSOR_COUNT; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "sensor-" + i);
                xml.WriteParam(writer, "param", "id", Sensors[((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).SelectedIndex].Id.ToString());
                xml.WriteParam(writer, "param", "name", groupBoxSensor.Controls["textBoxSensorName" + i].Text);
                xml.WriteParam(writer, "param", "code", groupBoxSensor.Controls["textBoxSensorCode" + i].Text);
                writer.WriteEndElement();
            }

            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output-" + i);

                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output");
                // A row with no output is written as zeros, so SetXml reads device 0 and leaves
                // the row unused.
                if (OutputSelected[i - 1] == null)
                {
                    xml.WriteParam(writer, "param", "type", "0");
                    xml.WriteParam(writer, "param", "device", "0");
                    xml.WriteParam(writer, "param", "channel", "0");
                }
                else
                {
                    xml.WriteParam(writer, "param", "type", ((int)OutputSelected[i - 1].Type).ToString());
                    xml.WriteParam(writer, "param", "device", OutputSelected[i - 1].Device.ToString());
                    xml.WriteParam(writer, "param", "channel", OutputSelected[i - 1].Channel.ToString());
                }
                writer.WriteEndElement();

                xml.WriteParam(writer, "param", "permanent", ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + i + "Permanent"]).Checked ? "1" : "0");
                xml.WriteParam(writer, "param", "time", ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + i]).Value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Finds the child section named strXml and restores the controls from it without calling
        /// Clear first. A missing section, a missing parameter or a non-numeric value throws to the
        /// caller. The notifications string needs at least five characters.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            comboBoxMode.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "mode"));
            checkBoxDelay.Checked = xml.ReadParam(sectionNode, "delay") == "1";
            textBoxMsg.Text = xml.ReadParam(sectionNode, "message");

            string s = xml.ReadParam(sectionNode, "notifications");
            checkBoxNotify1.Checked = s[0] == '1' ? true : false;
            checkBoxNotify2.Checked = s[1] == '1' ? true : false;
            checkBoxNotify3.Checked = s[2] == '1' ? true : false;
            checkBoxNotify4.Checked = s[3] == '1' ? true : false;
            checkBoxNotify5.Checked = s[4] == '1' ? true : false;
            // The master box is checked only for exactly "11111".
            checkBoxNotify.Checked = s == "11111" ? true : false;

            XmlNode node;
            for (int i = 1; i <= SENSOR_COUNT; i++)
            {
                node = xml.GetNode(sectionNode, "sensor-" + i);
                ((ComboBox)groupBoxSensor.Controls["comboBoxSensorType" + i]).SelectedIndex = GetSensorIndex(int.Parse(xml.ReadParam(node, "id")));
                groupBoxSensor.Controls["textBoxSensorName" + i].Text = xml.ReadParam(node, "name");
                groupBoxSensor.Controls["textBoxSensorCode" + i].Text = xml.ReadParam(node, "code");
                // Only code texts longer than seven characters are registered in Globals.RfCodes
                // and shown green; an empty code leaves the slot unbound.
                if (groupBoxSensor.Controls["textBoxSensorCode" + i].Text.Length > 7)
                {
                    Globals.RfCodes.Add(groupBoxSensor.Controls["textBoxSensorCode" + i].Text.Substring(0, 7));
                    groupBoxSensor.Controls["textBoxSensorCode" + i].BackColor = System.Drawing.Color.Green;
                }
            }

            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                node = xml.GetNode(sectionNode, "output-" + i);
                ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + i + "Permanent"]).Checked = xml.ReadParam(node, "permanent") == "1";
                ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + i]).Value = int.Parse(xml.ReadParam(node, "time"));

                // Descends into the inner "output" section of output-i, the layout GetXml writes.
                node = xml.GetNode(node, "output");
                ClassOutputs.OutType type = (ClassOutputs.OutType)int.Parse(xml.ReadParam(node, "type"));
                int device = int.Parse(xml.ReadParam(node, "device"));
                int channel = int.Parse(xml.ReadParam(node, "channel"));
                if (device == 0)
                {
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + i]).SelectedIndex = 0;
                    OutputSelected[i - 1] = null;
                }
                else
                {
                    // Resolved against Output as in Read, except the search stops at the first
                    // equal entry.
                    OutputSelected[i - 1] = new ClassOutputs(device, channel, type, "");
                    for (int j = 0; j < Output.Length; j++)
                    {
                        if (Output[j].Equals(OutputSelected[i - 1]))
                        {
                            OutputSelected[i - 1] = Output[j];     // из списка выходов выбираем выход
                            ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + i]).SelectedIndex = j;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to DropDownClosed of the output combos. The row comes from the trailing digits of
        /// the name, so "comboBoxOut3" gives 3. The handler first restores wheel blocking, then
        /// rejects a choice that another row already uses: it shows a message, resets to item 0 and
        /// returns. Otherwise item 0 clears the row, and any other index takes the Output entry at
        /// that index.
        /// </summary>
        private void comboBoxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pos = int.Parse(Regex.Match(((ComboBox)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
            comboBox_DropDownClosed(sender, e);
            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                if (i == pos)
                    continue;
                else if (((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + pos]).SelectedIndex > 0)
                {
                    // An equal index means the same output, because all four combos are filled
                    // from the same list.
                    if (((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + pos]).SelectedIndex == ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + i]).SelectedIndex)
                    {
                        MessageBox.Show("\"" + ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + pos]).Text + "\" используется для выхода №" + i);
                        ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + pos]).SelectedIndex = 0;
                        return;
                    }
                }
            }

            // Before SetOutputs has supplied Output, a non-zero choice leaves OutputSelected
            // unchanged.
            if (((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + pos]).SelectedIndex == 0)           // Не использовать
                OutputSelected[pos - 1] = null;
            else if (Output != null && Output.Length > 0)
                OutputSelected[pos - 1] = Output[((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + pos]).SelectedIndex];
        }

        /// <summary>
        /// Focus on any control in a sensor row checks that row's radio button; for example,
        /// "textBoxSensorName4" selects row 4.
        /// </summary>
        private void controlSensor_Enter(object sender, EventArgs e)
        {
            int pos = int.Parse(Regex.Match(((Control)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
            ((RadioButton)groupBoxSensor.Controls["radioButton" + pos]).Checked = true;
        }

        /// <summary>
        /// Clears only the slot whose radio button is checked.
        /// </summary>
        private void buttonSensorDelete_Click(object sender , EventArgs e)
        {
            Clear(SelectedItem);
        }

        private void checkBoxOutPermanent_CheckedChanged(object sender, EventArgs e)
        {
            // The first 12 characters of "checkBoxOut3Permanent" are "checkBoxOut3", whose
            // trailing digit gives row 3. The time box stays enabled only while the output is not
            // permanent.
            int pos = int.Parse(Regex.Match(((CheckBox)sender).Name.Substring(0, 12), @"\d+$", RegexOptions.RightToLeft).Value);
            groupBoxOutputs.Controls["numericUpDownTime" + pos].Enabled = !((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + pos + "Permanent"]).Checked;
        }

        // Обработчик отключения колесика мыши при работе со списками
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            // While a list is open, the blocking handler is removed from all output and
            // sensor-type combos so the wheel scrolls the list. Removing a handler that is not
            // attached has no effect.
            comboBoxOut1.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut2.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut3.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut4.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType1.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType2.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType3.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType4.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType5.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType6.MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
        }

        // Обработчик отключения колесика мыши при работе со списками
        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
        }
        
        // Обработчик отключения колесика мыши при работе со списками
        private void comboBoxSensorType_DropDownClosed(object sender, EventArgs e)
        {
            // Restores wheel blocking on all six type combos once the list closes.
            comboBoxSensorType1.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType2.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType3.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType5.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType6.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            ComboBox com = (ComboBox)sender;
            // Hides the tooltip that DrawItem showed while the list was open.
            toolTip1.Hide(com);
            // comboBoxSensorType1: 19 символов заменяем числом от 1 до 6    TooltipSensor = 6
            int pos = int.Parse(Regex.Match(com.Name.Substring(0, 19), @"\d+$", RegexOptions.RightToLeft).Value) - 1;
            // Emptying the cached text lets the tooltip appear again the next time this list
            // opens.
            TooltipSensor[pos] = "";
        }

        // Обработчик выпадающей подсказки
        private void comboBoxSensorType_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The type combos are owner-drawn, so each item's text is painted here. While the list
            // is open, the highlighted item also raises a tooltip.
            ComboBox com = (ComboBox)sender;
            // The index is -1 when there is no item to paint, for example when the box is empty.
            if (e.Index < 0 )
                return;
            string s = com.GetItemText(com.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(s, e.Font, brush, e.Bounds);
            } 
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && com.DroppedDown)
            {
                // comboBoxSensorType1: 19 символов заменяем числом от 1 до 6    TooltipSensor = 6
                int pos = int.Parse(Regex.Match(com.Name.Substring(0, 19), @"\d+$", RegexOptions.RightToLeft).Value) - 1;
                // The tooltip is shown only when the highlighted text differs from the last one
                // shown for this combo, so repeated redraws of the same item do not show it again.
                if (TooltipSensor[pos] != s)
                {
                    TooltipSensor[pos] = s;
                    // x = e.Bounds.Right places the tooltip to the right of the item;
                    // tipButtons_Draw uses the text to find the sensor.
                    toolTip1.Show(s, com, e.Bounds.Right, 0);
                }
            }
            e.DrawFocusRectangle();
        }

        // Чтение кода беспроводного датчика
        private void buttonSensorRead_Click(object sender, EventArgs e)
        {
            // Puts the device into registration mode by writing 1 to ZoneRf instance 0, parameter
            // 0. It then waits in FormWaitingCode for a code, binds it through Set on OK, and
            // writes 0 to leave the mode. A rejected first write skips the dialog. Errors show a
            // message, and finally closes the device, ignoring any close error.
            try
            {
                dev.Open();
                if (dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, 0, 0, 0, new byte[] { 0x01 }))
                {
                    FormWaitingCode form = new FormWaitingCode("Активируйте беспроводной датчик", Margins, dev);
                    if (form.ShowDialog() == DialogResult.OK)
                        Set(form.Code);
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, 0, 0, 0, new byte[] { 0x00 });           // Отмена режима активации для регистрации
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Чтение закончилось неудачно\r\n" + ex.Message);
            }
            finally
            {
                try
                {
                    dev.Close();
                }
                catch
                { }
            }
        }

        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 disables the whole panel. Mode 2 disables and unchecks the delay box, and the
            // other modes enable it again.
            panelControl.Enabled = comboBoxMode.SelectedIndex != 0;
            if (comboBoxMode.SelectedIndex == 2) // включена всегда
            {
                // недоступен параметр "задержка постановки/снятия"
                checkBoxDelay.Enabled = false;
                checkBoxDelay.Checked = false;
            }
            else
            {
                checkBoxDelay.Enabled = true;
            }
        }

        public string GetZoneName()
        {
            // The zone message doubles as the zone's display name.
            return textBoxMsg.Text;
        }

        private void checkBoxNotify_CheckedChanged(object sender, EventArgs e)
        {
            // The master box copies its state into the five individual boxes, which are hidden at
            // design time.
            checkBoxNotify1.Checked = checkBoxNotify2.Checked = checkBoxNotify3.Checked = checkBoxNotify4.Checked = checkBoxNotify5.Checked = checkBoxNotify.Checked;
        }

        private void tipButtons_Popup(object sender, PopupEventArgs e)
        {
            // Fixed size that matches the 500 by 300 rectangle used in tipButtons_Draw.
            e.ToolTipSize = new Size(500, 300);
        }

        private void tipButtons_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Finds the sensor by its name, which is the tooltip text; with no match, nothing is
            // drawn.
            Sensor s = SensorList.GetFromName(Sensors , e.ToolTipText );
            if (s == null)
                return;
            System.Resources.ResourceManager rm = Multiconfig.Properties.Resources.ResourceManager;
            Image im = (Image)rm.GetObject(s.Resource); 

            e.DrawBackground();
            e.DrawBorder();

            Rectangle rect = new Rectangle(0, 0, 500, 300);
            // Inflating by -5 moves the image box to (5,5) inside a 490 by 290 area before its
            // width is set to 200.
            Rectangle imSize = Rectangle.Inflate(rect, -5, -5);
            imSize.Width = 200;
            if (im != null)
            {
                // Multiplying before dividing keeps the ratio in integer arithmetic; a 400 by 300
                // image gives 300*200/400 = 150.
                imSize.Height = im.Height * imSize.Width / im.Width;
                e.Graphics.DrawImage(im, imSize);
            }
            else
            {
                imSize.Height = 0;
            }
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;

                // The text area starts at the image's right edge, x = 205, and is 295 wide; when
                // there is no image, the text still starts at x = 205.
                Rectangle rectText = new Rectangle(imSize.Right, imSize.Top, rect.Width - imSize.Right, rect.Height - 5);
                rectText.Location = new Point(imSize.Right, imSize.Top);
                e.Graphics.FillRectangle(Brushes.White, rectText);
                e.Graphics.DrawString(s.Description, e.Font, Brushes.Green, rectText, sf);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Name strings set here are what the code uses to look up controls by
        /// string, so renaming a control breaks those lookups. Output combos handle selection
        /// through DropDownClosed, and each time box accepts 1 to 1000.
        /// </summary>
        private void InitializeComponent()
        {
            radioButton6 = new System.Windows.Forms.RadioButton();
            radioButton5 = new System.Windows.Forms.RadioButton();
            radioButton4 = new System.Windows.Forms.RadioButton();
            radioButton3 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton1 = new System.Windows.Forms.RadioButton();
            buttonSensorDelete = new System.Windows.Forms.Button();
            textBoxSensorCode6 = new System.Windows.Forms.TextBox();
            textBoxSensorName6 = new System.Windows.Forms.TextBox();
            comboBoxSensorType6 = new System.Windows.Forms.ComboBox();
            textBoxSensorCode5 = new System.Windows.Forms.TextBox();
            checkBoxDelay = new System.Windows.Forms.CheckBox();
            labelMessage = new System.Windows.Forms.Label();
            textBoxMsg = new System.Windows.Forms.TextBox();
            checkBoxNotify1 = new System.Windows.Forms.CheckBox();
            textBoxSensorName5 = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            groupBoxOutputs = new System.Windows.Forms.GroupBox();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            checkBoxOut4Permanent = new System.Windows.Forms.CheckBox();
            numericUpDownTime4 = new NumericUpDownTime();
            comboBoxOut4 = new System.Windows.Forms.ComboBox();
            checkBoxOut3Permanent = new System.Windows.Forms.CheckBox();
            numericUpDownTime3 = new NumericUpDownTime();
            comboBoxOut3 = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            checkBoxOut2Permanent = new System.Windows.Forms.CheckBox();
            numericUpDownTime2 = new NumericUpDownTime();
            comboBoxOut2 = new System.Windows.Forms.ComboBox();
            checkBoxOut1Permanent = new System.Windows.Forms.CheckBox();
            numericUpDownTime1 = new NumericUpDownTime();
            comboBoxOut1 = new System.Windows.Forms.ComboBox();
            comboBoxSensorType5 = new System.Windows.Forms.ComboBox();
            textBoxSensorCode4 = new System.Windows.Forms.TextBox();
            textBoxSensorName4 = new System.Windows.Forms.TextBox();
            comboBoxSensorType4 = new System.Windows.Forms.ComboBox();
            textBoxSensorCode3 = new System.Windows.Forms.TextBox();
            textBoxSensorName3 = new System.Windows.Forms.TextBox();
            comboBoxSensorType3 = new System.Windows.Forms.ComboBox();
            textBoxSensorCode2 = new System.Windows.Forms.TextBox();
            textBoxSensorName2 = new System.Windows.Forms.TextBox();
            comboBoxSensorType2 = new System.Windows.Forms.ComboBox();
            buttonSensorRead = new System.Windows.Forms.Button();
            textBoxSensorCode1 = new System.Windows.Forms.TextBox();
            panelControl = new System.Windows.Forms.Panel();
            checkBoxNotify5 = new System.Windows.Forms.CheckBox();
            checkBoxNotify4 = new System.Windows.Forms.CheckBox();
            checkBoxNotify3 = new System.Windows.Forms.CheckBox();
            checkBoxNotify2 = new System.Windows.Forms.CheckBox();
            groupBoxSensor = new System.Windows.Forms.GroupBox();
            labelSensor1Code = new System.Windows.Forms.Label();
            textBoxSensorName1 = new System.Windows.Forms.TextBox();
            labelSensor1Name = new System.Windows.Forms.Label();
            labelSensorType = new System.Windows.Forms.Label();
            comboBoxSensorType1 = new System.Windows.Forms.ComboBox();
            checkBoxNotify = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            comboBoxMode = new System.Windows.Forms.ComboBox();
            groupBoxOutputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTime1)).BeginInit();
            panelControl.SuspendLayout();
            groupBoxSensor.SuspendLayout();
            SuspendLayout();
            // 
            // radioButton6
            // 
            radioButton6.AutoSize = true;
            radioButton6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radioButton6.Location = new System.Drawing.Point(1, 174);
            radioButton6.Margin = new System.Windows.Forms.Padding(2);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new System.Drawing.Size(31, 17);
            radioButton6.TabIndex = 35;
            radioButton6.Text = "6";
            radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            radioButton5.AutoSize = true;
            radioButton5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radioButton5.Location = new System.Drawing.Point(1, 148);
            radioButton5.Margin = new System.Windows.Forms.Padding(2);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(31, 17);
            radioButton5.TabIndex = 34;
            radioButton5.Text = "5";
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            radioButton4.AutoSize = true;
            radioButton4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radioButton4.Location = new System.Drawing.Point(1, 122);
            radioButton4.Margin = new System.Windows.Forms.Padding(2);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(31, 17);
            radioButton4.TabIndex = 33;
            radioButton4.Text = "4";
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radioButton3.Location = new System.Drawing.Point(1, 94);
            radioButton3.Margin = new System.Windows.Forms.Padding(2);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(31, 17);
            radioButton3.TabIndex = 32;
            radioButton3.Text = "3";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radioButton2.Location = new System.Drawing.Point(1, 67);
            radioButton2.Margin = new System.Windows.Forms.Padding(2);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(31, 17);
            radioButton2.TabIndex = 31;
            radioButton2.Text = "2";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(1, 39);
            radioButton1.Margin = new System.Windows.Forms.Padding(2);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(31, 17);
            radioButton1.TabIndex = 30;
            radioButton1.TabStop = true;
            radioButton1.Text = "1";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // buttonSensorDelete
            // 
            buttonSensorDelete.Location = new System.Drawing.Point(573, 211);
            buttonSensorDelete.Name = "buttonSensorDelete";
            buttonSensorDelete.Size = new System.Drawing.Size(64, 23);
            buttonSensorDelete.TabIndex = 29;
            buttonSensorDelete.Text = "Удалить";
            buttonSensorDelete.UseVisualStyleBackColor = true;
            buttonSensorDelete.Click += new System.EventHandler(buttonSensorDelete_Click);
            // 
            // textBoxSensorCode6
            // 
            textBoxSensorCode6.ForeColor = System.Drawing.SystemColors.Window;
            textBoxSensorCode6.Location = new System.Drawing.Point(582, 173);
            textBoxSensorCode6.Name = "textBoxSensorCode6";
            textBoxSensorCode6.ReadOnly = true;
            textBoxSensorCode6.Size = new System.Drawing.Size(69, 20);
            textBoxSensorCode6.TabIndex = 28;
            textBoxSensorCode6.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // textBoxSensorName6
            // 
            textBoxSensorName6.Location = new System.Drawing.Point(302, 173);
            textBoxSensorName6.MaxLength = 24;
            textBoxSensorName6.Name = "textBoxSensorName6";
            textBoxSensorName6.Size = new System.Drawing.Size(270, 20);
            textBoxSensorName6.TabIndex = 27;
            textBoxSensorName6.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // comboBoxSensorType6
            // 
            comboBoxSensorType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSensorType6.FormattingEnabled = true;
            comboBoxSensorType6.Location = new System.Drawing.Point(38, 174);
            comboBoxSensorType6.Name = "comboBoxSensorType6";
            comboBoxSensorType6.Size = new System.Drawing.Size(254, 21);
            comboBoxSensorType6.TabIndex = 26;
            comboBoxSensorType6.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBoxSensorType_DrawItem);
            comboBoxSensorType6.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxSensorType6.DropDownClosed += new System.EventHandler(comboBoxSensorType_DropDownClosed);
            comboBoxSensorType6.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // textBoxSensorCode5
            // 
            textBoxSensorCode5.ForeColor = System.Drawing.SystemColors.Window;
            textBoxSensorCode5.Location = new System.Drawing.Point(582, 146);
            textBoxSensorCode5.Name = "textBoxSensorCode5";
            textBoxSensorCode5.ReadOnly = true;
            textBoxSensorCode5.Size = new System.Drawing.Size(69, 20);
            textBoxSensorCode5.TabIndex = 24;
            textBoxSensorCode5.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // checkBoxDelay
            // 
            checkBoxDelay.AutoSize = true;
            checkBoxDelay.Location = new System.Drawing.Point(3, 7);
            checkBoxDelay.Name = "checkBoxDelay";
            checkBoxDelay.Size = new System.Drawing.Size(179, 17);
            checkBoxDelay.TabIndex = 2;
            checkBoxDelay.Text = "Задержка постановки/снятия";
            checkBoxDelay.UseVisualStyleBackColor = true;
            // 
            // labelMessage
            // 
            labelMessage.AutoSize = true;
            labelMessage.Location = new System.Drawing.Point(3, 59);
            labelMessage.Name = "labelMessage";
            labelMessage.Size = new System.Drawing.Size(65, 13);
            labelMessage.TabIndex = 3;
            labelMessage.Text = "Сообщение";
            // 
            // textBoxMsg
            // 
            textBoxMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            textBoxMsg.Location = new System.Drawing.Point(78, 56);
            textBoxMsg.MaxLength = 24;
            textBoxMsg.Name = "textBoxMsg";
            textBoxMsg.Size = new System.Drawing.Size(569, 20);
            textBoxMsg.TabIndex = 4;
            // 
            // checkBoxNotify1
            // 
            checkBoxNotify1.AutoSize = true;
            checkBoxNotify1.Location = new System.Drawing.Point(238, 30);
            checkBoxNotify1.Name = "checkBoxNotify1";
            checkBoxNotify1.Size = new System.Drawing.Size(32, 17);
            checkBoxNotify1.TabIndex = 6;
            checkBoxNotify1.Text = "1";
            checkBoxNotify1.UseVisualStyleBackColor = true;
            checkBoxNotify1.Visible = false;
            // 
            // textBoxSensorName5
            // 
            textBoxSensorName5.Location = new System.Drawing.Point(302, 146);
            textBoxSensorName5.MaxLength = 24;
            textBoxSensorName5.Name = "textBoxSensorName5";
            textBoxSensorName5.Size = new System.Drawing.Size(270, 20);
            textBoxSensorName5.TabIndex = 23;
            textBoxSensorName5.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(316, 14);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(48, 13);
            label5.TabIndex = 16;
            label5.Text = "мин:сек";
            // 
            // groupBoxOutputs
            // 
            groupBoxOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            groupBoxOutputs.Controls.Add(label4);
            groupBoxOutputs.Controls.Add(label6);
            groupBoxOutputs.Controls.Add(checkBoxOut4Permanent);
            groupBoxOutputs.Controls.Add(numericUpDownTime4);
            groupBoxOutputs.Controls.Add(comboBoxOut4);
            groupBoxOutputs.Controls.Add(checkBoxOut3Permanent);
            groupBoxOutputs.Controls.Add(numericUpDownTime3);
            groupBoxOutputs.Controls.Add(comboBoxOut3);
            groupBoxOutputs.Controls.Add(label5);
            groupBoxOutputs.Controls.Add(label2);
            groupBoxOutputs.Controls.Add(label1);
            groupBoxOutputs.Controls.Add(checkBoxOut2Permanent);
            groupBoxOutputs.Controls.Add(numericUpDownTime2);
            groupBoxOutputs.Controls.Add(comboBoxOut2);
            groupBoxOutputs.Controls.Add(checkBoxOut1Permanent);
            groupBoxOutputs.Controls.Add(numericUpDownTime1);
            groupBoxOutputs.Controls.Add(comboBoxOut1);
            groupBoxOutputs.Location = new System.Drawing.Point(6, 336);
            groupBoxOutputs.Name = "groupBoxOutputs";
            groupBoxOutputs.Size = new System.Drawing.Size(659, 141);
            groupBoxOutputs.TabIndex = 12;
            groupBoxOutputs.TabStop = false;
            groupBoxOutputs.Text = "При срабатывании датчика включить выход";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 114);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(13, 13);
            label4.TabIndex = 24;
            label4.Text = "4";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 87);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(13, 13);
            label6.TabIndex = 23;
            label6.Text = "3";
            // 
            // checkBoxOut4Permanent
            // 
            checkBoxOut4Permanent.AutoSize = true;
            checkBoxOut4Permanent.Location = new System.Drawing.Point(378, 115);
            checkBoxOut4Permanent.Name = "checkBoxOut4Permanent";
            checkBoxOut4Permanent.Size = new System.Drawing.Size(94, 17);
            checkBoxOut4Permanent.TabIndex = 22;
            checkBoxOut4Permanent.Text = "не отключать";
            checkBoxOut4Permanent.UseVisualStyleBackColor = true;
            checkBoxOut4Permanent.CheckedChanged += new System.EventHandler(checkBoxOutPermanent_CheckedChanged);
            // 
            // numericUpDownTime4
            // 
            numericUpDownTime4.Location = new System.Drawing.Point(310, 112);
            numericUpDownTime4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericUpDownTime4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTime4.MinutesValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericUpDownTime4.Name = "numericUpDownTime4";
            numericUpDownTime4.SecondsValue = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTime4.Size = new System.Drawing.Size(62, 20);
            numericUpDownTime4.TabIndex = 21;
            numericUpDownTime4.ThousandsSeparator = true;
            numericUpDownTime4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // comboBoxOut4
            // 
            comboBoxOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOut4.FormattingEnabled = true;
            comboBoxOut4.Items.AddRange(new object[] { "НЕ ИСПОЛЬЗОВАТЬ", "Сирена (Выход 1)", "Выход 2", "Реле 1", "Реле 2" });
            comboBoxOut4.Location = new System.Drawing.Point(33, 111);
            comboBoxOut4.Name = "comboBoxOut4";
            comboBoxOut4.Size = new System.Drawing.Size(272, 21);
            comboBoxOut4.TabIndex = 20;
            comboBoxOut4.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxOut4.DropDownClosed += new System.EventHandler(comboBoxOut_SelectedIndexChanged);
            // 
            // checkBoxOut3Permanent
            // 
            checkBoxOut3Permanent.AutoSize = true;
            checkBoxOut3Permanent.Location = new System.Drawing.Point(378, 88);
            checkBoxOut3Permanent.Name = "checkBoxOut3Permanent";
            checkBoxOut3Permanent.Size = new System.Drawing.Size(94, 17);
            checkBoxOut3Permanent.TabIndex = 19;
            checkBoxOut3Permanent.Text = "не отключать";
            checkBoxOut3Permanent.UseVisualStyleBackColor = true;
            checkBoxOut3Permanent.CheckedChanged += new System.EventHandler(checkBoxOutPermanent_CheckedChanged);
            // 
            // numericUpDownTime3
            // 
            numericUpDownTime3.Location = new System.Drawing.Point(310, 85);
            numericUpDownTime3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericUpDownTime3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTime3.MinutesValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericUpDownTime3.Name = "numericUpDownTime3";
            numericUpDownTime3.SecondsValue = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTime3.Size = new System.Drawing.Size(62, 20);
            numericUpDownTime3.TabIndex = 18;
            numericUpDownTime3.ThousandsSeparator = true;
            numericUpDownTime3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // comboBoxOut3
            // 
            comboBoxOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOut3.FormattingEnabled = true;
            comboBoxOut3.Items.AddRange(new object[] { "НЕ ИСПОЛЬЗОВАТЬ", "Сирена (Выход 1)", "Выход 2", "Реле 1", "Реле 2" });
            comboBoxOut3.Location = new System.Drawing.Point(32, 84);
            comboBoxOut3.Name = "comboBoxOut3";
            comboBoxOut3.Size = new System.Drawing.Size(272, 21);
            comboBoxOut3.TabIndex = 17;
            comboBoxOut3.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxOut3.DropDownClosed += new System.EventHandler(comboBoxOut_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 60);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(13, 13);
            label2.TabIndex = 13;
            label2.Text = "2";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 33);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(13, 13);
            label1.TabIndex = 12;
            label1.Text = "1";
            // 
            // checkBoxOut2Permanent
            // 
            checkBoxOut2Permanent.AutoSize = true;
            checkBoxOut2Permanent.Location = new System.Drawing.Point(378, 61);
            checkBoxOut2Permanent.Name = "checkBoxOut2Permanent";
            checkBoxOut2Permanent.Size = new System.Drawing.Size(94, 17);
            checkBoxOut2Permanent.TabIndex = 5;
            checkBoxOut2Permanent.Text = "не отключать";
            checkBoxOut2Permanent.UseVisualStyleBackColor = true;
            checkBoxOut2Permanent.CheckedChanged += new System.EventHandler(checkBoxOutPermanent_CheckedChanged);
            // 
            // numericUpDownTime2
            // 
            numericUpDownTime2.Location = new System.Drawing.Point(310, 58);
            numericUpDownTime2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericUpDownTime2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTime2.MinutesValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericUpDownTime2.Name = "numericUpDownTime2";
            numericUpDownTime2.SecondsValue = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTime2.Size = new System.Drawing.Size(62, 20);
            numericUpDownTime2.TabIndex = 4;
            numericUpDownTime2.ThousandsSeparator = true;
            numericUpDownTime2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // comboBoxOut2
            // 
            comboBoxOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOut2.FormattingEnabled = true;
            comboBoxOut2.Items.AddRange(new object[] { "НЕ ИСПОЛЬЗОВАТЬ", "Сирена (Выход 1)", "Выход 2", "Реле 1", "Реле 2" });
            comboBoxOut2.Location = new System.Drawing.Point(33, 57);
            comboBoxOut2.Name = "comboBoxOut2";
            comboBoxOut2.Size = new System.Drawing.Size(272, 21);
            comboBoxOut2.TabIndex = 3;
            comboBoxOut2.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxOut2.DropDownClosed += new System.EventHandler(comboBoxOut_SelectedIndexChanged);
            // 
            // checkBoxOut1Permanent
            // 
            checkBoxOut1Permanent.AutoSize = true;
            checkBoxOut1Permanent.Location = new System.Drawing.Point(378, 34);
            checkBoxOut1Permanent.Name = "checkBoxOut1Permanent";
            checkBoxOut1Permanent.Size = new System.Drawing.Size(94, 17);
            checkBoxOut1Permanent.TabIndex = 2;
            checkBoxOut1Permanent.Text = "не отключать";
            checkBoxOut1Permanent.UseVisualStyleBackColor = true;
            checkBoxOut1Permanent.CheckedChanged += new System.EventHandler(checkBoxOutPermanent_CheckedChanged);
            // 
            // numericUpDownTime1
            // 
            numericUpDownTime1.Location = new System.Drawing.Point(310, 31);
            numericUpDownTime1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericUpDownTime1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTime1.MinutesValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericUpDownTime1.Name = "numericUpDownTime1";
            numericUpDownTime1.SecondsValue = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownTime1.Size = new System.Drawing.Size(62, 20);
            numericUpDownTime1.TabIndex = 1;
            numericUpDownTime1.ThousandsSeparator = true;
            numericUpDownTime1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // comboBoxOut1
            // 
            comboBoxOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOut1.FormattingEnabled = true;
            comboBoxOut1.Items.AddRange(new object[] { "НЕ ИСПОЛЬЗОВАТЬ", "Сирена (Выход 1)", "Выход 2", "Реле 1", "Реле 2" });
            comboBoxOut1.Location = new System.Drawing.Point(32, 30);
            comboBoxOut1.Name = "comboBoxOut1";
            comboBoxOut1.Size = new System.Drawing.Size(272, 21);
            comboBoxOut1.TabIndex = 0;
            comboBoxOut1.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxOut1.DropDownClosed += new System.EventHandler(comboBoxOut_SelectedIndexChanged);
            // 
            // comboBoxSensorType5
            // 
            comboBoxSensorType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSensorType5.FormattingEnabled = true;
            comboBoxSensorType5.Location = new System.Drawing.Point(38, 147);
            comboBoxSensorType5.Name = "comboBoxSensorType5";
            comboBoxSensorType5.Size = new System.Drawing.Size(254, 21);
            comboBoxSensorType5.TabIndex = 22;
            comboBoxSensorType5.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBoxSensorType_DrawItem);
            comboBoxSensorType5.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxSensorType5.DropDownClosed += new System.EventHandler(comboBoxSensorType_DropDownClosed);
            comboBoxSensorType5.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // textBoxSensorCode4
            // 
            textBoxSensorCode4.ForeColor = System.Drawing.SystemColors.Window;
            textBoxSensorCode4.Location = new System.Drawing.Point(582, 119);
            textBoxSensorCode4.Name = "textBoxSensorCode4";
            textBoxSensorCode4.ReadOnly = true;
            textBoxSensorCode4.Size = new System.Drawing.Size(69, 20);
            textBoxSensorCode4.TabIndex = 20;
            textBoxSensorCode4.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // textBoxSensorName4
            // 
            textBoxSensorName4.Location = new System.Drawing.Point(302, 119);
            textBoxSensorName4.MaxLength = 24;
            textBoxSensorName4.Name = "textBoxSensorName4";
            textBoxSensorName4.Size = new System.Drawing.Size(270, 20);
            textBoxSensorName4.TabIndex = 19;
            textBoxSensorName4.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // comboBoxSensorType4
            // 
            comboBoxSensorType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSensorType4.FormattingEnabled = true;
            comboBoxSensorType4.Location = new System.Drawing.Point(38, 119);
            comboBoxSensorType4.Name = "comboBoxSensorType4";
            comboBoxSensorType4.Size = new System.Drawing.Size(254, 21);
            comboBoxSensorType4.TabIndex = 18;
            comboBoxSensorType4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBoxSensorType_DrawItem);
            comboBoxSensorType4.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxSensorType4.DropDownClosed += new System.EventHandler(comboBoxSensorType_DropDownClosed);
            comboBoxSensorType4.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // textBoxSensorCode3
            // 
            textBoxSensorCode3.ForeColor = System.Drawing.SystemColors.Window;
            textBoxSensorCode3.Location = new System.Drawing.Point(582, 91);
            textBoxSensorCode3.Name = "textBoxSensorCode3";
            textBoxSensorCode3.ReadOnly = true;
            textBoxSensorCode3.Size = new System.Drawing.Size(69, 20);
            textBoxSensorCode3.TabIndex = 16;
            textBoxSensorCode3.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // textBoxSensorName3
            // 
            textBoxSensorName3.Location = new System.Drawing.Point(302, 91);
            textBoxSensorName3.MaxLength = 24;
            textBoxSensorName3.Name = "textBoxSensorName3";
            textBoxSensorName3.Size = new System.Drawing.Size(270, 20);
            textBoxSensorName3.TabIndex = 15;
            textBoxSensorName3.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // comboBoxSensorType3
            // 
            comboBoxSensorType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSensorType3.FormattingEnabled = true;
            comboBoxSensorType3.Location = new System.Drawing.Point(38, 93);
            comboBoxSensorType3.Name = "comboBoxSensorType3";
            comboBoxSensorType3.Size = new System.Drawing.Size(254, 21);
            comboBoxSensorType3.TabIndex = 14;
            comboBoxSensorType3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBoxSensorType_DrawItem);
            comboBoxSensorType3.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxSensorType3.DropDownClosed += new System.EventHandler(comboBoxSensorType_DropDownClosed);
            comboBoxSensorType3.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // textBoxSensorCode2
            // 
            textBoxSensorCode2.ForeColor = System.Drawing.SystemColors.Window;
            textBoxSensorCode2.Location = new System.Drawing.Point(582, 65);
            textBoxSensorCode2.Name = "textBoxSensorCode2";
            textBoxSensorCode2.ReadOnly = true;
            textBoxSensorCode2.Size = new System.Drawing.Size(69, 20);
            textBoxSensorCode2.TabIndex = 12;
            textBoxSensorCode2.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // textBoxSensorName2
            // 
            textBoxSensorName2.Location = new System.Drawing.Point(302, 65);
            textBoxSensorName2.MaxLength = 24;
            textBoxSensorName2.Name = "textBoxSensorName2";
            textBoxSensorName2.Size = new System.Drawing.Size(270, 20);
            textBoxSensorName2.TabIndex = 11;
            textBoxSensorName2.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // comboBoxSensorType2
            // 
            comboBoxSensorType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSensorType2.FormattingEnabled = true;
            comboBoxSensorType2.Location = new System.Drawing.Point(38, 66);
            comboBoxSensorType2.Name = "comboBoxSensorType2";
            comboBoxSensorType2.Size = new System.Drawing.Size(254, 21);
            comboBoxSensorType2.TabIndex = 10;
            comboBoxSensorType2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBoxSensorType_DrawItem);
            comboBoxSensorType2.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxSensorType2.DropDownClosed += new System.EventHandler(comboBoxSensorType_DropDownClosed);
            comboBoxSensorType2.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // buttonSensorRead
            // 
            buttonSensorRead.Location = new System.Drawing.Point(38, 213);
            buttonSensorRead.Name = "buttonSensorRead";
            buttonSensorRead.Size = new System.Drawing.Size(64, 23);
            buttonSensorRead.TabIndex = 9;
            buttonSensorRead.Text = "Считать";
            buttonSensorRead.UseVisualStyleBackColor = true;
            buttonSensorRead.Click += new System.EventHandler(buttonSensorRead_Click);
            // 
            // textBoxSensorCode1
            // 
            textBoxSensorCode1.ForeColor = System.Drawing.SystemColors.Window;
            textBoxSensorCode1.Location = new System.Drawing.Point(582, 38);
            textBoxSensorCode1.Name = "textBoxSensorCode1";
            textBoxSensorCode1.ReadOnly = true;
            textBoxSensorCode1.Size = new System.Drawing.Size(69, 20);
            textBoxSensorCode1.TabIndex = 8;
            textBoxSensorCode1.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // panelControl
            // 
            panelControl.Controls.Add(checkBoxNotify5);
            panelControl.Controls.Add(checkBoxNotify4);
            panelControl.Controls.Add(checkBoxNotify3);
            panelControl.Controls.Add(checkBoxNotify2);
            panelControl.Controls.Add(groupBoxOutputs);
            panelControl.Controls.Add(groupBoxSensor);
            panelControl.Controls.Add(checkBoxDelay);
            panelControl.Controls.Add(labelMessage);
            panelControl.Controls.Add(textBoxMsg);
            panelControl.Controls.Add(checkBoxNotify);
            panelControl.Controls.Add(checkBoxNotify1);
            panelControl.Location = new System.Drawing.Point(Margins, 40);
            panelControl.Margin = new System.Windows.Forms.Padding(2);
            panelControl.Name = "panelControl";
            panelControl.Size = new System.Drawing.Size(668, 483);
            panelControl.TabIndex = 15;
            // 
            // checkBoxNotify5
            // 
            checkBoxNotify5.AutoSize = true;
            checkBoxNotify5.Location = new System.Drawing.Point(391, 30);
            checkBoxNotify5.Name = "checkBoxNotify5";
            checkBoxNotify5.Size = new System.Drawing.Size(32, 17);
            checkBoxNotify5.TabIndex = 26;
            checkBoxNotify5.Text = "5";
            checkBoxNotify5.UseVisualStyleBackColor = true;
            checkBoxNotify5.Visible = false;
            // 
            // checkBoxNotify4
            // 
            checkBoxNotify4.AutoSize = true;
            checkBoxNotify4.Location = new System.Drawing.Point(354, 30);
            checkBoxNotify4.Name = "checkBoxNotify4";
            checkBoxNotify4.Size = new System.Drawing.Size(32, 17);
            checkBoxNotify4.TabIndex = 25;
            checkBoxNotify4.Text = "4";
            checkBoxNotify4.UseVisualStyleBackColor = true;
            checkBoxNotify4.Visible = false;
            // 
            // checkBoxNotify3
            // 
            checkBoxNotify3.AutoSize = true;
            checkBoxNotify3.Location = new System.Drawing.Point(315, 30);
            checkBoxNotify3.Name = "checkBoxNotify3";
            checkBoxNotify3.Size = new System.Drawing.Size(32, 17);
            checkBoxNotify3.TabIndex = 24;
            checkBoxNotify3.Text = "3";
            checkBoxNotify3.UseVisualStyleBackColor = true;
            checkBoxNotify3.Visible = false;
            // 
            // checkBoxNotify2
            // 
            checkBoxNotify2.AutoSize = true;
            checkBoxNotify2.Location = new System.Drawing.Point(277, 30);
            checkBoxNotify2.Name = "checkBoxNotify2";
            checkBoxNotify2.Size = new System.Drawing.Size(32, 17);
            checkBoxNotify2.TabIndex = 23;
            checkBoxNotify2.Text = "2";
            checkBoxNotify2.UseVisualStyleBackColor = true;
            checkBoxNotify2.Visible = false;
            // 
            // groupBoxSensor
            // 
            groupBoxSensor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            groupBoxSensor.Controls.Add(radioButton6);
            groupBoxSensor.Controls.Add(radioButton5);
            groupBoxSensor.Controls.Add(radioButton4);
            groupBoxSensor.Controls.Add(radioButton3);
            groupBoxSensor.Controls.Add(radioButton2);
            groupBoxSensor.Controls.Add(radioButton1);
            groupBoxSensor.Controls.Add(buttonSensorDelete);
            groupBoxSensor.Controls.Add(textBoxSensorCode6);
            groupBoxSensor.Controls.Add(textBoxSensorName6);
            groupBoxSensor.Controls.Add(comboBoxSensorType6);
            groupBoxSensor.Controls.Add(textBoxSensorCode5);
            groupBoxSensor.Controls.Add(textBoxSensorName5);
            groupBoxSensor.Controls.Add(comboBoxSensorType5);
            groupBoxSensor.Controls.Add(textBoxSensorCode4);
            groupBoxSensor.Controls.Add(textBoxSensorName4);
            groupBoxSensor.Controls.Add(comboBoxSensorType4);
            groupBoxSensor.Controls.Add(textBoxSensorCode3);
            groupBoxSensor.Controls.Add(textBoxSensorName3);
            groupBoxSensor.Controls.Add(comboBoxSensorType3);
            groupBoxSensor.Controls.Add(textBoxSensorCode2);
            groupBoxSensor.Controls.Add(textBoxSensorName2);
            groupBoxSensor.Controls.Add(comboBoxSensorType2);
            groupBoxSensor.Controls.Add(buttonSensorRead);
            groupBoxSensor.Controls.Add(textBoxSensorCode1);
            groupBoxSensor.Controls.Add(labelSensor1Code);
            groupBoxSensor.Controls.Add(textBoxSensorName1);
            groupBoxSensor.Controls.Add(labelSensor1Name);
            groupBoxSensor.Controls.Add(labelSensorType);
            groupBoxSensor.Controls.Add(comboBoxSensorType1);
            groupBoxSensor.Location = new System.Drawing.Point(6, 87);
            groupBoxSensor.Name = "groupBoxSensor";
            groupBoxSensor.Size = new System.Drawing.Size(659, 246);
            groupBoxSensor.TabIndex = 11;
            groupBoxSensor.TabStop = false;
            groupBoxSensor.Text = "Датчики";
            // 
            // labelSensor1Code
            // 
            labelSensor1Code.AutoSize = true;
            labelSensor1Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelSensor1Code.Location = new System.Drawing.Point(579, 21);
            labelSensor1Code.Name = "labelSensor1Code";
            labelSensor1Code.Size = new System.Drawing.Size(65, 13);
            labelSensor1Code.TabIndex = 5;
            labelSensor1Code.Text = "Привязка";
            // 
            // textBoxSensorName1
            // 
            textBoxSensorName1.Location = new System.Drawing.Point(302, 38);
            textBoxSensorName1.MaxLength = 24;
            textBoxSensorName1.Name = "textBoxSensorName1";
            textBoxSensorName1.Size = new System.Drawing.Size(270, 20);
            textBoxSensorName1.TabIndex = 7;
            textBoxSensorName1.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // labelSensor1Name
            // 
            labelSensor1Name.AutoSize = true;
            labelSensor1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelSensor1Name.Location = new System.Drawing.Point(307, 21);
            labelSensor1Name.Name = "labelSensor1Name";
            labelSensor1Name.Size = new System.Drawing.Size(65, 13);
            labelSensor1Name.TabIndex = 4;
            labelSensor1Name.Text = "Название";
            // 
            // labelSensorType
            // 
            labelSensorType.AutoSize = true;
            labelSensorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelSensorType.Location = new System.Drawing.Point(35, 21);
            labelSensorType.Name = "labelSensorType";
            labelSensorType.Size = new System.Drawing.Size(80, 13);
            labelSensorType.TabIndex = 3;
            labelSensorType.Text = "Тип датчика";
            // 
            // comboBoxSensorType1
            // 
            comboBoxSensorType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSensorType1.FormattingEnabled = true;
            comboBoxSensorType1.Location = new System.Drawing.Point(38, 38);
            comboBoxSensorType1.Name = "comboBoxSensorType1";
            comboBoxSensorType1.Size = new System.Drawing.Size(254, 21);
            comboBoxSensorType1.TabIndex = 6;
            comboBoxSensorType1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBoxSensorType_DrawItem);
            comboBoxSensorType1.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxSensorType1.DropDownClosed += new System.EventHandler(comboBoxSensorType_DropDownClosed);
            comboBoxSensorType1.Enter += new System.EventHandler(controlSensor_Enter);
            // 
            // checkBoxNotify
            // 
            checkBoxNotify.AutoSize = true;
            checkBoxNotify.Location = new System.Drawing.Point(2, 30);
            checkBoxNotify.Name = "checkBoxNotify";
            checkBoxNotify.Size = new System.Drawing.Size(233, 17);
            checkBoxNotify.TabIndex = 6;
            checkBoxNotify.Text = "Уведомлять пользователей при тревоге";
            checkBoxNotify.UseVisualStyleBackColor = true;
            checkBoxNotify.CheckedChanged += new System.EventHandler(checkBoxNotify_CheckedChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(Margins, 17);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(42, 13);
            label3.TabIndex = 21;
            label3.Text = "Режим";
            // 
            // comboBoxMode
            // 
            comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMode.FormattingEnabled = true;
            comboBoxMode.Items.AddRange(new object[] { "Выключена", "Включена", "Включена всегда (24 часа)" });
            comboBoxMode.Location = new System.Drawing.Point(58, 14);
            comboBoxMode.Name = "comboBoxMode";
            comboBoxMode.Size = new System.Drawing.Size(182, 21);
            comboBoxMode.TabIndex = 20;
            comboBoxMode.DropDown += new System.EventHandler(comboBox_DropDown);
            comboBoxMode.SelectedIndexChanged += new System.EventHandler(comboBoxMode_SelectedIndexChanged);
            comboBoxMode.DropDownClosed += new System.EventHandler(comboBox_DropDownClosed);
            // 
            // UserControlIp7WirelessZone
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(label3);
            Controls.Add(comboBoxMode);
            Controls.Add(panelControl);
            Name = "UserControlIp7WirelessZone";
            Size = new System.Drawing.Size(685, 529);
            groupBoxOutputs.ResumeLayout(false);
            groupBoxOutputs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTime4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTime1)).EndInit();
            panelControl.ResumeLayout(false);
            panelControl.PerformLayout();
            groupBoxSensor.ResumeLayout(false);
            groupBoxSensor.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Designer fields; the row controls are also reached through Controls lookups that build
        /// names from a row number.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button buttonSensorDelete;
        private System.Windows.Forms.TextBox textBoxSensorCode6;
        private System.Windows.Forms.TextBox textBoxSensorName6;
        private System.Windows.Forms.ComboBox comboBoxSensorType6;
        private System.Windows.Forms.TextBox textBoxSensorCode5;
        private System.Windows.Forms.CheckBox checkBoxDelay;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox textBoxMsg;
        private System.Windows.Forms.CheckBox checkBoxNotify1;
        private System.Windows.Forms.TextBox textBoxSensorName5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBoxOutputs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxOut2Permanent;
        private NumericUpDownTime numericUpDownTime2;
        private System.Windows.Forms.ComboBox comboBoxOut2;
        private System.Windows.Forms.CheckBox checkBoxOut1Permanent;
        private NumericUpDownTime numericUpDownTime1;
        private System.Windows.Forms.ComboBox comboBoxOut1;
        private System.Windows.Forms.ComboBox comboBoxSensorType5;
        private System.Windows.Forms.TextBox textBoxSensorCode4;
        private System.Windows.Forms.TextBox textBoxSensorName4;
        private System.Windows.Forms.ComboBox comboBoxSensorType4;
        private System.Windows.Forms.TextBox textBoxSensorCode3;
        private System.Windows.Forms.TextBox textBoxSensorName3;
        private System.Windows.Forms.ComboBox comboBoxSensorType3;
        private System.Windows.Forms.TextBox textBoxSensorCode2;
        private System.Windows.Forms.TextBox textBoxSensorName2;
        private System.Windows.Forms.ComboBox comboBoxSensorType2;
        private System.Windows.Forms.Button buttonSensorRead;
        private System.Windows.Forms.TextBox textBoxSensorCode1;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.GroupBox groupBoxSensor;
        private System.Windows.Forms.Label labelSensor1Code;
        private System.Windows.Forms.TextBox textBoxSensorName1;
        private System.Windows.Forms.Label labelSensor1Name;
        private System.Windows.Forms.Label labelSensorType;
        private System.Windows.Forms.ComboBox comboBoxSensorType1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxOut4Permanent;
        private NumericUpDownTime numericUpDownTime4;
        private System.Windows.Forms.ComboBox comboBoxOut4;
        private System.Windows.Forms.CheckBox checkBoxOut3Permanent;
        private NumericUpDownTime numericUpDownTime3;
        private System.Windows.Forms.ComboBox comboBoxOut3;
        private System.Windows.Forms.CheckBox checkBoxNotify5;
        private System.Windows.Forms.CheckBox checkBoxNotify4;
        private System.Windows.Forms.CheckBox checkBoxNotify3;
        private System.Windows.Forms.CheckBox checkBoxNotify2;
        private System.Windows.Forms.CheckBox checkBoxNotify;

        #endregion
    }
}
