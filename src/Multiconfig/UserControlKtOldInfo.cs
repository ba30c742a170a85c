/*
 * Shows read-only device information: type, hardware and firmware version strings, and the GSM
 * signal level. Read fills all four from the device passed to it, while the RSSI button re-reads
 * only the signal level through the device given to the constructor, opening and closing it
 * itself. Nothing is written to the device or to XML, and strWrite and strXml are empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlKtOldInfo : UserControl, InterfaceModule
    {
        public string strWrite { get { return ""; } }
        public string strRead { get { return "Считывание информации об устройстве"; } }
        private string strXml { get { return ""; } }
        /// <summary>
        /// Device kept from the constructor for the RSSI button, which runs outside Read.
        /// </summary>
        private IproDevice dev;

        public UserControlKtOldInfo(IproDevice dev)
        {
            InitializeComponent();
            Clear();
            this.dev = dev;
        }

        public void Clear()
        {
            textBoxDeviceType.Text = "";
            textBoxHw.Text = "";
            textBoxFw.Text = "";
            labelRssi.Text = "нет информации";
        }

        public void Defaults() { Clear(); }

        public void SetBoardRevision(string rev) { /*не требуется для этого модуля*/ }

        public bool Read(IproDevice dev)
        {
            byte[] data;
            bool ret = true;
            // Clears first so a field the device does not return stays empty and the signal label
            // shows its placeholder.
            Clear();
            try
            {
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)IproDevice.Service.DeviceType)) != null)
                {
                    // The first two bytes are read as an unsigned 16-bit code in machine byte
                    // order and turned into a name by GetDeviceName.
                    textBoxDeviceType.Text = dev.GetDeviceName(BitConverter.ToUInt16(data, 0));
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)IproDevice.Service.HwVersion)) != null)
                {
                    // Decodes with code page 1251 and keeps the text before the first NUL, e.g.
                    // the bytes of "2.1" followed by zeros give "2.1". With no NUL, IndexOf
                    // returns -1 and Substring throws, which fails the whole read.
                    string str = System.Text.Encoding.GetEncoding(1251).GetString(data);
                    textBoxHw.Text = str.Substring(0, str.IndexOf('\0'));
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, (byte)IproDevice.Service.FwVersion)) != null)
                {
                    string str = System.Text.Encoding.GetEncoding(1251).GetString(data);
                    textBoxFw.Text = str.Substring(0, str.IndexOf('\0'));
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, (byte)IproDevice.Gsm.Rssi)) != null)
                {
                    // The first byte is shown as a percentage, e.g. 57 becomes "57%".
                    labelRssi.Text = data[0].ToString() + "%";
                }
                else labelRssi.Text = "нет информации";
            }
            catch (Exception err)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + err.Message);
                ret = false;
            }
            return ret;
        }

        public bool Write(IproDevice dev) { /*not required*/ return true; }

        public void GetXml(XmlTextWriter writer) { /*not required*/ }

        public void SetXml(XmlNode sectionNode) { sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]"); }

        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
            /*not required*/
        }

        /// <summary>
        /// Runs only if LockControl grants the lock. Any error while opening or reading is
        /// swallowed without a message and leaves the label as it was; Close runs in finally with
        /// its own errors swallowed, and UnlockControl follows.
        /// </summary>
        private void buttonRssi_Click(object sender, EventArgs e)
        {
            if (Globals.form.LockControl())
            {
                try
                {
                    byte[] data = null;
                    try
                    {
                        dev.Open();
                        if ((data = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 0, (byte)IproDevice.Gsm.Rssi)) != null)
                        {
                            labelRssi.Text = data[0].ToString() + "%";
                        }
                        else labelRssi.Text = "нет информации";
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    try
                    {
                        dev.Close();
                    }
                    catch { };
                }
                Globals.form.UnlockControl();
            }
        }

    }
}
