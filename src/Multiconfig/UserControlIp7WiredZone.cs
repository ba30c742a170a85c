/*
 * Edits the settings of one wired alarm zone and moves them between three places: the form
 * controls, the device's ZoneWr parameter group (Read and Write, indexed by the zone id), and an
 * XML section (GetXml and SetXml). The controls hold almost every setting. OutputSelected holds
 * the chosen ClassOutputs per output slot, and Output holds the list last given to SetOutputs.
 * Read and SetXml map a stored output back to a combo index through Output, so SetOutputs must run
 * before them. Event handlers keep dependent controls in step, and mouse-wheel changes are
 * swallowed except while a drop-down list is open.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;
using System.Drawing;

namespace Multiconfig
{
    /// <summary>
    /// One instance configures one wired zone, whose number is fixed at construction and used in
    /// every device call, XML section name and message.
    /// </summary>
    public class UserControlIp7WiredZone : UserControl,
                                              InterfaceModule
    {
        /// <summary>
        /// Number of output slots. Controls are found by the names comboBoxOutN,
        /// checkBoxOutNPermanent and numericUpDownTimeN for N = 1..OUTPUT_COUNT, so a change here
        /// needs matching controls.
        /// </summary>
        private const int OUTPUT_COUNT = 4;
        private const int Margins = 10;

        /// <summary>
        /// Zone number. It is passed as the index to every GetParameter/SetParameter call and
        /// appears in strXml, strRead and strWrite.
        /// </summary>
        private int id;
        /// <summary>
        /// Slot i corresponds to comboBoxOut(i+1); null means the slot drives no output.
        /// </summary>
        ClassOutputs[] OutputSelected = null;   //Выбранные на данный момент выходы
        /// <summary>
        /// Item k of every output combo is Output[k], because SetOutputs fills the combos from this
        /// array in order; index 0 is treated as "none".
        /// </summary>
        ClassOutputs[] Output = null;           //Все доступные выходы

        /// <summary>
        /// Same order as the items of comboBoxModel, so a combo index is a list index.
        /// </summary>
        private List<Sensor> Sensors;
        /// <summary>
        /// Name of the model item whose tooltip is showing; it stops the tooltip from being
        /// re-shown on every repaint of the same highlighted item.
        /// </summary>
        private string selected = "";


        public UserControlIp7WiredZone(int id)
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;

            Sensors = new List<Sensor>();

            Sensors.AddRange(SensorList.GetList(Sensor.SensorType.WiredAll));

            comboBoxModel.Items.Clear();
            foreach (Sensor sen in Sensors) comboBoxModel.Items.Add(sen.Name);
            // Selecting index 0 requires a non-empty sensor list and runs
            // comboBoxModel_SelectedIndexChanged, which may set and lock the sensor type.
            comboBoxModel.SelectedIndex = 0;
            // Owner draw lets comboBoxModel_DrawItem show a picture tooltip for the highlighted
            // model.
            comboBoxModel.DrawMode = DrawMode.OwnerDrawFixed;
            // OwnerDraw with the Popup and Draw handlers makes the tooltip a fixed 500x300 box
            // painted by tipButtons_Draw instead of plain text.
            toolTip1 = new ToolTip();
            toolTip1.BackColor = Color.White;
            toolTip1.OwnerDraw = true;
            toolTip1.Popup += new PopupEventHandler(this.tipButtons_Popup);
            toolTip1.Draw += new DrawToolTipEventHandler(this.tipButtons_Draw);

            // These value controls swallow the wheel, so scrolling the surrounding container does
            // not silently change settings.
            numericUpDownTime1.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownTime2.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownTime3.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownTime4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut1.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut2.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut3.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxMode.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxModel.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxBounce.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);

            comboBoxTerminal.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);

            // Allocated before Clear, which writes null into every slot.
            OutputSelected = new ClassOutputs[OUTPUT_COUNT];

            Clear();

            // Assigned last; nothing above reads id, but Defaults and all device and XML methods
            // do.
            this.id = id;
        }

        /// <summary>
        /// WinForms delivers MouseWheel with HandledMouseEventArgs, and setting Handled keeps the
        /// control from changing its value; the cast fails for any other argument type.
        /// </summary>
        void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            HandledMouseEventArgs a = (HandledMouseEventArgs)e;
            a.Handled = true;
        }

        /// <summary>
        /// Toggles the debounce selector and the recovery message with their labels; the getter
        /// reports the debounce label's visibility as the state.
        /// </summary>
        public bool Expert
        {
            get { return labelBounce.Visible; }
            set {
                labelBounce.Visible = comboBoxBounce.Visible = value;
                label8.Visible = textBoxMsgRecover.Visible = value;

            }
        }

        /// <summary>
        /// Puts every control in a neutral state and forgets the output selections. Read calls it
        /// first, so any parameter the device does not return keeps these values.
        /// </summary>
        public void Clear() 
        {
            comboBoxMode.SelectedIndex = 0;
            // Set directly as well, because comboBoxMode_SelectedIndexChanged runs only when the
            // index actually changes.
            panelControl.Enabled = false;
            checkBoxDelay.Checked = false;
            textBoxMsg.Text = "";
            textBoxMsgRecover.Text = "";

            checkBoxNotify1.Checked = false;
            checkBoxNotify2.Checked = false;
            checkBoxNotify3.Checked = false;
            checkBoxNotify4.Checked = false;
            checkBoxNotify5.Checked = false;
            // If the master box was checked, unchecking it also unchecks the five bit boxes
            // through checkBoxNotify_CheckedChanged.
            checkBoxNotify.Checked = false;


            // The model is reset before the sensor type because its handler can overwrite the
            // type.
            comboBoxModel.SelectedIndex = 0;
            comboBoxSensorType.SelectedIndex = 1;
            comboBoxTerminal.SelectedIndex = 0;
            comboBoxBounce.SelectedIndex = 0;

            comboBoxOut1.SelectedIndex = 0;
            comboBoxOut2.SelectedIndex = 0;
            comboBoxOut3.SelectedIndex = 0;
            comboBoxOut4.SelectedIndex = 0;

            checkBoxOut1Permanent.Checked = false;
            checkBoxOut2Permanent.Checked = false;
            checkBoxOut3Permanent.Checked = false;
            checkBoxOut4Permanent.Checked = false;

            numericUpDownTime1.Value = 1;
            numericUpDownTime2.Value = 1;
            numericUpDownTime3.Value = 1;
            numericUpDownTime4.Value = 1;

            // A zero-width, non-inverted range; the slider is only shown for the resistive type.
            selectionRangeSliderResistance.SelectedMin = 0;
            selectionRangeSliderResistance.SelectedMax = 0;
            selectionRangeSliderResistance.Inverted = false;

            for (int i = 0; i < OUTPUT_COUNT; i++) 
            {
                OutputSelected[i] = null;
            }
        }
        
        /// <summary>
        /// Starts from Clear, then applies the defaults: the alarm message is a fixed prefix plus
        /// the zone number, all notifications are on, debounce is item 1 ("60"), the terminal
        /// resistor is item 3 ("5600") and the resistance range is 3000..10000.
        /// </summary>
        public void Defaults() 
        {
            Clear();
            textBoxMsg.Text = "Проводная зона " + id.ToString();

            checkBoxNotify1.Checked = true;
            checkBoxNotify2.Checked = true;
            checkBoxNotify3.Checked = true;
            checkBoxNotify4.Checked = true;
            checkBoxNotify5.Checked = true;
            // The five boxes above are already checked, so the master's handler only repeats that
            // state.
            checkBoxNotify.Checked = true;

            comboBoxBounce.SelectedIndex = 1;
            comboBoxTerminal.SelectedIndex = 3;
            selectionRangeSliderResistance.SelectedMin = 3000;
            selectionRangeSliderResistance.SelectedMax = 10000;
        }

        public void SetBoardRevision(string rev)
        {
        }

        public List<ClassOutputs> GetOutputs() 
        {
            return null;
        }

        /// <summary>
        /// Rebuilds each output combo from outputs and keeps each slot's current choice by matching
        /// Type, Device and Channel. If a slot held an output with a nonzero Device and no match
        /// moves n off 0, a message names the output and the slot is cleared.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {   
            for (int out_i = 1; out_i <= OUTPUT_COUNT; out_i++)
            {
                // Index of the item to select; it stays 0 (the first entry) when nothing matches,
                // and with several matches the last one wins.
                int n = 0;
                ComboBox box;
                // Slot controls are reached by name inside groupBoxOutputs, so the designer names
                // must keep this pattern.
                box = (ComboBox)groupBoxOutputs.Controls["comboBoxOut" + out_i.ToString()];
                box.Items.Clear();
                for (int i = 0; i < outputs.Length; i++)
                {
                    box.Items.Add(outputs[i].Name);
                    if (OutputSelected[out_i - 1] != null && outputs[i].Type == OutputSelected[out_i - 1].Type &&
                       outputs[i].Device == OutputSelected[out_i - 1].Device && outputs[i].Channel == OutputSelected[out_i - 1].Channel) n = i;
                }
                box.SelectedIndex = n;
                if (OutputSelected[out_i - 1] != null && OutputSelected[out_i - 1].Device != 0 && n == 0)
                {
                    MessageBox.Show("Был отключен беспроводной выход №" +
                        OutputSelected[out_i - 1].Device.ToString() + "\r\n\"" +
                        OutputSelected[out_i - 1].Name + "\",\r\nиспользуемый во вкладке \"Проводные зоны\",\r\nпараметр \"Выход " +
                        out_i.ToString() + "\"");
                    OutputSelected[out_i - 1] = null;
                }
            }
            // Stored only after the combos are rebuilt, so combo item indexes and Output indexes
            // agree from here on.
            Output = outputs;
        }

        /// <summary>
        /// Linear search of Sensors by Id. An unknown id returns 0, the first model, so for example
        /// a stored model id missing from the list loads as the first entry.
        /// </summary>
        private int GetSensorIndex(int id)
        {
            for (int i = 0; i < Sensors.Count; i++)
            {
                if (Sensors[i].Id == id) return i;
            }
            return 0;
        }

        /// <summary>
        /// Reads the zone parameters one sub-index at a time: 0 mode, 1 recovery message, 2 alarm
        /// message, 3..6 packed outputs, 7 notify bits, 9 delay, 11 sensor type, 12 model, 13
        /// debounce, 14..15 resistance, and 16..27 the split output form. A null result leaves the
        /// Clear value. Any exception shows a message and returns false, with the controls partly
        /// filled.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] data;
            bool result = true;
            ClassOutputs.OutType type = ClassOutputs.OutType.Wired;
            int device = 0;
            int channel = 0;
            int time = 0;

            Clear();

            try
            {
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 0)) != null)
                {
                    comboBoxMode.SelectedIndex = data[0];
                }

                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 1)) != null)
                {
                    // Messages are code page 1251 bytes ended by a zero byte; only the text before
                    // the first zero is kept.
                    String str = Encoding.GetEncoding(1251).GetString(data);
                    textBoxMsgRecover.Text = str.Substring(0, (str.IndexOf('\0')));
                }

                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 2)) != null)
                {
                    String str = Encoding.GetEncoding(1251).GetString(data);
                    textBoxMsg.Text = str.Substring(0, (str.IndexOf('\0')));
                }

                for (int i = 0; i < OUTPUT_COUNT; i++) 
                {
                    // Reset per slot so that a slot with no output data reads as unused. Type,
                    // channel and time may carry over from the previous slot but are ignored when
                    // device stays 0.
                    device = 0;
                    // Packed form, 5 bytes: type, device, channel, then time as a 16-bit value
                    // from bytes 3 and 4, the same order Write produces.
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 3 + i)) != null)
                    {
                        type = (ClassOutputs.OutType)data[0];
                        device = data[1];
                        channel = data[2];
                        time = BitConverter.ToUInt16(data, 3);
                    }
                    else
                    {
                        // Split form used when the packed parameter is absent. One flat number: 0
                        // none, 1..OutWrCount wired, the next OutRfCount values wireless, anything
                        // higher a group. Example with OutWrCount 4 and OutRfCount 8: 6 gives
                        // wireless device 2, and 13 gives group 1.
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 16 + i)) != null)
                        {
                            if (data[0] == 0)
                            {
                                device = 0;
                            }
                            else if (data[0] <= dev.OutWrCount)
                            {
                                type = ClassOutputs.OutType.Wired;
                                device = data[0];
                            }
                            else if (data[0] <= dev.OutWrCount+dev.OutRfCount)
                            {
                                type = ClassOutputs.OutType.Wireless;
                                device = data[0] - dev.OutWrCount;
                            }
                            else 
                            {
                                type = ClassOutputs.OutType.Group;
                                device = data[0] - (dev.OutWrCount + dev.OutRfCount);
                            }
                        }

                        // In the split form channel and time have their own sub-indexes, 20+i and
                        // 24+i.
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 20 + i)) != null)
                        {
                            channel = data[0];
                        }

                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 24 + i)) != null)
                        {
                            time = BitConverter.ToUInt16(data, 0);
                        }
                    }

                    if (device == 0)
                    {
                        ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()]).SelectedIndex = 0;
                        OutputSelected[i] = null;
                    }
                    else
                    {
                        // A key with an empty name, swapped for the equal entry of Output so the
                        // combo index k matches. Output must already be set by SetOutputs.
                        // Afterwards time 0 checks "permanent" and the time field receives the
                        // stored value.
                        OutputSelected[i] = new ClassOutputs(device, channel, type, "");
                        for (int k = 0; k < Output.Length; k++)
                        {
                            if (Output[k].Equals(OutputSelected[i]))
                            {
                                OutputSelected[i] = Output[k];
                                ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + (i + 1).ToString()]).SelectedIndex = k;
                            }
                        }
                        ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + (i + 1).ToString() + "Permanent"]).Checked = (time == 0) ? true : false;
                        ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + (i + 1).ToString()]).Value = time;
                    }
                } // OUTPUT_COUNT

                //Контроллер - дополнительные уведомления
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 7)) != null)
                {
                    // Bits 0..4 (1, 2, 4, 8, 16) map to boxes 1..5; for example 0x05 checks boxes
                    // 1 and 3.
                    checkBoxNotify1.Checked = ((data[0] & 1) == 1);
                    checkBoxNotify2.Checked = ((data[0] & 2) == 2);
                    checkBoxNotify3.Checked = ((data[0] & 4) == 4);
                    checkBoxNotify4.Checked = ((data[0] & 8) == 8);
                    checkBoxNotify5.Checked = ((data[0] & 16) == 16);

                    // The master is checked only for exactly 31. Clear left it unchecked, so for
                    // any other value no event fires and the individual bits survive; for 31 its
                    // handler re-checks all five.
                    checkBoxNotify.Checked = (data[0] == 31);
                }

                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 9)) != null)
                {
                    // Only the value 1 counts as delayed; any other byte is off.
                    checkBoxDelay.Checked = (data[0] == 1);
                }

                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 11)) != null)
                {
                    // The stored byte is used directly as the combo index; it must be below the
                    // six type items.
                    comboBoxSensorType.SelectedIndex = data[0];
                }

                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 12)) != null)
                {
                    // Applied after the sensor type, so a known model (Id > 0) overrides the
                    // stored type through comboBoxModel_SelectedIndexChanged.
                    comboBoxModel.SelectedIndex = GetSensorIndex(BitConverter.ToUInt16(data, 0));
                }

                if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 13)) != null)
                {
                    // Debounce is stored as milliseconds and matched against the item texts; an
                    // unlisted value leaves the Clear selection (index 0).
                    for (int i = 0; i < comboBoxBounce.Items.Count; i++)
                    {
                        if (BitConverter.ToUInt16(data, 0).ToString() == comboBoxBounce.Items[i].ToString())
                        {
                            comboBoxBounce.SelectedIndex = i;
                            break;
                        }
                    }
                }

                ushort resHi, resLo;

                // Index 5 is the last sensor type, the loop with a terminal resistor. For it,
                // sub-index 14 holds the resistor value; for other types, 14 and 15 hold a
                // resistance range.
                if (comboBoxSensorType.SelectedIndex == 5)//Шлейф с оконечным резистором
                {
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 14)) != null)
                    {
                        for (int i = 0; i < comboBoxTerminal.Items.Count; i++)
                        {
                            if (BitConverter.ToUInt16(data, 0).ToString() == comboBoxTerminal.Items[i].ToString())
                            {
                                comboBoxTerminal.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 14)) != null)
                    {
                        resHi = BitConverter.ToUInt16(data, 0);
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 15)) != null)
                        {
                            resLo = BitConverter.ToUInt16(data, 0);
                            // The direction of the range is kept as Inverted with min and max in
                            // ascending order. Example: 14 = 10000 and 15 = 3000 give min 3000,
                            // max 10000, inverted; the reverse gives the same bounds, not
                            // inverted. Equal values count as not inverted.
                            if (resHi > resLo)
                            {
                                selectionRangeSliderResistance.SelectedMin = resLo;
                                selectionRangeSliderResistance.SelectedMax = resHi;
                                selectionRangeSliderResistance.Inverted = true;
                            }
                            else
                            {
                                selectionRangeSliderResistance.SelectedMin = resHi;
                                selectionRangeSliderResistance.SelectedMax = resLo;
                                selectionRangeSliderResistance.Inverted = false;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Writes the same sub-indexes that Read reads, one SetParameter call each. The result is
        /// false only if an exception is thrown; a false return from SetParameter is used solely to
        /// pick the output fallback.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> data;
            int time;
            bool result = true;
            int notify = 0;

            try
            {
                data = new List<byte>() { (byte)comboBoxMode.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 0, data.ToArray());

                // Code page 1251 bytes plus a terminating zero, the form Read expects; the text
                // boxes limit input to 24 characters.
                data = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxMsg.Text));
                data.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 2, data.ToArray());

                data = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxMsgRecover.Text));
                data.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 1, data.ToArray());

                // Each slot is written in the packed 5-byte form; an unused slot is five zero
                // bytes.
                for (int i = 0; i < OUTPUT_COUNT; i++)
                {
                    data = new List<byte>();
                    if (OutputSelected[i] == null)
                    {
                        data.AddRange(new byte[5]);
                    }
                    else
                    {
                        data.Add((byte)OutputSelected[i].Type);
                        data.Add((byte)OutputSelected[i].Device);
                        data.Add((byte)OutputSelected[i].Channel);
                        // "Permanent" is encoded as time 0, otherwise the time value is stored low
                        // byte first; for example 300 becomes 0x2C, 0x01.
                        time = (((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + (i + 1).ToString() + "Permanent"]).Checked ? 0 :
                            (int)((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + (i + 1).ToString()]).Value);
                        data.Add((byte)time);
                        data.Add((byte)(time >> 8));
                    }

                    // If the device refuses the packed form, the slot is written as three split
                    // parameters. The flat number reverses Read's mapping: wired stays as is,
                    // wireless adds OutWrCount, and the rest adds both counts. Example with
                    // OutWrCount 4 and OutRfCount 8: wireless device 2 becomes 6.
                    if (!dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0,
                        3 + i, data.ToArray()))
                    {
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0,
                            16 + i, new byte[] {
                                                data[0] == (byte) ClassOutputs.OutType.Wired ? data[1] :
                                                data[0] == (byte) ClassOutputs.OutType.Wireless ? (byte)(data[1] + dev.OutWrCount) :
                                                    (byte)(data[1] + (dev.OutWrCount+dev.OutRfCount))
                                               });
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0,
                            20 + i, new byte[] { data[2] });
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0,
                            24 + i, new byte[] { data[3], data[4] });
                    }
                }

                //Контроллер - дополнительные уведомления
                notify = (checkBoxNotify1.Checked ? 1 : 0);
                // Bits 1, 2, 4, 8 and 16 follow boxes 1..5. The master box is not stored; Read
                // derives it from the value 31.
                notify |= (checkBoxNotify2.Checked ? 2 : 0);
                notify |= (checkBoxNotify3.Checked ? 4 : 0);
                notify |= (checkBoxNotify4.Checked ? 8 : 0);
                notify |= (checkBoxNotify5.Checked ? 16 : 0);

                data = new List<byte>() { (byte)notify };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 7, data.ToArray());

                data = new List<byte>() { (byte)(checkBoxDelay.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 9, data.ToArray());


                data = new List<byte>() { (byte)comboBoxSensorType.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 11, data.ToArray());

                // The model is stored by its 16-bit Id, not by combo index, so reordering the
                // sensor list does not change stored data.
                data = new List<byte>(BitConverter.GetBytes((ushort)Sensors[comboBoxModel.SelectedIndex].Id));
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 12, data.ToArray());
                // The debounce item text is parsed back to its millisecond number, the inverse of
                // the text match in Read.
                data = new List<byte>(BitConverter.GetBytes((ushort)int.Parse(comboBoxBounce.SelectedItem.ToString())));
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 13, data.ToArray());

                if (comboBoxSensorType.SelectedIndex == 5)//Шлейф с оконечным резистором
                {
                    data = new List<byte>(BitConverter.GetBytes((ushort)int.Parse(comboBoxTerminal.SelectedItem.ToString())));
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 14, data.ToArray());
                }
                else
                {
                    // Sub-index 14 gets SelectedMax when inverted and SelectedMin otherwise, and
                    // 15 gets the other bound. Read compares 14 with 15 to restore Inverted.
                    data = new List<byte>(BitConverter.GetBytes(selectionRangeSliderResistance.Inverted ?
                        (ushort)selectionRangeSliderResistance.SelectedMax : (ushort)selectionRangeSliderResistance.SelectedMin));
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 14, data.ToArray());

                    data = new List<byte>(BitConverter.GetBytes(selectionRangeSliderResistance.Inverted ?
                        (ushort)selectionRangeSliderResistance.SelectedMin : (ushort)selectionRangeSliderResistance.SelectedMax));
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 15, data.ToArray());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Caption of the write-failure message, including the zone number.
        /// </summary>
        public string strWrite
        {
            get { return "Передача параметров проводной зоны "+id.ToString(); }
        }

        /// <summary>
        /// Caption of the read-failure message, including the zone number.
        /// </summary>
        public string strRead
        {
            get { return "Считывание параметров проводной зоны "+id.ToString(); }
        }

        /// <summary>
        /// Name of this zone's XML section, for example "ZoneWr-3" for zone 3; SetXml finds its
        /// section by the same name.
        /// </summary>
        private string strXml
        {
            get { return "ZoneWr-" + id.ToString(); }
        }

        /// <summary>
        /// Writes a section named strXml with the zone params. Notifications are a five-character
        /// string of 0 and 1 for boxes 1..5, for example "10100". Each output follows as a nested
        /// section output-N holding an inner "output" section (type, device, channel) plus
        /// permanent and time params.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            xml.WriteParam(writer, "param", "mode", comboBoxMode.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "delayed", (checkBoxDelay.Checked ? "1" : "0"));
            xml.WriteParam(writer, "param", "messageAlarm", textBoxMsg.Text);
            xml.WriteParam(writer, "param", "messageRecovery", textBoxMsgRecover.Text);

            //Контроллер - дополнительные уведомления
            xml.WriteParam(writer, "param", "notifications", (checkBoxNotify1.Checked ? "1" : "0") +
                                                             (checkBoxNotify2.Checked ? "1" : "0") +
                                                             (checkBoxNotify3.Checked ? "1" : "0") +
                                                             (checkBoxNotify4.Checked ? "1" : "0") +
                                                             (checkBoxNotify5.Checked ? "1" : "0"));



            xml.WriteParam(writer, "param", "debounce", comboBoxBounce.SelectedItem.ToString());
            xml.WriteParam(writer, "param", "sensorType", comboBoxSensorType.SelectedIndex.ToString());
            // The model is stored by Id and resolved back through GetSensorIndex on load.
            xml.WriteParam(writer, "param", "sensorModel", Sensors[comboBoxModel.SelectedIndex].Id.ToString());

            // For the terminal-resistor type only resLow is written, holding the resistor value;
            // SetXml reads only resLow in that case.
            if (comboBoxSensorType.SelectedIndex == 5)//Шлейф с оконечным резистором
            {
                xml.WriteParam(writer, "param", "resLow", comboBoxTerminal.SelectedItem.ToString());
            }
            else
            {
                // resLow and resHigh follow the same inversion rule as sub-indexes 14 and 15 in
                // Write.
                xml.WriteParam(writer, "param", "resLow", selectionRangeSliderResistance.Inverted ?
                    selectionRangeSliderResistance.SelectedMax.ToString() : selectionRangeSliderResistance.SelectedMin.ToString());

                xml.WriteParam(writer, "param", "resHigh", selectionRangeSliderResistance.Inverted ?
                    selectionRangeSliderResistance.SelectedMin.ToString() : selectionRangeSliderResistance.SelectedMax.ToString());
            }

            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output-"+i.ToString());

                writer.WriteStartElement("section");
                    writer.WriteAttributeString("name", null, "output");
                    // An unused slot is written as type, device and channel 0; SetXml treats
                    // device 0 as unused.
                    if (OutputSelected[i-1] == null)
                    {
                        xml.WriteParam(writer, "param", "type",    "0");
                        xml.WriteParam(writer, "param", "device",  "0");
                        xml.WriteParam(writer, "param", "channel", "0");
                    }
                    else
                    {
                        xml.WriteParam(writer, "param", "type",    ((int)OutputSelected[i-1].Type).ToString());
                        xml.WriteParam(writer, "param", "device",  OutputSelected[i-1].Device.ToString());
                        xml.WriteParam(writer, "param", "channel", OutputSelected[i-1].Channel.ToString());
                    }
                writer.WriteEndElement();

                // Permanent and time are written for every slot, used or not.
                xml.WriteParam(writer, "param", "permanent", (((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + i.ToString() + "Permanent"]).Checked ? "1" : "0"));
                xml.WriteParam(writer, "param", "time", ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + i.ToString()]).Value.ToString());

                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Loads from the child section named strXml. Nothing here catches exceptions, so a parse
        /// error propagates to the caller.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            comboBoxMode.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "mode"));
            checkBoxDelay.Checked = (xml.ReadParam(sectionNode, "delayed") == "1" ? true : false);
            textBoxMsg.Text = xml.ReadParam(sectionNode, "messageAlarm");
            textBoxMsgRecover.Text = xml.ReadParam(sectionNode, "messageRecovery");

            //Контроллер - дополнительные уведомления
            string notify = xml.ReadParam(sectionNode, "notifications");
            // Characters 0..4 of the notifications string map to boxes 1..5; a string shorter than
            // five characters throws.
            checkBoxNotify1.Checked = (notify[0] == '1' ? true : false);
            checkBoxNotify2.Checked = (notify[1] == '1' ? true : false);
            checkBoxNotify3.Checked = (notify[2] == '1' ? true : false);
            checkBoxNotify4.Checked = (notify[3] == '1' ? true : false);
            checkBoxNotify5.Checked = (notify[4] == '1' ? true : false);

            // As in Read, the master is checked only when all five are set, and its handler then
            // re-checks them.
            checkBoxNotify.Checked = (notify == "11111" ? true : false);

            // Debounce is matched by item text; an unlisted value keeps the current selection.
            string s = xml.ReadParam(sectionNode, "debounce");
            for (int i = 0; i < comboBoxBounce.Items.Count; i++)
            {
                if (s == comboBoxBounce.Items[i].ToString())
                {
                    comboBoxBounce.SelectedIndex = i;
                    break;
                }
            }

            // The type is set before the model so that a known model overrides it, the same order
            // as Read.
            comboBoxSensorType.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "sensorType"));
            comboBoxModel.SelectedIndex = GetSensorIndex(int.Parse(xml.ReadParam(sectionNode, "sensorModel")));

            if (comboBoxSensorType.SelectedIndex == 5)//Шлейф с оконечным резистором
            {
                s = xml.ReadParam(sectionNode, "resLow");
                for (int i = 0; i < comboBoxTerminal.Items.Count; i++)
                {
                    if (s == comboBoxTerminal.Items[i].ToString())
                    {
                        comboBoxTerminal.SelectedIndex = i;
                        break;
                    }
                }
            }
            else
            {
                // Reversed bounds (resLow > resHigh) mark an inverted range; this matches how
                // GetXml writes Max into resLow when inverted.
                float resLow = float.Parse(xml.ReadParam(sectionNode, "resLow"));
                float resHigh = float.Parse(xml.ReadParam(sectionNode, "resHigh"));
                if (resLow > resHigh)
                {
                    selectionRangeSliderResistance.SelectedMin = resHigh;
                    selectionRangeSliderResistance.SelectedMax = resLow;
                    selectionRangeSliderResistance.Inverted = true;
                }
                else
                {
                    selectionRangeSliderResistance.SelectedMin = resLow;
                    selectionRangeSliderResistance.SelectedMax = resHigh;
                    selectionRangeSliderResistance.Inverted = false;
                }
            }


            for (int i = 1; i <= OUTPUT_COUNT; i++)
            {
                XmlNode p = xml.GetNode(sectionNode, "output-"+i.ToString());

                ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + i.ToString() + "Permanent"]).Checked = (xml.ReadParam(p, "permanent") == "1" ? true : false);
                ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + i.ToString()]).Value = int.Parse(xml.ReadParam(p, "time"));

                p = xml.GetNode(p, "output");

                ClassOutputs.OutType type = (ClassOutputs.OutType)int.Parse(xml.ReadParam(p, "type"));
                int device = int.Parse(xml.ReadParam(p, "device"));
                int channel = int.Parse(xml.ReadParam(p, "channel"));

                // Device 0 marks an unused slot. Otherwise the stored output is looked up in
                // Output, as in Read, stopping at the first match.
                if (device == 0)
                {
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + i.ToString()]).SelectedIndex = 0;
                    OutputSelected[i - 1] = null;
                }
                else
                {
                    OutputSelected[i - 1] = new ClassOutputs(device, channel, type, "");
                    for (int k = 0; k < Output.Length; k++)
                    {
                        if (Output[k].Equals(OutputSelected[i - 1]))
                        {
                            OutputSelected[i - 1] = Output[k];
                            ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + i.ToString()]).SelectedIndex = k;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to DropDownClosed of the output combos. The slot number comes from the trailing
        /// digits of the sender's name, so "comboBoxOut3" gives 3. Wheel suppression is restored
        /// first, then a non-zero choice already used by another slot is refused and the combo
        /// reset to 0.
        /// </summary>
        private void comboBoxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = int.Parse(Regex.Match(((ComboBox)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);

            comboBox_DropDownClosed(sender, e);
         
            for(int k = 1; k<= OUTPUT_COUNT; k++)
            {
                if (k == n) continue;
                if (((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex > 0 && ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex == ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + k.ToString()]).SelectedIndex)
                {
                    MessageBox.Show("\"" + ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).Text + "\" используется для выхода №" + k.ToString());
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex = 0;
                    return;
                }
            }
            
            // Index 0 clears the slot; otherwise the slot takes the Output entry at the same
            // index, and nothing changes while Output is unset or empty.
            if (((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex == 0)
                OutputSelected[n-1] = null;
            else if (Output != null && Output.Length > 0) 
                OutputSelected[n-1] = Output[((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex];
        }

        /// <summary>
        /// The first 12 characters hold the slot digit, so "checkBoxOut2Permanent" gives
        /// "checkBoxOut2" and 2. A permanent output has no timeout, so its time field is disabled.
        /// </summary>
        private void checkBoxOutPepmanent_CheckedChanged(object sender, EventArgs e)
        {
            int n = int.Parse(Regex.Match(((CheckBox)sender).Name.Substring(0, 12), @"\d+$", RegexOptions.RightToLeft).Value);

            groupBoxOutputs.Controls["numericUpDownTime" + n.ToString()].Enabled = !((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + n.ToString() + "Permanent"]).Checked;
        }

        /// <summary>
        /// While the list is open the wheel suppression is removed so the wheel scrolls the list.
        /// Removal works because delegates for the same target and method compare equal.
        /// </summary>
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
        }

        /// <summary>
        /// Restores wheel suppression once the list closes.
        /// </summary>
        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
        }

        /// <summary>
        /// Several of these controls are found by name string at run time, so their Name values
        /// must keep the patterns used above.
        /// </summary>
        private ComboBox comboBoxMode;
        private CheckBox checkBoxDelay;
        private TextBox textBoxMsg;

        private GroupBox groupBoxSensor;
        private GroupBox groupBoxOutputs;
        private ComboBox comboBoxModel;
        private Label labelTerminator;
        private Label labelSensorType;
        private ComboBox comboBoxSensorType;
        private Label labelMessage;


        private Label label1;
        private Label label2;
        private Label label3;
        private Panel panelControl;
        private CheckBox checkBoxOut2Permanent;
        private NumericUpDownTime numericUpDownTime2;
        private ComboBox comboBoxOut2;
        private CheckBox checkBoxOut1Permanent;
        private NumericUpDownTime numericUpDownTime1;
        private ComboBox comboBoxOut1;
        private Label label5;
        private CheckBox checkBoxOut3Permanent;
        private NumericUpDownTime numericUpDownTime3;
        private ComboBox comboBoxOut3;
        private Label label4;
        private Label label6;
        private CheckBox checkBoxOut4Permanent;
        private NumericUpDownTime numericUpDownTime4;
        private ComboBox comboBoxOut4;
        private CheckBox checkBoxNotify5;
        private CheckBox checkBoxNotify4;
        private CheckBox checkBoxNotify3;
        private CheckBox checkBoxNotify2;
        private CheckBox checkBoxNotify1;
        private Label label8;
        private TextBox textBoxMsgRecover;
        private ComboBox comboBoxBounce;
        private Label labelBounce;
        private ComboBox comboBoxTerminal;
        private Label label9;
        private Panel panelTerminal;
        private CheckBox checkBoxNotify;
        private SelectionRangeSlider selectionRangeSliderResistance;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only for an explicit dispose, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The item lists fix indexes the code relies on: mode 0 is off and 2 is
        /// the always-on mode; sensor type 4 shows the resistance slider and 5 the terminal
        /// resistor; debounce and terminal item texts are parsed as numbers. The initial output
        /// items are replaced by SetOutputs.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxMsgRecover = new System.Windows.Forms.TextBox();
            this.comboBoxBounce = new System.Windows.Forms.ComboBox();
            this.labelBounce = new System.Windows.Forms.Label();
            this.checkBoxNotify5 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify4 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify3 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify2 = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDelay = new System.Windows.Forms.CheckBox();
            this.groupBoxOutputs = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxOut4Permanent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime4 = new Multiconfig.NumericUpDownTime();
            this.comboBoxOut4 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxOut3Permanent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime3 = new Multiconfig.NumericUpDownTime();
            this.comboBoxOut3 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxOut2Permanent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime2 = new Multiconfig.NumericUpDownTime();
            this.comboBoxOut2 = new System.Windows.Forms.ComboBox();
            this.checkBoxOut1Permanent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime1 = new Multiconfig.NumericUpDownTime();
            this.comboBoxOut1 = new System.Windows.Forms.ComboBox();
            this.groupBoxSensor = new System.Windows.Forms.GroupBox();
            this.selectionRangeSliderResistance = new Multiconfig.SelectionRangeSlider();
            this.panelTerminal = new System.Windows.Forms.Panel();
            this.comboBoxTerminal = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxModel = new System.Windows.Forms.ComboBox();
            this.labelTerminator = new System.Windows.Forms.Label();
            this.labelSensorType = new System.Windows.Forms.Label();
            this.comboBoxSensorType = new System.Windows.Forms.ComboBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            panelControl.SuspendLayout();
            this.groupBoxOutputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime1)).BeginInit();
            this.groupBoxSensor.SuspendLayout();
            this.panelTerminal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            panelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            panelControl.Controls.Add(this.label8);
            panelControl.Controls.Add(this.textBoxMsgRecover);
            panelControl.Controls.Add(this.comboBoxBounce);
            panelControl.Controls.Add(this.labelBounce);
            panelControl.Controls.Add(this.checkBoxNotify5);
            panelControl.Controls.Add(this.checkBoxNotify4);
            panelControl.Controls.Add(this.checkBoxNotify3);
            panelControl.Controls.Add(this.checkBoxNotify2);
            panelControl.Controls.Add(this.checkBoxNotify);
            panelControl.Controls.Add(this.checkBoxNotify1);
            panelControl.Controls.Add(this.checkBoxDelay);
            panelControl.Controls.Add(this.groupBoxOutputs);
            panelControl.Controls.Add(this.groupBoxSensor);
            panelControl.Controls.Add(this.labelMessage);
            panelControl.Controls.Add(this.textBoxMsg);
            panelControl.Location = new System.Drawing.Point(0, 36);
            panelControl.Margin = new System.Windows.Forms.Padding(2);
            panelControl.Name = "panelControl";
            panelControl.Size = new System.Drawing.Size(499, 385);
            panelControl.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(172, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Сообщение при восстановлении";
            // 
            // textBoxMsgRecover
            // 
            this.textBoxMsgRecover.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMsgRecover.Location = new System.Drawing.Point(181, 81);
            this.textBoxMsgRecover.MaxLength = 24;
            this.textBoxMsgRecover.Name = "textBoxMsgRecover";
            this.textBoxMsgRecover.Size = new System.Drawing.Size(309, 20);
            this.textBoxMsgRecover.TabIndex = 36;
            // 
            // comboBoxBounce
            // 
            this.comboBoxBounce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBounce.FormattingEnabled = true;
            this.comboBoxBounce.Items.AddRange(new object[] {
            "0",
            "60",
            "100",
            "200",
            "300",
            "500",
            "1000",
            "2000"});
            this.comboBoxBounce.Location = new System.Drawing.Point(347, 2);
            this.comboBoxBounce.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxBounce.Name = "comboBoxBounce";
            this.comboBoxBounce.Size = new System.Drawing.Size(72, 21);
            this.comboBoxBounce.TabIndex = 34;
            this.comboBoxBounce.Visible = false;
            this.comboBoxBounce.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxBounce.DropDownClosed += new System.EventHandler(this.comboBox_DropDownClosed);
            // 
            // labelBounce
            // 
            this.labelBounce.AutoSize = true;
            this.labelBounce.Location = new System.Drawing.Point(226, 7);
            this.labelBounce.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelBounce.Name = "labelBounce";
            this.labelBounce.Size = new System.Drawing.Size(105, 13);
            this.labelBounce.TabIndex = 33;
            this.labelBounce.Text = "Время реакции, мс";
            this.labelBounce.Visible = false;
            // 
            // checkBoxNotify5
            // 
            this.checkBoxNotify5.AutoSize = true;
            this.checkBoxNotify5.Location = new System.Drawing.Point(391, 28);
            this.checkBoxNotify5.Name = "checkBoxNotify5";
            this.checkBoxNotify5.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify5.TabIndex = 32;
            this.checkBoxNotify5.Text = "5";
            this.checkBoxNotify5.UseVisualStyleBackColor = true;
            this.checkBoxNotify5.Visible = false;
            // 
            // checkBoxNotify4
            // 
            this.checkBoxNotify4.AutoSize = true;
            this.checkBoxNotify4.Location = new System.Drawing.Point(353, 28);
            this.checkBoxNotify4.Name = "checkBoxNotify4";
            this.checkBoxNotify4.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify4.TabIndex = 31;
            this.checkBoxNotify4.Text = "4";
            this.checkBoxNotify4.UseVisualStyleBackColor = true;
            this.checkBoxNotify4.Visible = false;
            // 
            // checkBoxNotify3
            // 
            this.checkBoxNotify3.AutoSize = true;
            this.checkBoxNotify3.Location = new System.Drawing.Point(314, 28);
            this.checkBoxNotify3.Name = "checkBoxNotify3";
            this.checkBoxNotify3.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify3.TabIndex = 30;
            this.checkBoxNotify3.Text = "3";
            this.checkBoxNotify3.UseVisualStyleBackColor = true;
            this.checkBoxNotify3.Visible = false;
            // 
            // checkBoxNotify2
            // 
            this.checkBoxNotify2.AutoSize = true;
            this.checkBoxNotify2.Location = new System.Drawing.Point(276, 28);
            this.checkBoxNotify2.Name = "checkBoxNotify2";
            this.checkBoxNotify2.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify2.TabIndex = 29;
            this.checkBoxNotify2.Text = "2";
            this.checkBoxNotify2.UseVisualStyleBackColor = true;
            this.checkBoxNotify2.Visible = false;
            // 
            // checkBoxNotify
            // 
            this.checkBoxNotify.AutoSize = true;
            this.checkBoxNotify.Location = new System.Drawing.Point(3, 28);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.Size = new System.Drawing.Size(233, 17);
            this.checkBoxNotify.TabIndex = 27;
            this.checkBoxNotify.Text = "Уведомлять пользователей при тревоге";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
            this.checkBoxNotify.CheckedChanged += new System.EventHandler(this.checkBoxNotify_CheckedChanged);
            // 
            // checkBoxNotify1
            // 
            this.checkBoxNotify1.AutoSize = true;
            this.checkBoxNotify1.Location = new System.Drawing.Point(238, 28);
            this.checkBoxNotify1.Name = "checkBoxNotify1";
            this.checkBoxNotify1.Size = new System.Drawing.Size(32, 17);
            this.checkBoxNotify1.TabIndex = 27;
            this.checkBoxNotify1.Text = "1";
            this.checkBoxNotify1.UseVisualStyleBackColor = true;
            this.checkBoxNotify1.Visible = false;
            // 
            // checkBoxDelay
            // 
            this.checkBoxDelay.AutoSize = true;
            this.checkBoxDelay.Location = new System.Drawing.Point(3, 6);
            this.checkBoxDelay.Name = "checkBoxDelay";
            this.checkBoxDelay.Size = new System.Drawing.Size(179, 17);
            this.checkBoxDelay.TabIndex = 2;
            this.checkBoxDelay.Text = "Задержка постановки/снятия";
            this.checkBoxDelay.UseVisualStyleBackColor = true;
            // 
            // groupBoxOutputs
            // 
            this.groupBoxOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOutputs.Controls.Add(this.label6);
            this.groupBoxOutputs.Controls.Add(this.checkBoxOut4Permanent);
            this.groupBoxOutputs.Controls.Add(this.numericUpDownTime4);
            this.groupBoxOutputs.Controls.Add(this.comboBoxOut4);
            this.groupBoxOutputs.Controls.Add(this.label4);
            this.groupBoxOutputs.Controls.Add(this.checkBoxOut3Permanent);
            this.groupBoxOutputs.Controls.Add(this.numericUpDownTime3);
            this.groupBoxOutputs.Controls.Add(this.comboBoxOut3);
            this.groupBoxOutputs.Controls.Add(this.label5);
            this.groupBoxOutputs.Controls.Add(this.label2);
            this.groupBoxOutputs.Controls.Add(this.label1);
            this.groupBoxOutputs.Controls.Add(this.checkBoxOut2Permanent);
            this.groupBoxOutputs.Controls.Add(this.numericUpDownTime2);
            this.groupBoxOutputs.Controls.Add(this.comboBoxOut2);
            this.groupBoxOutputs.Controls.Add(this.checkBoxOut1Permanent);
            this.groupBoxOutputs.Controls.Add(this.numericUpDownTime1);
            this.groupBoxOutputs.Controls.Add(this.comboBoxOut1);
            this.groupBoxOutputs.Location = new System.Drawing.Point(5, 237);
            this.groupBoxOutputs.Name = "groupBoxOutputs";
            this.groupBoxOutputs.Size = new System.Drawing.Size(491, 142);
            this.groupBoxOutputs.TabIndex = 13;
            this.groupBoxOutputs.TabStop = false;
            this.groupBoxOutputs.Text = "При срабатывании датчика включить выход";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "4";
            // 
            // checkBoxOut4Permanent
            // 
            this.checkBoxOut4Permanent.AutoSize = true;
            this.checkBoxOut4Permanent.Location = new System.Drawing.Point(383, 114);
            this.checkBoxOut4Permanent.Name = "checkBoxOut4Permanent";
            this.checkBoxOut4Permanent.Size = new System.Drawing.Size(94, 17);
            this.checkBoxOut4Permanent.TabIndex = 23;
            this.checkBoxOut4Permanent.Text = "не отключать";
            this.checkBoxOut4Permanent.UseVisualStyleBackColor = true;
            this.checkBoxOut4Permanent.CheckedChanged += new System.EventHandler(this.checkBoxOutPepmanent_CheckedChanged);
            // 
            // numericUpDownTime4
            // 
            this.numericUpDownTime4.Location = new System.Drawing.Point(312, 113);
            this.numericUpDownTime4.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownTime4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime4.MinutesValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownTime4.Name = "numericUpDownTime4";
            this.numericUpDownTime4.SecondsValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime4.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownTime4.TabIndex = 22;
            this.numericUpDownTime4.ThousandsSeparator = true;
            this.numericUpDownTime4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxOut4
            // 
            this.comboBoxOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut4.FormattingEnabled = true;
            this.comboBoxOut4.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Сирена (Выход 1)",
            "Выход 2",
            "Реле 1",
            "Реле 2"});
            this.comboBoxOut4.Location = new System.Drawing.Point(31, 112);
            this.comboBoxOut4.Name = "comboBoxOut4";
            this.comboBoxOut4.Size = new System.Drawing.Size(277, 21);
            this.comboBoxOut4.TabIndex = 21;
            this.comboBoxOut4.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxOut4.DropDownClosed += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "3";
            // 
            // checkBoxOut3Permanent
            // 
            this.checkBoxOut3Permanent.AutoSize = true;
            this.checkBoxOut3Permanent.Location = new System.Drawing.Point(383, 87);
            this.checkBoxOut3Permanent.Name = "checkBoxOut3Permanent";
            this.checkBoxOut3Permanent.Size = new System.Drawing.Size(94, 17);
            this.checkBoxOut3Permanent.TabIndex = 19;
            this.checkBoxOut3Permanent.Text = "не отключать";
            this.checkBoxOut3Permanent.UseVisualStyleBackColor = true;
            this.checkBoxOut3Permanent.CheckedChanged += new System.EventHandler(this.checkBoxOutPepmanent_CheckedChanged);
            // 
            // numericUpDownTime3
            // 
            this.numericUpDownTime3.Location = new System.Drawing.Point(312, 86);
            this.numericUpDownTime3.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownTime3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime3.MinutesValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownTime3.Name = "numericUpDownTime3";
            this.numericUpDownTime3.SecondsValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime3.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownTime3.TabIndex = 18;
            this.numericUpDownTime3.ThousandsSeparator = true;
            this.numericUpDownTime3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxOut3
            // 
            this.comboBoxOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut3.FormattingEnabled = true;
            this.comboBoxOut3.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Сирена (Выход 1)",
            "Выход 2",
            "Реле 1",
            "Реле 2"});
            this.comboBoxOut3.Location = new System.Drawing.Point(31, 85);
            this.comboBoxOut3.Name = "comboBoxOut3";
            this.comboBoxOut3.Size = new System.Drawing.Size(277, 21);
            this.comboBoxOut3.TabIndex = 17;
            this.comboBoxOut3.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxOut3.DropDownClosed += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(315, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "мин:сек";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "1";
            // 
            // checkBoxOut2Permanent
            // 
            this.checkBoxOut2Permanent.AutoSize = true;
            this.checkBoxOut2Permanent.Location = new System.Drawing.Point(384, 60);
            this.checkBoxOut2Permanent.Name = "checkBoxOut2Permanent";
            this.checkBoxOut2Permanent.Size = new System.Drawing.Size(94, 17);
            this.checkBoxOut2Permanent.TabIndex = 5;
            this.checkBoxOut2Permanent.Text = "не отключать";
            this.checkBoxOut2Permanent.UseVisualStyleBackColor = true;
            this.checkBoxOut2Permanent.CheckedChanged += new System.EventHandler(this.checkBoxOutPepmanent_CheckedChanged);
            // 
            // numericUpDownTime2
            // 
            this.numericUpDownTime2.Location = new System.Drawing.Point(313, 59);
            this.numericUpDownTime2.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownTime2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime2.MinutesValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownTime2.Name = "numericUpDownTime2";
            this.numericUpDownTime2.SecondsValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime2.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownTime2.TabIndex = 4;
            this.numericUpDownTime2.ThousandsSeparator = true;
            this.numericUpDownTime2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxOut2
            // 
            this.comboBoxOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut2.FormattingEnabled = true;
            this.comboBoxOut2.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Сирена (Выход 1)",
            "Выход 2",
            "Реле 1",
            "Реле 2"});
            this.comboBoxOut2.Location = new System.Drawing.Point(31, 58);
            this.comboBoxOut2.Name = "comboBoxOut2";
            this.comboBoxOut2.Size = new System.Drawing.Size(277, 21);
            this.comboBoxOut2.TabIndex = 3;
            this.comboBoxOut2.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxOut2.DropDownClosed += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            // 
            // checkBoxOut1Permanent
            // 
            this.checkBoxOut1Permanent.AutoSize = true;
            this.checkBoxOut1Permanent.Location = new System.Drawing.Point(384, 35);
            this.checkBoxOut1Permanent.Name = "checkBoxOut1Permanent";
            this.checkBoxOut1Permanent.Size = new System.Drawing.Size(94, 17);
            this.checkBoxOut1Permanent.TabIndex = 2;
            this.checkBoxOut1Permanent.Text = "не отключать";
            this.checkBoxOut1Permanent.UseVisualStyleBackColor = true;
            this.checkBoxOut1Permanent.CheckedChanged += new System.EventHandler(this.checkBoxOutPepmanent_CheckedChanged);
            // 
            // numericUpDownTime1
            // 
            this.numericUpDownTime1.Location = new System.Drawing.Point(313, 32);
            this.numericUpDownTime1.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownTime1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime1.MinutesValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownTime1.Name = "numericUpDownTime1";
            this.numericUpDownTime1.SecondsValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime1.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownTime1.TabIndex = 1;
            this.numericUpDownTime1.ThousandsSeparator = true;
            this.numericUpDownTime1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxOut1
            // 
            this.comboBoxOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut1.FormattingEnabled = true;
            this.comboBoxOut1.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Сирена (Выход 1)",
            "Выход 2",
            "Реле 1",
            "Реле 2"});
            this.comboBoxOut1.Location = new System.Drawing.Point(30, 31);
            this.comboBoxOut1.Name = "comboBoxOut1";
            this.comboBoxOut1.Size = new System.Drawing.Size(277, 21);
            this.comboBoxOut1.TabIndex = 0;
            this.comboBoxOut1.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxOut1.DropDownClosed += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            // 
            // groupBoxSensor
            // 
            this.groupBoxSensor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSensor.Controls.Add(this.selectionRangeSliderResistance);
            this.groupBoxSensor.Controls.Add(this.panelTerminal);
            this.groupBoxSensor.Controls.Add(this.comboBoxModel);
            this.groupBoxSensor.Controls.Add(this.labelTerminator);
            this.groupBoxSensor.Controls.Add(this.labelSensorType);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType);
            this.groupBoxSensor.Location = new System.Drawing.Point(5, 105);
            this.groupBoxSensor.Name = "groupBoxSensor";
            this.groupBoxSensor.Size = new System.Drawing.Size(491, 126);
            this.groupBoxSensor.TabIndex = 12;
            this.groupBoxSensor.TabStop = false;
            this.groupBoxSensor.Text = "Датчик";
            // 
            // selectionRangeSliderResistance
            // 
            this.selectionRangeSliderResistance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionRangeSliderResistance.Inverted = false;
            this.selectionRangeSliderResistance.Location = new System.Drawing.Point(6, 87);
            this.selectionRangeSliderResistance.Max = 47000F;
            this.selectionRangeSliderResistance.Min = 0F;
            this.selectionRangeSliderResistance.Name = "selectionRangeSliderResistance";
            this.selectionRangeSliderResistance.SelectedMax = 10000F;
            this.selectionRangeSliderResistance.SelectedMin = 3000F;
            this.selectionRangeSliderResistance.Size = new System.Drawing.Size(479, 25);
            this.selectionRangeSliderResistance.TabIndex = 2;
            this.selectionRangeSliderResistance.Value = 50F;
            // 
            // panelTerminal
            // 
            this.panelTerminal.Controls.Add(this.comboBoxTerminal);
            this.panelTerminal.Controls.Add(this.label9);
            this.panelTerminal.Location = new System.Drawing.Point(288, 48);
            this.panelTerminal.Name = "panelTerminal";
            this.panelTerminal.Size = new System.Drawing.Size(197, 33);
            this.panelTerminal.TabIndex = 37;
            // 
            // comboBoxTerminal
            // 
            this.comboBoxTerminal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTerminal.FormattingEnabled = true;
            this.comboBoxTerminal.Items.AddRange(new object[] {
            "2700",
            "3300",
            "4700",
            "5600",
            "10000"});
            this.comboBoxTerminal.Location = new System.Drawing.Point(137, 7);
            this.comboBoxTerminal.Name = "comboBoxTerminal";
            this.comboBoxTerminal.Size = new System.Drawing.Size(54, 21);
            this.comboBoxTerminal.TabIndex = 6;
            this.comboBoxTerminal.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxTerminal.DropDownClosed += new System.EventHandler(this.comboBox_DropDownClosed);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Оконечный резистор, Ом";
            // 
            // comboBoxModel
            // 
            this.comboBoxModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModel.FormattingEnabled = true;
            this.comboBoxModel.Location = new System.Drawing.Point(64, 21);
            this.comboBoxModel.Name = "comboBoxModel";
            this.comboBoxModel.Size = new System.Drawing.Size(421, 21);
            this.comboBoxModel.TabIndex = 4;
            this.comboBoxModel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxModel_DrawItem);
            this.comboBoxModel.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxModel_SelectedIndexChanged);
            this.comboBoxModel.DropDownClosed += new System.EventHandler(this.comboBoxModel_DropDownClosed);
            // 
            // labelTerminator
            // 
            this.labelTerminator.AutoSize = true;
            this.labelTerminator.Location = new System.Drawing.Point(7, 23);
            this.labelTerminator.Name = "labelTerminator";
            this.labelTerminator.Size = new System.Drawing.Size(46, 13);
            this.labelTerminator.TabIndex = 3;
            this.labelTerminator.Text = "Модель";
            // 
            // labelSensorType
            // 
            this.labelSensorType.AutoSize = true;
            this.labelSensorType.Location = new System.Drawing.Point(6, 56);
            this.labelSensorType.Name = "labelSensorType";
            this.labelSensorType.Size = new System.Drawing.Size(26, 13);
            this.labelSensorType.TabIndex = 0;
            this.labelSensorType.Text = "Тип";
            // 
            // comboBoxSensorType
            // 
            this.comboBoxSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorType.FormattingEnabled = true;
            this.comboBoxSensorType.Items.AddRange(new object[] {
            "Нормально замкнутый (НЗ)",
            "Нормально разомкнутый (НРЗ)",
            "Срабатывание по уровню",
            "Дымовой двухпроводный",
            "Резистивный",
            "Шлейф с оконечным резистором"});
            this.comboBoxSensorType.Location = new System.Drawing.Point(38, 53);
            this.comboBoxSensorType.Name = "comboBoxSensorType";
            this.comboBoxSensorType.Size = new System.Drawing.Size(245, 21);
            this.comboBoxSensorType.TabIndex = 1;
            this.comboBoxSensorType.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensorType_SelectedIndexChanged);
            this.comboBoxSensorType.DropDownClosed += new System.EventHandler(this.comboBox_DropDownClosed);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(3, 59);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(129, 13);
            this.labelMessage.TabIndex = 4;
            this.labelMessage.Text = "Сообщение при тревоге";
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMsg.Location = new System.Drawing.Point(181, 55);
            this.textBoxMsg.MaxLength = 24;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new System.Drawing.Size(309, 20);
            this.textBoxMsg.TabIndex = 5;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "Выключена",
            "Включена",
            "Включена всегда (24 часа)"});
            this.comboBoxMode.Location = new System.Drawing.Point(51, 10);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(182, 21);
            this.comboBoxMode.TabIndex = 18;
            this.comboBoxMode.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            this.comboBoxMode.DropDownClosed += new System.EventHandler(this.comboBox_DropDownClosed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Режим";
            // 
            // UserControlIp7WiredZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxMode);
            this.Controls.Add(panelControl);
            this.Name = "UserControlIp7WiredZone";
            this.Size = new System.Drawing.Size(503, 470);
            panelControl.ResumeLayout(false);
            panelControl.PerformLayout();
            this.groupBoxOutputs.ResumeLayout(false);
            this.groupBoxOutputs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime1)).EndInit();
            this.groupBoxSensor.ResumeLayout(false);
            this.groupBoxSensor.PerformLayout();
            this.panelTerminal.ResumeLayout(false);
            this.panelTerminal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Draws the item text itself. When the highlighted item changes while the list is open, it
        /// shows the tooltip at the item's right edge. Index -1 (no item to draw) is skipped.
        /// </summary>
        private void comboBoxModel_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if(e.Index < 0) return;
            string item = box.GetItemText(box.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(item, e.Font, br, e.Bounds);
            if((e.State & DrawItemState.Selected) == DrawItemState.Selected && box.DroppedDown)
                if(selected != item)
                {
                    selected = item;
                    toolTip1.Show(item, box, e.Bounds.Right, 0);
                }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Created in the constructor rather than by the designer.
        /// </summary>
        private ToolTip toolTip1;

        /// <summary>
        /// Does the same wheel handling as comboBox_DropDownClosed, hides the tooltip, and clears
        /// selected so the next opening shows a tooltip again.
        /// </summary>
        private void comboBoxModel_DropDownClosed(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            ComboBox box = (ComboBox) sender;
            toolTip1.Hide(box);
            selected = "";
        }

        /// <summary>
        /// A model with Id &gt; 0 sets and locks the sensor type (its Type value is used as the
        /// combo index) and sets the resistance range; any other Id unlocks the type and resets it
        /// to index 0. Example: ResLo 10000 and ResHi 3000 give min 3000, max 10000, inverted.
        /// </summary>
        private void comboBoxModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id = Sensors[comboBoxModel.SelectedIndex].Id;
            if (id > 0)
            {
                comboBoxSensorType.SelectedIndex = (int) Sensors[comboBoxModel.SelectedIndex].Type;
                comboBoxSensorType.Enabled = false;

                int up = Sensors[comboBoxModel.SelectedIndex].ResHi;
                int dn = Sensors[comboBoxModel.SelectedIndex].ResLo;

                if (dn > up)
                {
                    selectionRangeSliderResistance.SelectedMin = up;
                    selectionRangeSliderResistance.SelectedMax = dn;
                    selectionRangeSliderResistance.Inverted = true;
                }
                else
                {
                    selectionRangeSliderResistance.SelectedMin = dn;
                    selectionRangeSliderResistance.SelectedMax = up;
                    selectionRangeSliderResistance.Inverted = false;
                }
            }
            else
            {
                comboBoxSensorType.SelectedIndex = 0;
                comboBoxSensorType.Enabled = true;
            }
        }

        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 disables every setting below the mode selector.
            panelControl.Enabled = (comboBoxMode.SelectedIndex == 0 ? false : true);
            // In mode 2 the delay box is unchecked and locked; leaving mode 2 unlocks it but does
            // not re-check it.
            if (comboBoxMode.SelectedIndex == 2)
            {
                checkBoxDelay.Enabled = false;
                checkBoxDelay.Checked = false;
            }
            else
            {
                checkBoxDelay.Enabled = true;
            }
        }

        /// <summary>
        /// The alarm message serves as the zone's display name.
        /// </summary>
        public string GetZoneName()
        {
            return textBoxMsg.Text;
        }

        private void comboBoxSensorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The terminal selector is shown only for type 5 and the range slider only for type 4;
            // other types show neither.
            panelTerminal.Visible = (comboBoxSensorType.SelectedIndex == 5);
            selectionRangeSliderResistance.Visible = (comboBoxSensorType.SelectedIndex == 4);
        }

        private void textBoxRlow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and control keys such as Backspace.
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void tipButtons_Popup(object sender, PopupEventArgs e)
        {
            // Fixed size matching the 500x300 rectangle painted in tipButtons_Draw.
            e.ToolTipSize = new Size(500, 300);
        }

        /// <summary>
        /// The tooltip text is a model name, which is looked up in Sensors; if nothing matches,
        /// nothing is drawn. The picture named by the sensor's Resource sits at the left, scaled to
        /// 200 px wide with its aspect ratio kept, so a 400x300 image becomes 200x150. The
        /// description is centred vertically to its right.
        /// </summary>
        private void tipButtons_Draw(object sender, DrawToolTipEventArgs e)
        {
            Sensor sen;
            sen = SensorList.GetFromName(Sensors, e.ToolTipText);
            
            if (sen == null) return;

            System.Resources.ResourceManager res = Properties.Resources.ResourceManager;
            Image img = (Image) res.GetObject(sen.Resource);

            e.DrawBackground();
            e.DrawBorder();
            Rectangle rec = new Rectangle(0, 0, 500, 300);
            // A 5 px margin gives a picture area starting at (5, 5).
            Rectangle rec2 = Rectangle.Inflate(rec, -5, -5);
            rec2.Width = 200;
            if (img != null)
            {
                rec2.Height = (img.Height * rec2.Width) / img.Width;
                e.Graphics.DrawImage(img, rec2);
            }
            else
            {
                // Without an image, the picture area has zero height, and the text area still
                // starts 205 px from the left.
                rec2.Height = 0;
            }
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                // The text area runs from the picture's right edge to the tooltip's right edge,
                // 500 - 205 = 295 px wide and 295 px high.
                Rectangle r3 = new Rectangle(rec2.Right, rec2.Top, rec.Width - rec2.Right, rec.Height-5);
                r3.Location = new Point(rec2.Right, rec2.Top);
                e.Graphics.FillRectangle(Brushes.White, r3);
                e.Graphics.DrawString(sen.Description, e.Font, Brushes.Green, r3, sf);
            }
        }

        /// <summary>
        /// The master box copies its state to all five bit boxes; changing a single bit box does
        /// not update the master.
        /// </summary>
        private void checkBoxNotify_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxNotify5.Checked = checkBoxNotify4.Checked = checkBoxNotify3.Checked = checkBoxNotify2.Checked = checkBoxNotify1.Checked = checkBoxNotify.Checked;
        }
    }
}
