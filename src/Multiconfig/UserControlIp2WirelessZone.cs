/*
 * Edits one wireless zone of the device: its mode, a delay flag, a notification flag, a zone
 * message, six sensor slots (type, name, radio code) and two output bindings with an on-time. Read
 * pulls each value from the device through GetParameter in the ZoneRf group. Each value is
 * addressed by zone id, slot (0 for the zone, 1 to 6 for sensors) and parameter number, and Write
 * pushes the same layout back through SetParameter. GetXml and SetXml mirror the same fields into
 * a named XML section. Read and SetXml look output bindings up in the list given to SetOutputs, so
 * that call must come first. Sensor codes shown in the text boxes are kept in step with
 * Globals.RfCodes by adding or removing their first seven characters whenever a code is set,
 * loaded or cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml;
using System.Drawing;

namespace Multiconfig
{
    /// <summary>
    /// Касается того участка в IP2 - Z1 - беспроводная зона.
    /// 
    /// </summary>
    public partial class UserControlIp2WirelessZone : UserControl, InterfaceModule
    {
        /// <summary>
        /// Number of output bindings; comboBoxOut, numericUpDownTime and checkBoxOut…Permanent
        /// controls are found by putting 1 to OUTPUT_COUNT into their names.
        /// </summary>
        const int OUTPUT_COUNT = 2;
        /// <summary>
        /// Number of sensor slots; slot i has radioButton i, comboBoxSensorType i,
        /// textBoxSensorName i and textBoxSensorCode i, looked up by name in groupBoxSensor.
        /// </summary>
        const int SENSOR_COUNT = 6;

        /// <summary>
        /// Passed to FormWaitingCode when a sensor code is being captured.
        /// </summary>
        const int Margins = 10;

        /// <summary>
        /// Zone number: part of every ZoneRf parameter address, of the read/write captions and of
        /// the XML section name.
        /// </summary>
        int id;
        IproDevice dev;
        /// <summary>
        /// Wireless sensor types in the same order as the items of every comboBoxSensorType, so a
        /// combo's SelectedIndex indexes straight into this list.
        /// </summary>
        List<Sensor> Sensors;
        /// <summary>
        /// For each sensor-type combo, the sensor name whose tooltip was last shown while its list
        /// was open; it keeps the tooltip from being shown again on every redraw of the same
        /// highlighted item.
        /// </summary>
        string[] TooltipSensor;

        /// <summary>
        /// Caption that opens Write's failure message, ending in the zone number.
        /// </summary>
        public string strWrite
        {
            get
            {
                return "Передача параметров беспроводной зоны " + id.ToString();
            }
        }
        /// <summary>
        /// Caption that opens Read's failure message, ending in the zone number.
        /// </summary>
        public string strRead
        {
            get
            {
                return "Считывание параметров беспроводной зоны " + id.ToString();
            }
        }
        // Уникальный идентификатор для сохранения и чтения в XML файл
        private string strXml
        {
            get
            {
                // Zone 3 yields "ZoneRf-3", which GetXml writes as the section name and SetXml
                // searches for.
                return "ZoneRf-" + id.ToString();
            }
        }

        // Номер выбранного радио зала от 1 до SENSOR_COUNT
        // Если не выбран ни один, то -1
        public int SelectedItem
        {
            get
            {
                // Scans radioButton1 to radioButton6 in order and returns the first checked one;
                // Clear checks radioButton1, so right after a Clear the result is 1.
                for (int i = 1; i <= SENSOR_COUNT; i++)
                    if ((this.groupBoxSensor.Controls["radioButton" + i.ToString()] as RadioButton).Checked) return (i);
                return (-1);
            }
        }

        /// <summary>
        /// Fixes every sensor tooltip at 500 by 300 pixels, the same rectangle tipButtons_Draw lays
        /// out.
        /// </summary>
        private void tipButtons_Popup(object sender, PopupEventArgs e)
        {
            e.ToolTipSize = new Size(500, 300);
        }

        /// <summary>
        /// The tooltip text is a sensor name shown by comboBoxSensorType_DrawItem; it is used here
        /// to look up the Sensor whose picture and description are drawn.
        /// </summary>
        private void tipButtons_Draw(object sender, DrawToolTipEventArgs e)
        {
            Sensor sensor = SensorList.GetFromName(Sensors, e.ToolTipText);

            // Если датчик не найден, то подсказка не рисуется
            if (sensor == null)
                return;
            System.Resources.ResourceManager Res = Properties.Resources.ResourceManager;
            // The sensor's Resource string names an image in the project resources; if nothing is
            // found under that name, the picture is skipped.
            Image tooltipImage  = (Image)Res.GetObject(sensor.Resource);

            e.DrawBackground();
            e.DrawBorder();
            Rectangle rect = new Rectangle(0, 0, 500, 300);
            Rectangle textRect = Rectangle.Inflate(rect, -5, -5);
            // The picture takes a 200-pixel-wide column inset 5 pixels from the edge, its height
            // scaled to keep the aspect ratio: a 400 by 300 image is drawn 200 by 150.
            textRect.Width = 200;
            if (tooltipImage != null) {
                textRect.Height = tooltipImage.Height * textRect.Width / tooltipImage.Width;
                e.Graphics.DrawImage(tooltipImage, textRect);
            } else
            {
                // With no picture the column keeps its width, so the description still starts at x
                // = 205.
                textRect.Height = 0;
            }
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;

                // The description fills the rest of the tooltip to the right of the picture
                // column: x from 205 to 500 (295 wide), starting at y = 5 and 295 high.
                Rectangle descrRect = new Rectangle(textRect.Right, textRect.Top, rect.Width - textRect.Right, rect.Height - 5);

                descrRect.Location = new Point(textRect.Right, textRect.Top);
                e.Graphics.FillRectangle(Brushes.White, descrRect);
                e.Graphics.DrawString(sensor.Description, e.Font, Brushes.Green, descrRect, sf);
            }
        }


        /// <summary>
        /// Current binding for each output slot (indexes 0 and 1); null means no output. Entries
        /// are taken from Output so that Equals finds them again and the combo index can be
        /// recovered.
        /// </summary>
        ClassOutputs[] OutputSelected = null;
        /// <summary>
        /// Outputs last passed to SetOutputs, in the same order as the items of comboBoxOut1 and
        /// comboBoxOut2; a combo at index 0 is treated throughout as no output.
        /// </summary>
        ClassOutputs[] Output = null;

        public UserControlIp2WirelessZone(IproDevice dev, int id)
        {
            InitializeComponent();

            this.Dock = DockStyle.Top;

            TooltipSensor = new string[SENSOR_COUNT];

            Sensors = new List<Sensor>();
            // Only wireless sensor types are offered.
            Sensors.AddRange(SensorList.GetList(Sensor.SensorType.Wireless));

            // Each sensor-type combo is filled with the Sensors names in list order, which keeps
            // combo index and Sensors index equal; item 0 is the default.
            for (int i = 1; i <= SENSOR_COUNT; i++)
            {
                (this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as ComboBox).Items.Clear();
                foreach (Sensor sensor in Sensors)
                    (this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as ComboBox).Items.Add(sensor.Name);
                (this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as ComboBox).SelectedIndex = 0;

                (this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as ComboBox).MouseWheel += DoNothing_MouseWheel;
                (this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as ComboBox).DrawMode = DrawMode.OwnerDrawFixed;
            }

            // The tooltip is owner-drawn so that tipButtons_Draw can show the sensor picture and
            // description instead of plain text.
            toolTip1 = new ToolTip();
            toolTip1.BackColor = Color.White;
            toolTip1.OwnerDraw = true;
            toolTip1.Popup += new PopupEventHandler(this.tipButtons_Popup);
            toolTip1.Draw += new DrawToolTipEventHandler(this.tipButtons_Draw);

            // Wheel events over these controls are swallowed, so scrolling the page does not
            // change their values.
            this.numericUpDownTime1.MouseWheel += DoNothing_MouseWheel;
            this.numericUpDownTime2.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxOut1.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxOut2.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxMode.MouseWheel += DoNothing_MouseWheel;

            // Must be allocated before Clear, which resets its entries.
            OutputSelected = new ClassOutputs[OUTPUT_COUNT + 2];
            Clear();
            // id and dev are assigned after Clear; Clear uses neither.
            this.id = id;
            this.dev = dev;
        }

        // Данный обработчик нужен для того, чтобы не срабатывал изменения значения в ComboBox при случайном движении колеса мыши
        private void DoNothing_MouseWheel(object sender, System.EventArgs e)
        {
            // Marking the wheel event as handled stops the control from changing its value.
            System.Windows.Forms.HandledMouseEventArgs hme = (HandledMouseEventArgs)e;
            hme.Handled = true;
        }

        /// <summary>
        /// Resets the whole zone: mode 0 (which disables panelControl), flags off, times 1, slot 1
        /// selected, every sensor slot blank with type index 0, and both outputs unbound.
        /// </summary>
        public void Clear()
        {
            comboBoxMode.SelectedIndex = 0;
            panelControl.Enabled = false;
            textBoxMsg.Text = "";
            checkBoxDelay.Checked = false;
            checkBoxNotify.Checked = false;
            checkBoxOut1Permanent.Checked = false;
            checkBoxOut2Permanent.Checked = false;
            numericUpDownTime1.Value = 1;
            numericUpDownTime2.Value = 1;
            radioButton1.Checked = true;
            for (int i= 1; i <= SENSOR_COUNT; i++)
            {
                // Before a code is blanked, its seven-character prefix is taken out of
                // Globals.RfCodes, so the set only holds prefixes of codes still shown; code
                // "0A-1B-2C-3D" removes "0A-1B-2".
                if (this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text != null && this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text != "")
                {
                    Globals.RfCodes.Remove(this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Substring(0, 7));
                }
                this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text = "";
                // SystemColors.Control marks an empty slot; Set and Read show codes on green.
                this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].BackColor = System.Drawing.SystemColors.Control;
                this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text = "";
                (this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as ComboBox).SelectedIndex = 0;
            }
            // Index 0 of each output combo is the no-output entry and goes with a null
            // OutputSelected.
            for (int i = 0; i < OUTPUT_COUNT; i++)
            {
                (this.groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = 0;
                OutputSelected[i] = null;
            }
        }
        /// <summary>
        /// Clears one sensor slot (1 to SENSOR_COUNT) and releases its code prefix from
        /// Globals.RfCodes the same way Clear does; the type drops back to item 0 and the name and
        /// code are blanked.
        /// </summary>
        public void Clear(int pos)
        {
            if (this.groupBoxSensor.Controls["textBoxSensorCode" + pos.ToString()].Text != null && this.groupBoxSensor.Controls["textBoxSensorCode" + pos.ToString()].Text != "")
            {
                Globals.RfCodes.Remove(this.groupBoxSensor.Controls["textBoxSensorCode" + pos.ToString()].Text.Substring(0, 7));
            }
            (this.groupBoxSensor.Controls["comboBoxSensorType" + pos.ToString()] as ComboBox).SelectedIndex = 0;
            this.groupBoxSensor.Controls["textBoxSensorName" + pos.ToString()].Text = "";
            this.groupBoxSensor.Controls["textBoxSensorCode" + pos.ToString()].Text = "";
            this.groupBoxSensor.Controls["textBoxSensorCode" + pos.ToString()].BackColor = System.Drawing.SystemColors.Control;
        }
        /// <summary>
        /// Runs Clear, then sets the message to "Беспроводная зона N", switches notifications on
        /// and names the slots "Датчик 1" to "Датчик 6".
        /// </summary>
        public void Defaults()
        { 
            Clear();
            textBoxMsg.Text = "Беспроводная зона " + id.ToString();
            checkBoxNotify.Checked = true;
            for (int i = 1; i <= SENSOR_COUNT; i++)
                this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text = "Датчик " + i.ToString();
        }

        /// <summary>
        /// Board revision has no effect on this control.
        /// </summary>
        public void SetBoardRevision(string rev)
        { 
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return (null);
        }

        /// <summary>
        /// Rebuilds the item lists of both output combos from outputs and keeps each current
        /// selection if an equal entry is still present; the array is then stored as Output for
        /// later lookups by Read, SetXml and the selection handler.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                int itemId = 0;
                (this.groupBoxOutputs.Controls["comboBoxOut" + i.ToString()] as System.Windows.Forms.ComboBox).Items.Clear();
                for (int j = 0; j < outputs.Length; j++)
                {
                    (this.groupBoxOutputs.Controls["comboBoxOut" + i.ToString()] as System.Windows.Forms.ComboBox).Items.Add(outputs[j].Name);
                    // The last equal entry wins; with none, itemId stays 0 and the combo falls
                    // back to the no-output item.
                    if (outputs[j].Equals(OutputSelected[i - 1]))
                        itemId = j;
                }
                (this.groupBoxOutputs.Controls["comboBoxOut" + i.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = itemId;

                // A binding with a nonzero Device that found no equal entry is reported to the
                // user and dropped, so Write then sends zeros for it; a binding with Device 5
                // missing from the new list produces a message naming output №5.
                if (OutputSelected[i - 1] != null && OutputSelected[i - 1].Device != 0 && itemId == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Был отключен беспроводной выход №" + OutputSelected[i - 1].Device.ToString()
                    + "\r\n\"" + OutputSelected[i - 1].Name + "\",\r\nиспользуемый во вкладке \"Беспроводные зоны\",\r\nпараметр \"Выход " + i.ToString() + "\"");
                    OutputSelected[i - 1] = null;
                }
            }
            Output = outputs;
        }

        public void Set(byte[] code)
        {
            // The received bytes are reversed in place before display, so {01,02,03,04} is shown
            // as "04-03-02-01"; the slot written is the one whose radio button is checked.
            Array.Reverse(code);
            // The old code's prefix is released first, so Globals.RfCodes does not keep one for a
            // replaced code.
            if (this.groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem.ToString()].Text != null && this.groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem.ToString()].Text != "")
            {
                Globals.RfCodes.Remove(this.groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem.ToString()].Text.Substring(0, 7));
            }
            this.groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem.ToString()].Text = BitConverter.ToString(code);
            this.groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem.ToString()].BackColor = System.Drawing.Color.Green;
            // Registers the first seven characters of the new text, "04-03-0" in the example
            // above.
            Globals.RfCodes.Add(this.groupBoxSensor.Controls["textBoxSensorCode" + SelectedItem.ToString()].Text.Substring(0, 7));
        }

        /// <summary>
        /// Maps a sensor type Id to its index in Sensors, and so in the type combos; an unknown Id
        /// yields 0, the first type.
        /// </summary>
        private int GetSensorIndex(int id)
        {
            for (int i = 0; i < Sensors.Count; i++)
            {
                if (Sensors[i].Id == id)
                    return (i);
            }
            return (0);
        }

        /// <summary>
        /// Loads every field from the device and returns false after showing a message if any step
        /// throws. Clear runs first, so a parameter for which GetParameter returns null keeps its
        /// cleared value.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] bytes;
            bool b = true;
            ClassOutputs.OutType outputType = ClassOutputs.OutType.Wired;
            int outputDevice = 0;
            int outputChannel = 0;
            int outputTime = 0;

            Clear();

            try
            {
                // Zone parameters use slot 0: number 0 is the mode index, 9 the delay flag (only
                // the value 1 counts as on), 7 the notifications (any nonzero value counts as on)
                // and 2 the message.
                if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 0)) != null) { comboBoxMode.SelectedIndex = bytes[0]; }
                if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 9)) != null) { checkBoxDelay.Checked = (bytes[0] == 1); }
                if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 7)) != null) { checkBoxNotify.Checked = (bytes[0] != 0); }
                if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 2)) != null)
                {
                    // Text is code page 1251 ended by a zero byte, and only the part before the
                    // first zero is shown; bytes with no zero make Substring throw, which ends the
                    // read as failed.
                    String str = System.Text.Encoding.GetEncoding(1251).GetString(bytes);
                    textBoxMsg.Text = str.Substring(0, str.IndexOf('\0'));
                }
                for (int i = 1; i <= SENSOR_COUNT; i++)
                {
                    // Sensor slot i, parameter 0, is the sensor type Id as a 16-bit value read
                    // with BitConverter, mapped back to a combo index through GetSensorIndex.
                    if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 0)) != null) { (this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = GetSensorIndex(BitConverter.ToUInt16(bytes, 0)); }
                    if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 1)) != null)
                    {
                        String str = System.Text.Encoding.GetEncoding(1251).GetString(bytes);
                        this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text = str.Substring(0, str.IndexOf('\0'));
                    }
                    // Parameter 2 is the radio code. It is shown, and its prefix registered, only
                    // when at least one byte is nonzero; otherwise the slot stays empty. Unlike in
                    // Set, these bytes are not reversed.
                    if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 2)) != null)
                    {
                        for (int j = 0; j < bytes.Length; j++)
                        {
                            if (bytes[j] != 0)
                            {
                                this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text = BitConverter.ToString(bytes);
                                this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].BackColor = Color.Green;
                                Globals.RfCodes.Add(this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Substring(0, 7));
                                break;
                            }
                        }
                    }
                }
                // Each output binding is first read as one combined parameter 3+i; when that
                // returns null, the separate parameters 16+i (flat output number), 20+i (channel)
                // and 24+i (time) are tried instead.
                for (int i = 0; i < OUTPUT_COUNT; i++)
                {
                    if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 3 + i)) != null)
                    {
                        // Combined layout: byte 0 type, byte 1 device, byte 2 channel, bytes 3 and
                        // 4 the time.
                        outputType = (ClassOutputs.OutType)(bytes[0]);
                        outputDevice = bytes[1];
                        outputChannel = bytes[2];
                        outputTime = BitConverter.ToUInt16(bytes, 3);
                    }
                    else
                    {
                        if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 16 + i)) != null)
                        {
                            // The flat number is split by the device's wired and wireless output
                            // counts. With OutWrCount 4 and OutRfCount 8, 0 means no output, 3 is
                            // wired output 3, 7 is wireless output 3 and 14 is group 2.
                            if (bytes[0] == 0)
                                outputDevice = 0;
                            else if (bytes[0] <= dev.OutWrCount)
                            {
                                outputType = ClassOutputs.OutType.Wired;
                                outputDevice = bytes[0];
                            }
                            else if (bytes[0] <= dev.OutWrCount + dev.OutRfCount)
                            {
                                outputType = ClassOutputs.OutType.Wireless;
                                outputDevice = bytes[0] - dev.OutWrCount;
                            }
                            else
                            {
                                outputType = ClassOutputs.OutType.Group;
                                outputDevice = bytes[0] - (dev.OutWrCount + dev.OutRfCount);
                            }
                        }
                        if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 20 + i)) != null) { outputChannel = bytes[0]; }
                        if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 24 + i)) != null) { outputTime = BitConverter.ToUInt16(bytes, 0); }
                    }

                    // Device 0 leaves the output unbound; otherwise the time is loaded, and a time
                    // of 0 ticks the Permanent box.
                    if (outputDevice == 0)
                    {
                        (this.groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = 0;
                        OutputSelected[i] = null;
                    }
                    else
                    {
                        // The placeholder with an empty name is swapped for the entry of Output
                        // that Equals it, and the combo moves to that index; if none matches, the
                        // placeholder stays in OutputSelected and the combo stays at 0.
                        OutputSelected[i] = new ClassOutputs(outputDevice, outputChannel, outputType, "");
                        for (int j = 0; j < Output.Length; j++)
                        {
                            if (Output[j].Equals(OutputSelected[i]))
                            {
                                OutputSelected[i] = Output[j];
                                (this.groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = j;
                            }
                        }
                        (this.groupBoxOutputs.Controls["numericUpDownTime" + (i + 1).ToString()] as NumericUpDownTime).Value = outputTime;
                        (this.groupBoxOutputs.Controls["checkBoxOut" + (i + 1).ToString() + "Permanent"] as CheckBox).Checked = (outputTime == 0 ? true : false);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + ex.Message);
                b = false;
            }
            return (b);
        }

        /// <summary>
        /// Sends every field to the device in the layout Read uses and returns false after a
        /// message if a call throws; it stops at the first exception, so later parameters are not
        /// sent.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> bytes;
            int value;
            bool b = true;
            try
            {
                bytes = new List<byte>() { (byte)comboBoxMode.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 0, bytes.ToArray());
                bytes = new List<byte>() { (byte)(checkBoxDelay.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 9, bytes.ToArray());
                // Notifications are written as 31 when on and 0 when off; Read treats any nonzero
                // value as on.
                bytes = new List<byte>() { (byte)(checkBoxNotify.Checked ? 31 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 7, bytes.ToArray());
                // Strings are trimmed, encoded in code page 1251 and ended with a zero byte,
                // matching how Read cuts them at the first zero.
                bytes = new List<byte>(System.Text.Encoding.GetEncoding(1251).GetBytes(textBoxMsg.Text.Trim()));
                bytes.Add((byte)0);
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 2, bytes.ToArray());
                for (int i = 1; i <= SENSOR_COUNT; i++)
                {
                    // The type Id comes from Sensors at the combo's index, which relies on the
                    // combo items being in Sensors order.
                    bytes = new List<byte>(BitConverter.GetBytes((ushort)(Sensors[(this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex].Id)));
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 0, bytes.ToArray());
                    bytes = new List<byte>(System.Text.Encoding.GetEncoding(1251).GetBytes(this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text.Trim()));
                    bytes.Add((byte)0);
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 1, bytes.ToArray());
                    bytes = new List<byte>();
                    // The code text is parsed back into four bytes from characters 0-1, 3-4, 6-7
                    // and 9-10, so "04-03-02-01" gives {0x04,0x03,0x02,0x01}; an empty text sends
                    // four zeros.
                    for (int j = 0; j < 4; j++)
                    {
                        if (this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Length > 0)
                            bytes.Add(Convert.ToByte(this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Substring(j * 3, 2), 16));
                        else
                            bytes.Add(0);
                    }
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, i, 2, bytes.ToArray());
                }
                for (int i = 0; i < OUTPUT_COUNT; i++)
                {
                    bytes = new List<byte>();
                    // An unbound output is sent as five zero bytes.
                    if (OutputSelected[i] == null)
                        bytes.AddRange(new byte[5]);
                    else
                    {
                        bytes.Add((byte)(OutputSelected[i].Type));
                        bytes.Add((byte)(OutputSelected[i].Device));
                        bytes.Add((byte)(OutputSelected[i].Channel));
                        // Permanent sends time 0; otherwise the on-time is split low byte first,
                        // so 300 becomes 0x2C, 0x01.
                        value = (this.groupBoxOutputs.Controls["checkBoxOut" + (i + 1).ToString() + "Permanent"] as CheckBox).Checked ? 0 : (int)(this.groupBoxOutputs.Controls["numericUpDownTime" + (i + 1).ToString()] as NumericUpDownTime).Value;
                        bytes.Add((byte)(value));
                        bytes.Add((byte)(value >> 8));
                    }
                    // If the device refuses the combined parameter 3+i, the same binding is sent
                    // in the separate form that Read falls back to.
                    if (dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 3 + i, bytes.ToArray()) == false)
                    {
                        // The flat output number adds offsets by type value: 0 keeps the device
                        // number, 1 adds OutWrCount, and anything else adds OutWrCount and
                        // OutRfCount. With counts 4 and 8, type 1 device 3 becomes 7 and type 2
                        // device 2 becomes 14.
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 16 + i, new byte[] { bytes[0] == 0 ? bytes[1] : bytes[0] == 1 ? (byte)(bytes[1] + dev.OutWrCount) : (byte)(bytes[1] + dev.OutWrCount + dev.OutRfCount) });
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 20 + i, new byte[] { bytes[2] });
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, id, 0, 24 + i, new byte[] { bytes[3], bytes[4] });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + ex.Message);
                b = false;
            }
            return (b);
        }
        /// <summary>
        /// Writes one section named by strXml with mode, delay, message and notifications. It then
        /// adds a nested section per sensor (type Id, name, code text) and one per output (an inner
        /// "output" section with type, device and channel, then permanent and time).
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            xml.WriteParam(writer, "param", "mode", comboBoxMode.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "delay", checkBoxDelay.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "message", textBoxMsg.Text);
            xml.WriteParam(writer, "param", "notifications", checkBoxNotify.Checked ? "1" : "0");
            for (int i = 1; i <= SENSOR_COUNT; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "sensor-" + i.ToString());
                xml.WriteParam(writer, "param", "id", Sensors[(this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex].Id.ToString());
                xml.WriteParam(writer, "param", "name", this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text);
                xml.WriteParam(writer, "param", "code", this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text);
                writer.WriteEndElement();
            }
            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output-" + i.ToString());
                
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output");
                // An unbound output is stored with type, device and channel all 0; SetXml treats
                // device 0 as unbound.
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

                xml.WriteParam(writer, "param", "permanent", (this.groupBoxOutputs.Controls["checkBoxOut" + i.ToString() + "Permanent"] as CheckBox).Checked ? "1" : "0");
                xml.WriteParam(writer, "param", "time", (this.groupBoxOutputs.Controls["numericUpDownTime" + i.ToString()] as NumericUpDownTime).Value.ToString());
                
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Restores the fields GetXml saved, from the child section whose name matches strXml;
        /// numbers go through int.Parse, so a non-numeric value throws to the caller.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            comboBoxMode.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "mode"));
            checkBoxDelay.Checked = (xml.ReadParam(sectionNode, "delay") == "1");
            textBoxMsg.Text = xml.ReadParam(sectionNode, "message");
            checkBoxNotify.Checked = (xml.ReadParam(sectionNode, "notifications") == "1");

            for (int i = 1; i <= SENSOR_COUNT; i++)
            {
                // The type Id is mapped back to a combo index; an unknown Id selects the first
                // type.
                XmlNode node = xml.GetNode(sectionNode, "sensor-" + i.ToString());
                (this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = GetSensorIndex(int.Parse(xml.ReadParam(node, "id")));
                this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text = xml.ReadParam(node, "name");
                this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text = xml.ReadParam(node, "code");
                // Only codes longer than seven characters register their prefix in
                // Globals.RfCodes, so an empty code adds nothing.
                if (this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Length > 7)
                    Globals.RfCodes.Add(this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Substring(0, 7));
            }

            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                XmlNode node = xml.GetNode(sectionNode, "output-" + i.ToString());
                (this.groupBoxOutputs.Controls["checkBoxOut" + (i).ToString() + "Permanent"] as CheckBox).Checked = (xml.ReadParam(node, "permanent") == "1");
                (this.groupBoxOutputs.Controls["numericUpDownTime" + (i).ToString()] as NumericUpDownTime).Value = int.Parse(xml.ReadParam(node, "time"));

                // The binding is resolved against Output the same way Read does, but stops at the
                // first equal entry.
                node = xml.GetNode(node, "output");
                ClassOutputs.OutType outputType = (ClassOutputs.OutType)(int.Parse(xml.ReadParam(node, "type")));
                int outputDevice = int.Parse(xml.ReadParam(node, "device"));
                int outputChannel = int.Parse(xml.ReadParam(node, "channel"));
                if (outputDevice == 0)
                {
                    (this.groupBoxOutputs.Controls["comboBoxOut" + i.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = 0;
                }
                else
                {
                    OutputSelected[i - 1] = new ClassOutputs(outputDevice, outputChannel, outputType, "");
                    for (int j = 0; j < Output.Length; j++)
                    {
                        if (Output[j].Equals(OutputSelected[i - 1]))
                        {
                            OutputSelected[i - 1] = Output[j];
                            (this.groupBoxOutputs.Controls["comboBoxOut" + i.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = j;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a change in either output combo; the slot number is the trailing digits of the
        /// combo's name, so comboBoxOut2 gives 2.
        /// </summary>
        private void comboBoxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            int id = int.Parse(System.Text.RegularExpressions.Regex.Match(comboBox.Name, @"\d+$", RegexOptions.RightToLeft).Value);
            // Restores wheel blocking on the output combos after a pick from the open list.
            comboBox_DropDownClosed(null, null);

            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                // Picking an item other than 0 that the other output combo already holds is
                // rejected with a message and the combo is reset to 0; that reset raises this
                // handler again, which then unbinds the slot.
                if (i == id)
                {

                }
                else if (
                    (this.groupBoxOutputs.Controls["comboBoxOut" + id.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex > 0
                    &&
                    (this.groupBoxOutputs.Controls["comboBoxOut" + id.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex == (this.groupBoxOutputs.Controls["comboBoxOut" + i.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex
                    )
                {
                    MessageBox.Show("\"" + (this.groupBoxOutputs.Controls["comboBoxOut" + id.ToString()] as System.Windows.Forms.ComboBox).Text + "\" используется для выхода №" + i.ToString());
                    (this.groupBoxOutputs.Controls["comboBoxOut" + id.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex = 0;
                    return;
                }
            }

            // Item 0 unbinds the slot; any other index is taken straight from Output, whose order
            // matches the combo items.
            if ((this.groupBoxOutputs.Controls["comboBoxOut" + id.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex == 0)
                OutputSelected[id - 1] = null;
            else if (Output != null && Output.Length > 0)
                OutputSelected[id - 1] = Output[(this.groupBoxOutputs.Controls["comboBoxOut" + id.ToString()] as System.Windows.Forms.ComboBox).SelectedIndex];
        }
        /// <summary>
        /// Entering a control whose name ends in a slot number checks the radio button with that
        /// number, so SelectedItem follows the row being edited.
        /// </summary>
        private void controlSensor_Enter(object sender, EventArgs e)
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;
            int id = int.Parse(System.Text.RegularExpressions.Regex.Match(control.Name, @"\d+$", RegexOptions.RightToLeft).Value);
            (this.groupBoxSensor.Controls["radioButton" + id.ToString()] as RadioButton).Checked = true;
        }

        /// <summary>
        /// Clears the slot whose radio button is checked.
        /// </summary>
        private void buttonSensorDelete_Click(object sender, EventArgs e)
        {
            Clear(SelectedItem);
        }

        /// <summary>
        /// The name is cut to its first 12 characters before the trailing digits are taken, so
        /// checkBoxOut2Permanent becomes checkBoxOut2 and gives 2; a permanent output has its time
        /// field disabled.
        /// </summary>
        private void checkBoxOutPermanent_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox control = (System.Windows.Forms.CheckBox)sender;
            int id = int.Parse(System.Text.RegularExpressions.Regex.Match(control.Name.Substring(0, 12), @"\d+$", RegexOptions.RightToLeft).Value);
            this.groupBoxOutputs.Controls["numericUpDownTime" + id.ToString()].Enabled = !(this.groupBoxOutputs.Controls["checkBoxOut" + id.ToString() + "Permanent"] as CheckBox).Checked;
        }

        /// <summary>
        /// While a list is open, the wheel blockers are removed from all eight combos so the wheel
        /// scrolls the list; the matching DropDownClosed handlers add them back.
        /// </summary>
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            // Временный отключает прокрутка при пролистывании страницы
            this.comboBoxOut1.MouseWheel -= DoNothing_MouseWheel;
            this.comboBoxOut2.MouseWheel -= DoNothing_MouseWheel;
            this.comboBoxSensorType1.MouseWheel -= DoNothing_MouseWheel;
            this.comboBoxSensorType2.MouseWheel -= DoNothing_MouseWheel;
            this.comboBoxSensorType3.MouseWheel -= DoNothing_MouseWheel;
            this.comboBoxSensorType4.MouseWheel -= DoNothing_MouseWheel;
            this.comboBoxSensorType5.MouseWheel -= DoNothing_MouseWheel;
            this.comboBoxSensorType6.MouseWheel -= DoNothing_MouseWheel;
        }

        /// <summary>
        /// Re-adds the blocker on the two output combos only; comboBoxOut_SelectedIndexChanged also
        /// calls this.
        /// </summary>
        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Включить обратно возможность прокрутки
            this.comboBoxOut1.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxOut2.MouseWheel += DoNothing_MouseWheel;
        }

        /// <summary>
        /// Re-adds the blockers on the six sensor-type combos, hides the sensor tooltip and resets
        /// the remembered tooltip text, so the next opening shows it again.
        /// </summary>
        private void comboBoxSensorType_DropDownClosed(object sender, EventArgs e)
        {
            // Включить обратно возможность прокрутки
            this.comboBoxSensorType1.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxSensorType2.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxSensorType3.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxSensorType4.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxSensorType5.MouseWheel += DoNothing_MouseWheel;
            this.comboBoxSensorType6.MouseWheel += DoNothing_MouseWheel;

            ComboBox control = (ComboBox)sender;

            // Скрыть всплывающую подсказку датчика
            toolTip1.Hide(control);

            // The first 19 characters keep the name up to its slot digit: comboBoxSensorType3
            // gives 3, stored at index 2.
            int id = int.Parse(Regex.Match(control.Name.Substring(0, 19), @"\d+$", RegexOptions.RightToLeft).Value) - 1;
            TooltipSensor[id] = "";
        }
        // Отрисовка элементов списка типов датчиков
        private void comboBoxSensorType_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox control = (ComboBox)sender;

            // Index -1 is passed when there is no item to draw.
            if (e.Index < 0) return;

            // Get the item text    
            string text = control.GetItemText(control.Items[e.Index]);

            e.DrawBackground();
            using (var brush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);

            // While the list is open, the highlighted item's tooltip is shown to the right of the
            // item only when the highlight changes; TooltipSensor holds the text already shown for
            // this combo.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && control.DroppedDown)
            {
                //  Если это выбранный элемент, то показать всплывающую подсказку для датчика

                int id = int.Parse(Regex.Match(control.Name.Substring(0, 19), @"\d+$", RegexOptions.RightToLeft).Value) - 1;
                if (TooltipSensor[id] != text)
                {
                    TooltipSensor[id] = text;
                    // The tooltip text is the sensor name, which tipButtons_Draw uses to find the
                    // sensor to draw.
                    toolTip1.Show(text, control, e.Bounds.Right, 0);
                }
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Captures a sensor's radio code: opens the device and writes 1 to ZoneRf parameter (zone
        /// 0, slot 0, number 0); only if that write succeeds is FormWaitingCode shown. An OK result
        /// stores its Code in the selected slot through Set, and 0 is written back after the dialog
        /// closes.
        /// </summary>
        private void buttonSensorRead_Click(object sender, EventArgs e)
        {
            const string DLSensor = "Активируйте беспроводной датчик";
            FormWaitingCode FormWaiting;
            try
            {
                dev.Open();
                if (dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, 0, 0, 0, new byte[] { 1 }))
                {
                    FormWaiting = new FormWaitingCode(DLSensor, Margins, dev);
                    if (FormWaiting.ShowDialog() == DialogResult.OK)
                    {
                        Set(FormWaiting.Code);
                    }
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, 0, 0, 0, new byte[] { 0 });
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(this, "Чтение закончилось неудачно\r\n" + ex.Message);
            }
            finally
            {
                // The device is closed in every case, and any failure while closing is discarded.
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
        /// Mode 0 disables the rest of the zone settings in panelControl; mode 2 also forces the
        /// delay off and locks it.
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelControl.Enabled = (comboBoxMode.SelectedIndex != 0);
            if (comboBoxMode.SelectedIndex == 2)
            {
                checkBoxDelay.Enabled = false;
                checkBoxDelay.Checked = false;
            }
            else
                checkBoxDelay.Enabled = true;
        }
        /// <summary>
        /// Returns the zone message text.
        /// </summary>
        public string GetZoneName()
        {
            return textBoxMsg.Text;
        }
    }
}
