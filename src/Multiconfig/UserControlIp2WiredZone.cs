/*
 * Edits the settings of one wired zone: its mode, alarm message, notify and arm-delay flags,
 * sensor type and model, two output bindings with on-times, and, in multizone devices, a
 * temperature range and five per-user notify bits. Read and Write move these settings to and from
 * an IproDevice one parameter at a time. GetXml and SetXml move the same settings to and from an
 * XML section named after the zone id. OutputSelected holds the output bound to each slot and is
 * shared by loading, saving and the output combo handlers. Read and SetXml look stored outputs up
 * in Output, which only SetOutputs fills, so SetOutputs has to run before them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Multiconfig
{
    public partial class UserControlIp2WiredZone : UserControl, InterfaceModule
    {
        /// <summary>
        /// Control names such as comboBoxOut1, numericUpDownTime1 and checkBoxOut1Permanent are
        /// built from 1..OUTPUT_COUNT, so this count has to match the designer controls.
        /// </summary>
        private const int OUTPUT_COUNT = 2;
        private const int Margins = 10;

        /// <summary>
        /// Multizone decides whether the last mode item stays in the list and whether the ThermWr
        /// parameters and TM XML params are read and written; cz only backs Expert.
        /// </summary>
        private bool Multizone, cz;
        /// <summary>
        /// The zone number is used in every device parameter address, in the XML section name and
        /// in the status strings.
        /// </summary>
        private int id;

        /// <summary>
        /// Built in NC, NO, Level order; the index of a comboBoxModel item is the index into this
        /// list, which Write, GetXml and comboBoxModel_SelectedIndexChanged rely on.
        /// </summary>
        private List<Sensor> Sensors;
        /// <summary>
        /// Owner-drawn tooltip that shows a sensor picture and description while the model list is
        /// open.
        /// </summary>
        ToolTip toolTip1;

        private void tipButtons_Popup(object sender, PopupEventArgs e)
        {
            // Fixes the tooltip size to match the 500x300 rectangle that tipButtons_Draw
            // hard-codes.
            e.ToolTipSize = new System.Drawing.Size(500, 300);
        }

        private void tipButtons_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Look for the item.
            Sensor sensor = SensorList.GetFromName(Sensors, e.ToolTipText);
            if (sensor == null) return;
            ResourceManager rm = Multiconfig.Properties.Resources.ResourceManager;
            // The image is looked up by the sensor's resource name and may be null, which the
            // branch below handles.
            Image img = (Image)rm.GetObject(sensor.Resource);
            // Draw the standard background.
            e.DrawBackground();
            // Draw the standard border.
            e.DrawBorder();
            Rectangle tooltipRect = new Rectangle(0, 0, 500, 300);
            // Insets the drawing area by 5 px on each side; the picture column is then narrowed to
            // 200 px.
            Rectangle imgRect = Rectangle.Inflate(tooltipRect, -5, -5);
            imgRect.Width = 200;
            if (img != null)
            {
                // Keeps the aspect ratio with integer math; for example, a 400x300 image gets 300
                // * 200 / 400 = 150 px of height.
                imgRect.Height = img.Height * imgRect.Width / img.Width;
                e.Graphics.DrawImage(img, imgRect);
            }
            else
            {
                // Without a picture the text still starts at imgRect.Right, leaving the 200 px
                // column empty.
                imgRect.Height = 0;
            }
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                // Text fills everything to the right of the picture column: starting at x = 205,
                // it is 500 - 205 = 295 px wide and 300 - 5 = 295 px tall.
                Rectangle txtRect = new Rectangle(imgRect.Right, imgRect.Top, tooltipRect.Width - imgRect.Right, tooltipRect.Height - 5);
                txtRect.Location = new Point(imgRect.Right, imgRect.Top);
                // Paints a white backing so the green description is readable over the standard
                // tooltip background.
                e.Graphics.FillRectangle(Brushes.White, txtRect);
                e.Graphics.DrawString(sensor.Description, e.Font, Brushes.Green, txtRect, sf);
            }
        }

        /// <summary>
        /// Used as the heading of the failure message box in Write.
        /// </summary>
        public string strWrite 
        { 
            get { return "Передача параметров проводной зоны " + id.ToString(); } 
        }
        /// <summary>
        /// Used as the heading of the failure message box in Read.
        /// </summary>
        public string strRead 
        { 
            get { return "Считывание параметров проводной зоны " + id.ToString(); } 
        }
        /// <summary>
        /// Section name that GetXml writes and SetXml searches for, so each zone id gets its own
        /// section.
        /// </summary>
        private string strXml  
        { 
            get { return "ZoneWr-" + id.ToString(); } 
        }

        /// <summary>
        /// OutputSelected[n] is the output bound to slot n + 1, or null for an unused slot; Output
        /// is the array last passed to SetOutputs, in the same order as the output combo items.
        /// </summary>
        private ClassOutputs[] OutputSelected = null, Output = null;
        /// <summary>
        /// Name of the model item whose tooltip is showing; it prevents the tooltip from being
        /// re-shown on every redraw of the same item.
        /// </summary>
        private string selected = "";

        public UserControlIp2WiredZone(int id, bool multizone, bool useInternalSensor)
        {
            InitializeComponent();
            Dock = DockStyle.Top;
            // Moves panelTM onto the same spot as panelControl; comboBoxMode_SelectedIndexChanged
            // shows at most one of them at a time.
            panelTM.Location = new Point(0, 36);
            Multizone = multizone;
            if (!multizone)
            {
                // Drops the last mode item, so mode index 3, which drives panelTM and the ThermWr
                // flag, can't be chosen on single-zone devices.
                comboBoxMode.Items.RemoveAt(comboBoxMode.Items.Count - 1);
            }

            Sensors = new List<Sensor>();
            Sensors.AddRange(SensorList.GetList(Sensor.SensorType.NC));
            Sensors.AddRange(SensorList.GetList(Sensor.SensorType.NO));
            Sensors.AddRange(SensorList.GetList(Sensor.SensorType.Level));
            comboBoxModel.Items.Clear();
            // Items are sensor names added in Sensors order, keeping the item and list indices
            // aligned.
            foreach (Sensor s in Sensors) comboBoxModel.Items.Add(s.Name);
            comboBoxModel.SelectedIndex = 0;
            // Owner drawing is what lets comboBoxModel_DrawItem see the highlighted item and raise
            // the tooltip.
            comboBoxModel.DrawMode = DrawMode.OwnerDrawFixed;

            toolTip1 = new ToolTip();
            toolTip1.BackColor = System.Drawing.Color.White;
            toolTip1.OwnerDraw = true;
            toolTip1.Popup += new PopupEventHandler(tipButtons_Popup);
            toolTip1.Draw += new DrawToolTipEventHandler(tipButtons_Draw);

            // Closed value controls swallow the mouse wheel so that scrolling the page doesn't
            // change settings; the combos turn this off while their list is open.
            numericUpDownTime1.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownTime2.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxModel.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSensorType.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut1.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut2.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxMode.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownCriticalBottom.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownCriticalTop.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);

            // Adds a third sensor type item; Read, Write and the XML code translate item index 2
            // to stored code 6 only while this third item exists.
            if (useInternalSensor)
            {
                comboBoxSensorType.SuspendLayout();
                comboBoxSensorType.Items.Add("Встроенный датчик газа");
                comboBoxSensorType.ResumeLayout(false);
                comboBoxSensorType.PerformLayout();
            }
            // Four slots are allocated, but the shown code uses only the first OUTPUT_COUNT.
            OutputSelected = new ClassOutputs[4];
            // Clear runs before id is assigned; this is possible because Clear doesn't read id.
            Clear();
            this.id = id;
        }

        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // Marking the event handled stops the control from acting on the wheel; the cast
            // assumes WinForms passes HandledMouseEventArgs here.
            HandledMouseEventArgs ee = (HandledMouseEventArgs)e;
            ee.Handled = true;
        }

        public bool Expert 
        {
            get { return cz; }
            set { cz = value; }
        }
        /// <summary>
        /// Resets every control to an empty state; setting comboBoxMode to 0 fires the mode
        /// handler, which hides both panels.
        /// </summary>
        public void Clear()
        {
            comboBoxMode.SelectedIndex = 0;
            checkBoxDelay.Checked = false;
            textBoxMsg.Text = "";
            checkBoxNotify.Checked = false;
            comboBoxModel.SelectedIndex = 0;
            // Set after the model so that any type forced by comboBoxModel_SelectedIndexChanged is
            // overwritten with index 1.
            comboBoxSensorType.SelectedIndex = 1;
            comboBoxOut1.SelectedIndex = 0;
            comboBoxOut2.SelectedIndex = 0;
            checkBoxOut1Permanent.Checked = false;
            checkBoxOut2Permanent.Checked = false;
            numericUpDownTime1.Value = 1;
            numericUpDownTime2.Value = 1;
            for (int n = 0; n < OUTPUT_COUNT; n++)
            {
                OutputSelected[n] = null;
            }
            // Bottom is set first; if top was below 0, the bottom handler first lifts top to 0,
            // and either way both end at 0.
            numericUpDownCriticalBottom.Value = 0;
            numericUpDownCriticalTop.Value = 0;
            checkBoxNotify1.Checked = false;
            checkBoxNotify2.Checked = false;
            checkBoxNotify3.Checked = false;
            checkBoxNotify4.Checked = false;
            checkBoxNotify5.Checked = false;
        }
        /// <summary>
        /// Clear plus the starting values for a new zone; the message includes the zone number, for
        /// example zone 3 gives "Проводная зона 3".
        /// </summary>
        public void Defaults()
        {
            Clear();
            textBoxMsg.Text = "Проводная зона " + id.ToString();
            checkBoxNotify.Checked = true;
            // Order matters: bottom 15 is above top 0, so the bottom handler lifts top to 15
            // before top is set to 30.
            numericUpDownCriticalBottom.Value = 15;
            numericUpDownCriticalTop.Value = 30;
            checkBoxNotify1.Checked = true;
            checkBoxNotify2.Checked = true;
            checkBoxNotify3.Checked = true;
            checkBoxNotify4.Checked = true;
            checkBoxNotify5.Checked = true;
        }
        
        public void SetBoardRevision(string rev)
        {
        }
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }
        /// <summary>
        /// Rebuilds both output combos from the new list and reselects each slot's current output
        /// by Equals. Items.Clear and programmatic selection don't raise DropDownClosed, so the
        /// slot handler doesn't run here.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            for (int n = 1; n <= OUTPUT_COUNT; n++)
            {
                int sel = 0;
                ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).Items.Clear();
                for (int m = 0; m < outputs.Length; m++)
                {
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).Items.Add(outputs[m].Name);
                    // A later equal entry overrides an earlier one, so the last match is selected.
                    if (outputs[m].Equals(OutputSelected[n - 1])) sel = m;
                }
                ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex = sel;
                // A slot bound to an output with a non-zero Device whose selection ends at 0 is
                // reported to the user and unbound.
                if (OutputSelected[n - 1] != null && OutputSelected[n - 1].Device != 0 && sel == 0)
                {
                    MessageBox.Show("Был отключен беспроводной выход №" + OutputSelected[n - 1].Device.ToString() + "\r\n\"" + OutputSelected[n - 1].Name + "\",\r\nиспользуемый во вкладке \"Проводные зоны\",\r\nпараметр \"Выход " + n.ToString() + "\"");
                    OutputSelected[n - 1] = null;
                }
            }
            // Kept so that Read, SetXml and the combo handler can map a combo index back to the
            // output.
            Output = outputs;
        }

        /// <summary>
        /// Linear search by sensor Id; an unknown id falls back to index 0, the first sensor.
        /// </summary>
        private int GetSensorIndex(int id)
        {
            for (int n = 0; n < Sensors.Count; n++)
            {
                if (Sensors[n].Id == id) return n;
            }
            return 0;
        }

        /// <summary>
        /// Clears first, so any parameter the device doesn't return (null) keeps its cleared value.
        /// Any exception shows a message and returns false, and values read before the exception
        /// stay in the controls.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] temp;
            bool res = true;
            ClassOutputs.OutType type = ClassOutputs.OutType.Wired;
            int outd = 0, outc = 0, outdel = 0;
            Clear();
            try
            {
                if (Multizone)
                {
                    // ThermWr parameters pass the zone id as the third argument, whereas ZoneWr
                    // passes it as the second.
                    if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 1)) != null)
                    {
                        // Bits 0..4 map to users 1..5; for example, a byte of 0x05 checks users 1
                        // and 3.
                        checkBoxNotify1.Checked = ((temp[0] & 1) == 1);
                        checkBoxNotify2.Checked = ((temp[0] & 2) == 2);
                        checkBoxNotify3.Checked = ((temp[0] & 4) == 4);
                        checkBoxNotify4.Checked = ((temp[0] & 8) == 8);
                        checkBoxNotify5.Checked = ((temp[0] & 16) == 16);
                    }
                    if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 3)) != null)
                    {
                        // Four-byte float from the start of the buffer; a value outside the
                        // -55..125 range makes the Value setter throw, which the catch below
                        // reports.
                        numericUpDownCriticalBottom.Value = Convert.ToDecimal(BitConverter.ToSingle(temp, 0));
                    }
                    if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 4)) != null)
                    {
                        numericUpDownCriticalTop.Value = Convert.ToDecimal(BitConverter.ToSingle(temp, 0));
                    }
                }
                if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 0)) != null)
                {
                    // The stored byte is used directly as the mode index.
                    comboBoxMode.SelectedIndex = temp[0];
                }
                if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 2)) != null)
                {
                    //применить русскую кодировку Windows-1251
                    string s = Encoding.GetEncoding(1251).GetString(temp);
                    // Keeps only the text before the first NUL byte, which Write appends.
                    textBoxMsg.Text = s.Substring(0, s.IndexOf('\0'));
                }
                for (int n = 0; n < OUTPUT_COUNT; n++)
                {
                    // First tries the combined record: type, device, channel, then the delay as a
                    // 16-bit value in BitConverter byte order; if that parameter is absent, the
                    // three separate parameters below are read instead.
                    if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 3 + n)) != null)
                    {
                        type = (ClassOutputs.OutType)temp[0];
                        outd = temp[1];
                        outc = temp[2];
                        outdel = BitConverter.ToUInt16(temp, 3);
                    }
                    else
                    {
                        // This parameter holds one combined output number: 0 means unused, then
                        // OutWrCount wired numbers, then OutRfCount wireless numbers, then groups.
                        // For example, with 4 wired and 8 wireless outputs, 7 is wireless device 3
                        // and 14 is group 2.
                        if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 16 + n)) != null)
                        {
                            if (temp[0] == 0)
                            {
                                outd = 0;
                            }
                            else if (temp[0] <= dev.OutWrCount)
                            {
                                type = ClassOutputs.OutType.Wired;
                                outd = temp[0];
                            }
                            else if (temp[0] <= dev.OutWrCount + dev.OutRfCount)
                            {
                                type = ClassOutputs.OutType.Wireless;
                                outd = temp[0] - dev.OutWrCount;
                            }
                            else
                            {
                                type = ClassOutputs.OutType.Group;
                                outd = temp[0] - (dev.OutWrCount + dev.OutRfCount);
                            }
                        }
                        if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 20 + n)) != null)
                        {
                            outc = temp[0];
                        }
                        if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 24 + n)) != null)
                        {
                            outdel = BitConverter.ToUInt16(temp, 0);
                        }
                    }
                    // Device 0 marks an unused slot.
                    if (outd == 0)//не используется
                    {
                        ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + (n + 1).ToString()]).SelectedIndex = 0;
                        OutputSelected[n] = null;
                    }
                    else
                    {
                        // A key with an empty name used only for Equals; a matching entry from
                        // Output replaces it so the real name and combo index are used.
                        OutputSelected[n] = new ClassOutputs(outd, outc, type, "");
                        for(int m = 0; m < Output.Length; m++)
                        {
                            if (Output[m].Equals(OutputSelected[n]))
                            {
                                OutputSelected[n] = Output[m];
                                ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + (n + 1).ToString()]).SelectedIndex = m;
                            }
                        }
                        ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + (n + 1).ToString()]).Value = outdel;
                        ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + (n + 1).ToString() + "Permanent"]).Checked = (outdel == 0) ? true : false;
                    }
                }
                if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 7)) != null)
                {
                    checkBoxNotify.Checked = (temp[0] == 0) ? false : true;
                }
                if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 9)) != null)
                {
                    checkBoxDelay.Checked = (temp[0] == 1) ? true : false;
                }
                if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 11)) != null)
                {
                    // Stored code 6 maps back to item 2 only when the third sensor type item
                    // exists.
                    if (comboBoxSensorType.Items.Count == 3 && temp[0] == 6) temp[0] = 2;
                    comboBoxSensorType.SelectedIndex = temp[0];
                }
                if ((temp = dev.GetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 12)) != null)
                {
                    // The model is stored as a 16-bit sensor Id. Selecting it can fire
                    // comboBoxModel_SelectedIndexChanged, which may override the sensor type just
                    // read.
                    comboBoxModel.SelectedIndex = GetSensorIndex(BitConverter.ToUInt16(temp, 0));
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
        /// Writes the same parameters that Read reads, in a similar order; on an exception, the
        /// parameters already sent stay written and the method returns false.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> temp;
            int del;
            bool res = true;
            try
            {
                if (Multizone)
                {
                    // The ThermWr flag is 1 only for mode index 3.
                    temp = new List<byte> { (comboBoxMode.SelectedIndex == 3) ? (byte)1 : (byte)0 };
                    dev.SetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 0, temp.ToArray());
                    // Packs users 1..5 into bits 0..4, the inverse of Read.
                    int nf1 = checkBoxNotify1.Checked ? 1 : 0;
                    nf1 |= checkBoxNotify2.Checked ? 2 : 0;
                    nf1 |= checkBoxNotify3.Checked ? 4 : 0;
                    nf1 |= checkBoxNotify4.Checked ? 8 : 0;
                    nf1 |= checkBoxNotify5.Checked ? 16 : 0;
                    temp = new List<byte> { (byte)nf1 };
                    dev.SetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 1, temp.ToArray());
                    // Sent as a four-byte float, which Read turns back into a decimal.
                    temp = new List<byte>(BitConverter.GetBytes((float)numericUpDownCriticalBottom.Value));
                    dev.SetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 3, temp.ToArray());
                    temp = new List<byte>(BitConverter.GetBytes((float)numericUpDownCriticalTop.Value));
                    dev.SetParameter(IproDevice.ParameterGroup.ThermWr, 0, id, 4, temp.ToArray());
                }
                temp = new List<byte> { (byte)comboBoxMode.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 0, temp.ToArray());
                //применить русскую кодировку Windows-1251
                temp = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxMsg.Text));
                // NUL terminator; Read cuts the text at it.
                temp.Add((byte)0);
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 2, temp.ToArray());
                for (int n = 0; n < OUTPUT_COUNT; n++)
                {
                    temp = new List<byte>();
                    if (OutputSelected[n] == null)
                    {
                        // Five zero bytes stand for an unused slot, and Read sees device 0 in
                        // them.
                        temp.AddRange(new byte[5]);
                    }
                    else
                    {
                        temp.Add((byte)OutputSelected[n].Type);
                        temp.Add((byte)OutputSelected[n].Device);
                        temp.Add((byte)OutputSelected[n].Channel);
                        // A permanent output sends a delay of 0; otherwise the time value is sent
                        // low byte first, for example 300 becomes 0x2C, 0x01.
                        del = ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + (n + 1).ToString() + "Permanent"]).Checked ? 0 : (int)((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + (n + 1).ToString()]).Value;
                        temp.Add((byte)del);
                        temp.Add((byte)(del >> 8));
                    }
                    // If the device rejects the combined record, the same data is sent as three
                    // separate parameters. In the combined output number, type byte 0 keeps the
                    // device number, 1 adds OutWrCount, and any other type adds OutWrCount +
                    // OutRfCount; an unused slot still sends 0.
                    if (!dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 3 + n, temp.ToArray()))
                    {
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 16 + n, new byte[] { (temp[0] == 0) ? temp[1] : (temp[0] == 1) ? (byte)(temp[1] + dev.OutWrCount) : (byte)(temp[1] + (dev.OutWrCount + dev.OutRfCount)) });
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 20 + n, new byte[] { temp[2] });
                        dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 24 + n, new byte[] { temp[3], temp[4] });
                    }
                }
                // Read treats any non-zero byte here as checked.
                temp = new List<byte> { checkBoxNotify.Checked ? (byte)31 : (byte)0 };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 7, temp.ToArray());
                temp = new List<byte> { checkBoxDelay.Checked ? (byte)1 : (byte)0 };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 9, temp.ToArray());
                // Item 2 is stored as code 6 only while the third sensor type item exists; other
                // indices are stored unchanged.
                temp = new List<byte>{ (byte)((comboBoxSensorType.Items.Count == 3 && comboBoxSensorType.SelectedIndex == 2) ? 6 : comboBoxSensorType.SelectedIndex)};
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 11, temp.ToArray());
                // The model is saved by sensor Id, not by list index, as Read expects.
                temp = new List<byte>(BitConverter.GetBytes((ushort)Sensors[comboBoxModel.SelectedIndex].Id));
                dev.SetParameter(IproDevice.ParameterGroup.ZoneWr, id, 0, 12, temp.ToArray());
            }
            catch (Exception e)
            {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + e.Message);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Writes one section per zone with flat params, plus a nested output-n section per slot
        /// that holds an output section (type, device, channel) followed by permanent and time.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            xml.WriteParam(writer, "param", "mode", comboBoxMode.SelectedIndex.ToString());
            if (Multizone)
            {
                // Five characters in user order; for example, users 1 and 3 give "10100", which
                // SetXml reads back by position.
                xml.WriteParam(writer, "param", "TMnotifications", (checkBoxNotify1.Checked ? "1" : "0") + (checkBoxNotify2.Checked ? "1" : "0") + (checkBoxNotify3.Checked ? "1" : "0") + (checkBoxNotify4.Checked ? "1" : "0") + (checkBoxNotify5.Checked ? "1" : "0"));
                // "0.0" formats with the current culture's separator; SetXml turns a comma into a
                // dot and parses with the invariant culture.
                xml.WriteParam(writer, "param", "TMcriticalBottom", numericUpDownCriticalBottom.Value.ToString("0.0"));
                xml.WriteParam(writer, "param", "TMcriticalTop", numericUpDownCriticalTop.Value.ToString("0.0"));
            }
            xml.WriteParam(writer, "param", "delayed", checkBoxDelay.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "messageAlarm", textBoxMsg.Text);
            xml.WriteParam(writer, "param", "notifications", checkBoxNotify.Checked ? "1" : "0");
            // Uses the same 2-to-6 translation as Write.
            xml.WriteParam(writer, "param", "sensorType", ((comboBoxSensorType.Items.Count == 3 && comboBoxSensorType.SelectedIndex == 2) ? 6 : comboBoxSensorType.SelectedIndex).ToString());
            xml.WriteParam(writer, "param", "sensorModel", Sensors[comboBoxModel.SelectedIndex].Id.ToString());

            for (int n = 1; n <= OUTPUT_COUNT; n++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output-" + n.ToString());
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "output");
                if (OutputSelected[n - 1] == null)
                {
                    // An unused slot is written as zeros; SetXml treats device 0 as unused.
                    xml.WriteParam(writer, "param", "type", "0");
                    xml.WriteParam(writer, "param", "device", "0");
                    xml.WriteParam(writer, "param", "channel", "0");
                }
                else
                {
                    xml.WriteParam(writer, "param", "type", ((int)OutputSelected[n - 1].Type).ToString());
                    xml.WriteParam(writer, "param", "device", OutputSelected[n - 1].Device.ToString());
                    xml.WriteParam(writer, "param", "channel", OutputSelected[n - 1].Channel.ToString());
                }
                writer.WriteEndElement();
                xml.WriteParam(writer, "param", "permanent", ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + n.ToString() + "Permanent"]).Checked ? "1" : "0");
                xml.WriteParam(writer, "param", "time", ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + n.ToString()]).Value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Finds this zone's section by strXml and restores the values GetXml wrote. There is no
        /// try block here, so a missing param or a parse error reaches the caller.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            comboBoxMode.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "mode"));
            if (Multizone)
            {
                string s = xml.ReadParam(sectionNode, "TMnotifications");
                checkBoxNotify1.Checked = (s[0] == '1');
                checkBoxNotify2.Checked = (s[1] == '1');
                checkBoxNotify3.Checked = (s[2] == '1');
                checkBoxNotify4.Checked = (s[3] == '1');
                checkBoxNotify5.Checked = (s[4] == '1');
                numericUpDownCriticalBottom.Value = Decimal.Parse(xml.ReadParam(sectionNode, "TMcriticalBottom").Replace(',', '.'), CultureInfo.InvariantCulture);
                numericUpDownCriticalTop.Value = Decimal.Parse(xml.ReadParam(sectionNode, "TMcriticalTop").Replace(',', '.'), CultureInfo.InvariantCulture);
            }
            checkBoxDelay.Checked = (xml.ReadParam(sectionNode, "delayed") == "1");
            textBoxMsg.Text = xml.ReadParam(sectionNode, "messageAlarm");
            checkBoxNotify.Checked = (xml.ReadParam(sectionNode, "notifications") == "1");
            int comboSel = int.Parse(xml.ReadParam(sectionNode, "sensorType"));
            // Reverse of the 6-to-2 translation used when saving.
            if (comboSel == 6 && comboBoxSensorType.Items.Count == 3) comboSel = 2;
            comboBoxSensorType.SelectedIndex = comboSel;
            // An unknown sensor Id falls back to the first model.
            comboBoxModel.SelectedIndex = GetSensorIndex(int.Parse(xml.ReadParam(sectionNode, "sensorModel")));
            for (int n = 1; n <= OUTPUT_COUNT; n++)
            {
                // Permanent and time are read from the output-n section before descending into its
                // inner output section.
                XmlNode node = xml.GetNode(sectionNode, "output-" + n.ToString());
                ((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + n.ToString() + "Permanent"]).Checked = (xml.ReadParam(node, "permanent") == "1");
                ((NumericUpDownTime)groupBoxOutputs.Controls["numericUpDownTime" + n.ToString()]).Value = int.Parse(xml.ReadParam(node, "time"));
                node = xml.GetNode(node, "output");
                ClassOutputs.OutType type = (ClassOutputs.OutType)(int.Parse(xml.ReadParam(node, "type")));
                int device = int.Parse(xml.ReadParam(node, "device"));
                int channel = int.Parse(xml.ReadParam(node, "channel"));
                if (device == 0)
                {
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex = 0;
                    OutputSelected[n - 1] = null;
                }
                else
                {
                    OutputSelected[n - 1] = new ClassOutputs(device, channel, type, "");
                    for (int m = 0; m < Output.Length; m++)
                    {
                        if (Output[m].Equals(OutputSelected[n - 1]))
                        {
                            OutputSelected[n - 1] = Output[m];
                            ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex = m;
                            // Stops at the first equal entry in Output.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to DropDownClosed, so it runs only after the user closes the list. It takes the
        /// slot number from the trailing digits of the name, for example comboBoxOut2 gives 2.
        /// </summary>
        private void comboBoxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id = int.Parse(Regex.Match(((ComboBox)sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
            // Restores wheel suppression, which comboBox_DropDown removed.
            comboBox_DropDownClosed(sender, e);
            for (int n = 1; n <= OUTPUT_COUNT; n++)
            {
                if (n == id) continue;
                // Two slots can't use the same non-zero item; a duplicate is reported and this
                // slot is reset to item 0.
                if (((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + id.ToString()]).SelectedIndex > 0 &&
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + id.ToString()]).SelectedIndex ==
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + n.ToString()]).SelectedIndex)
                {
                    MessageBox.Show("\"" + ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + id.ToString()]).Text + "\" используется для выхода №" + n.ToString());
                    ((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + id.ToString()]).SelectedIndex = 0;
                    return;
                }
            }
            // Item 0 unbinds the slot; any other index picks the entry from Output, whose order
            // matches the combo items since SetOutputs built them.
            if (((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + id.ToString()]).SelectedIndex == 0) OutputSelected[id - 1] = null;
            else if (Output != null && Output.Length > 0) OutputSelected[id - 1] = Output[((ComboBox)groupBoxOutputs.Controls["comboBoxOut" + id.ToString()]).SelectedIndex];
        }
        private void checkBoxOutPepmanent_CheckedChanged(object sender, EventArgs e)
        {
            // The first 12 characters of "checkBoxOut1Permanent" are "checkBoxOut1", whose
            // trailing digits give slot 1.
            int id = int.Parse(Regex.Match(((CheckBox)sender).Name.Substring(0,12), @"\d+$", RegexOptions.RightToLeft).Value);
            // A permanent output has no on-time, so its time box is disabled.
            groupBoxOutputs.Controls["numericUpDownTime" + id.ToString()].Enabled = !((CheckBox)groupBoxOutputs.Controls["checkBoxOut" + id.ToString() + "Permanent"]).Checked;
        }
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel -= new MouseEventHandler(DoNothing_MouseWheel);
        }
        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
        }

        private void comboBoxModel_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // Index -1 is passed when there is no item to draw.
            if (e.Index < 0) return;
            // Draw the text for this item the standard way.
            string itemText = comboBox.GetItemText(comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(itemText, e.Font, br, e.Bounds);
            }
            // Process hover state.
            if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) && comboBox.DroppedDown)
            {
                if (selected != itemText)
                {
                    selected = itemText;
                    // Places the tooltip to the right of the highlighted item.
                    toolTip1.Show(itemText, comboBox, e.Bounds.Right, 0);
                }
            }
            e.DrawFocusRectangle();
        }

        private void comboBoxModel_DropDownClosed(object sender, EventArgs e)
        {
            ((ComboBox)sender).MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            ComboBox comboBox = (ComboBox)sender;
            toolTip1.Hide(comboBox);
            selected = "";
        }

        /// <summary>
        /// A sensor with a positive Id fixes the sensor type, using its Type value as the item
        /// index, and locks the type combo; otherwise the type resets to item 0 and stays editable.
        /// </summary>
        private void comboBoxModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id = Sensors[comboBoxModel.SelectedIndex].Id;
            if (id > 0)
            {
                comboBoxSensorType.SelectedIndex = (int)Sensors[comboBoxModel.SelectedIndex].Type;
                comboBoxSensorType.Enabled = false;
            }
            else
            {
                comboBoxSensorType.SelectedIndex = 0;
                comboBoxSensorType.Enabled = true;
            }
        }

        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 hides both panels, mode 3 shows only panelTM, and modes 1 and 2 show
            // panelControl.
            panelControl.Visible = comboBoxMode.SelectedIndex != 0 && comboBoxMode.SelectedIndex != 3;
            panelTM.Visible = comboBoxMode.SelectedIndex != 0 && comboBoxMode.SelectedIndex == 3;
            // Mode 2 clears and locks the delay flag, so Write sends 0 for it.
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

        public string GetZoneName()
        {
            // The alarm message doubles as the zone's display name.
            return textBoxMsg.Text;
        }

        private void numericUpDownCriticalBottom_ValueChanged(object sender, EventArgs e)
        {
            // Keeps bottom <= top by raising top; for example, raising bottom to 40 while top is
            // 30 sets top to 40. It is also bound to Leave so that typed values are checked when
            // focus leaves.
            if (numericUpDownCriticalBottom.Value > numericUpDownCriticalTop.Value) numericUpDownCriticalTop.Value = numericUpDownCriticalBottom.Value;
        }

        private void numericUpDownCriticalTop_ValueChanged(object sender, EventArgs e)
        {
            // The mirror rule: lowering top below bottom lowers bottom to the same value.
            if (numericUpDownCriticalTop.Value < numericUpDownCriticalBottom.Value) numericUpDownCriticalBottom.Value = numericUpDownCriticalTop.Value;
        }
    }
}
