/*
 * Provides a WinForms panel that edits one climate-control channel, chosen by id, and moves its
 * settings between the controls, a device and an XML project file. Read and Write exchange values
 * with the IproDevice parameter groups Climat and ClimatDigital, GetXml and SetXml keep the same
 * settings under a section named after the channel, and Clear or Defaults reset the form.
 * SetOutputs must run before Read or SetXml, because both match stored outputs against the Output
 * array it supplies. The chosen heating, cooling and pump outputs are held in three readout
 * fields. Event handlers, Read, SetXml and SetOutputs keep those fields in step with the combo
 * boxes. The mode combo decides which protocol group box is visible, and that visibility decides
 * which ClimatDigital parameters are read, written and saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Linq;

namespace Multiconfig
{
    /// <summary>
    /// The public Read, Write, GetXml, SetXml, Clear and Defaults methods are the entry points the
    /// host uses, while the private handlers keep the controls consistent with each other while the
    /// user edits.
    /// </summary>
    public class UserControlKt4Climat: UserControl, InterfaceModule
    {
        /// <summary>
        /// Channel number passed as the third argument of every GetParameter and SetParameter call
        /// and built into the XML section name.
        /// </summary>
        private int id;
        bool isKt4;
        /// <summary>
        /// Hourly setpoint table that Read, Write and the XML methods index as [day 0..6, hour
        /// 0..23]; one instance lives as long as the control, and Clear resets it rather than
        /// replacing it.
        /// </summary>
        FormSheduleTemp Shedule;

        private System.Windows.Forms.GroupBox groupBoxAdj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxOutHeat;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxSnsWater;
        private System.Windows.Forms.ComboBox comboBoxSnsOutdoor;
        private System.Windows.Forms.ComboBox comboBoxSnsMain;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.Panel panelRelay;
        private System.Windows.Forms.NumericUpDown numericUpDownValue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panelAdj;
        private System.Windows.Forms.CheckBox checkBoxSchedule;
        private System.Windows.Forms.ComboBox comboBoxPumpOut;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxPumpTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBoxPump;
        private System.Windows.Forms.Button buttonShedule;
        private System.Windows.Forms.NumericUpDown numericUpDownHist;
        private System.Windows.Forms.Label labelHisteresis;
        private System.Windows.Forms.GroupBox groupBoxOt;
        private System.Windows.Forms.GroupBox groupBoxEbus;
        private System.Windows.Forms.GroupBox groupBoxOtMinus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private ValueSlider valueSliderOTm_min;
        private ValueSlider valueSliderOTm_max;
        private ValueSlider valueSliderOTp_max;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBoxOTp_mode;
        private System.Windows.Forms.Label label18;
        private ValueSlider valueSliderOTp_ch;
        private System.Windows.Forms.Label label17;
        private ValueSlider valueSliderOTp_dhw;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxOTm_mode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelOutCold;
        private System.Windows.Forms.ComboBox comboBoxOutCold;
        private System.Windows.Forms.Label labelValveTime;
        private System.Windows.Forms.NumericUpDown numericUpDownValveTime;
        private System.Windows.Forms.CheckBox checkBoxValveEnable;
        private System.Windows.Forms.CheckBox checkBoxUsePID;
        private System.Windows.Forms.Panel panelValve;
        private System.Windows.Forms.ComboBox comboBoxBoilerModel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxBoilerMfg;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// XML section name for this channel, for example "Climat 2" for id 2; SetXml looks up the
        /// child section whose name attribute equals this text exactly.
        /// </summary>
        String strXml
        {
            get { return "Climat " + id.ToString(); }
        }

        /// <summary>
        /// Prefixed to the failure message that Write shows.
        /// </summary>
        public string strWrite
        {
            get { return "Передача параметров управления климатом"; }
        }

        /// <summary>
        /// Prefixed to the failure message that Read shows.
        /// </summary>
        public string strRead
        {
            get { return "Считывание параметров управления климатом"; }
        }

        /// <summary>
        /// Output list supplied by SetOutputs; index i of the heat, cooling and pump combo boxes
        /// maps to Output[i], and the field stays null until SetOutputs has run.
        /// </summary>
        ClassOutputs[] Output = null;
        /// <summary>
        /// Selected heat, cooling and pump outputs, each null when unassigned; Write and GetXml
        /// send or save these objects, not the combo-box indexes.
        /// </summary>
        ClassOutputs OutputHeatReadout = null;
        ClassOutputs OutputColdReadout = null;
        ClassOutputs OutputPumpReadout = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// RfTempCount adds that many wireless sensors to each sensor list; useCool false hides the
        /// cooling output, the valve panel and the smooth-control check box.
        /// </summary>
        public UserControlKt4Climat(int id, bool isKt4, bool isLemax, int RfTempCount, bool useCool)
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;

            this.isKt4 = isKt4;

            // All three protocol boxes start hidden; OT- and E-Bus are moved to the OT+ box's
            // vertical position, so whichever box the mode handler shows appears in the same place
            // below the main group.
            groupBoxOtMinus.Visible = false;
            groupBoxOtMinus.Location = new Point(1, groupBoxOt.Location.Y);
            groupBoxOt.Visible = false;
            groupBoxEbus.Visible = false;
            groupBoxEbus.Location = new Point(1, groupBoxOt.Location.Y);

            // Wireless sensors follow index 0 (unused) and the two wired sensors, so with
            // RfTempCount 2 they take indices 3 and 4; these indices are the raw bytes Read and
            // Write exchange.
            for (int i = 1; i <= RfTempCount; ++i)
            {
                comboBoxSnsMain.Items.Add("Беспроводной датчик " + i.ToString());
                comboBoxSnsOutdoor.Items.Add("Беспроводной датчик " + i.ToString());
                comboBoxSnsWater.Items.Add("Беспроводной датчик " + i.ToString());
            }

            this.id = id;

            // Wheel events over these inputs are swallowed, so scrolling the host page cannot
            // silently change a value.
            numericUpDownValue.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOutHeat.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOutCold.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxMode.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSnsMain.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSnsOutdoor.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxSnsWater.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxPumpOut.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxPumpTime.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownHist.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownValveTime.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            
            // Without isKt4 only mode indices 0 and 1 remain, so the mode handler can never reach
            // a branch that shows a protocol box.
            if (!isKt4)
            {
                while (comboBoxMode.Items.Count > 2)
                    comboBoxMode.Items.RemoveAt(2);
            }

            if (!useCool)
            {
                labelOutCold.Visible = false;
                comboBoxOutCold.Visible = false;

                panelValve.Visible = false;
                checkBoxUsePID.Visible = false;
            }

            // Created before the Clear call below, because Clear calls Shedule.Clear.
            Shedule = new FormSheduleTemp();

            // Clear sets the mode to 0, and the mode handler then sets the panels' enabled state
            // and hides the protocol boxes.
            Clear();
        }

        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            // These controls raise MouseWheel with HandledMouseEventArgs; setting Handled stops
            // the control from applying the wheel step.
            HandledMouseEventArgs h = (HandledMouseEventArgs)e;
            h.Handled = true;
        }

        /// <summary>
        /// Returns every control to its empty state. Read calls it first, so parameters the device
        /// does not return show these values instead of ones left from an earlier read.
        /// </summary>
        public void Clear()
        {
            // Readouts are dropped here because setting a combo index in code does not raise the
            // DropDownClosed handlers that would otherwise null them.
            OutputHeatReadout = null;
            OutputColdReadout = null;
            OutputPumpReadout = null;

            // Index 0 is the unused choice in each list here; a change of mode index also runs
            // comboBoxMode_SelectedIndexChanged.
            comboBoxMode.SelectedIndex = 0;
            comboBoxOutHeat.SelectedIndex = 0;
            comboBoxOutCold.SelectedIndex = 0;
            
            numericUpDownValue.Value = 0;
            panelControl.Enabled = false;
            panelRelay.Enabled = false;
            comboBoxSnsMain.SelectedIndex = 0;
            comboBoxSnsOutdoor.SelectedIndex = 0;
            comboBoxSnsWater.SelectedIndex = 0;
            buttonShedule.Enabled = false;
            checkBoxSchedule.Checked = false;
            // 0.5 lies inside the 0.1..10 range set in InitializeComponent; assigning a
            // NumericUpDown a value outside its Minimum..Maximum throws.
            numericUpDownHist.Value = 0.5M;

            comboBoxPumpOut.SelectedIndex = 0;
            comboBoxPumpTime.SelectedIndex = 0;

            Shedule.Clear();

            comboBoxOTm_mode.SelectedIndex = 0;
            valueSliderOTm_min.Value = 0;
            valueSliderOTm_max.Value = 0;

            comboBoxOTp_mode.SelectedIndex = 0;
            valueSliderOTp_ch.Value = 0;
            valueSliderOTp_dhw.Value = 0;
            valueSliderOTp_max.Value = 0;

            checkBoxUsePID.Checked = false;
            checkBoxValveEnable.Checked = false;
            // 1 is the valve-time minimum; the 30-second value appears only when Read or SetXml
            // find the valve disabled.
            numericUpDownValveTime.Value = 1;

            // Through its handler, this rebuilds the model list and selects model 0.
            comboBoxBoilerMfg.SelectedIndex = 0;
        }

        /// <summary>
        /// Starts from Clear, then chooses the first wired sensor as main, a 22 °C setpoint,
        /// pump-delay entry 2 and full modulation limits, and passes 22 to Shedule.Fill; the mode
        /// stays at index 0.
        /// </summary>
        public void Defaults()
        {
            Clear();

            comboBoxSnsMain.SelectedIndex = 1;
            numericUpDownValue.Value = 22;
            comboBoxPumpTime.SelectedIndex = 2;
            numericUpDownHist.Value = 0.5M;

            Shedule.Fill(22);

            valueSliderOTm_max.Value = 100;

            comboBoxOTp_mode.SelectedIndex = 3;
            valueSliderOTp_ch.Value = 60;
            valueSliderOTp_dhw.Value = 45;
            valueSliderOTp_max.Value = 100;
        }

        public void SetBoardRevision(string rev) { }

        /// <summary>
        /// Loads each Climat parameter, plus the ClimatDigital ones for the visible protocol box,
        /// into the controls, skipping any for which GetParameter returns null. Any exception stops
        /// the read, shows a message and returns false; causes include a byte that is out of range
        /// for a list or numeric box, or a null Output array. Controls filled before the failure
        /// keep their values.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] param;
            decimal dec;
            bool result = true;
            // t, d and ch carry an output's type, device and channel from the lookup to the
            // matching step below; d equal to 0 means no output.
            ClassOutputs.OutType t = ClassOutputs.OutType.Wired;
            int d = 0, ch = 0;

            Clear();
            
            try
            {
                // Mode is loaded first so its handler sets the protocol box's visibility before
                // the ClimatDigital section at the end tests it.
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 0)) != null)
                {
                    comboBoxMode.SelectedIndex = param[0];
                }

                // Parameter 3 holds the heat output as three bytes: type, device, channel. If the
                // device returns nothing for it, the flat numbering in parameters 20 and 21 is
                // used instead.
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 3)) != null)
                {
                    t = (ClassOutputs.OutType)param[0];
                    d = param[1];
                    ch = param[2];
                }
                else
                {
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 20)) != null)
                    {
                        // Flat numbering: 0 means no output, then the wired outputs, then the
                        // wireless ones, then groups. With OutWrCount 8 and OutRfCount 4, value 10
                        // becomes Wireless device 2 and value 14 becomes Group device 2.
                        if (param[0] == 0)
                        {
                            d = 0;
                        }
                        else if (param[0] <= dev.OutWrCount)
                        {
                            t = ClassOutputs.OutType.Wired;
                            d = param[0];
                        }
                        else if (param[0] <= dev.OutWrCount + dev.OutRfCount)
                        {
                            t = ClassOutputs.OutType.Wireless;
                            d = param[0] - dev.OutWrCount;
                        }
                        else
                        {
                            t = ClassOutputs.OutType.Group;
                            d = param[0] - (dev.OutWrCount + dev.OutRfCount);
                        }
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 21)) != null)
                    {
                        ch = param[0];
                    }

                }
                // The combo box changes only if an Output entry equals the output just read. With
                // no match, the readout keeps the device's value and the combo stays at index 0
                // from Clear, so Write sends that device value back.
                if (d == 0)
                {
                    comboBoxOutHeat.SelectedIndex = 0;
                }
                else
                {
                    OutputHeatReadout = new ClassOutputs(d, ch, t, "");
                    // Requires Output from SetOutputs. The matched list entry replaces the newly
                    // built object, so the readout is the same instance the list holds.
                    for (int i = 0; i < Output.Length; ++i)
                        if (Output[i].Equals(OutputHeatReadout))
                        {
                            comboBoxOutHeat.SelectedIndex = i;
                            OutputHeatReadout = Output[i];
                        }
                }

                // d is reset because only d decides below whether a cooling output is assigned;
                // parameter 18 and the flat pair 22/23 use the same layout as 3 and 20/21.
                d = 0;
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 18)) != null)
                {
                    t = (ClassOutputs.OutType)param[0];
                    d = param[1];
                    ch = param[2];
                }
                else
                {
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 22)) != null)
                    {
                        if (param[0] == 0)
                        {
                            d = 0;
                        }
                        else if (param[0] <= dev.OutWrCount)
                        {
                            t = ClassOutputs.OutType.Wired;
                            d = param[0];
                        }
                        else if (param[0] <= dev.OutWrCount + dev.OutRfCount)
                        {
                            t = ClassOutputs.OutType.Wireless;
                            d = param[0] - dev.OutWrCount;
                        }
                        else
                        {
                            t = ClassOutputs.OutType.Group;
                            d = param[0] - (dev.OutWrCount + dev.OutRfCount);
                        }
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 23)) != null)
                    {
                        ch = param[0];
                    }

                }
                if (d == 0)
                {
                    comboBoxOutCold.SelectedIndex = 0;
                }
                else
                {
                    OutputColdReadout = new ClassOutputs(d, ch, t, "");
                    for (int i = 0; i < Output.Length; ++i)
                        if (Output[i].Equals(OutputColdReadout))
                        {
                            comboBoxOutCold.SelectedIndex = i;
                            OutputColdReadout = Output[i];
                        }
                }

                // Sensor parameters are the combo indexes themselves: 0 unused, 1 and 2 wired,
                // then the wireless sensors in order.
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 4)) != null)
                {
                    comboBoxSnsMain.SelectedIndex = param[0];
                }

                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 5)) != null)
                {
                    comboBoxSnsOutdoor.SelectedIndex = param[0];
                }

                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 6)) != null)
                {
                    comboBoxSnsWater.SelectedIndex = param[0];
                }

                // The setpoint is a 4-byte float in the machine's byte order, as BitConverter
                // reads it; it must fall within the control's -50..125 range or the assignment
                // throws.
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 9)) != null)
                {
                    numericUpDownValue.Value = (decimal)BitConverter.ToSingle(param, 0);
                }

                // A hysteresis of 0 encodes smooth control: the box is ticked, and 0.5 is shown
                // because 0 is below the control's 0.1 minimum.
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 16)) != null)
                {
                    decimal h = (decimal)BitConverter.ToSingle(param, 0);
                    if (h == 0)
                    {
                        h = 0.5M;
                        checkBoxUsePID.Checked = true;
                    }
                    else
                        checkBoxUsePID.Checked = false;

                    numericUpDownHist.Value = h;

                }

                // Valve time is an unsigned 16-bit value where 0 means the valve is unused.
                // Ticking the valve box runs checkBoxCold_CheckedChanged, which forces smooth
                // control on even if the hysteresis just read was nonzero.
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 19)) != null)
                {
                    int v = (int)BitConverter.ToUInt16(param, 0);
                    if (v == 0)
                    {
                        v = 30;
                        checkBoxValveEnable.Checked = false;
                    }
                    else
                        checkBoxValveEnable.Checked = true;

                    numericUpDownValveTime.Value = v;
                }

                // The pump output uses parameter 12 or the flat pair 24/25, decoded exactly like
                // the heat output.
                d = 0;
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 12)) != null)
                {
                    t = (ClassOutputs.OutType)param[0];
                    d = param[1];
                    ch = param[2];
                }
                else
                {
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 24)) != null)
                    {
                        if (param[0] == 0)
                        {
                            d = 0;
                        }
                        else if (param[0] <= dev.OutWrCount)
                        {
                            t = ClassOutputs.OutType.Wired;
                            d = param[0];
                        }
                        else if (param[0] <= dev.OutWrCount + dev.OutRfCount)
                        {
                            t = ClassOutputs.OutType.Wireless;
                            d = param[0] - dev.OutWrCount;
                        }
                        else
                        {
                            t = ClassOutputs.OutType.Group;
                            d = param[0] - (dev.OutWrCount + dev.OutRfCount);
                        }
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 25)) != null)
                    {
                        ch = param[0];
                    }

                }
                if (d == 0)
                {
                    comboBoxPumpOut.SelectedIndex = 0;
                }
                else
                {
                    OutputPumpReadout = new ClassOutputs(d, ch, t, "");
                    for (int i = 0; i < Output.Length; ++i)
                        if (Output[i].Equals(OutputPumpReadout))
                        {
                            comboBoxPumpOut.SelectedIndex = i;
                            OutputPumpReadout = Output[i];
                        }
                }


                // The pump delay byte is the index into the 31-entry delay list; the schedule flag
                // is nonzero when on.
                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 13)) != null)
                {
                    comboBoxPumpTime.SelectedIndex = param[0];
                }

                if ((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 14)) != null)
                {
                    checkBoxSchedule.Checked = param[0] != 0;
                }

                // Schedule through parameter 15: one request per hour j, with j as the extra byte.
                // The reply starts with the hour, followed by seven signed 16-bit tenths of a
                // degree, one per day; a value of 225 at offset 1 gives 22.5 for day 0.
                for (int j = 0; j < 24; ++j)
                {
                    byte[] par = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, id, 15, 7, new byte[] { (byte)j });
                    if ((param = par) != null)
                    {
                        for (int i = 0; i < 7; ++i)
                        {
                            dec = (decimal)BitConverter.ToInt16(param, 1 + 2 * i) / 10;
                            // Arguments follow the [day, hour] order that Write uses for
                            // Shedule.Values: the day is the loop index and the hour comes from
                            // the reply's first byte.
                            Shedule.Set(i, param[0], dec);
                        }
                    }
                }
                
                // v3 devices are also read per day through parameter 32, with the day as the
                // second argument. Each reply holds the day byte and then 24 hourly tenths, and
                // these overwrite the values taken from parameter 15.
                if(dev.ProtocolVersion == IproDevice.ProtocolType.v3) 
                    for(int i = 0; i < 7; ++i) {
                        if((param = dev.GetParameter(IproDevice.ParameterGroup.Climat, i, id, 32, 24, null)) != null) {
                            for(int j = 0; j < 24; ++j) {
                                dec = (decimal)BitConverter.ToInt16(param, 1 + 2 * j) / 10;
                                Shedule.Set(param[0], j, dec);
                            }
                        }
                    }

                // The visible box picks which ClimatDigital parameters are read. OT- uses 0..2,
                // while OT+ and both Lemax modes use 1..6, so indices 1 and 2 fill different
                // controls depending on the mode.
                if (groupBoxOtMinus.Visible)
                {
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 0)) != null)
                    {
                        valueSliderOTm_min.Value = (int)param[0];
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 1)) != null)
                    {
                        valueSliderOTm_max.Value = (int)param[0];
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 2)) != null)
                    {
                        comboBoxOTm_mode.SelectedIndex = param[0];
                    }
                }
                else if (groupBoxOt.Visible)
                {
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 1)) != null)
                    {
                        valueSliderOTp_max.Value = (int)param[0];
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 2)) != null)
                    {
                        comboBoxOTp_mode.SelectedIndex = param[0];
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 3)) != null)
                    {
                        valueSliderOTp_dhw.Value = (int)param[0];
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 4)) != null)
                    {
                        valueSliderOTp_ch.Value = (int)param[0];
                    }
                    // Manufacturer is set before model because its handler rebuilds the model
                    // list, and the model index must fit the rebuilt list.
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 5)) != null)
                    {
                        comboBoxBoilerMfg.SelectedIndex = param[0];
                    }
                    if ((param = dev.GetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 6)) != null)
                    {
                        comboBoxBoilerModel.SelectedIndex = param[0];
                    }
                }
            }
            catch(Exception e) 
            {
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + e.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Sends every setting in a fixed order. SetParameter's result is checked only for the
        /// three output parameters, where false switches to the flat numbering. An exception stops
        /// the sequence, leaves the parameters already sent on the device, shows a message and
        /// returns false.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> param = new List<byte>();
            int i, j;
            bool result = true;
            try
            {
                param = new List<byte>() { (byte)(comboBoxMode.SelectedIndex) };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 0, param.ToArray());

                // Parameter 2 is always sent as 1, whatever the controls hold.
                param = new List<byte>() { (byte)(1) };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 2, param.ToArray());

                // A null readout is sent as three zero bytes; otherwise type, device and channel
                // are each truncated to a byte.
                param = new List<byte>();
                if (OutputHeatReadout == null)
                    param.AddRange(new byte[3]);
                else
                {
                    param.Add((byte)OutputHeatReadout.Type);
                    param.Add((byte)OutputHeatReadout.Device);
                    param.Add((byte)OutputHeatReadout.Channel);
                }
                // If the device rejects parameter 3, the output is sent as one flat number: the
                // device for Wired, the device plus OutWrCount for Wireless, and the device plus
                // both counts otherwise. With 8 wired and 4 wireless outputs, Group device 2
                // becomes 14; the channel goes separately in parameter 21.
                if (dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 3, param.ToArray())) { }
                else
                {
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 20, new byte[] {
                        param[0] == (byte)ClassOutputs.OutType.Wired ? param[1] :
                        param[0] == (byte)ClassOutputs.OutType.Wireless ? (byte)(param[1] + dev.OutWrCount):
                        (byte)(param[1] + (dev.OutWrCount + dev.OutRfCount))
                    });
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 21, new byte[] { param[2] });
                }

                param = new List<byte>();
                if (OutputColdReadout == null)
                    param.AddRange(new byte[3]);
                else
                {
                    param.Add((byte)OutputColdReadout.Type);
                    param.Add((byte)OutputColdReadout.Device);
                    param.Add((byte)OutputColdReadout.Channel);
                }
                // Cooling output: same encoding and fallback as the heat output, through parameter
                // 18 or 22/23.
                if (dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 18, param.ToArray())) { }
                else
                {
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 22, new byte[] {
                        param[0] == (byte)ClassOutputs.OutType.Wired ? param[1] :
                        param[0] == (byte)ClassOutputs.OutType.Wireless ? (byte)(param[1] + dev.OutWrCount):
                        (byte)(param[1] + (dev.OutWrCount + dev.OutRfCount))
                    });
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 23, new byte[] { param[2] });
                }

                param = new List<byte>() { (byte)(comboBoxSnsMain.SelectedIndex) };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 4, param.ToArray());

                param = new List<byte>() { (byte)(comboBoxSnsOutdoor.SelectedIndex) };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 5, param.ToArray());

                param = new List<byte>() { (byte)(comboBoxSnsWater.SelectedIndex) };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 6, param.ToArray());

                // The setpoint is narrowed from decimal to a 4-byte float, matching what Read
                // decodes.
                param = new List<byte>(BitConverter.GetBytes((float)numericUpDownValue.Value));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 9, param.ToArray());

                // Smooth control is sent as a hysteresis of 0, the same rule Read decodes.
                param = new List<byte>(BitConverter.GetBytes((float)(checkBoxUsePID.Checked ? 0 : numericUpDownHist.Value)));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 16, param.ToArray());

                // 0 when the valve is disabled; otherwise the time in seconds, at most 60 because
                // of the control's range.
                param = new List<byte>(BitConverter.GetBytes((UInt16)(checkBoxValveEnable.Checked ? numericUpDownValveTime.Value : 0)));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 19, param.ToArray());

                // Parameter 1 is always sent as 0.
                param = new List<byte>() { (byte)(0) };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 1, param.ToArray());

                // v3 devices also get parameter 11 set to the float 999.
                if (dev.ProtocolVersion == IproDevice.ProtocolType.v3)
                {
                    param = new List<byte>(BitConverter.GetBytes(999f));
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 11, param.ToArray());
                }

                param = new List<byte>();
                if (OutputPumpReadout == null)
                    param.AddRange(new byte[3]);
                else
                {
                    param.Add((byte)OutputPumpReadout.Type);
                    param.Add((byte)OutputPumpReadout.Device);
                    param.Add((byte)OutputPumpReadout.Channel);
                }
                // Pump output: same encoding and fallback through parameter 12 or 24/25.
                if (dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 12, param.ToArray())) { }
                else
                {
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 24, new byte[] {
                        param[0] == (byte)ClassOutputs.OutType.Wired ? param[1] :
                        param[0] == (byte)ClassOutputs.OutType.Wireless ? (byte)(param[1] + dev.OutWrCount):
                        (byte)(param[1] + (dev.OutWrCount + dev.OutRfCount))
                    });
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 25, new byte[] { param[2] });
                }

                param = new List<byte>() { (byte)(comboBoxPumpTime.SelectedIndex) };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 13, param.ToArray());

                param = new List<byte>() { (byte)(checkBoxSchedule.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 14, param.ToArray());

                // Schedule in the parameter-15 layout: for each hour, one hour byte and seven days
                // as Int16 tenths, a 15-byte payload; 22.5 °C becomes 225, and the cast truncates
                // any further digits.
                for (i = 0; i < 24; i++)
                {
                    param = new List<byte>() { (byte)i };

                    for (j = 0; j < 7; ++j)
                        param.AddRange(BitConverter.GetBytes((Int16)(Shedule.Values[j, i] * 10)));

                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, id, 15, 7, param.ToArray());
                }
                
                // v3 devices also receive each day through parameter 32, with the day as the
                // second argument and 24 hourly Int16 tenths as a 48-byte payload with no leading
                // index byte.
                if(dev.ProtocolVersion == IproDevice.ProtocolType.v3) {
                    for(j = 0; j < 7; ++j) {
                      param = new List<byte>();
                      for(i = 0; i < 24; i++)
                          param.AddRange(BitConverter.GetBytes((Int16)(Shedule.Values[j, i] * 10)));
                      dev.SetParameter(IproDevice.ParameterGroup.Climat, j, id, 32, 24, param.ToArray());
                    }
                }


                // As in Read, the visible box selects which ClimatDigital parameters are written;
                // slider values are cast to a byte, and the slider maxima of at most 100 keep them
                // in range.
                if (groupBoxOtMinus.Visible)
                {
                    param = new List<byte>() { (byte)(valueSliderOTm_min.Value) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 0, param.ToArray());
                    param = new List<byte>() { (byte)(valueSliderOTm_max.Value) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 1, param.ToArray());
                    param = new List<byte>() { (byte)(comboBoxOTm_mode.SelectedIndex) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 2, param.ToArray());
                }
                else if (groupBoxOt.Visible)
                {
                    param = new List<byte>() { (byte)(valueSliderOTp_max.Value) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 1, param.ToArray());
                    param = new List<byte>() { (byte)(comboBoxOTp_mode.SelectedIndex) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 2, param.ToArray());
                    param = new List<byte>() { (byte)(valueSliderOTp_dhw.Value) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 3, param.ToArray());
                    param = new List<byte>() { (byte)(valueSliderOTp_ch.Value) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 4, param.ToArray());
                    param = new List<byte>() { (byte)(comboBoxBoilerMfg.SelectedIndex) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 5, param.ToArray());
                    param = new List<byte>() { (byte)(comboBoxBoilerModel.SelectedIndex) };
                    dev.SetParameter(IproDevice.ParameterGroup.ClimatDigital, 0, id, 6, param.ToArray());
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
        /// Writes one section named by strXml holding the main parameters. It adds an OT- or OT+
        /// subsection for the visible box, the heat and cooling outputs, a pump section with its
        /// own output subsection, and the schedule. Decimals are formatted with the current
        /// culture, which is why SetXml turns commas into points before parsing.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            xml.WriteParam(writer, "param", "mode", comboBoxMode.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "sensorMain", comboBoxSnsMain.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "sensorOutdoor", comboBoxSnsOutdoor.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "sensorWater", comboBoxSnsWater.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "value", numericUpDownValue.Value.ToString("0.0"));
            // As in the device encoding, a hysteresis of 0 marks smooth control and a valveTime of
            // 0 marks a disabled valve.
            xml.WriteParam(writer, "param", "histeresis", checkBoxUsePID.Checked ? "0" : numericUpDownHist.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "valveTime", checkBoxValveEnable.Checked ? numericUpDownValveTime.Value.ToString() : "0");

            if (groupBoxOtMinus.Visible)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "OT-");
                xml.WriteParam(writer, "param", "mode", comboBoxOTm_mode.SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "mod_min", valueSliderOTm_min.Value.ToString("0"));
                xml.WriteParam(writer, "param", "mod_max", valueSliderOTm_max.Value.ToString("0"));
                writer.WriteEndElement();

            }
            else if (groupBoxOt.Visible)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", null, "OT+");
                xml.WriteParam(writer, "param", "mode", comboBoxOTp_mode.SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "mod_max", valueSliderOTp_max.Value.ToString("0"));
                xml.WriteParam(writer, "param", "dhw", valueSliderOTp_dhw.Value.ToString("0"));
                xml.WriteParam(writer, "param", "max_ch", valueSliderOTp_ch.Value.ToString("0"));
                xml.WriteParam(writer, "param", "boiler_mfg", comboBoxBoilerMfg.SelectedIndex.ToString());
                xml.WriteParam(writer, "param", "boiler_model", comboBoxBoilerModel.SelectedIndex.ToString());
                writer.WriteEndElement();
            }

            // An unassigned output is saved as type, device and channel 0; SetXml treats device 0
            // as no output.
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "output");
            if (OutputHeatReadout == null)
            {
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

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "output-cold");
            if (OutputColdReadout == null)
            {
                xml.WriteParam(writer, "param", "type", "0");
                xml.WriteParam(writer, "param", "device", "0");
                xml.WriteParam(writer, "param", "channel", "0");
            }
            else
            {
                xml.WriteParam(writer, "param", "type", ((int)OutputColdReadout.Type).ToString());
                xml.WriteParam(writer, "param", "device", OutputColdReadout.Device.ToString());
                xml.WriteParam(writer, "param", "channel", OutputColdReadout.Channel.ToString());
            }
            writer.WriteEndElement();


            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "pump");
            xml.WriteParam(writer, "param", "delay", comboBoxPumpTime.SelectedIndex.ToString());
            // The pump's output is nested inside the pump section, so two WriteEndElement calls
            // follow it.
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
            writer.WriteEndElement();
            writer.WriteEndElement();

            // The schedule is saved as 168 params named t-day-hour, for example t-0-7 for day 0,
            // hour 7, each with one decimal.
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "shedule");
            xml.WriteParam(writer, "param", "en", checkBoxSchedule.Checked ? "1" : "0");
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "temp");
            for (int i = 0; i < 7; i++)
                for (int j = 0; j < 24; j++)
                    xml.WriteParam(writer, "param", "t-" + i.ToString() + "-" + j.ToString(), Shedule.Values[i, j].ToString("#0.0"));
            writer.WriteEndElement();

            // Closes the schedule section; the next call closes the channel section opened at the
            // top.
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Loads the child section whose name attribute equals strXml. Clear is not called, so
        /// settings the file lacks, such as the optional OT-, OT+ and output-cold sections, keep
        /// their current values. Parse errors are not caught here and reach the caller.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            XmlNode n;

            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            // Mode is applied first so its handler sets the panels and protocol boxes. For any
            // mode except 1 the handler also clears at least the heat and cooling readouts, which
            // are rebuilt further down.
            comboBoxMode.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "mode"));

            comboBoxSnsMain.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "sensorMain"));
            comboBoxSnsOutdoor.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "sensorOutdoor"));
            comboBoxSnsWater.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "sensorWater"));
            // Commas are turned into points and the text is parsed with the invariant culture, so
            // files written under a comma-decimal culture still load.
            numericUpDownValue.Value = decimal.Parse(xml.ReadParam(sectionNode, "value").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            decimal v = decimal.Parse(xml.ReadParam(sectionNode, "histeresis").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

            // Same encoding as the device: 0 selects smooth control and leaves 0.5 in the
            // hysteresis box, whose minimum is 0.1.
            if (v == 0)
            {
                checkBoxUsePID.Checked = true;
                v = 0.5M;
            }
            else
            {
                checkBoxUsePID.Checked = false;
            }

            numericUpDownHist.Value = v;

            string rV = "";

            // valveTime is optional, and v is reused to hold it. A missing value or 0 leaves the
            // valve off with 30 seconds shown; enabling the valve forces smooth control on through
            // its handler.
            if ((rV = xml.ReadParam(sectionNode, "valveTime")) != null)
            {
                checkBoxValveEnable.Checked = !(v = int.Parse(rV)).Equals(0);
                numericUpDownValveTime.Value = v == 0 ? 30 : v;

            }
            else
            {
                checkBoxValveEnable.Checked = false;
                numericUpDownValveTime.Value = 30;
            }


            // OT- and OT+ subsections are applied whenever present, whether or not their box is
            // visible.
            n = n = xml.GetNode(sectionNode, "OT-");
            if (n != null)
            {
                comboBoxOTm_mode.SelectedIndex = int.Parse(xml.ReadParam(n, "mode"));
                valueSliderOTm_min.Value = int.Parse(xml.ReadParam(n, "mod_min"));
                valueSliderOTm_max.Value = int.Parse(xml.ReadParam(n, "mod_max"));
            }

            n = n = xml.GetNode(sectionNode, "OT+");
            if (n != null)
            {
                comboBoxOTp_mode.SelectedIndex = int.Parse(xml.ReadParam(n, "mode"));
                valueSliderOTp_max.Value = int.Parse(xml.ReadParam(n, "mod_max"));
                valueSliderOTp_dhw.Value = int.Parse(xml.ReadParam(n, "dhw"));
                valueSliderOTp_ch.Value = int.Parse(xml.ReadParam(n, "max_ch"));
                comboBoxBoilerMfg.SelectedIndex = int.Parse(xml.ReadParam(n, "boiler_mfg"));
                comboBoxBoilerModel.SelectedIndex = int.Parse(xml.ReadParam(n, "boiler_model"));
            }

            // The heat output section is required. A matched entry also enables panelAdj, which
            // relay mode may have disabled while no output was set.
            n = xml.GetNode(sectionNode, "output");
            ClassOutputs.OutType t = (ClassOutputs.OutType)int.Parse(xml.ReadParam(n, "type"));
            int   d = int.Parse(xml.ReadParam(n, "device"));
            int   ch = int.Parse(xml.ReadParam(n, "channel"));
            if (d == 0)
            {
                comboBoxOutHeat.SelectedIndex = 0;
            }
            else
            {
                OutputHeatReadout = new ClassOutputs(d, ch, t, "");
                for (int i = 0; i < Output.Length; ++i)
                    if (Output[i].Equals(OutputHeatReadout))
                    {
                        comboBoxOutHeat.SelectedIndex = i;
                        OutputHeatReadout = Output[i];
                        panelAdj.Enabled = true;
                    }
            }

            // The cooling output section is optional; when it is absent the cooling selection is
            // left as it was.
            n = xml.GetNode(sectionNode, "output-cold");
            if (n != null)
            {
                t = (ClassOutputs.OutType)int.Parse(xml.ReadParam(n, "type"));
                d = int.Parse(xml.ReadParam(n, "device"));
                ch = int.Parse(xml.ReadParam(n, "channel"));
                if (d == 0)
                {
                    comboBoxOutCold.SelectedIndex = 0;
                }
                else
                {
                    OutputColdReadout = new ClassOutputs(d, ch, t, "");
                    for (int i = 0; i < Output.Length; ++i)
                        if (Output[i].Equals(OutputColdReadout))
                        {
                            comboBoxOutCold.SelectedIndex = i;
                            OutputColdReadout = Output[i];
                            panelAdj.Enabled = true;
                        }
                }
            }

            // The pump section and its nested output are required. Unlike heat and cooling, a pump
            // match leaves panelAdj untouched.
            n = xml.GetNode(sectionNode, "pump");
            comboBoxPumpTime.SelectedIndex = int.Parse(xml.ReadParam(n, "delay"));
            n = xml.GetNode(n, "output");
            t = (ClassOutputs.OutType)int.Parse(xml.ReadParam(n, "type"));
            d = int.Parse(xml.ReadParam(n, "device"));
            ch = int.Parse(xml.ReadParam(n, "channel"));
            if (d == 0)
            {
                comboBoxPumpOut.SelectedIndex = 0;
            }
            else
            {
                OutputPumpReadout = new ClassOutputs(d, ch, t, "");
                for (int i = 0; i < Output.Length; ++i)
                    if (Output[i].Equals(OutputPumpReadout))
                    {
                        comboBoxPumpOut.SelectedIndex = i;
                        OutputPumpReadout = Output[i];
                    }
            }

            // All 168 cells are parsed into a new 7×24 table and handed over in one SetTable call,
            // so a bad cell throws before the schedule changes.
            n = xml.GetNode(sectionNode, "shedule");
            checkBoxSchedule.Checked = xml.ReadParam(n, "en") == "1";
            n = xml.GetNode(n, "temp");
            decimal[,] t2 = new decimal[7, 24];
            for (int i = 0; i < 7; i++)
                for (int j = 0; j < 24; j++)
                    t2[i, j] = decimal.Parse(xml.ReadParam(n, "t-" + i.ToString() + "-" + j.ToString()).Replace(',','.'), System.Globalization.CultureInfo.InvariantCulture);

            Shedule.SetTable(t2);
        }

        /// <summary>
        /// This module supplies no outputs of its own and returns null rather than an empty list.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        /// <summary>
        /// Rebuilds the three output lists and reselects the entries equal to the current readouts,
        /// falling back to index 0. Output is stored after the indexes are set. The DropDownClosed
        /// handlers are then called directly, because setting an index in code does not raise them.
        /// They re-derive the readouts from the new list, so a readout with no equal entry becomes
        /// null.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            int i1 = 0, i2 = 0, i3 = 0;

            comboBoxOutHeat.Items.Clear();
            comboBoxOutCold.Items.Clear();
            comboBoxPumpOut.Items.Clear();

            for (int i = 0; i < outputs.Length; ++i)
            {
                comboBoxOutHeat.Items.Add(outputs[i].Name);
                comboBoxOutCold.Items.Add(outputs[i].Name);
                comboBoxPumpOut.Items.Add(outputs[i].Name);

                // The readouts may be null here; if several entries are equal, the last one wins.
                if (outputs[i].Equals(OutputHeatReadout)) i1 = i;
                if (outputs[i].Equals(OutputColdReadout)) i2 = i;
                if (outputs[i].Equals(OutputPumpReadout)) i3 = i;
            }

            comboBoxOutHeat.SelectedIndex = i1;
            comboBoxOutCold.SelectedIndex = i2;
            comboBoxPumpOut.SelectedIndex = i3;

            Output = outputs;

            comboBoxOut_DropDownClosed(null, null);
            comboBoxOutCold_DropDownClosed(null, null);
            comboBoxPumpOut_DropDownClosed(null, null);
        }

        /// <summary>
        /// Mode 0 disables the control panel and drops all three outputs. Mode 1 is relay mode with
        /// the output panel enabled. Higher modes enable the settings panel, disable the relay
        /// outputs and drop heat and cooling but keep the pump. The second chain then shows at most
        /// one protocol box, and modes 5 and 6 reuse groupBoxOt under another title.
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxMode.SelectedIndex == 0)
            {
                panelControl.Enabled = false;
                comboBoxOutHeat.SelectedIndex = 0;
                comboBoxOutCold.SelectedIndex = 0;
                comboBoxPumpOut.SelectedIndex = 0;
                OutputHeatReadout = null;
                OutputColdReadout = null;
                OutputPumpReadout = null;
            }
            else
            {
                panelControl.Enabled = true;
                if (comboBoxMode.SelectedIndex == 1)
                {
                    panelRelay.Enabled = true;
                    // In relay mode the settings panel stays disabled until a heat or cooling
                    // output is picked.
                    if (comboBoxOutHeat.SelectedIndex == 0 && comboBoxOutCold.SelectedIndex == 0) panelAdj.Enabled = false;
                }
                else
                {
                    panelAdj.Enabled = true;
                    panelRelay.Enabled = false;
                    comboBoxOutHeat.SelectedIndex = 0;
                    comboBoxOutCold.SelectedIndex = 0; 
                    OutputHeatReadout = null;
                    OutputColdReadout = null;
                }
            }

            if (comboBoxMode.SelectedIndex == 2)
            {
                groupBoxOtMinus.Visible = true;
                groupBoxOt.Visible = false;
                groupBoxEbus.Visible = false;
            }
            else if (comboBoxMode.SelectedIndex == 3)
            {
                groupBoxOtMinus.Visible = false;
                groupBoxOt.Visible = true;
                groupBoxOt.Text = "Opentherm +";
                groupBoxEbus.Visible = false;
            }
            else if (comboBoxMode.SelectedIndex == 4)
            {
                groupBoxOtMinus.Visible = false;
                groupBoxOt.Visible = false;
                groupBoxEbus.Visible = true;
            }
            else if (comboBoxMode.SelectedIndex == 5)
            {
                groupBoxOtMinus.Visible = false;
                groupBoxOt.Text = "Lemax Clever";
                groupBoxOt.Visible = true;
                groupBoxEbus.Visible = false;
            }
            else if (comboBoxMode.SelectedIndex == 6)
            {
                groupBoxOtMinus.Visible = false;
                groupBoxOt.Text = "Lemax Prime";
                groupBoxOt.Visible = true;
                groupBoxEbus.Visible = false;
            }
            else
            {
                groupBoxOtMinus.Visible = false;
                groupBoxOt.Visible = false;
                groupBoxEbus.Visible = false;
            }

        }

        /// <summary>
        /// Shared by the main, outdoor and water sensor lists: picking a sensor already used in
        /// another role shows a message and resets the list that changed to 0. The reset re-enters
        /// this handler with index 0, which does nothing. Read and SetXml pass through this check
        /// too, so a conflicting stored pair ends with the later list at 0.
        /// </summary>
        private void comboBoxSnsMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = (ComboBox)sender;

            if (c.SelectedIndex != 0)
            {
                if (c != comboBoxSnsMain && c.SelectedIndex == comboBoxSnsMain.SelectedIndex)
                {
                    MessageBox.Show(this, "Датчик \"" + c.Text + "\" уже используется как основной");
                    c.SelectedIndex = 0;
                }
                else if (c != comboBoxSnsOutdoor && c.SelectedIndex == comboBoxSnsOutdoor.SelectedIndex)
                {
                    MessageBox.Show(this, "Датчик \"" + c.Text + "\" уже используется как уличный");
                    c.SelectedIndex = 0;
                }
                else if (c != comboBoxSnsWater && c.SelectedIndex == comboBoxSnsWater.SelectedIndex)
                {
                    MessageBox.Show(this, "Датчик \"" + c.Text + "\" уже используется как датчик теплоносителя");
                    c.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Index 0 drops the heat output and, in modes 0 and 1, disables the settings panel when no
        /// cooling output is set either. Any other index takes the matching Output entry; with
        /// Output null or empty the readout is left unchanged.
        /// </summary>
        private void comboBoxOut_DropDownClosed(object sender, EventArgs e)
        {
            if (comboBoxOutHeat.SelectedIndex == 0)
            {
                OutputHeatReadout = null;
                if (comboBoxMode.SelectedIndex < 2 && comboBoxOutCold.SelectedIndex == 0) panelAdj.Enabled = false;
            }
            else
                if (Output != null && Output.Length > 0)
                {
                    panelAdj.Enabled = true;
                    OutputHeatReadout = Output[comboBoxOutHeat.SelectedIndex];
                }
        }

        /// <summary>
        /// With the schedule on, the fixed setpoint is greyed and the schedule button enabled; the
        /// setpoint is still sent and saved either way.
        /// </summary>
        private void checkBoxSchedule_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSchedule.Checked)
            {
                numericUpDownValue.Enabled = false;
                buttonShedule.Enabled = true;
            }
            else
            {
                numericUpDownValue.Enabled = true;
                buttonShedule.Enabled = false;
            }
        }

        /// <summary>
        /// Shedule is the same instance Read, Write and the XML methods use, so whatever the dialog
        /// leaves in it is what gets written; the dialog result itself changes nothing here.
        /// </summary>
        private void buttonShedule_Click(object sender, EventArgs e)
        {
            if (Shedule.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Index 0 drops the pump output and disables the delay choice; any other index takes the
        /// matching Output entry when the list exists.
        /// </summary>
        private void comboBoxPumpOut_DropDownClosed(object sender, EventArgs e)
        {
            if (comboBoxPumpOut.SelectedIndex == 0)
            {
                OutputPumpReadout = null;
                comboBoxPumpTime.Enabled = false;
            }
            else
                if (Output != null && Output.Length > 0)
                {
                    comboBoxPumpTime.Enabled = true;
                    OutputPumpReadout = Output[comboBoxPumpOut.SelectedIndex];
                }
        }

        /// <summary>
        /// Keeps min ≤ max: raising min above max pulls max up to it, and the max handler pushes
        /// min down in the opposite case. Each moves the other only to an equal value, so the pair
        /// settles after one exchange.
        /// </summary>
        private void valueSliderOTm_min_ValueChanged(object sender, EventArgs e)
        {
            if (valueSliderOTm_min.Value > valueSliderOTm_max.Value)
            {
                valueSliderOTm_max.Value = valueSliderOTm_min.Value;
            }
        }

        private void valueSliderOTm_max_ValueChanged(object sender, EventArgs e)
        {
            if (valueSliderOTm_max.Value < valueSliderOTm_min.Value)
            {
                valueSliderOTm_min.Value = valueSliderOTm_max.Value;
            }
        }

        /// <summary>
        /// Mirror of the heat handler for the cooling output: index 0 drops it and may disable the
        /// settings panel if no heat output is set.
        /// </summary>
        private void comboBoxOutCold_DropDownClosed(object sender, EventArgs e)
        {
            if (comboBoxOutCold.SelectedIndex == 0)
            {
                OutputColdReadout = null;
                if (comboBoxMode.SelectedIndex < 2 && comboBoxOutHeat.SelectedIndex == 0) panelAdj.Enabled = false;
            }
            else
                if (Output != null && Output.Length > 0)
                {
                    panelAdj.Enabled = true;
                    OutputColdReadout = Output[comboBoxOutCold.SelectedIndex];
                }
        }

        /// <summary>
        /// Smooth control greys the hysteresis input and its label; the value is kept and is
        /// replaced by 0 only when sent or saved.
        /// </summary>
        private void checkBoxHeat_CheckedChanged(object sender, EventArgs e)
        {
            labelHisteresis.Enabled = numericUpDownHist.Enabled = !checkBoxUsePID.Checked;
        }

        /// <summary>
        /// An enabled valve requires smooth control, so the PID box is ticked and locked; disabling
        /// the valve unlocks it but leaves it ticked.
        /// </summary>
        private void checkBoxCold_CheckedChanged(object sender, EventArgs e)
        {
            labelValveTime.Enabled = numericUpDownValveTime.Enabled = checkBoxValveEnable.Checked;
            
            if (checkBoxValveEnable.Checked)
            {
                checkBoxUsePID.Enabled = false;
                checkBoxUsePID.Checked = true;
            }
            else
            {
                checkBoxUsePID.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the model list for the chosen manufacturer, always starting with entry 0. The
        /// selected index is what Read, Write and the XML methods exchange, so reordering entries
        /// changes which model a stored index refers to. The list is disabled when the manufacturer
        /// is index 0.
        /// </summary>
        private void comboBoxBoilerMfg_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxBoilerModel.Items.Clear();
            comboBoxBoilerModel.Items.Add("Другой");

            switch (comboBoxBoilerMfg.SelectedIndex)
            {
                case 0:
                    break;
                case 1: //Arderia
                    comboBoxBoilerModel.Items.Add("Серия B");
                    comboBoxBoilerModel.Items.Add("Серия D");
                    comboBoxBoilerModel.Items.Add("Серия E");
                    comboBoxBoilerModel.Items.Add("Серия S");
                    break;
                case 2: //Baxi
                    comboBoxBoilerModel.Items.Add("Eco Four");
                    comboBoxBoilerModel.Items.Add("Main Four");
                    comboBoxBoilerModel.Items.Add("Luna 3");
                    comboBoxBoilerModel.Items.Add("Luna 3 Comfort");
                    comboBoxBoilerModel.Items.Add("Ampera");
                    break;
                case 3: //Thermex
                    comboBoxBoilerModel.Items.Add("EuroElite F");
                    break;
                case 4: //Wiessmann
                    break;
                case 5: //Beretta
                    comboBoxBoilerModel.Items.Add("CIAO CSI");
                    break;
                default:
                    break;
            }

            comboBoxBoilerModel.SelectedIndex = 0;
            comboBoxBoilerModel.Enabled = comboBoxBoilerMfg.SelectedIndex != 0;
        }

        /// <summary>
        /// Disposes the component container when called with disposing true; the base class then
        /// disposes the child controls.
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
        /// Builds the controls, their item lists and numeric ranges, and wires the event handlers
        /// the methods above rely on. List order here fixes the indexes exchanged with the device
        /// and XML; for example, mode indexes 2 to 6 select the protocol boxes. The constructor
        /// later hides or moves some of these controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAdj = new System.Windows.Forms.GroupBox();
            this.panelControl = new System.Windows.Forms.Panel();
            this.panelAdj = new System.Windows.Forms.Panel();
            this.groupBoxPump = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxPumpTime = new System.Windows.Forms.ComboBox();
            this.comboBoxPumpOut = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownHist = new System.Windows.Forms.NumericUpDown();
            this.labelHisteresis = new System.Windows.Forms.Label();
            this.buttonShedule = new System.Windows.Forms.Button();
            this.checkBoxUsePID = new System.Windows.Forms.CheckBox();
            this.checkBoxSchedule = new System.Windows.Forms.CheckBox();
            this.numericUpDownValue = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxSnsWater = new System.Windows.Forms.ComboBox();
            this.comboBoxSnsMain = new System.Windows.Forms.ComboBox();
            this.comboBoxSnsOutdoor = new System.Windows.Forms.ComboBox();
            this.panelRelay = new System.Windows.Forms.Panel();
            this.panelValve = new System.Windows.Forms.Panel();
            this.labelValveTime = new System.Windows.Forms.Label();
            this.numericUpDownValveTime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxValveEnable = new System.Windows.Forms.CheckBox();
            this.labelOutCold = new System.Windows.Forms.Label();
            this.comboBoxOutCold = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxOutHeat = new System.Windows.Forms.ComboBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.groupBoxOt = new System.Windows.Forms.GroupBox();
            this.comboBoxBoilerModel = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxBoilerMfg = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxOTp_mode = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxEbus = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxOtMinus = new System.Windows.Forms.GroupBox();
            this.comboBoxOTm_mode = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.valueSliderOTm_max = new ValueSlider();
            this.valueSliderOTm_min = new ValueSlider();
            this.valueSliderOTp_ch = new ValueSlider();
            this.valueSliderOTp_dhw = new ValueSlider();
            this.valueSliderOTp_max = new ValueSlider();
            this.groupBoxAdj.SuspendLayout();
            this.panelControl.SuspendLayout();
            this.panelAdj.SuspendLayout();
            this.groupBoxPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).BeginInit();
            this.panelRelay.SuspendLayout();
            this.panelValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValveTime)).BeginInit();
            this.groupBoxOt.SuspendLayout();
            this.groupBoxEbus.SuspendLayout();
            this.groupBoxOtMinus.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAdj
            // 
            this.groupBoxAdj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAdj.Controls.Add(this.panelControl);
            this.groupBoxAdj.Controls.Add(this.labelMode);
            this.groupBoxAdj.Controls.Add(this.comboBoxMode);
            this.groupBoxAdj.Location = new System.Drawing.Point(2, 2);
            this.groupBoxAdj.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxAdj.Name = "groupBoxAdj";
            this.groupBoxAdj.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxAdj.Size = new System.Drawing.Size(726, 360);
            this.groupBoxAdj.TabIndex = 30;
            this.groupBoxAdj.TabStop = false;
            this.groupBoxAdj.Text = "Управление температурой";
            // 
            // panelControl
            // 
            this.panelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl.Controls.Add(this.panelAdj);
            this.panelControl.Controls.Add(this.panelRelay);
            this.panelControl.Location = new System.Drawing.Point(5, 50);
            this.panelControl.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(717, 306);
            this.panelControl.TabIndex = 31;
            // 
            // panelAdj
            // 
            this.panelAdj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdj.Controls.Add(this.groupBoxPump);
            this.panelAdj.Controls.Add(this.numericUpDownHist);
            this.panelAdj.Controls.Add(this.labelHisteresis);
            this.panelAdj.Controls.Add(this.buttonShedule);
            this.panelAdj.Controls.Add(this.checkBoxUsePID);
            this.panelAdj.Controls.Add(this.checkBoxSchedule);
            this.panelAdj.Controls.Add(this.numericUpDownValue);
            this.panelAdj.Controls.Add(this.label2);
            this.panelAdj.Controls.Add(this.label8);
            this.panelAdj.Controls.Add(this.label4);
            this.panelAdj.Controls.Add(this.label3);
            this.panelAdj.Controls.Add(this.comboBoxSnsWater);
            this.panelAdj.Controls.Add(this.comboBoxSnsMain);
            this.panelAdj.Controls.Add(this.comboBoxSnsOutdoor);
            this.panelAdj.Location = new System.Drawing.Point(3, 73);
            this.panelAdj.Name = "panelAdj";
            this.panelAdj.Size = new System.Drawing.Size(711, 230);
            this.panelAdj.TabIndex = 35;
            // 
            // groupBoxPump
            // 
            this.groupBoxPump.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPump.Controls.Add(this.label9);
            this.groupBoxPump.Controls.Add(this.comboBoxPumpTime);
            this.groupBoxPump.Controls.Add(this.comboBoxPumpOut);
            this.groupBoxPump.Controls.Add(this.label10);
            this.groupBoxPump.Location = new System.Drawing.Point(3, 150);
            this.groupBoxPump.Name = "groupBoxPump";
            this.groupBoxPump.Size = new System.Drawing.Size(702, 79);
            this.groupBoxPump.TabIndex = 39;
            this.groupBoxPump.TabStop = false;
            this.groupBoxPump.Text = "Управление насосом";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = "Управление через выход";
            // 
            // comboBoxPumpTime
            // 
            this.comboBoxPumpTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.comboBoxPumpTime.Size = new System.Drawing.Size(344, 21);
            this.comboBoxPumpTime.TabIndex = 38;
            // 
            // comboBoxPumpOut
            // 
            this.comboBoxPumpOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPumpOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPumpOut.FormattingEnabled = true;
            this.comboBoxPumpOut.Items.AddRange(new object[] {
            "out1"});
            this.comboBoxPumpOut.Location = new System.Drawing.Point(149, 19);
            this.comboBoxPumpOut.Name = "comboBoxPumpOut";
            this.comboBoxPumpOut.Size = new System.Drawing.Size(545, 21);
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
            // numericUpDownHist
            // 
            this.numericUpDownHist.DecimalPlaces = 1;
            this.numericUpDownHist.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownHist.Location = new System.Drawing.Point(108, 123);
            this.numericUpDownHist.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHist.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownHist.Name = "numericUpDownHist";
            this.numericUpDownHist.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownHist.TabIndex = 37;
            this.numericUpDownHist.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // labelHisteresis
            // 
            this.labelHisteresis.AutoSize = true;
            this.labelHisteresis.Location = new System.Drawing.Point(5, 125);
            this.labelHisteresis.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelHisteresis.Name = "labelHisteresis";
            this.labelHisteresis.Size = new System.Drawing.Size(83, 13);
            this.labelHisteresis.TabIndex = 38;
            this.labelHisteresis.Text = "Гистерезис, °C";
            // 
            // buttonShedule
            // 
            this.buttonShedule.Location = new System.Drawing.Point(426, 88);
            this.buttonShedule.Name = "buttonShedule";
            this.buttonShedule.Size = new System.Drawing.Size(87, 23);
            this.buttonShedule.TabIndex = 36;
            this.buttonShedule.Text = "Настроить";
            this.buttonShedule.UseVisualStyleBackColor = true;
            this.buttonShedule.Click += new System.EventHandler(this.buttonShedule_Click);
            // 
            // checkBoxUsePID
            // 
            this.checkBoxUsePID.AutoSize = true;
            this.checkBoxUsePID.Location = new System.Drawing.Point(185, 126);
            this.checkBoxUsePID.Name = "checkBoxUsePID";
            this.checkBoxUsePID.Size = new System.Drawing.Size(211, 17);
            this.checkBoxUsePID.TabIndex = 26;
            this.checkBoxUsePID.Text = "Использовать плавную регулировку";
            this.checkBoxUsePID.UseVisualStyleBackColor = true;
            this.checkBoxUsePID.CheckedChanged += new System.EventHandler(this.checkBoxHeat_CheckedChanged);
            // 
            // checkBoxSchedule
            // 
            this.checkBoxSchedule.AutoSize = true;
            this.checkBoxSchedule.Location = new System.Drawing.Point(258, 92);
            this.checkBoxSchedule.Name = "checkBoxSchedule";
            this.checkBoxSchedule.Size = new System.Drawing.Size(162, 17);
            this.checkBoxSchedule.TabIndex = 35;
            this.checkBoxSchedule.Text = "Использовать расписание";
            this.checkBoxSchedule.UseVisualStyleBackColor = true;
            this.checkBoxSchedule.CheckedChanged += new System.EventHandler(this.checkBoxSchedule_CheckedChanged);
            // 
            // numericUpDownValue
            // 
            this.numericUpDownValue.DecimalPlaces = 1;
            this.numericUpDownValue.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownValue.Location = new System.Drawing.Point(184, 91);
            this.numericUpDownValue.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownValue.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDownValue.Name = "numericUpDownValue";
            this.numericUpDownValue.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownValue.TabIndex = 33;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Основной датчик";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 93);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(182, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "Поддерживаемая температура, °C";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 62);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Датчик теплоносителя";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 36);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Уличный датчик";
            // 
            // comboBoxSnsWater
            // 
            this.comboBoxSnsWater.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnsWater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnsWater.FormattingEnabled = true;
            this.comboBoxSnsWater.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2"});
            this.comboBoxSnsWater.Location = new System.Drawing.Point(153, 59);
            this.comboBoxSnsWater.Name = "comboBoxSnsWater";
            this.comboBoxSnsWater.Size = new System.Drawing.Size(550, 21);
            this.comboBoxSnsWater.TabIndex = 30;
            this.comboBoxSnsWater.SelectedIndexChanged += new System.EventHandler(this.comboBoxSnsMain_SelectedIndexChanged);
            // 
            // comboBoxSnsMain
            // 
            this.comboBoxSnsMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnsMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnsMain.FormattingEnabled = true;
            this.comboBoxSnsMain.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2"});
            this.comboBoxSnsMain.Location = new System.Drawing.Point(153, 7);
            this.comboBoxSnsMain.Name = "comboBoxSnsMain";
            this.comboBoxSnsMain.Size = new System.Drawing.Size(550, 21);
            this.comboBoxSnsMain.TabIndex = 28;
            this.comboBoxSnsMain.SelectedIndexChanged += new System.EventHandler(this.comboBoxSnsMain_SelectedIndexChanged);
            // 
            // comboBoxSnsOutdoor
            // 
            this.comboBoxSnsOutdoor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnsOutdoor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnsOutdoor.FormattingEnabled = true;
            this.comboBoxSnsOutdoor.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Проводной датчик 1",
            "Проводной датчик 2"});
            this.comboBoxSnsOutdoor.Location = new System.Drawing.Point(153, 33);
            this.comboBoxSnsOutdoor.Name = "comboBoxSnsOutdoor";
            this.comboBoxSnsOutdoor.Size = new System.Drawing.Size(550, 21);
            this.comboBoxSnsOutdoor.TabIndex = 29;
            this.comboBoxSnsOutdoor.SelectedIndexChanged += new System.EventHandler(this.comboBoxSnsMain_SelectedIndexChanged);
            // 
            // panelRelay
            // 
            this.panelRelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRelay.Controls.Add(this.panelValve);
            this.panelRelay.Controls.Add(this.labelOutCold);
            this.panelRelay.Controls.Add(this.comboBoxOutCold);
            this.panelRelay.Controls.Add(this.label5);
            this.panelRelay.Controls.Add(this.comboBoxOutHeat);
            this.panelRelay.Location = new System.Drawing.Point(2, 2);
            this.panelRelay.Margin = new System.Windows.Forms.Padding(2);
            this.panelRelay.Name = "panelRelay";
            this.panelRelay.Size = new System.Drawing.Size(712, 68);
            this.panelRelay.TabIndex = 31;
            // 
            // panelValve
            // 
            this.panelValve.Controls.Add(this.labelValveTime);
            this.panelValve.Controls.Add(this.numericUpDownValveTime);
            this.panelValve.Controls.Add(this.checkBoxValveEnable);
            this.panelValve.Location = new System.Drawing.Point(397, 9);
            this.panelValve.Name = "panelValve";
            this.panelValve.Size = new System.Drawing.Size(312, 50);
            this.panelValve.TabIndex = 30;
            // 
            // labelValveTime
            // 
            this.labelValveTime.AutoSize = true;
            this.labelValveTime.Enabled = false;
            this.labelValveTime.Location = new System.Drawing.Point(3, 32);
            this.labelValveTime.Name = "labelValveTime";
            this.labelValveTime.Size = new System.Drawing.Size(160, 13);
            this.labelValveTime.TabIndex = 24;
            this.labelValveTime.Text = "Время открытия привода, сек";
            // 
            // numericUpDownValveTime
            // 
            this.numericUpDownValveTime.Enabled = false;
            this.numericUpDownValveTime.Location = new System.Drawing.Point(169, 30);
            this.numericUpDownValveTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownValveTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownValveTime.Name = "numericUpDownValveTime";
            this.numericUpDownValveTime.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownValveTime.TabIndex = 28;
            this.numericUpDownValveTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxValveEnable
            // 
            this.checkBoxValveEnable.AutoSize = true;
            this.checkBoxValveEnable.Location = new System.Drawing.Point(6, 4);
            this.checkBoxValveEnable.Name = "checkBoxValveEnable";
            this.checkBoxValveEnable.Size = new System.Drawing.Size(138, 17);
            this.checkBoxValveEnable.TabIndex = 27;
            this.checkBoxValveEnable.Text = "Использовать привод";
            this.checkBoxValveEnable.UseVisualStyleBackColor = true;
            this.checkBoxValveEnable.CheckedChanged += new System.EventHandler(this.checkBoxCold_CheckedChanged);
            // 
            // labelOutCold
            // 
            this.labelOutCold.AutoSize = true;
            this.labelOutCold.Location = new System.Drawing.Point(3, 41);
            this.labelOutCold.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutCold.Name = "labelOutCold";
            this.labelOutCold.Size = new System.Drawing.Size(124, 13);
            this.labelOutCold.TabIndex = 23;
            this.labelOutCold.Text = "Выход для охлаждения";
            // 
            // comboBoxOutCold
            // 
            this.comboBoxOutCold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutCold.FormattingEnabled = true;
            this.comboBoxOutCold.Items.AddRange(new object[] {
            "out1"});
            this.comboBoxOutCold.Location = new System.Drawing.Point(154, 38);
            this.comboBoxOutCold.Name = "comboBoxOutCold";
            this.comboBoxOutCold.Size = new System.Drawing.Size(227, 21);
            this.comboBoxOutCold.TabIndex = 22;
            this.comboBoxOutCold.DropDownClosed += new System.EventHandler(this.comboBoxOutCold_DropDownClosed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 14);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Выход для нагрева";
            // 
            // comboBoxOutHeat
            // 
            this.comboBoxOutHeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutHeat.FormattingEnabled = true;
            this.comboBoxOutHeat.Items.AddRange(new object[] {
            "out1"});
            this.comboBoxOutHeat.Location = new System.Drawing.Point(154, 11);
            this.comboBoxOutHeat.Name = "comboBoxOutHeat";
            this.comboBoxOutHeat.Size = new System.Drawing.Size(227, 21);
            this.comboBoxOutHeat.TabIndex = 18;
            this.comboBoxOutHeat.DropDownClosed += new System.EventHandler(this.comboBoxOut_DropDownClosed);
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(8, 24);
            this.labelMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(104, 13);
            this.labelMode.TabIndex = 23;
            this.labelMode.Text = "Режим управления";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "НЕ ИСПОЛЬЗОВАТЬ",
            "Реле",
            "OpenTherm -",
            "OpenTherm +",
            "EBUS",
            "Lemax Clever",
            "Lemax Prime"});
            this.comboBoxMode.Location = new System.Drawing.Point(161, 22);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(552, 21);
            this.comboBoxMode.TabIndex = 22;
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // groupBoxOt
            // 
            this.groupBoxOt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOt.Controls.Add(this.comboBoxBoilerModel);
            this.groupBoxOt.Controls.Add(this.label7);
            this.groupBoxOt.Controls.Add(this.comboBoxBoilerMfg);
            this.groupBoxOt.Controls.Add(this.label6);
            this.groupBoxOt.Controls.Add(this.comboBoxOTp_mode);
            this.groupBoxOt.Controls.Add(this.label18);
            this.groupBoxOt.Controls.Add(this.valueSliderOTp_ch);
            this.groupBoxOt.Controls.Add(this.label17);
            this.groupBoxOt.Controls.Add(this.valueSliderOTp_dhw);
            this.groupBoxOt.Controls.Add(this.label16);
            this.groupBoxOt.Controls.Add(this.valueSliderOTp_max);
            this.groupBoxOt.Controls.Add(this.label13);
            this.groupBoxOt.Location = new System.Drawing.Point(2, 361);
            this.groupBoxOt.Name = "groupBoxOt";
            this.groupBoxOt.Size = new System.Drawing.Size(725, 125);
            this.groupBoxOt.TabIndex = 31;
            this.groupBoxOt.TabStop = false;
            this.groupBoxOt.Text = "Opentherm +";
            // 
            // comboBoxBoilerModel
            // 
            this.comboBoxBoilerModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBoilerModel.FormattingEnabled = true;
            this.comboBoxBoilerModel.Items.AddRange(new object[] {
            "Другая"});
            this.comboBoxBoilerModel.Location = new System.Drawing.Point(93, 93);
            this.comboBoxBoilerModel.Name = "comboBoxBoilerModel";
            this.comboBoxBoilerModel.Size = new System.Drawing.Size(193, 21);
            this.comboBoxBoilerModel.TabIndex = 48;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 47;
            this.label7.Text = "Модель";
            // 
            // comboBoxBoilerMfg
            // 
            this.comboBoxBoilerMfg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBoilerMfg.FormattingEnabled = true;
            this.comboBoxBoilerMfg.Items.AddRange(new object[] {
            "Другой",
            "Arderia",
            "Baxi",
            "Thermex",
            "Wiessmann",
            "Beretta"});
            this.comboBoxBoilerMfg.Location = new System.Drawing.Point(93, 57);
            this.comboBoxBoilerMfg.Name = "comboBoxBoilerMfg";
            this.comboBoxBoilerMfg.Size = new System.Drawing.Size(193, 21);
            this.comboBoxBoilerMfg.TabIndex = 46;
            this.comboBoxBoilerMfg.SelectedIndexChanged += new System.EventHandler(this.comboBoxBoilerMfg_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Котел";
            // 
            // comboBoxOTp_mode
            // 
            this.comboBoxOTp_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOTp_mode.FormattingEnabled = true;
            this.comboBoxOTp_mode.Items.AddRange(new object[] {
            "Выключен",
            "Только горячая вода",
            "Только отопление",
            "Отопление + горячая вода"});
            this.comboBoxOTp_mode.Location = new System.Drawing.Point(94, 20);
            this.comboBoxOTp_mode.Name = "comboBoxOTp_mode";
            this.comboBoxOTp_mode.Size = new System.Drawing.Size(193, 21);
            this.comboBoxOTp_mode.TabIndex = 44;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 13);
            this.label18.TabIndex = 43;
            this.label18.Text = "Режим работы";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(306, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(195, 13);
            this.label17.TabIndex = 41;
            this.label17.Text = "Температура теплоносителя макс, С";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(305, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(159, 13);
            this.label16.TabIndex = 39;
            this.label16.Text = "Температура горячей воды, С";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(306, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 13);
            this.label13.TabIndex = 37;
            this.label13.Text = "Модуляция максимум, %";
            // 
            // groupBoxEbus
            // 
            this.groupBoxEbus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEbus.Controls.Add(this.label1);
            this.groupBoxEbus.Location = new System.Drawing.Point(1, 580);
            this.groupBoxEbus.Name = "groupBoxEbus";
            this.groupBoxEbus.Size = new System.Drawing.Size(724, 54);
            this.groupBoxEbus.TabIndex = 32;
            this.groupBoxEbus.TabStop = false;
            this.groupBoxEbus.Text = "E-Bus";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Временно не поддерживается";
            // 
            // groupBoxOtMinus
            // 
            this.groupBoxOtMinus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOtMinus.Controls.Add(this.comboBoxOTm_mode);
            this.groupBoxOtMinus.Controls.Add(this.label19);
            this.groupBoxOtMinus.Controls.Add(this.valueSliderOTm_max);
            this.groupBoxOtMinus.Controls.Add(this.valueSliderOTm_min);
            this.groupBoxOtMinus.Controls.Add(this.label15);
            this.groupBoxOtMinus.Controls.Add(this.label14);
            this.groupBoxOtMinus.Location = new System.Drawing.Point(2, 489);
            this.groupBoxOtMinus.Name = "groupBoxOtMinus";
            this.groupBoxOtMinus.Size = new System.Drawing.Size(724, 85);
            this.groupBoxOtMinus.TabIndex = 33;
            this.groupBoxOtMinus.TabStop = false;
            this.groupBoxOtMinus.Text = "Opentherm - (Lite)";
            // 
            // comboBoxOTm_mode
            // 
            this.comboBoxOTm_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOTm_mode.FormattingEnabled = true;
            this.comboBoxOTm_mode.Items.AddRange(new object[] {
            "Вкл/Выкл",
            "Плавно"});
            this.comboBoxOTm_mode.Location = new System.Drawing.Point(130, 23);
            this.comboBoxOTm_mode.Name = "comboBoxOTm_mode";
            this.comboBoxOTm_mode.Size = new System.Drawing.Size(156, 21);
            this.comboBoxOTm_mode.TabIndex = 45;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(119, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Управление горелкой";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(304, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(133, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Модуляция максимум, %";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(304, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Модуляция минимум, %";
            // 
            // valueSliderOTm_max
            // 
            this.valueSliderOTm_max.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueSliderOTm_max.ColorStart = System.Drawing.Color.Transparent;
            this.valueSliderOTm_max.ColorStop = System.Drawing.Color.Red;
            this.valueSliderOTm_max.Location = new System.Drawing.Point(509, 45);
            this.valueSliderOTm_max.Max = 100F;
            this.valueSliderOTm_max.Min = 0F;
            this.valueSliderOTm_max.Name = "valueSliderOTm_max";
            this.valueSliderOTm_max.Size = new System.Drawing.Size(202, 28);
            this.valueSliderOTm_max.TabIndex = 36;
            this.valueSliderOTm_max.Value = 50F;
            this.valueSliderOTm_max.ValueChanged += new System.EventHandler(this.valueSliderOTm_max_ValueChanged);
            // 
            // valueSliderOTm_min
            // 
            this.valueSliderOTm_min.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueSliderOTm_min.ColorStart = System.Drawing.Color.Transparent;
            this.valueSliderOTm_min.ColorStop = System.Drawing.Color.Red;
            this.valueSliderOTm_min.Location = new System.Drawing.Point(509, 11);
            this.valueSliderOTm_min.Max = 100F;
            this.valueSliderOTm_min.Min = 0F;
            this.valueSliderOTm_min.Name = "valueSliderOTm_min";
            this.valueSliderOTm_min.Size = new System.Drawing.Size(202, 28);
            this.valueSliderOTm_min.TabIndex = 35;
            this.valueSliderOTm_min.Value = 50F;
            this.valueSliderOTm_min.ValueChanged += new System.EventHandler(this.valueSliderOTm_min_ValueChanged);
            // 
            // valueSliderOTp_ch
            // 
            this.valueSliderOTp_ch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueSliderOTp_ch.ColorStart = System.Drawing.Color.DodgerBlue;
            this.valueSliderOTp_ch.ColorStop = System.Drawing.Color.OrangeRed;
            this.valueSliderOTp_ch.Location = new System.Drawing.Point(511, 17);
            this.valueSliderOTp_ch.Max = 80F;
            this.valueSliderOTp_ch.Min = 30F;
            this.valueSliderOTp_ch.Name = "valueSliderOTp_ch";
            this.valueSliderOTp_ch.Size = new System.Drawing.Size(200, 28);
            this.valueSliderOTp_ch.TabIndex = 42;
            this.valueSliderOTp_ch.Value = 50F;
            // 
            // valueSliderOTp_dhw
            // 
            this.valueSliderOTp_dhw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueSliderOTp_dhw.ColorStart = System.Drawing.Color.DodgerBlue;
            this.valueSliderOTp_dhw.ColorStop = System.Drawing.Color.OrangeRed;
            this.valueSliderOTp_dhw.Location = new System.Drawing.Point(510, 53);
            this.valueSliderOTp_dhw.Max = 65F;
            this.valueSliderOTp_dhw.Min = 35F;
            this.valueSliderOTp_dhw.Name = "valueSliderOTp_dhw";
            this.valueSliderOTp_dhw.Size = new System.Drawing.Size(201, 28);
            this.valueSliderOTp_dhw.TabIndex = 40;
            this.valueSliderOTp_dhw.Value = 50F;
            // 
            // valueSliderOTp_max
            // 
            this.valueSliderOTp_max.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueSliderOTp_max.ColorStart = System.Drawing.Color.Transparent;
            this.valueSliderOTp_max.ColorStop = System.Drawing.Color.Red;
            this.valueSliderOTp_max.Location = new System.Drawing.Point(510, 87);
            this.valueSliderOTp_max.Max = 100F;
            this.valueSliderOTp_max.Min = 0F;
            this.valueSliderOTp_max.Name = "valueSliderOTp_max";
            this.valueSliderOTp_max.Size = new System.Drawing.Size(201, 28);
            this.valueSliderOTp_max.TabIndex = 38;
            this.valueSliderOTp_max.Value = 50F;
            // 
            // UserControlKt4Climat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBoxOtMinus);
            this.Controls.Add(this.groupBoxEbus);
            this.Controls.Add(this.groupBoxOt);
            this.Controls.Add(this.groupBoxAdj);
            this.Name = "UserControlKt4Climat";
            this.Size = new System.Drawing.Size(730, 637);
            this.groupBoxAdj.ResumeLayout(false);
            this.groupBoxAdj.PerformLayout();
            this.panelControl.ResumeLayout(false);
            this.panelAdj.ResumeLayout(false);
            this.panelAdj.PerformLayout();
            this.groupBoxPump.ResumeLayout(false);
            this.groupBoxPump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).EndInit();
            this.panelRelay.ResumeLayout(false);
            this.panelRelay.PerformLayout();
            this.panelValve.ResumeLayout(false);
            this.panelValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValveTime)).EndInit();
            this.groupBoxOt.ResumeLayout(false);
            this.groupBoxOt.PerformLayout();
            this.groupBoxEbus.ResumeLayout(false);
            this.groupBoxEbus.PerformLayout();
            this.groupBoxOtMinus.ResumeLayout(false);
            this.groupBoxOtMinus.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
