/*
 * Shows ten radio remote slots (name, code, type) plus the actions of remote buttons 3 and 4, and
 * moves them between the screen, the device (IproDevice Remotes parameters) and XML. Slot controls
 * are reached by name, "textBox" + i, "textBoxName" + i, "labelRm" + i and "radioButton" + i, so a
 * slot number i picks one row of the layout. Each filled code also puts its first seven characters
 * into the shared Globals.RfCodes list; clearing a slot takes them out again. Read and SetXml look
 * up the chosen output in the array handed over by SetOutputs, so SetOutputs is called before
 * them. Write and Read take the device as an argument, while the stored device serves only the
 * single-slot learning button.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    /// <summary>
    /// Модуль радиобрелков
    /// </summary>
    public partial class UserControlIp7Remotes : UserControl, InterfaceModule
    {
        /// <summary>
        /// Количество
        /// </summary>
        private const int REMOTES_COUNT = 10;

        /// <summary>
        /// Output chosen for button 3, or null for none; set by the comboBoxOut3 handler, Read and
        /// SetXml, and read by Write and GetXml for its Type, Device and Channel.
        /// </summary>
        private ClassOutputs OutputSelected3 = null;
        private ClassOutputs OutputSelected4 = null;

        /// <summary>
        /// Array from SetOutputs, in the same order as the items of comboBoxOut3 and comboBoxOut4,
        /// so combo index i stands for Output[i].
        /// </summary>
        ClassOutputs[] Output = null;

        /// <summary>
        /// Kept from the constructor and used only by buttonRead_Click; Write and Read work on the
        /// device passed to them.
        /// </summary>
        private IproDevice dev;

        /// <summary>
        /// Конструктор
        /// </summary>
        public UserControlIp7Remotes(IproDevice dev, bool use4button, bool useZoneGroup)
            : base()
        {
            // Must run first, because every step below touches designer-created controls.
            InitializeComponent();
            Dock = DockStyle.Top;

            // Both extra button groups are shown or hidden together by the single flag.
            groupBoxButton3.Visible = groupBoxButton4.Visible = use4button;

            if (!useZoneGroup)
            {
                // Removing index 2 twice drops the two zone-group items: after the first removal
                // the former index 3 moves to 2. Only indices 0 and 1 remain, so the single-byte
                // branch of Write is then never taken.
                comboBoxAction3.Items.RemoveAt(2);
                comboBoxAction3.Items.RemoveAt(2);
                comboBoxAction4.Items.RemoveAt(2);
                comboBoxAction4.Items.RemoveAt(2);
            }

            // Wheel events on these four controls are marked handled, so scrolling the page does
            // not change their values.
            numericUpDown3.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut3.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDown4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);

            // Clear does not use dev, so it can run before dev is assigned.
            Clear();
            this.dev = dev;
        }

        private void DoNothing_MouseWheel(object sender, EventArgs e)
        { // блокирование вращения колёсиком мыши при прокрутке окна программы
            // WinForms passes HandledMouseEventArgs for wheel messages; setting Handled keeps the
            // control from applying the wheel step.
            HandledMouseEventArgs hme = (HandledMouseEventArgs)e;
            hme.Handled = true;
        }

        /// <summary>
        /// Номер выбранного брелка, или -1 если ни один не выбран
        /// </summary>
        public int SelectedItem
        {
            get
            {
                // Checks radioButton1 to radioButton10 by name and returns the first checked one;
                // the buttons share one container, so at most one is checked. Clear checks slot 1,
                // so after construction the result is 1 to 10.
                for (int i = 1; i <= REMOTES_COUNT; i++)
                    if (((RadioButton)Controls["radioButton" + i]).Checked)
                        return i;
                return -1;
            }
        }

        /// <summary>
        /// The index of each entry is the type byte exchanged with the device: Set and Read index
        /// this array by that byte and GetRemoteType maps a label back. The empty last entry (index
        /// 5) matches a cleared label.
        /// </summary>
        readonly string[] RemoteTypes = { "EV1527", "PT2262", "HCS200", "HCS300", "HCS400", "" };

        /// <summary>
        /// Maps a slot's label text back to its type byte, e.g. "HCS200" gives 2 and an empty label
        /// gives 5; text found nowhere gives 0.
        /// </summary>
        private byte GetRemoteType(int id)
        {
            for (int i = 0; i < RemoteTypes.Length; i++)
            {
                if (Controls["labelRm" + id].Text == RemoteTypes[i])
                    return (byte)i;
            }
            return 0;
        }

        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            for (int i = 1; i <= REMOTES_COUNT; i++)
            {
                // Before wiping a filled slot, its seven-character prefix is removed from
                // Globals.RfCodes, e.g. "12-34-56-78" removes "12-34-5".
                if (Controls["textBox" + i].Text != null && Controls["textBox" + i].Text != "")
                {
                    Globals.RfCodes.Remove(Controls["textBox" + i].Text.Substring(0, 7));
                }
                Controls["labelRm" + i].Text = "";
                Controls["textBox" + i].Text = "";
                // Control colour marks an empty slot; Set, Read and SetXml paint filled slots
                // green.
                Controls["textBox" + i].BackColor = SystemColors.Control;
                Controls["textBoxName" + i].Text = "";
            }
            // Puts the selection back on slot 1.
            radioButton1.Checked = true;
            checkBoxOut3.Checked = false;
            checkBoxOut4.Checked = false;
            // The output combos are empty until SetOutputs fills them, and selecting index 0 of an
            // empty list would throw. Their handler is bound to DropDownClosed, so setting
            // SelectedIndex here does not change OutputSelected3 or OutputSelected4.
            if (comboBoxOut3.Items.Count > 0) comboBoxOut3.SelectedIndex = 0;
            if (comboBoxOut4.Items.Count > 0) comboBoxOut4.SelectedIndex = 0;
            // Setting the action index can raise SelectedIndexChanged, which sets the output
            // group's Enabled; the two lines after it disable both groups in any case.
            comboBoxAction3.SelectedIndex = 0;
            comboBoxAction4.SelectedIndex = 0;

            groupBoxOut3.Enabled = false;
            groupBoxOut4.Enabled = false;
        }

        /// <summary>
        /// Значения по умолчанию
        /// </summary>
        public void Defaults()
        {
            // Starts from a full Clear and then names each slot "Пульт 1" to "Пульт 10".
            Clear();
            for (int i = 1; i <= REMOTES_COUNT; i++)
            {
                Controls["textBoxName" + i].Text = "Пульт " + i;
            }
        }

        /// <summary>
        /// Nothing in this module depends on the board revision.
        /// </summary>
        public void SetBoardRevision(string rev)
        { }

        /// <summary>
        /// Очистка выбранной позиции
        /// </summary>
        public void Clear(int pos)
        {
            // Does for one slot what one pass of the Clear loop does, leaving the selection and
            // button settings untouched.
            if (Controls["textBox" + pos].Text != null && Controls["textBox" + pos].Text != "")
            {
                Globals.RfCodes.Remove(Controls["textBox" + pos].Text.Substring(0, 7));
            }
            Controls["labelRm" + pos].Text = "";
            Controls["textBox" + pos].Text = "";
            Controls["textBox" + pos].BackColor = SystemColors.Control;
            Controls["textBoxName" + pos].Text = "";
        }

        /// <summary>
        /// Код брелка в выбранную ячейку
        /// </summary>
        /// <param name="code">Код</param>
        public void Set(byte type, byte[] code)
        {
            // Reverse works on the caller's array in place; Resize then pads or cuts to four
            // bytes. Example: {0x01,0x02,0x03} becomes {0x03,0x02,0x01,0x00}, shown below as
            // "03-02-01-00".
            Array.Reverse(code);
            Array.Resize(ref code, 4);

            // Whatever code the selected slot held before is dropped from Globals.RfCodes before
            // the new one is registered.
            if (Controls["textBox" + SelectedItem].Text != null && Controls["textBox" + SelectedItem].Text != "")
            {
                Globals.RfCodes.Remove(Controls["textBox" + SelectedItem].Text.Substring(0, 7));
            }
            // The type byte indexes RemoteTypes directly, so it must be below its length.
            Controls["labelRm" + SelectedItem].Text = RemoteTypes[type];
            Controls["textBox" + SelectedItem].Text = BitConverter.ToString(code);
            Controls["textBox" + SelectedItem].BackColor = System.Drawing.Color.Green;
            // Registers the new prefix, e.g. "03-02-0" for "03-02-01-00".
            Globals.RfCodes.Add(Controls["textBox" + SelectedItem].Text.Substring(0, 7));
        }

        /// <summary>
        /// This module supplies no outputs of its own.
        /// </summary>
        public System.Collections.Generic.List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        /// <summary>
        /// Установить список выходов
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            // Index 0 is used for a combo when no earlier selection matches.
            int selectedIndex = 0;
            int selectedIndex2 = 0;
            comboBoxOut3.Items.Clear();
            comboBoxOut4.Items.Clear();

            // Both combos get the same names in the same order, which keeps combo index i equal to
            // Output[i].
            for (int i = 0; i < outputs.Length; i++)
            {
                comboBoxOut3.Items.Add(outputs[i].Name);

                // The earlier selection is matched by Type, Device and Channel rather than by
                // reference, since the new array may hold new objects; with several matches the
                // last one wins.
                if (OutputSelected3 != null && outputs[i].Type == OutputSelected3.Type && outputs[i].Device == OutputSelected3.Device && outputs[i].Channel == OutputSelected3.Channel)
                    selectedIndex = i;

                comboBoxOut4.Items.Add(outputs[i].Name);

                if (OutputSelected4 != null && outputs[i].Type == OutputSelected4.Type && outputs[i].Device == OutputSelected4.Device && outputs[i].Channel == OutputSelected4.Channel)
                    selectedIndex2 = i;
            }

            comboBoxOut3.SelectedIndex = selectedIndex;
            comboBoxOut4.SelectedIndex = selectedIndex2;
            // The array is stored only after both combos are filled.
            Output = outputs;
        }

        /// <summary>
        /// Записать данные в прибор
        /// </summary>
        public bool Write(IproDevice dev)
        {
            System.Collections.Generic.List<byte> data;

            bool Success = true;
            try
            {
                // Each slot is sent as three parameters of the Remotes group: sub-parameter 2 the
                // type byte, 0 the name, 1 the four code bytes.
                for (int i = 1; i <= REMOTES_COUNT; i++)
                {
                    data = new System.Collections.Generic.List<byte>() { GetRemoteType(i) };
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, i, 2, data.ToArray());

                    // The trimmed name is encoded in Windows code page 1251 and ends with a zero
                    // byte, which Read uses to cut the string.
                    data = new System.Collections.Generic.List<byte>(Encoding.GetEncoding(1251).GetBytes(Controls["textBoxName" + i].Text.Trim()));
                    data.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, i, 0, data.ToArray());

                    data = new System.Collections.Generic.List<byte>();
                    // Takes two hex digits at offsets 0, 3, 6 and 9 of the "XX-XX-XX-XX" text,
                    // e.g. "03-02-01-00" gives {0x03,0x02,0x01,0x00}; an empty slot sends four
                    // zeros, which Read treats as empty.
                    for (int j = 0; j < 4; ++j)
                    {
                        if (Controls["textBox" + i].Text.Length > 0)
                            data.Add(Convert.ToByte(Controls["textBox" + i].Text.Trim().Substring(j * 3, 2), 16));
                        else
                            data.Add(0);
                    }
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, i, 1, data.ToArray());
                }

                data = new System.Collections.Generic.List<byte>();

                // Actions 0 and 1 send a six-byte output record; actions 2 and 3 send one byte,
                // SelectedIndex - 1, so 2 becomes 1 and 3 becomes 2.
                if (comboBoxAction3.SelectedIndex < 2)
                {
                    if (OutputSelected3 == null || comboBoxAction3.SelectedIndex == 0)
                    {
                        // Six zero bytes stand for no output, for action 0 and also when no output
                        // is chosen.
                        data.AddRange(new byte[6]);
                    }
                    else
                    {
                        // Record layout: 0, output type, device, channel, then duration low byte
                        // and high byte.
                        data.Add(0);
                        data.Add((byte)OutputSelected3.Type);
                        data.Add((byte)OutputSelected3.Device);
                        data.Add((byte)OutputSelected3.Channel);

                        // Switch mode is encoded as duration 0; otherwise the seconds (0 to 250)
                        // go out little-endian, e.g. 250 gives FA 00.
                        int t = checkBoxOut3.Checked ? 0 : (int)numericUpDown3.Value;
                        data.Add((byte)t);
                        data.Add((byte)(t >> 8));
                    }
                }
                else
                {
                    data.Add((byte)(comboBoxAction3.SelectedIndex - 1));
                }

                // The combined parameter 4 is tried first; if SetParameter returns false, the same
                // bytes go to parameter 14 and, for a six-byte record, the output, channel and
                // duration go separately to parameters 10, 12 and 16.
                if (!dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 4, data.ToArray()))
                {
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 14, data.ToArray());
                    if (data.Count >= 6)
                    {
                        // Builds one flat output number: type byte 0 keeps the device, 1 adds
                        // OutWrCount, any other adds OutWrCount + OutRfCount. With OutWrCount 4
                        // and OutRfCount 8, type 1 device 3 gives 7 and type 2 device 2 gives 14;
                        // an all-zero record gives 0. Read undoes this split.
                        dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 10, new byte[] { (byte)(data[1] == 0 ? data[2] : (data[1] == 1 ? data[2] + dev.OutWrCount : data[2] + dev.OutWrCount + dev.OutRfCount)) });
                        dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 12, new byte[] { (byte)data[3] });
                        dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 16, new byte[] { data[4], data[5] });
                    }
                }

                // Button 4 is packed the same way; its parameters are 5, then 15, 11, 13 and 17.
                data = new System.Collections.Generic.List<byte>();

                if (comboBoxAction4.SelectedIndex < 2)
                {
                    if (OutputSelected4 == null || comboBoxAction4.SelectedIndex == 0)
                    {
                        data.AddRange(new byte[6]);
                    }
                    else
                    {
                        data.Add(0);
                        data.Add((byte)OutputSelected4.Type);
                        data.Add((byte)OutputSelected4.Device);
                        data.Add((byte)OutputSelected4.Channel);

                        int t = checkBoxOut4.Checked ? 0 : (int)numericUpDown4.Value;
                        data.Add((byte)t);
                        data.Add((byte)(t >> 8));
                    }
                }
                else
                {
                    data.Add((byte)(comboBoxAction4.SelectedIndex - 1));
                }

                if (!dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 5, data.ToArray()))
                {
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 15, data.ToArray());
                    if (data.Count >= 6)
                    {
                        dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 11, new byte[] { (byte)(data[1] == 0 ? data[2] : (data[1] == 1 ? data[2] + dev.OutWrCount : data[2] + dev.OutWrCount + dev.OutRfCount)) });
                        dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 13, new byte[] { (byte)data[3] });
                        dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 17, new byte[] { data[4], data[5] });
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception stops the remaining writes; parameters already sent stay on the
                // device and false is returned.
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + e.Message);
                Success = false;
            }
            return Success;
        }

        /// <summary>
        /// Прочитать данные из прибора
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] data;
            bool Success = true;
            // These hold the decoded button setting; where a parameter is missing they keep their
            // start values, and position 0 leads to "not used".
            ClassOutputs.OutType type = ClassOutputs.OutType.Wired;
            int position = 0;
            int manual = 0;
            int selected = 0;
            int duration = 0;

            // Clearing first removes the old prefixes from Globals.RfCodes, so slots the device
            // does not return stay empty.
            Clear();

            try
            {
                string str;
                for (int id = 1; id <= REMOTES_COUNT; id++)
                {
                    // A null name means the device has no such slot; its name box and radio button
                    // are disabled, otherwise enabled again.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, id, 0)) != null)
                    {
                        str = Encoding.GetEncoding(1251).GetString(data);
                        // Without a zero byte the last byte is dropped; with one the text is cut
                        // at the first zero, e.g. "Пульт 1" followed by zeros gives "Пульт 1".
                        if (str.IndexOf('\0') < 0)
                            Controls["textBoxName" + id].Text = str.Substring(0, data.Length - 1);
                        else
                            Controls["textBoxName" + id].Text = str.Substring(0, str.IndexOf('\0'));
                        Controls["textBoxName" + id].Enabled = true;
                        Controls["radioButton" + id].Enabled = true;
                    }
                    else
                    {
                        Controls["textBoxName" + id].Enabled = false;
                        Controls["radioButton" + id].Enabled = false;
                    }

                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, id, 1)) != null)
                    {
                        // A code is shown only if some byte is non-zero; all zeros, as Write sends
                        // for an empty slot, leaves the slot empty. Example {0x03,0x02,0x01,0x00}
                        // shows "03-02-01-00".
                        for (int i = 0; i < data.Length; ++i)
                            if (data[i] != 0)
                            {
                                Controls["textBox" + id].Text = BitConverter.ToString(data);
                                Controls["textBox" + id].BackColor = System.Drawing.Color.Green;
                                Globals.RfCodes.Add(Controls["textBox" + id].Text.Substring(0, 7));
                                break;
                            }
                    }

                    // The type is fetched only for filled slots, so empty ones keep an empty
                    // label, which GetRemoteType turns into 5 on the next Write.
                    if (Controls["textBox" + id].Text != "")
                    {
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, id, 2)) != null)
                        {
                            Controls["labelRm" + id].Text = RemoteTypes[data[0]];
                        }
                    }
                }

                // First byte 0 means a six-byte output record; any other value is a zone-group
                // action, and adding 1 gives the combo index (1 gives 2, 2 gives 3), the inverse
                // of Write.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 4)) != null)
                {
                    if (data[0] == 0)
                    {
                        type = (ClassOutputs.OutType)data[1];
                        position = data[2];
                        selected = data[3];
                        // Duration is read little-endian from bytes 4 and 5.
                        duration = BitConverter.ToUInt16(data, 4);
                    }
                    else
                    {
                        manual = data[0] + 1;
                    }
                }
                else
                {
                    // Fallback path: the flat output number is split by ranges. With OutWrCount 4
                    // and OutRfCount 8: 0 gives no output, 3 gives Wired 3, 7 gives Wireless 3 and
                    // 14 gives Group 2.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 10)) != null)
                    {
                        if (data[0] == 0)
                        {
                            position = 0;
                        }
                        else if (data[0] <= dev.OutWrCount)
                        {
                            type = ClassOutputs.OutType.Wired;
                            position = data[0];
                        }
                        else if (data[0] <= dev.OutWrCount + dev.OutRfCount)
                        {
                            type = ClassOutputs.OutType.Wireless;
                            position = data[0] - dev.OutWrCount;
                        }
                        else
                        {
                            type = ClassOutputs.OutType.Group;
                            position = data[0] - (dev.OutWrCount + dev.OutRfCount);
                        }
                    }

                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 12)) != null)
                    {
                        selected = data[0];
                    }

                    // The first byte of parameter 14 becomes manual; zero leaves the output path
                    // in charge.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 14)) != null)
                    {
                        manual = data[0];
                    }

                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 16)) != null)
                    {
                        duration = BitConverter.ToUInt16(data, 0);
                    }
                }

                // Order of choice: a manual action first, then position 0 as "not used", otherwise
                // the stored output.
                if (manual > 0)
                {
                    comboBoxAction3.SelectedIndex = manual;
                }
                else if (position == 0)
                {
                    OutputSelected3 = null;
                    comboBoxAction3.SelectedIndex = 0;
                    comboBoxOut3.SelectedIndex = 0;
                    numericUpDown3.Value = 0;
                    checkBoxOut3.Checked = false;
                }
                else
                {
                    comboBoxAction3.SelectedIndex = 1;
                    // A temporary output from position, channel and type is compared with each
                    // entry of Output through ClassOutputs.Equals; on a match the list object
                    // replaces it and the combo, duration and switch follow. Without a match the
                    // combo keeps its index while OutputSelected3 holds the temporary object.
                    OutputSelected3 = new ClassOutputs(position, selected, type, "");
                    for (int i = 0; i < Output.Length; i++)
                    {
                        if (Output[i].Equals(OutputSelected3))
                        {
                            OutputSelected3 = Output[i];
                            comboBoxOut3.SelectedIndex = i;
                            numericUpDown3.Value = duration;
                            // Duration 0 turns the switch on, mirroring Write, which sends 0 in
                            // switch mode.
                            checkBoxOut3.Checked = (duration == 0) ? true : false;
                            break;
                        }
                    }
                }

                // Only position and manual are reset before button 4; type, selected and duration
                // change only where button 4 parameters are present.
                position = 0;
                manual = 0;

                // Same decoding for button 4, using parameter 5, or 11, 13, 15 and 17 as fallback.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 5)) != null)
                {
                    if (data[0] == 0)
                    {
                        type = (ClassOutputs.OutType)data[1];
                        position = data[2];
                        selected = data[3];
                        duration = BitConverter.ToUInt16(data, 4);
                    }
                    else
                    {
                        manual = data[0] + 1;
                    }
                }
                else
                {
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 11)) != null)
                    {
                        if (data[0] == 0)
                        {
                            position = 0;
                        }
                        else if (data[0] <= dev.OutWrCount)
                        {
                            type = ClassOutputs.OutType.Wired;
                            position = data[0];
                        }
                        else if (data[0] <= dev.OutWrCount + dev.OutRfCount)
                        {
                            type = ClassOutputs.OutType.Wireless;
                            position = data[0] - dev.OutWrCount;
                        }
                        else
                        {
                            type = ClassOutputs.OutType.Group;
                            position = data[0] - (dev.OutWrCount + dev.OutRfCount);
                        }
                    }

                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 13)) != null)
                    {
                        selected = data[0];
                    }

                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 15)) != null)
                    {
                        manual = data[0];
                    }

                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 17)) != null)
                    {
                        duration = BitConverter.ToUInt16(data, 0);
                    }
                }

                if (manual > 0)
                {
                    comboBoxAction4.SelectedIndex = manual;
                }
                else if (position == 0)
                {
                    OutputSelected4 = null;
                    comboBoxAction4.SelectedIndex = 0;
                    comboBoxOut4.SelectedIndex = 0;
                    numericUpDown4.Value = 0;
                    checkBoxOut4.Checked = false;
                }
                else
                {
                    comboBoxAction4.SelectedIndex = 1;
                    OutputSelected4 = new ClassOutputs(position, selected, type, "");
                    for (int i = 0; i < Output.Length; i++)
                    {
                        if (Output[i].Equals(OutputSelected4))
                        {
                            OutputSelected4 = Output[i];
                            comboBoxOut4.SelectedIndex = i;
                            numericUpDown4.Value = duration;
                            checkBoxOut4.Checked = (duration == 0) ? true : false;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception stops the rest of the reading and returns false; controls filled
                // so far keep their values.
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + e.Message);
                Success = false;
            }
            return Success;
        }

        /// <summary>
        /// Записать данные раздела XML
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            // Writes a section named by strXml holding sections remote-1 to remote-10, then
            // button-3 and button-4; SetXml reads this layout back.
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            for (int i = 1; i <= REMOTES_COUNT; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "remote-" + i);
                // Name, code text and type label are stored as shown on screen, so the code keeps
                // its "XX-XX-XX-XX" form.
                xml.WriteParam(writer, "param", "name", Controls["textBoxName" + i].Text);
                xml.WriteParam(writer, "param", "code", Controls["textBox" + i].Text);
                xml.WriteParam(writer, "param", "type", Controls["labelRm" + i].Text);
                writer.WriteEndElement();
            }

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "button-3");
            xml.WriteParam(writer, "param", "mode", comboBoxAction3.SelectedIndex.ToString());
            // The output subsection is written only for actions 0 and 1; zone-group actions store
            // only the mode.
            if (comboBoxAction3.SelectedIndex < 2)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output");

                // Zeros stand for no output; SetXml treats device 0 as "not used".
                if (OutputSelected3 == null || comboBoxAction3.SelectedIndex == 0)
                {
                    xml.WriteParam(writer, "param", "type", "0");
                    xml.WriteParam(writer, "param", "device", "0");
                    xml.WriteParam(writer, "param", "channel", "0");
                }
                else
                {
                    xml.WriteParam(writer, "param", "type", ((int)OutputSelected3.Type).ToString());
                    xml.WriteParam(writer, "param", "device", OutputSelected3.Device.ToString());
                    xml.WriteParam(writer, "param", "channel", OutputSelected3.Channel.ToString());
                }

                // Switch mode is stored as duration 0, otherwise the spinner value as text, e.g.
                // "5".
                xml.WriteParam(writer, "param", "duration", (checkBoxOut3.Checked ? 0 : numericUpDown3.Value).ToString());

                writer.WriteEndElement();
            }

            // Closes the button-3 section.
            writer.WriteEndElement();

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "button-4");
            xml.WriteParam(writer, "param", "mode", comboBoxAction4.SelectedIndex.ToString());
            if (comboBoxAction4.SelectedIndex < 2)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output");

                if (OutputSelected4 == null || comboBoxAction4.SelectedIndex == 0)
                {
                    xml.WriteParam(writer, "param", "type", "0");
                    xml.WriteParam(writer, "param", "device", "0");
                    xml.WriteParam(writer, "param", "channel", "0");
                }
                else
                {
                    xml.WriteParam(writer, "param", "type", ((int)OutputSelected4.Type).ToString());
                    xml.WriteParam(writer, "param", "device", OutputSelected4.Device.ToString());
                    xml.WriteParam(writer, "param", "channel", OutputSelected4.Channel.ToString());
                }

                xml.WriteParam(writer, "param", "duration", (checkBoxOut4.Checked ? 0 : numericUpDown4.Value).ToString());

                writer.WriteEndElement();
            }

            // Closes the button-4 section.
            writer.WriteEndElement();

            // Closes the outer section opened at the start.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Прочитать данные раздела XML
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            // Finds the child section named by strXml; if there is none, nothing on screen
            // changes.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            if (sectionNode == null) return;

            XmlNode node;
            for (int i = 1; i <= REMOTES_COUNT; i++)
            {
                node = xml.GetNode(sectionNode, "remote-" + i);
                Controls["textBoxName" + i].Text = xml.ReadParam(node, "name");
                Controls["labelRm" + i].Text = xml.ReadParam(node, "type");
                Controls["textBox" + i].Text = xml.ReadParam(node, "code");
                // Only codes longer than seven characters are registered in Globals.RfCodes and
                // painted green; shorter text keeps its current colour.
                if (Controls["textBox" + i].Text.Length > 7)
                {
                    Globals.RfCodes.Add(Controls["textBox" + i].Text.Substring(0, 7));
                    Controls["textBox" + i].BackColor = System.Drawing.Color.Green;
                }
            }

            XmlNode buttonNode = xml.GetNode(sectionNode, "button-3");

            // The stored mode goes straight into the action combo's index.
            comboBoxAction3.SelectedIndex = int.Parse(xml.ReadParam(buttonNode, "mode"));
            if (comboBoxAction3.SelectedIndex < 2)
            {
                node = xml.GetNode(buttonNode, "output");
                ClassOutputs.OutType type = (ClassOutputs.OutType)int.Parse(xml.ReadParam(node, "type"));
                int device = int.Parse(xml.ReadParam(node, "device"));
                int channel = int.Parse(xml.ReadParam(node, "channel"));
                // Device 0 means no output: the button is reset to "not used" even if the stored
                // mode was 1, though the duration below is still applied.
                if (device == 0)
                {
                    OutputSelected3 = null;
                    comboBoxAction3.SelectedIndex = 0;
                    comboBoxOut3.SelectedIndex = 0;
                    numericUpDown3.Value = 0;
                    checkBoxOut3.Checked = false;
                }
                else
                {
                    comboBoxAction3.SelectedIndex = 1;
                    OutputSelected3 = new ClassOutputs(device, channel, type, "");
                    // Same lookup as in Read, but only the combo is set here; duration and switch
                    // follow after the branch.
                    for (int i = 0; i < Output.Length; i++)
                    {
                        if (Output[i].Equals(OutputSelected3))
                        {
                            OutputSelected3 = Output[i];
                            comboBoxOut3.SelectedIndex = i;
                            break;
                        }
                    }
                }

                // Duration 0 turns the switch on, matching GetXml, which writes 0 in switch mode.
                int duration = int.Parse(xml.ReadParam(node, "duration"));
                numericUpDown3.Value = duration;
                checkBoxOut3.Checked = (duration == 0) ? true : false;
            }

            // Button 4 is read the same way as button 3.
            buttonNode = xml.GetNode(sectionNode, "button-4");
            comboBoxAction4.SelectedIndex = int.Parse(xml.ReadParam(buttonNode, "mode"));
            if (comboBoxAction4.SelectedIndex < 2)
            {
                node = xml.GetNode(buttonNode, "output");
                ClassOutputs.OutType type = (ClassOutputs.OutType)int.Parse(xml.ReadParam(node, "type"));
                int device = int.Parse(xml.ReadParam(node, "device"));
                int channel = int.Parse(xml.ReadParam(node, "channel"));
                if (device == 0)
                {
                    OutputSelected4 = null;
                    comboBoxAction4.SelectedIndex = 0;
                    comboBoxOut4.SelectedIndex = 0;
                    numericUpDown4.Value = 0;
                    checkBoxOut4.Checked = false;
                }
                else
                {
                    comboBoxAction4.SelectedIndex = 1;
                    OutputSelected4 = new ClassOutputs(device, channel, type, "");
                    for (int i = 0; i < Output.Length; i++)
                    {
                        if (Output[i].Equals(OutputSelected4))
                        {
                            OutputSelected4 = Output[i];
                            comboBoxOut4.SelectedIndex = i;
                            break;
                        }
                    }
                }

                int duration = int.Parse(xml.ReadParam(node, "duration"));
                numericUpDown4.Value = duration;
                checkBoxOut4.Checked = (duration == 0) ? true : false;
            }
        }

        // Обработка входа в контролы модуля брелков
        private void controlRemotes_Enter(object sender, EventArgs e)
        {
            // Выбранный номер
            int num = int.Parse(System.Text.RegularExpressions.Regex.Match(((Control)sender).Name, @"\d+$", System.Text.RegularExpressions.RegexOptions.RightToLeft).Value);

            // Установка выбранного номера
            ((RadioButton)Controls["radioButton" + num]).Checked = true;
        }

        // Обработка нажатия кнопки Удалить
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Empties whichever slot is currently selected.
            Clear(SelectedItem);
        }

        /// <summary>
        /// Чтение одной позиции
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Writing 1 to sub-parameter 0 comes before the dialog and writing 0 after it,
                // whether the dialog returns OK or not; if the first write returns false, no
                // dialog is shown.
                dev.Open();
                if (dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 0, new byte[] { 0x01 }))
                {
                    FormWaitingCode dlg = new FormWaitingCode("Нажмите на кнопку \"1\" пульта", 5, dev);

                    // On OK the type and code from the dialog go into the selected slot through
                    // Set.
                    if (dlg.ShowDialog() == DialogResult.OK)
                        Set(dlg.Type, dlg.Code);
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 0, new byte[] { 0x00 });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Чтение закончилось неудачно\r\n" + ex.Message);
            }
            finally
            {
                // The device is closed in every case, and errors from Close are ignored.
                try { dev.Close(); }
                catch { }
            }
        }

        private void comboBoxAction3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Output settings are editable only for action 1, output control.
            groupBoxOut3.Enabled = comboBoxAction3.SelectedIndex == 1;
        }

        private void comboBoxAction4_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupBoxOut4.Enabled = comboBoxAction4.SelectedIndex == 1;
        }

        /// <summary>
        /// Bound to DropDownClosed, so it runs when the user closes the list, not when code sets
        /// SelectedIndex.
        /// </summary>
        private void comboBoxOut3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as no output: duration and switch are disabled and the selection is
            // cleared.
            if (comboBoxOut3.SelectedIndex == 0)
            {
                numericUpDown3.Enabled = false;
                checkBoxOut3.Enabled = false;
                OutputSelected3 = null;
            }
            else
            {
                // Duration stays editable only while switch mode is off.
                numericUpDown3.Enabled = !checkBoxOut3.Checked;
                checkBoxOut3.Enabled = true;

                // Relies on the combo order matching Output, as set up by SetOutputs.
                if (Output != null && Output.Length > 0)
                    OutputSelected3 = Output[comboBoxOut3.SelectedIndex];
            }
        }

        /// <summary>
        /// Same logic as comboBoxOut3_SelectedIndexChanged, for button 4.
        /// </summary>
        private void comboBoxOut4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOut4.SelectedIndex == 0)
            {
                numericUpDown4.Enabled = false;
                checkBoxOut4.Enabled = false;
                OutputSelected4 = null;
            }
            else
            {
                numericUpDown4.Enabled = !checkBoxOut4.Checked;
                checkBoxOut4.Enabled = true;

                if (Output != null && Output.Length > 0)
                    OutputSelected4 = Output[comboBoxOut4.SelectedIndex];
            }
        }

        private void checkBoxOut3_CheckedChanged(object sender, EventArgs e)
        {
            // With the switch on, the duration is locked, and Write sends 0 instead.
            numericUpDown3.Enabled = !checkBoxOut3.Checked;
        }

        private void checkBoxOut4_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDown4.Enabled = !checkBoxOut4.Checked;
        }

        /// <summary>
        /// Prefixes for the error messages of Write and Read.
        /// </summary>
        public string strWrite { get { return "Передача кодов радиобрелков"; } }
        public string strRead { get { return "Считывание кодов радиобрелков"; } }
        /// <summary>
        /// Name of the XML section used by GetXml and SetXml.
        /// </summary>
        private string strXml { get { return "Remotes"; } }
    }
}
