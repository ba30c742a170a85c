/*
 * Edits one climate channel of a device, selected by id: the heating output, the main and
 * heat-carrier sensors, the economy and comfort temperatures, the hysteresis, a 7-day by 24-hour
 * temperature table held in a FormSheduleTemp, and a pump output with its run-on delay. Read fills
 * the controls from Climat-group parameters of an IproDevice, and Write sends them back, each
 * parameter addressed by id plus a parameter number. GetXml and SetXml store the same settings
 * under a settings-file section named from id. The chosen heat and pump outputs live in
 * OutputHeatReadout and OutputPumpReadout; the drop-down handlers, Read and SetXml set these
 * fields, and Write and GetXml read them instead of the combo indices. SetOutputs fills both
 * output lists and the Output array that Read and SetXml search, so it needs to run before either
 * of them meets a non-zero output device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multiconfig
{
    /// <summary>
    /// Index 0 of each output combo means no output: the drop-down handlers null the matching
    /// readout field, and Write sends 0 as the stub flag for the heat list.
    /// </summary>
    public class UserControlIp7Climat : UserControl, InterfaceModule
    {

        /// <summary>
        /// Heading of the message box that Write shows when it fails.
        /// </summary>
        public string strWrite
        {
            get { return "Передача параметров управления климатом"; }
        }

        /// <summary>
        /// Heading of the message box that Read shows when it fails.
        /// </summary>
        public string strRead
        {
            get { return "Считывание параметров управления климатом"; }
        }

        /// <summary>
        /// Name attribute of this channel's section in the settings file, shared by GetXml and
        /// SetXml; for id 2 it is "Climat-2".
        /// </summary>
        string strXml
        {
            get { return "Climat-" + id.ToString(); } // неизменный имя блока в файле настроек
        }

        /// <summary>
        /// Channel number, passed as the third argument of every GetParameter and SetParameter call
        /// and used in strXml.
        /// </summary>
        int id;
        int RfSensorsCount;
        ClassOutputs[] Output = null;       // Массив, в котором хранятся комбинации - имя выхода, тип, номер устройства, номер канала.
        ClassOutputs OutputHeatReadout;     // Выход управляющий режимами Эконом-Комфорт
        ClassOutputs OutputPumpReadout;     // Выход насоса
        /// <summary>
        /// Besides being the schedule dialog, holds the temperature table Values[day, hour] that
        /// Read, Write, GetXml and SetXml exchange.
        /// </summary>
        FormSheduleTemp Shedule;

        /// <summary>
        /// rf is how many wireless sensor entries are appended after the designer items; for rf = 2
        /// the main list becomes none, wired 1, wired 2, wireless 1, wireless 2, so wireless 2 sits
        /// at index 4.
        /// </summary>
        public UserControlIp7Climat(int id, int rf)
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;
            this.id = id;
            RfSensorsCount = rf;

            // List order matters: the selected index is what Write sends as the sensor code and
            // what Read selects back, so reordering entries changes the codes exchanged with the
            // device.
            for (int n = 1; n <= rf; n++)
            {
                comboBoxSnsMain.Items.Add("Беспроводной датчик " + n.ToString());
                comboBoxSnsWater.Items.Add("Беспроводной датчик " + n.ToString());
            }

            // сброс хода колеса мыши в елементах управления
            numericUpDownEconom.MouseWheel += DoNothing_MouseWheel;
            comboBoxOut.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSnsMain.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSnsWater.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxPumpOut.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxPumpTime.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownHist.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);

            // Created before Clear, because Clear calls Shedule.Clear().
            Shedule = new FormSheduleTemp();
            
            // Clear selects index 0 in every list; the designer items make that index exist, since
            // each output list starts with one placeholder entry.
            Clear();
        }

        void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // MouseWheel for these controls arrives as HandledMouseEventArgs; marking it handled
            // stops the control from stepping its value while the user scrolls past it.
            HandledMouseEventArgs mee = (HandledMouseEventArgs)e;
            mee.Handled = true;
        }

        /// <summary>
        /// Resets everything: no outputs, sensors and combos at index 0, temperatures 0, the
        /// output-dependent panels disabled, and the schedule cleared through Shedule.Clear. Read
        /// calls this first, so any parameter the device does not return stays at these values.
        /// </summary>
        public void Clear()
        {
            OutputHeatReadout = null;
            OutputPumpReadout = null;

            comboBoxOut.SelectedIndex = 0;
            numericUpDownEconom.Value = 0;
            numericUpDownComfort.Value = 0;
            checkBoxUseComfort.Checked = false;

            panelControl.Enabled = false;
            panelComfort.Enabled = false;

            comboBoxSnsMain.SelectedIndex = 0;
            comboBoxSnsWater.SelectedIndex = 0;

            buttonShedule.Enabled = false;
            checkBoxSchedule.Checked = false;

            // Matches the designer's initial hysteresis; the control allows 0 to 10 in steps of
            // 0.1.
            numericUpDownHist.Value = (decimal)0.5;

            comboBoxPumpOut.SelectedIndex = 0;
            comboBoxPumpTime.SelectedIndex = 0;

            Shedule.Clear();
           
        }

        /// <summary>
        /// Factory values applied on top of Clear: economy 18, comfort 22, hysteresis 0.5, and pump
        /// run-on item 2 (the "2" entry; the pump label gives minutes). Shedule.Fill receives 22,
        /// the same value as the comfort default. Both outputs stay unselected.
        /// </summary>
        public void Defaults()
        {
            Clear();
            comboBoxSnsMain.SelectedIndex = 0;
            numericUpDownEconom.Value = (decimal)18.0;
            numericUpDownComfort.Value = (decimal)22.0;
            comboBoxPumpTime.SelectedIndex = 2;
            numericUpDownHist.Value = (decimal)0.5;
            Shedule.Fill(22);
        }

        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Returns false, after a message box, if any step throws; steps done before the failure
        /// keep the values they set. A null reply from GetParameter is not an error: that field
        /// just keeps its cleared value.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] param;
            bool retval = true;
            ClassOutputs.OutType outType = ClassOutputs.OutType.Wired;
            int outDev = 0;
            int outCh = 0;

            Clear();
            try
            {
                bool UseOutput = false;

                // Прочитать, используется ли выход заглушка - параметр Climat 0 0 0
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 0)) != null)
                {               
                    UseOutput = (param[0] == 0) ? false : true;
                    
                    // Выход управляющий режимами эконом-комфорт
                    // сначала пытаемся прочитать параметр Climat 0 0 3
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 3)) != null)
                    {
                        // Current format: three bytes holding the output type, the device number
                        // and the channel.
                        outType = (ClassOutputs.OutType)param[0];
                        outDev = (int)param[1];
                        outCh = (int)param[2];
                    }
                    // если не получилось, то пробуем прочитать параметры Climat 0 0 20, Climat 0 0 21, 
                    else
                    {
                        // The legacy format packs the output into one number: 0 is none,
                        // 1..OutWrCount are wired outputs, the next OutRfCount are wireless, and
                        // anything above is a group. With OutWrCount 4 and OutRfCount 8, value 6
                        // gives wireless device 2 and value 14 gives group 2.
                        if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 20)) != null)
                        {
                            if (param[0] == 0)
                                outDev = 0;
                            else if (param[0] <= dev.OutWrCount)
                            {
                                outType = ClassOutputs.OutType.Wired;
                                outDev = (int)param[0];
                            }
                            else if (param[0] <= dev.OutWrCount + dev.OutRfCount)
                            {
                                outType = ClassOutputs.OutType.Wireless;
                                outDev = (int)param[0] - dev.OutWrCount;
                            }
                            else
                            {
                                outType = ClassOutputs.OutType.Group;
                                outDev = (int)param[0] - (dev.OutWrCount + dev.OutRfCount);
                            }
                        }
                        if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 21)) != null)
                        {
                            // The legacy channel comes separately, from parameter 21.
                            outCh = (int)param[0];
                        }
                    }
                }
                // Device 0 means no heat output. Otherwise the triple is matched against Output.
                // On a match, the list entry replaces the temporary object and its index is
                // selected. Without a match, the temporary object with an empty name stays in
                // OutputHeatReadout and the list stays at index 0.
                if (UseOutput = (outDev == 0)) comboBoxOut.SelectedIndex = 0;
                else
                {
                    OutputHeatReadout = new ClassOutputs(outDev, outCh, outType, "");
                    // Output must already be set by SetOutputs; if it is null, the exception ends
                    // Read through the catch below. There is no break, so among duplicate equal
                    // entries the last one wins.
                    for (int o=0; o<Output.Length; o++)
                        if (Output[o].Equals(OutputHeatReadout))
                        {
                            comboBoxOut.SelectedIndex = o;
                            OutputHeatReadout = Output[o];
                        }
                }
                // Прочитать тип датчика
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 4)) != null)
                {
                    // The raw byte is used as the list index; a value past the end of the list
                    // throws and aborts the rest of Read.
                    comboBoxSnsMain.SelectedIndex = (int)param[0];
                }

                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 6)) != null)
                {
                    comboBoxSnsWater.SelectedIndex = (int)param[0];
                }

                //Прочитать параметры режима эконом-комфорт
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 14)) != null)
                {
                    checkBoxSchedule.Checked = (param[0] == 0) ? false : true;
                }

                // Hour-major schedule: for each hour h, parameter 15 is requested with 7 and the
                // hour byte as extra arguments. The reply echoes the hour in byte 0, followed by
                // seven 16-bit values, one per weekday, in tenths of a degree. Bytes E1 00 give
                // 225, which becomes 22.5.
                for (int h = 0; h < 24; h++)
                {
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 15, 7, new byte[] { (byte)h })) != null)
                    {
                        for (int dn = 0; dn < 7; dn++)
                            Shedule.Set(dn, param[0], (decimal)BitConverter.ToInt16(param, 1 + 2 * dn) / 10);
                    }
                }

                // v3 devices also return the table day by day: parameter 32, with the day in the
                // second argument and 24 values after the day byte. Because these are read second,
                // they overwrite the hour-major values.
                if (dev.ProtocolVersion == IproDevice.ProtocolType.v3)
                {
                    for (int dn = 0; dn < 7; dn++)
                        if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, dn, id, 32, 24, null)) != null)
                        {
                            for (int h = 0; h < 24; h++)
                                Shedule.Set(param[0], h, (decimal)BitConverter.ToInt16(param, 1 + 2 * h) / 10);
                        }
                }

                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 8)) != null)
                {
                    // Temperatures arrive as 4-byte floats. A value outside the control's -50..125
                    // range makes the Value setter throw, which ends Read.
                    numericUpDownEconom.Value = (decimal)BitConverter.ToSingle(param, 0);
                }

                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 9)) != null)
                {
                    numericUpDownComfort.Value = (decimal)BitConverter.ToSingle(param, 0);
                }

                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 2)) != null)
                {
                    checkBoxUseComfort.Checked = (param[0] == 0) ? false : true;
                }

                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 16)) != null)
                {
                    // Hysteresis must fall within 0..10 for the same reason.
                    numericUpDownHist.Value = (decimal)BitConverter.ToSingle(param, 0);
                }
                    
                // Выход управляющий насосом
                outDev = 0;
                // сначала пытаемся прочитать параметр Climat 0 0 12
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 12)) != null)
                {
                    // The pump output uses the same two formats as the heat output: parameter 12
                    // as a triple, or legacy parameters 24 (packed number) and 25 (channel).
                    outType = (ClassOutputs.OutType)param[0];
                    outDev = (int)param[1];
                    outCh = (int)param[2];
                }
                // если не получилось, то пробуем прочитать параметры Climat 0 0 24, Climat 0 0 25, 
                else
                {
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 24)) != null)
                    {
                        if (param[0] == 0)
                            outDev = 0;
                        else if (param[0] <= dev.OutWrCount)
                        {
                            outType = ClassOutputs.OutType.Wired;
                            outDev = (int)param[0];
                        }
                        else if (param[0] <= dev.OutWrCount + dev.OutRfCount)
                        {
                            outType = ClassOutputs.OutType.Wireless;
                            outDev = (int)param[0] - dev.OutWrCount;
                        }
                        else
                        {
                            outType = ClassOutputs.OutType.Group;
                            outDev = (int)param[0] - (dev.OutWrCount + dev.OutRfCount);
                        }
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 25)) != null)
                    {
                        outCh = (int)param[0];
                    }
                }
                // Same matching as for the heat output, against the same Output array.
                if (outDev == 0) comboBoxPumpOut.SelectedIndex = 0;
                else
                {
                    OutputPumpReadout = new ClassOutputs(outDev, outCh, outType, "");
                    for (int o = 0; o < Output.Length; o++)
                        if (Output[o].Equals(OutputPumpReadout))
                        {
                            comboBoxPumpOut.SelectedIndex = o;
                            OutputPumpReadout = Output[o];
                        }
                }
                // Прочитать выдержку насоса
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 13)) != null)
                {
                    // The byte is the list index of the run-on delay: index n stands for the entry
                    // "n", and 0 for the stop-at-once entry.
                    comboBoxPumpTime.SelectedIndex = param[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + ex.Message);
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Sends every setting in a fixed order. An exception stops at the failing call, leaves the
        /// earlier parameters already written, and returns false after a message box. SetParameter
        /// results are ignored except for the two output triples.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> param;
            bool retval = true;

            try
            {
                List<byte> curParam = new List<byte>();
                // Stub flag (parameter 0): 1 whenever the heat list is off index 0.
                curParam.Add((byte)((comboBoxOut.SelectedIndex == 0)?0:1));
                param = curParam;
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 0, param.ToArray());  //Выход управляющий режимами эконом-комфорт "заглушка"

                param = new List<byte>();
                // The triple comes from OutputHeatReadout, not from the combo, so (0,0,0) is sent
                // when no output has been chosen.
                if (OutputHeatReadout == null) param.AddRange(new byte[] { 0, 0, 0 });
                else
                {
                    param.Add((byte)OutputHeatReadout.Type);
                    param.Add((byte)OutputHeatReadout.Device);
                    param.Add((byte)OutputHeatReadout.Channel);
                }

                // выход управляющий режимами эконом-комфорт
                if (!dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 3, param.ToArray()))
                {
                    // если нет новой версии параметра, то пишем в старый
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 20,
                        new byte[] { (byte)(
                            (param[0] == 0) ? param[1] :
                            (param[0] == 1) ? param[1] + dev.OutWrCount :
                            (param[1] + (dev.OutWrCount + dev.OutRfCount))) });
                    // Fallback when the device refuses parameter 3. The packed number is the
                    // device itself for type byte 0, device plus OutWrCount for type 1, and device
                    // plus both counts otherwise. For example, type 1 device 2 with OutWrCount 4
                    // gives 6, and (0,0,0) gives 0. The channel goes to parameter 21 unchanged.
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 21, new byte[] { param[2] });
                }

                param = new List<byte>();
                curParam = new List<byte>();
                // Sensor choices go out as their list indices, the same codes Read selects back.
                curParam.Add((byte)comboBoxSnsMain.SelectedIndex);
                param = curParam;
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 4, param.ToArray());

                param = new List<byte>();
                curParam = new List<byte>();
                curParam.Add((byte)comboBoxSnsWater.SelectedIndex);
                param = curParam;
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 6, param.ToArray());

                param = new List<byte>();
                curParam = new List<byte>();
                curParam.Add((byte)((checkBoxSchedule.Checked)?1:0));
                param = curParam;
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 14, param.ToArray());

                // передать расписание c временем суток в качестве первого параметра. 2 байта - по 2 на каждый день недели
                // порядок байт LOW, HIGH - такой, как у переменных int в контроллере
                for (int h = 0; h < 24; h++)
                {
                    // One call per hour: the hour byte, then seven 16-bit values of 2 bytes each,
                    // one per weekday, 15 bytes in all. 22.5 becomes 225, and the cast to short
                    // drops anything below a tenth, so 22.55 also becomes 225.
                    param = new List<byte>();
                    param.Add((byte)(h));
                    for (int dn = 0; dn < 7; dn++)
                        param.AddRange(BitConverter.GetBytes((short)(Shedule.Values[dn, h] * 10)));
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 15, 7, param.ToArray());
                }
                
                // передать расписание c днем недели в качестве первого параметра. 48 байт - по 24 часам по 2 байта в каждом
                if (dev.ProtocolVersion == IproDevice.ProtocolType.v3)
                {
                    // v3 devices also get the table per day: the day goes in the second argument,
                    // and the 48-byte payload holds 24 hourly values.
                    for (int dn = 0; dn < 7; dn++)
                    {
                        param = new List<byte>();
                        for (int h = 0; h < 24; h++)
                            param.AddRange(BitConverter.GetBytes((short)(Shedule.Values[dn,h] * 10)));
                        dev.SetParameter(IproDevice.ParameterGroup.Climat, dn, id, 32, 24, param.ToArray());
                    }
                }

                param = new List<byte>();
                // The set-points and hysteresis are sent as 4-byte floats, the form Read decodes.
                param.AddRange(BitConverter.GetBytes((float)numericUpDownEconom.Value));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 8, param.ToArray());

                param = new List<byte>();
                param.AddRange(BitConverter.GetBytes((float)numericUpDownComfort.Value));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 9, param.ToArray());

                param = new List<byte>();
                curParam = new List<byte>();
                curParam.Add((byte)((checkBoxUseComfort.Checked)?1:0));
                param = curParam;
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 2, param.ToArray());

                param = new List<byte>();
                param.AddRange(BitConverter.GetBytes((float)numericUpDownHist.Value));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 16, param.ToArray());

                param = new List<byte>();
                param.Add((byte)0);
                // Parameter 1 is always set to a single zero byte; Read never reads it back.
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 1, param.ToArray());

                if (dev.ProtocolVersion == IproDevice.ProtocolType.v3)
                {
                    param = new List<byte>();
                    // v3 devices get the float 999 in parameter 11; no control on this page
                    // supplies it.
                    param.AddRange(BitConverter.GetBytes(999f));
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 11, param.ToArray());
                }

                // Выход управляющий насосом 
                param = new List<byte>();
                if (OutputPumpReadout == null) param.AddRange(new byte[] { 0, 0, 0 });
                else
                {
                    param.Add((byte)OutputPumpReadout.Type);
                    param.Add((byte)OutputPumpReadout.Device);
                    param.Add((byte)OutputPumpReadout.Channel);
                }

                // выход управляющий насосом
                if (!dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 12, param.ToArray()))
                {
                    // если нет новой версии параметра, то пишем в старый
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 24,
                        new byte[] { (byte)(
                            (param[0] == 0) ? param[1] :
                            (param[0] == 1) ? param[1] + dev.OutWrCount :
                            (param[1] + (dev.OutWrCount + dev.OutRfCount))) });
                    // Same fallback as for the heat output, using parameters 24 and 25.
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 25, new byte[] { param[2] });
                }

                param = new List<byte>();
                curParam = new List<byte>();
                // The run-on delay goes out as its list index.
                curParam.Add((byte)comboBoxPumpTime.SelectedIndex);
                param = curParam;
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 13, param.ToArray());

            }
            catch (Exception ex)
            {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + ex.Message);
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Writes one section named strXml, with nested sections output, pump (delay plus its own
        /// output) and shedule (en plus temp with t-day-hour entries). SetXml reads this exact
        /// layout back, so the two must change together.
        /// </summary>
        public void GetXml(System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "output");
            if (OutputHeatReadout == null)
            {
                // No output is stored as type, device and channel all 0; SetXml treats device 0 as
                // no selection.
                xml.WriteParam(writer, "param", "type", "0");
                xml.WriteParam(writer, "param", "device", "0");
                xml.WriteParam(writer, "param", "channel", "0");
            }
            else
            {
                xml.WriteParam(writer, "param", "type", ((int)OutputHeatReadout.Type).ToString());
                xml.WriteParam(writer, "param", "device", OutputHeatReadout.Device.ToString());
                xml.WriteParam(writer, "param", "channel", OutputHeatReadout.Channel.ToString());
            }
            writer.WriteEndElement();

            xml.WriteParam(writer, "param", "sensorMain", comboBoxSnsMain.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "sensorWater", comboBoxSnsWater.SelectedIndex.ToString());
            // "0.0" formats with the current culture, so the separator may be a comma; SetXml
            // accepts either.
            xml.WriteParam(writer, "param", "econom", numericUpDownEconom.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "comfort", numericUpDownComfort.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "24h", (checkBoxUseComfort.Checked) ? "1" : "0");
            xml.WriteParam(writer, "param", "histeresis", numericUpDownHist.Value.ToString("0.0"));

            // файл для работы версии 3.х.х
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "pump");
            xml.WriteParam(writer, "param", "delay", comboBoxPumpTime.SelectedIndex.ToString());
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "output");
            if (OutputPumpReadout == null)
            {
                xml.WriteParam(writer, "param", "type", "0");
                xml.WriteParam(writer, "param", "device", "0");
                xml.WriteParam(writer, "param", "channel", "0");
            }
            else
            {
                xml.WriteParam(writer, "param", "type", ((int)OutputPumpReadout.Type).ToString());
                xml.WriteParam(writer, "param", "device", OutputPumpReadout.Device.ToString());
                xml.WriteParam(writer, "param", "channel", OutputPumpReadout.Channel.ToString());
            }

            // Closes the pump's output section, then the pump section.
            writer.WriteEndElement();
            writer.WriteEndElement();

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "shedule");

            xml.WriteParam(writer, "param", "en", (checkBoxSchedule.Checked) ? "1" : "0");

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "temp");
            for (int dn = 0; dn < 7; dn++)
                for (int h = 0; h < 24; h++)
                    xml.WriteParam(writer, "param", "t-" + dn.ToString() + "-" + h.ToString(), Shedule.Values[dn, h].ToString("#0.0"));
            writer.WriteEndElement();

            writer.WriteEndElement();
            // Закрываем секцию всего климата
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the layout GetXml writes and catches nothing. A failed parse, or an out-of-range
        /// index or value, throws to the caller, possibly after some controls were already changed.
        /// Unlike Read, it does not call Clear first.
        /// </summary>
        public void SetXml(System.Xml.XmlNode sectionNode)
        {
            // From here on, sectionNode is this channel's own section, found by its name
            // attribute.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            System.Xml.XmlNode node = xml.GetNode(sectionNode, "output");
            ClassOutputs.OutType type = (ClassOutputs.OutType)int.Parse(xml.ReadParam(node, "type"));
            int deviceNumber = int.Parse(xml.ReadParam(node, "device"));
            int channelNumber = int.Parse(xml.ReadParam(node, "channel"));
            if (deviceNumber == 0)
            {
                comboBoxOut.SelectedIndex = 0;
            }
            else
            {
                OutputHeatReadout = new ClassOutputs(deviceNumber, channelNumber, type, "");
                for (int i = 0; i < Output.Length; i++)
                    if (Output[i].Equals(OutputHeatReadout))
                    {
                        comboBoxOut.SelectedIndex = i;
                        OutputHeatReadout = Output[i];
                        // panelAdj is enabled here only when the stored output is found in Output.
                        panelAdj.Enabled = true;
                    }
            }

            comboBoxSnsMain.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "sensorMain"));
            comboBoxSnsWater.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "sensorWater"));

            // Commas become dots before parsing with the invariant culture, so files written under
            // a comma-decimal culture still load.
            numericUpDownEconom.Value = decimal.Parse(xml.ReadParam(sectionNode, "econom").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            numericUpDownComfort.Value = decimal.Parse(xml.ReadParam(sectionNode, "comfort").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            checkBoxUseComfort.Checked = (int.Parse(xml.ReadParam(sectionNode, "24h")) == 0) ? false : true;
            numericUpDownHist.Value = decimal.Parse(xml.ReadParam(sectionNode, "histeresis").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);


            // файл для  для работы версии 3.х.х
            node = xml.GetNode(sectionNode, "pump");
            comboBoxPumpTime.SelectedIndex = int.Parse(xml.ReadParam(node, "delay"));

            node = xml.GetNode(node, "output");
            type = (ClassOutputs.OutType)int.Parse(xml.ReadParam(node, "type"));
            deviceNumber = int.Parse(xml.ReadParam(node, "device"));
            channelNumber = int.Parse(xml.ReadParam(node, "channel"));
            if (deviceNumber == 0)
            {
                comboBoxPumpOut.SelectedIndex = 0;
            }
            else
            {
                OutputPumpReadout = new ClassOutputs(deviceNumber, channelNumber, type, "");
                for (int i = 0; i < Output.Length; i++)
                    if (Output[i].Equals(OutputPumpReadout))
                    {
                        comboBoxPumpOut.SelectedIndex = i;
                        OutputPumpReadout = Output[i];
                    }
            }

            // файл для  для работы версии 4.х.х
            node = xml.GetNode(sectionNode, "shedule");
            // Only "1" enables the schedule; "0" and any other string disable it.
            switch (xml.ReadParam(node, "en"))
            {
                case "0":
                default:
                    checkBoxSchedule.Checked = false;
                    break;
                case "1":
                    checkBoxSchedule.Checked = true;
                    break;
            }

            sectionNode = xml.GetNode(node, "temp");
            // The whole table is collected first and handed to Shedule in one SetTable call.
            decimal[,] temp = new decimal[7, 24];
            for (int dn = 0; dn < 7; dn++)
                for (int h = 0; h < 24; h++)
                {
                    string t = xml.ReadParam(sectionNode, "t-" + dn.ToString() + "-" + h.ToString());
                    temp[dn, h] = decimal.Parse(t.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                }
            Shedule.SetTable(temp);
        }

        public List<ClassOutputs> GetOutputs()
        {
            // Returns null rather than a list.
            return null;
        }

        /// <summary>
        /// Both output lists get the names in the order of outputs, so a list index equals an array
        /// index; Read, SetXml and the drop-down handlers rely on this. Each list preselects the
        /// entry equal to its current readout, or index 0 when none matches. outputs needs at least
        /// one element, because index 0 is then selected unconditionally.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            int iHeat = 0;
            int iPump = 0;
            comboBoxOut.Items.Clear();
            comboBoxPumpOut.Items.Clear();
            for (int i = 0; i < outputs.Length; i++)
            {
                comboBoxOut.Items.Add(outputs[i].Name);
                comboBoxPumpOut.Items.Add(outputs[i].Name);
                if (outputs[i].Equals(OutputHeatReadout)) iHeat = i;
                if (outputs[i].Equals(OutputPumpReadout)) iPump = i;
            }
            comboBoxOut.SelectedIndex = iHeat;
            comboBoxPumpOut.SelectedIndex = iPump;
            // Output is assigned before the handlers run because they index it. Calling them then
            // re-derives both readouts from the selection, so a readout with no match becomes
            // null.
            Output = outputs;
            comboBoxOut_DropDownClosed(null, null);
            comboBoxPumpOut_DropDownClosed(null, null);
        }

        /// <summary>
        /// Shared by both sensor lists; the designer wires both to it. A non-zero choice already
        /// taken by the other list is refused with a message and reset to 0. That reset re-enters
        /// this handler, which then does nothing because the index is 0.
        /// </summary>
        private void comboBoxSnsMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (cb.SelectedIndex != 0)
            {
                if (cb != comboBoxSnsMain && cb.SelectedIndex == comboBoxSnsMain.SelectedIndex)
                {
                    MessageBox.Show(this, "Датчик \"" + cb.Text + "\" уже используется как основной");
                    cb.SelectedIndex = 0;
                }
                else if (cb != comboBoxSnsWater && cb.SelectedIndex == comboBoxSnsWater.SelectedIndex)
                {
                    MessageBox.Show(this, "Датчик \"" + cb.Text + "\" уже используется как датчик теплоносителя");
                    cb.SelectedIndex = 0;
                }
            }
        }

        // используется ли выход заглушка
        private void comboBoxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The heating and pump settings are editable only while a heat output is chosen.
            if (comboBoxOut.SelectedIndex == 0)
            {
                panelControl.Enabled = false;
            }
            else
            {
                panelControl.Enabled = true;
            }
        }

        // выбор выхода управления
        private void comboBoxOut_DropDownClosed(object sender, EventArgs e)
        {
            // Runs when the list closes and when SetOutputs calls it; OutputHeatReadout follows
            // the list only through this handler. Before SetOutputs has run, Output is null and
            // the readout is left alone.
            if (comboBoxOut.SelectedIndex == 0)
            {
                OutputHeatReadout = null;
                panelAdj.Enabled = false;
            }
            else if (Output != null && Output.Length > 0)
            {
                panelAdj.Enabled = true;
                OutputHeatReadout = Output[comboBoxOut.SelectedIndex];
            }
        }

        // использование расписания
        private void checkBoxSchedule_CheckedChanged(object sender, EventArgs e)
        {
            // With a schedule, the fixed economy/comfort settings are locked and the schedule
            // button becomes usable; without one, the reverse.
            if (checkBoxSchedule.Checked)
            {
                panelEcoComf.Enabled = false;
                buttonShedule.Enabled = true;
            }
            else
            {
                panelEcoComf.Enabled = true;
                buttonShedule.Enabled = false;
            }
        }

        private void comboBoxPumpOut_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        // таблица график температур
        private void buttonShedule_Click(object sender, EventArgs e)
        {
            // The dialog's result is not acted on; Write and GetXml simply use whatever Shedule
            // holds afterwards.
            if (Shedule.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void checkBoxUseComfort_CheckedChanged(object sender, EventArgs e)
        {
            // The comfort temperature is editable only while the checkbox is ticked.
            panelComfort.Enabled = checkBoxUseComfort.Checked;
        }

        // выбор выхода управления насосом
        private void comboBoxPumpOut_DropDownClosed(object sender, EventArgs e)
        {
            // Same rule as the heat output list; in addition, the run-on delay list is enabled
            // only while a pump output is chosen.
            if (comboBoxPumpOut.SelectedIndex == 0)
            {
                OutputPumpReadout = null;
                comboBoxPumpTime.Enabled = false;
            }
            else if (Output != null && Output.Length > 0)
            {
                comboBoxPumpTime.Enabled = true;
                OutputPumpReadout = Output[comboBoxPumpOut.SelectedIndex];
            }
        }

        

        #region Технические моменты
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBoxAdj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxOut;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxSnsMain;
        /// <summary>
        /// Turned off by the heat drop-down handler at index 0 and on when an output is picked;
        /// holds the sensor lists and the temperature group.
        /// </summary>
        private System.Windows.Forms.Panel panelAdj;
        private System.Windows.Forms.ComboBox comboBoxPumpOut;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxPumpTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBoxPump;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxSnsWater;
        private System.Windows.Forms.Panel panelEcoComf;
        private System.Windows.Forms.Panel panelComfort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownComfort;
        private System.Windows.Forms.CheckBox checkBoxUseComfort;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDownEconom;
        private System.Windows.Forms.NumericUpDown numericUpDownHist;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonShedule;
        private System.Windows.Forms.CheckBox checkBoxSchedule;
        /// <summary>
        /// Holds panelAdj and the pump group; comboBoxOut_SelectedIndexChanged turns it on and off.
        /// </summary>
        private System.Windows.Forms.Panel panelControl;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAdj = new System.Windows.Forms.GroupBox();
            this.panelEcoComf = new System.Windows.Forms.Panel();
            this.panelComfort = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownComfort = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUseComfort = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownEconom = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHist = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonShedule = new System.Windows.Forms.Button();
            this.checkBoxSchedule = new System.Windows.Forms.CheckBox();
            this.groupBoxPump = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxPumpTime = new System.Windows.Forms.ComboBox();
            this.comboBoxPumpOut = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panelAdj = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxSnsWater = new System.Windows.Forms.ComboBox();
            this.comboBoxSnsMain = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxOut = new System.Windows.Forms.ComboBox();
            this.panelControl = new System.Windows.Forms.Panel();
            this.groupBoxAdj.SuspendLayout();
            this.panelEcoComf.SuspendLayout();
            this.panelComfort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComfort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEconom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHist)).BeginInit();
            this.groupBoxPump.SuspendLayout();
            this.panelAdj.SuspendLayout();
            this.panelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAdj
            // 
            this.groupBoxAdj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAdj.Controls.Add(this.panelEcoComf);
            this.groupBoxAdj.Controls.Add(this.numericUpDownHist);
            this.groupBoxAdj.Controls.Add(this.label11);
            this.groupBoxAdj.Controls.Add(this.buttonShedule);
            this.groupBoxAdj.Controls.Add(this.checkBoxSchedule);
            this.groupBoxAdj.Location = new System.Drawing.Point(2, 57);
            this.groupBoxAdj.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxAdj.Name = "groupBoxAdj";
            this.groupBoxAdj.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxAdj.Size = new System.Drawing.Size(506, 178);
            this.groupBoxAdj.TabIndex = 30;
            this.groupBoxAdj.TabStop = false;
            this.groupBoxAdj.Text = "Управление температурой";
            // 
            // panelEcoComf
            // 
            this.panelEcoComf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEcoComf.Controls.Add(this.panelComfort);
            this.panelEcoComf.Controls.Add(this.checkBoxUseComfort);
            this.panelEcoComf.Controls.Add(this.label8);
            this.panelEcoComf.Controls.Add(this.numericUpDownEconom);
            this.panelEcoComf.Location = new System.Drawing.Point(0, 45);
            this.panelEcoComf.Name = "panelEcoComf";
            this.panelEcoComf.Size = new System.Drawing.Size(490, 100);
            this.panelEcoComf.TabIndex = 44;
            // 
            // panelComfort
            // 
            this.panelComfort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelComfort.Controls.Add(this.label1);
            this.panelComfort.Controls.Add(this.numericUpDownComfort);
            this.panelComfort.Enabled = false;
            this.panelComfort.Location = new System.Drawing.Point(1, 59);
            this.panelComfort.Name = "panelComfort";
            this.panelComfort.Size = new System.Drawing.Size(486, 38);
            this.panelComfort.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 13);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Температура \"Комфорт\", °C";
            // 
            // numericUpDownComfort
            // 
            this.numericUpDownComfort.DecimalPlaces = 1;
            this.numericUpDownComfort.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownComfort.Location = new System.Drawing.Point(156, 11);
            this.numericUpDownComfort.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownComfort.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDownComfort.Name = "numericUpDownComfort";
            this.numericUpDownComfort.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownComfort.TabIndex = 35;
            // 
            // checkBoxUseComfort
            // 
            this.checkBoxUseComfort.AutoSize = true;
            this.checkBoxUseComfort.Location = new System.Drawing.Point(5, 34);
            this.checkBoxUseComfort.Name = "checkBoxUseComfort";
            this.checkBoxUseComfort.Size = new System.Drawing.Size(288, 17);
            this.checkBoxUseComfort.TabIndex = 35;
            this.checkBoxUseComfort.Text = "Поддерживать температуру после снятия с охраны";
            this.checkBoxUseComfort.UseVisualStyleBackColor = true;
            this.checkBoxUseComfort.CheckedChanged += new System.EventHandler(this.checkBoxUseComfort_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 10);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "Температура \"Эконом\", °C";
            // 
            // numericUpDownEconom
            // 
            this.numericUpDownEconom.DecimalPlaces = 1;
            this.numericUpDownEconom.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownEconom.Location = new System.Drawing.Point(156, 8);
            this.numericUpDownEconom.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownEconom.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDownEconom.Name = "numericUpDownEconom";
            this.numericUpDownEconom.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownEconom.TabIndex = 33;
            // 
            // numericUpDownHist
            // 
            this.numericUpDownHist.DecimalPlaces = 1;
            this.numericUpDownHist.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownHist.Location = new System.Drawing.Point(156, 151);
            this.numericUpDownHist.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHist.Name = "numericUpDownHist";
            this.numericUpDownHist.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownHist.TabIndex = 42;
            this.numericUpDownHist.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 153);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "Гистерезис, °C";
            // 
            // buttonShedule
            // 
            this.buttonShedule.Enabled = false;
            this.buttonShedule.Location = new System.Drawing.Point(187, 16);
            this.buttonShedule.Name = "buttonShedule";
            this.buttonShedule.Size = new System.Drawing.Size(87, 23);
            this.buttonShedule.TabIndex = 41;
            this.buttonShedule.Text = "Настроить";
            this.buttonShedule.UseVisualStyleBackColor = true;
            this.buttonShedule.Click += new System.EventHandler(this.buttonShedule_Click);
            // 
            // checkBoxSchedule
            // 
            this.checkBoxSchedule.AutoSize = true;
            this.checkBoxSchedule.Location = new System.Drawing.Point(5, 18);
            this.checkBoxSchedule.Name = "checkBoxSchedule";
            this.checkBoxSchedule.Size = new System.Drawing.Size(162, 17);
            this.checkBoxSchedule.TabIndex = 40;
            this.checkBoxSchedule.Text = "Использовать расписание";
            this.checkBoxSchedule.UseVisualStyleBackColor = true;
            this.checkBoxSchedule.CheckedChanged += new System.EventHandler(this.checkBoxSchedule_CheckedChanged);
            // 
            // groupBoxPump
            // 
            this.groupBoxPump.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPump.Controls.Add(this.label9);
            this.groupBoxPump.Controls.Add(this.comboBoxPumpTime);
            this.groupBoxPump.Controls.Add(this.comboBoxPumpOut);
            this.groupBoxPump.Controls.Add(this.label10);
            this.groupBoxPump.Location = new System.Drawing.Point(6, 248);
            this.groupBoxPump.Name = "groupBoxPump";
            this.groupBoxPump.Size = new System.Drawing.Size(514, 79);
            this.groupBoxPump.TabIndex = 39;
            this.groupBoxPump.TabStop = false;
            this.groupBoxPump.Text = "Управление насосом";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = "Управление через выход";
            // 
            // comboBoxPumpTime
            // 
            this.comboBoxPumpTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPumpTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPumpTime.FormattingEnabled = true;
            this.comboBoxPumpTime.Items.AddRange(new object[] {
            "ОТКЛЮЧАТЬ СРАЗУ",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBoxPumpTime.Location = new System.Drawing.Point(350, 49);
            this.comboBoxPumpTime.Name = "comboBoxPumpTime";
            this.comboBoxPumpTime.Size = new System.Drawing.Size(158, 21);
            this.comboBoxPumpTime.TabIndex = 38;
            // 
            // comboBoxPumpOut
            // 
            this.comboBoxPumpOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPumpOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPumpOut.FormattingEnabled = true;
            this.comboBoxPumpOut.Items.AddRange(new object[] {
            "out1"});
            this.comboBoxPumpOut.Location = new System.Drawing.Point(155, 19);
            this.comboBoxPumpOut.Name = "comboBoxPumpOut";
            this.comboBoxPumpOut.Size = new System.Drawing.Size(353, 21);
            this.comboBoxPumpOut.TabIndex = 22;
            this.comboBoxPumpOut.DropDownClosed += new System.EventHandler(this.comboBoxPumpOut_DropDownClosed);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(329, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "Продолжительность работы после отключения отопления, мин";
            // 
            // panelAdj
            // 
            this.panelAdj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdj.Controls.Add(this.label2);
            this.panelAdj.Controls.Add(this.groupBoxAdj);
            this.panelAdj.Controls.Add(this.label4);
            this.panelAdj.Controls.Add(this.comboBoxSnsWater);
            this.panelAdj.Controls.Add(this.comboBoxSnsMain);
            this.panelAdj.Location = new System.Drawing.Point(3, 3);
            this.panelAdj.Name = "panelAdj";
            this.panelAdj.Size = new System.Drawing.Size(517, 239);
            this.panelAdj.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Основной датчик";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 34);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Датчик теплоносителя";
            this.label4.Visible = false;
            // 
            // comboBoxSnsWater
            // 
            this.comboBoxSnsWater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnsWater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnsWater.FormattingEnabled = true;
            this.comboBoxSnsWater.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2",
            "Беспроводной датчик 1",
            "Беспроводной датчик 2",
            "Беспроводной датчик 3",
            "Беспроводной датчик 4",
            "Беспроводной датчик 5",
            "Беспроводной датчик 6"});
            this.comboBoxSnsWater.Location = new System.Drawing.Point(155, 31);
            this.comboBoxSnsWater.Name = "comboBoxSnsWater";
            this.comboBoxSnsWater.Size = new System.Drawing.Size(356, 21);
            this.comboBoxSnsWater.TabIndex = 30;
            this.comboBoxSnsWater.Visible = false;
            this.comboBoxSnsWater.SelectedIndexChanged += new System.EventHandler(this.comboBoxSnsMain_SelectedIndexChanged);
            // 
            // comboBoxSnsMain
            // 
            this.comboBoxSnsMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnsMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnsMain.FormattingEnabled = true;
            this.comboBoxSnsMain.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2"});
            this.comboBoxSnsMain.Location = new System.Drawing.Point(155, 6);
            this.comboBoxSnsMain.Name = "comboBoxSnsMain";
            this.comboBoxSnsMain.Size = new System.Drawing.Size(356, 21);
            this.comboBoxSnsMain.TabIndex = 28;
            this.comboBoxSnsMain.SelectedIndexChanged += new System.EventHandler(this.comboBoxSnsMain_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 17);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Управление через выход";
            // 
            // comboBoxOut
            // 
            this.comboBoxOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut.FormattingEnabled = true;
            this.comboBoxOut.Items.AddRange(new object[] {
            "out1"});
            this.comboBoxOut.Location = new System.Drawing.Point(160, 14);
            this.comboBoxOut.Name = "comboBoxOut";
            this.comboBoxOut.Size = new System.Drawing.Size(356, 21);
            this.comboBoxOut.TabIndex = 18;
            this.comboBoxOut.SelectedIndexChanged += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
            this.comboBoxOut.DropDownClosed += new System.EventHandler(this.comboBoxOut_DropDownClosed);
            // 
            // panelControl
            // 
            this.panelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl.Controls.Add(this.groupBoxPump);
            this.panelControl.Controls.Add(this.panelAdj);
            this.panelControl.Location = new System.Drawing.Point(2, 40);
            this.panelControl.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(524, 332);
            this.panelControl.TabIndex = 31;
            // 
            // UserControlIp7Climat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxOut);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelControl);
            this.Name = "UserControlIp7Climat";
            this.Size = new System.Drawing.Size(538, 374);
            this.groupBoxAdj.ResumeLayout(false);
            this.groupBoxAdj.PerformLayout();
            this.panelEcoComf.ResumeLayout(false);
            this.panelEcoComf.PerformLayout();
            this.panelComfort.ResumeLayout(false);
            this.panelComfort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComfort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEconom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHist)).EndInit();
            this.groupBoxPump.ResumeLayout(false);
            this.groupBoxPump.PerformLayout();
            this.panelAdj.ResumeLayout(false);
            this.panelAdj.PerformLayout();
            this.panelControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        # endregion
    }
}
