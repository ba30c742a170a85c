/*
 * Binds a WinForms panel to the device's Climat parameter group, with relay-based room heating
 * control, up to three sensor choices, a setpoint, a hysteresis and an optional pump. Read pulls
 * device bytes into the controls, Write pushes control state back, and GetXml and SetXml save and
 * restore the same fields as a "section" element. The controls are the shared state: checkBoxEn
 * gates the whole panel, and its CheckedChanged handler depends on the array passed to SetOutputs.
 * The sensor combo handler keeps the three sensor choices distinct whenever any of them is set,
 * whether by the user, Read or SetXml.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlKt3Climat : UserControl, InterfaceModule
    {
        /// <summary>
        /// Both texts also head the error message boxes shown by Read and Write.
        /// </summary>
        public string strWrite { get { return "Передача параметров управления климатом"; } }
        public string strRead { get { return "Считывание параметров управления климатом"; } }
        /// <summary>
        /// Value of the "name" attribute that GetXml writes and SetXml looks up.
        /// </summary>
        private string strXml { get { return "Climat"; } }
        /// <summary>
        /// Set from Output[1] and Output[2] when the relay checkbox is ticked, and set to null when
        /// it is cleared.
        /// </summary>
        ClassOutputs OutputSelected = null;
        ClassOutputs OutputPumpSelected = null;
        ClassOutputs[] Output = null;

        /// <summary>
        /// Docks to the top, blocks wheel scrolling on most value controls, then starts from the
        /// cleared state.
        /// </summary>
        public UserControlKt3Climat()
        {
            InitializeComponent();
            
            Dock = DockStyle.Top;
            
            // Hovering over a list or number box and scrolling would otherwise change its value.
            comboBoxSnsMain.MouseWheel += DoNothing_MouseWheel;
            comboBoxSnsOutdoor.MouseWheel += DoNothing_MouseWheel;
            comboBoxSnsWater.MouseWheel += DoNothing_MouseWheel;
            numericUpDownValue.MouseWheel += DoNothing_MouseWheel;
            comboBoxPumpTime.MouseWheel += DoNothing_MouseWheel;
            
            Clear();
        }

        /// <summary>
        /// WinForms raises MouseWheel with a HandledMouseEventArgs, so the cast succeeds, and
        /// setting Handled stops the control from applying the scroll.
        /// </summary>
        void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            var wheel = (HandledMouseEventArgs)e;
            wheel.Handled = true;
        }

        /// <summary>
        /// Read calls this first, so any parameter the device does not return keeps these values.
        /// </summary>
        public void Clear()
        {
            checkBoxEn.Checked = false;
            panelControl.Enabled = false;
            comboBoxSnsMain.SelectedIndex = 0;
            comboBoxSnsOutdoor.SelectedIndex = 0;
            comboBoxSnsWater.SelectedIndex = 0;
            numericUpDownValue.Value = 0;
            numericUpDownHist.Value = (decimal)0.5;
            checkBoxPumpControl.Checked = false;
            comboBoxPumpTime.SelectedIndex = 0;
            // Set directly because unticking an already unticked pump box raises no
            // CheckedChanged, so the handler would not disable the list.
            comboBoxPumpTime.Enabled = false;
        }

        /// <summary>
        /// The relay box stays unticked from Clear, so these values sit in a disabled panel until
        /// the user enables it.
        /// </summary>
        public void Defaults()
        {
            Clear();
            comboBoxSnsMain.SelectedIndex = 1;
            numericUpDownValue.Value = 22;
            numericUpDownHist.Value = (decimal)0.5;
            comboBoxPumpTime.SelectedIndex = 2;
        }

        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Чтение параметров климат-регулятора
        /// </summary>
        /// <param name="dev">ссылка на структуру устройства</param>
        public bool Read(IproDevice dev)
        {
            byte[] data;
            bool res = true;
            // Each GetParameter result below is applied only when it is non-null, so missing
            // parameters keep the cleared values.
            Clear();

            try
            {
                bool R1enabled = false;
 
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 0)) != null)
                    R1enabled = data[0] == 0 ? false : true; ;
                // Enabled only when both parameter 0 and parameter 2 are non-zero, for example 1
                // and 1 gives ticked and 0 and 1 gives unticked. Ticking runs
                // checkBoxEn_CheckedChanged, which reads Output[1] and Output[2], so SetOutputs
                // must come first.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 2)) != null)
                    checkBoxEn.Checked = data[0] == 0 ? false : R1enabled;
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 4)) != null)
                {
                    // The list holds three items, so a byte above 2 leaves the main sensor at 0.
                    if (data[0] <= 2)
                        comboBoxSnsMain.SelectedIndex = data[0];
                }
                // Setting the main sensor first lets the sensor handler reset the outdoor or water
                // choice to 0 when it repeats the main one.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 5)) != null)
                    comboBoxSnsOutdoor.SelectedIndex = data[0];
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 6)) != null)
                    comboBoxSnsWater.SelectedIndex = data[0];
                // Bytes are read as a machine-order float. A value outside the box's -50 to 125
                // range throws, and the catch below turns that into a false result.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 9)) != null)
                    numericUpDownValue.Value = (decimal)BitConverter.ToSingle(data, 0);
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 16)) != null)
                    numericUpDownHist.Value = (decimal)BitConverter.ToSingle(data, 0);
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 13)) != null)
                    comboBoxPumpTime.SelectedIndex = data[0];

                // The three-byte form counts as pump on only for 0, OutWrCount, 0. Without
                // parameter 12, both Climat parameters 24 and 25 must exist and hold OutWrCount
                // and 0.
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 12)) != null)
                    checkBoxPumpControl.Checked = (data[0] == 0 && data[1] == dev.OutWrCount && data[2] == 0) ? true : false;
                else
                    checkBoxPumpControl.Checked = ((data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 24)) != null && data[0] == dev.OutWrCount && (data = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 25)) != null && data[0] == 0) ? true : false;

            }
            catch (Exception ex)
            {
                // Any exception, including an out-of-range value or list index, lands here.
                // Controls set before the failure keep their new values.
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + ex.Message);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Запись параметров климат-регулятора
        /// </summary>
        /// <param name="dev">ссылка на структуру устройства</param>
        public bool Write(IproDevice dev)
        {
            List<byte> lst;
            bool res = true;

            // Returns true unless an exception is thrown. The boolean results of most SetParameter
            // calls are not checked.
            try
            {
                if (checkBoxEn.Checked)
                {
                    lst = new List<byte>() { 1 };
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 0, lst.ToArray());

                    lst = new List<byte>() { 1 };
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 2, lst.ToArray());

                    lst = new List<byte>() { 0, 1, 0 };
                    // When the device rejects the three-byte form, the same setting goes as two
                    // single bytes to TiEth parameters 20 and 21.
                    if (!dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 3, lst.ToArray()))
                    {
                        dev.SetParameter(IproDevice.ParameterGroup.TiEth, 0, 1, 20, new byte[] { 1 });
                        dev.SetParameter(IproDevice.ParameterGroup.TiEth, 0, 1, 21, new byte[] { 0 });
                    }

                    lst = new List<byte>() { 0 };
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 1, lst.ToArray());

                    // Each sensor's list position is sent as one byte, from 0 to 2.
                    lst = new List<byte> { (byte)comboBoxSnsMain.SelectedIndex };
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 4, lst.ToArray());
                    lst = new List<byte> { (byte)comboBoxSnsOutdoor.SelectedIndex };
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 5, lst.ToArray());
                    lst = new List<byte> { (byte)comboBoxSnsWater.SelectedIndex };
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 6, lst.ToArray());

                    // Written only for protocol v3.
                    if (dev.ProtocolVersion == IproDevice.ProtocolType.v3)
                    {
                        lst = new List<byte>(BitConverter.GetBytes(999f));
                        dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 11, lst.ToArray());
                    }

                    // The pump byte is OutWrCount when pump control is ticked and 0 otherwise. It
                    // fills the middle of the same 0, x, 0 layout that Read matches.
                    byte pump = (byte)(checkBoxPumpControl.Checked ? dev.OutWrCount : 0);
                    lst = new List<byte>() { 0, pump, 0 };
                    if (!dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 12, lst.ToArray()))
                    {
                        dev.SetParameter(IproDevice.ParameterGroup.TiEth, 0, 1, 24, new byte[] { pump });
                        dev.SetParameter(IproDevice.ParameterGroup.TiEth, 0, 1, 25, new byte[] { 0 });
                    }
                }
                else
                {
                    // Disabling clears parameters 0, 3 and 12, using the same TiEth fallback as
                    // the enabled branch. The sensor parameters are not written.
                    lst = new List<byte>() { 0 };
                    dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 0, lst.ToArray());

                    lst = new List<byte>() { 0, 0, 0 };
                    if (!dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 3, lst.ToArray()))
                    {
                        dev.SetParameter(IproDevice.ParameterGroup.TiEth, 0, 1, 20, new byte[] { 0 });
                        dev.SetParameter(IproDevice.ParameterGroup.TiEth, 0, 1, 21, new byte[] { 0 });
                    }

                    lst = new List<byte>() { 0, 0, 0 };
                    if (!dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 12, lst.ToArray()))
                    {
                        dev.SetParameter(IproDevice.ParameterGroup.TiEth, 0, 1, 24, new byte[] { 0 });
                        dev.SetParameter(IproDevice.ParameterGroup.TiEth, 0, 1, 25, new byte[] { 0 });
                    }
                }

                // Setpoint, hysteresis and pump delay are written whether or not relay control is
                // ticked, as 4-byte floats and one byte.
                lst = new List<byte>(BitConverter.GetBytes((float)numericUpDownValue.Value));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 9, lst.ToArray());
                lst = new List<byte>(BitConverter.GetBytes((float)numericUpDownHist.Value));
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 16, lst.ToArray());
                lst = new List<byte> { (byte)comboBoxPumpTime.SelectedIndex };
                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, 1, 13, lst.ToArray()); // задержка насоса после отключения
            }
            catch (Exception ex)
            {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + ex.Message);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Decimal values use the "0.0" format in the current culture, so 22.5 may come out as
        /// "22,5". SetXml accepts either separator.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", strXml);
            xml.WriteParam(writer, "param", "enabled", checkBoxEn.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "value", numericUpDownValue.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "histeresis", numericUpDownHist.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "sensorMain", comboBoxSnsMain.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "sensorOutdoor", comboBoxSnsOutdoor.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "sensorWater", comboBoxSnsWater.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "pumpEnable", checkBoxPumpControl.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "pumpDelay", comboBoxPumpTime.SelectedIndex.ToString());
            writer.WriteEndElement();
        }

        public void SetXml(XmlNode sectionNode)
        {
            // There is no try block here, so a parse failure or an out-of-range index reaches the
            // caller.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            // The relay box is set first. Unticking it resets the sensors and the pump, and the
            // lines below then load them from the file.
            checkBoxEn.Checked = (xml.ReadParam(sectionNode, "enabled") == "1" ? true : false);
            numericUpDownValue.Value = Decimal.Parse(xml.ReadParam(sectionNode, "value").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            numericUpDownHist.Value = Decimal.Parse(xml.ReadParam(sectionNode, "histeresis").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            // Each index goes through the sensor handler, so a sensor that repeats an earlier one
            // is reset to 0 with a message.
            comboBoxSnsMain.SelectedIndex = Int32.Parse(xml.ReadParam(sectionNode, "sensorMain"));
            comboBoxSnsOutdoor.SelectedIndex = Int32.Parse(xml.ReadParam(sectionNode, "sensorOutdoor"));
            comboBoxSnsWater.SelectedIndex = Int32.Parse(xml.ReadParam(sectionNode, "sensorWater"));
            checkBoxPumpControl.Checked = (xml.ReadParam(sectionNode, "pumpEnable") == "1" ? true : false);
            comboBoxPumpTime.SelectedIndex = Int32.Parse(xml.ReadParam(sectionNode, "pumpDelay"));
        }

        /// <summary>
        /// Lists three wired outputs with ids 0, 1 and 2.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return new List<ClassOutputs>() 
            {
                new ClassOutputs(0, 0, ClassOutputs.OutType.Wired, "НЕ ИСПОЛЬЗУЕТСЯ"),
                new ClassOutputs(1, 0, ClassOutputs.OutType.Wired, "Реле 1"),
                new ClassOutputs(2, 0, ClassOutputs.OutType.Wired, "Реле 2")
            };
        }

        /// <summary>
        /// The array is kept by reference. checkBoxEn_CheckedChanged indexes [1] and [2], so it
        /// needs at least three entries before the box is ticked.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            Output = outputs;
        }

        private void checkBoxEn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxEn.Checked)
            {
                OutputSelected = Output[1];
                OutputPumpSelected = Output[2];
                panelControl.Enabled = true;
            }
            else
            {
                // Unticking also resets every sensor to 0 and unticks the pump, which disables the
                // pump delay list through its own handler.
                panelControl.Enabled = false;
                OutputSelected = null;
                OutputPumpSelected = null;
                comboBoxSnsMain.SelectedIndex = 0;
                comboBoxSnsOutdoor.SelectedIndex = 0;
                comboBoxSnsWater.SelectedIndex = 0;
                checkBoxPumpControl.Checked = false;
            }
        }
        private void comboBoxSensorMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox thisCombo = (ComboBox)sender;

            // Index 0 is the "not used" entry, and any number of lists may hold it.
            if (thisCombo.SelectedIndex != 0)
            {
                // A list is never compared with itself. For example, with main at 1, choosing 1
                // for outdoor hits this branch, and outdoor falls back to 0.
                if (thisCombo != comboBoxSnsMain && thisCombo.SelectedIndex == comboBoxSnsMain.SelectedIndex)
                {
                    MessageBox.Show(this, "Датчик \"" + thisCombo.Text + "\" уже используется как основной");
                    // This reset runs the handler again with index 0, which does nothing.
                    thisCombo.SelectedIndex = 0;
                }
                else if (thisCombo != comboBoxSnsOutdoor && thisCombo.SelectedIndex == comboBoxSnsOutdoor.SelectedIndex)
                {
                    MessageBox.Show(this, "Датчик \"" + thisCombo.Text + "\" уже используется как уличный");
                    thisCombo.SelectedIndex = 0;
                }
                else if (thisCombo != comboBoxSnsWater && thisCombo.SelectedIndex == comboBoxSnsWater.SelectedIndex)
                {
                    MessageBox.Show(this, "Датчик \"" + thisCombo.Text + "\" уже используется как датчик теплоносителя");
                    thisCombo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The pump delay list can be edited only while pump control is ticked.
        /// </summary>
        private void checkBoxPumpControl_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxPumpTime.Enabled = checkBoxPumpControl.Checked;
        }
    }
}
