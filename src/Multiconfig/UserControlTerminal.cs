/*
 * Provides a service terminal for an IproDevice. When the control gains focus it opens the device
 * and attaches a serial handler that appends incoming bytes to the read-only log, and when focus
 * leaves it clears the mode selection, detaches the handler and closes the device. Mode radio
 * buttons send a one-byte code through ChangeMode. The other buttons write service parameters
 * directly: 9 for the reset target, 2 for the device type, 16 for the LED channels and 0x20 for
 * the gas sensor. Read loads service parameter 2 back into the device-type radio buttons, using
 * the same codes as buttonKt3Mode_Click.
 */
using System.Windows.Forms;
using Multiconfig.Properties;
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Multiconfig
{
    public partial class UserControlTerminal : UserControl, InterfaceModule
    {        
        public string strWrite
        {
            get
            {
                return "";
            }
        }

        public string strRead
        {
            get
            {
                return "";
            }
        }

        private string strXml
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Device passed to the constructor and used by every handler. Read and Write take their
        /// own dev parameter, which hides this field inside those two methods.
        /// </summary>
        IproDevice dev;

        #region Конструктор

        public UserControlTerminal(IproDevice dev)
        {
            InitializeComponent();
            Dock = DockStyle.Top;
            this.dev = dev;
        }

        #endregion

        #region События

        private void UserControlTerminal_Leave(object sender, EventArgs e)
        {
            // Every child of groupBoxMode is a RadioButton, so the cast holds. The mode handlers
            // act only when Checked becomes true, so clearing them sends nothing. Clearing also
            // means the next selection of any mode, even the previous one, fires its handler
            // again.
            foreach (var rb in groupBoxMode.Controls)
                ((RadioButton)rb).Checked = false;
            try
            {
                // A new delegate wrapping the same method on the same instance compares equal, so
                // this removes the handler added in UserControlTerminal_Enter. If the port or the
                // close call throws, the exception is swallowed and focus still leaves.
                dev.Port.DataReceived -= new SerialDataReceivedEventHandler(Port_DataReceivedTerminal);
                dev.Close();
            }
            catch
            {
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Clearing first means that with an empty log the clipboard ends up empty rather
                // than keeping older content. Otherwise the selection is copied, or the whole log
                // when nothing is selected.
                Clipboard.Clear();
                if (textBox1.SelectedText != null && textBox1.SelectedText != "")
                    Clipboard.SetText(textBox1.SelectedText);
                else if (textBox1.Text != null && textBox1.Text != "")
                    Clipboard.SetText(textBox1.Text);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                textBox1.SelectAll();
            }
        }
        #endregion

        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBox1.Clear();
        }

        //Метод записи настройки
        public bool Write(IproDevice dev)
        {
            // Reports success without sending anything to the device.
            return true;
        }

        private void ChangeMode(byte mode)
        {
            try
            {
                // Writes the single mode byte to service parameter 10. A failure is ignored, so
                // the radio button stays checked whether or not the device accepted the mode.
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 10, new byte[] { mode });
            }
            catch
            {
            }
        }

        #region InterfaceModule Members

        public void Clear()
        {
        }

        public void Defaults()
        {
        }

        public void SetBoardRevision(string rev)
        {
        }

        public bool Read(IproDevice dev)
        {
            try
            {
                byte[] buf;
                // When GetParameter returns null, the selection is left as is and the method still
                // reports true. A buffer shorter than two bytes makes ToUInt16 throw, which
                // returns false.
                if ((buf = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 2)) != null)
                {
                    // The first two bytes are read as an unsigned 16-bit value in machine byte
                    // order. For example, bytes {7, 0} on a little-endian machine give 7, which
                    // checks ИПРо-3. Codes 6, 9, 10, 0 and anything above 16 match no case and
                    // change nothing.
                    switch (BitConverter.ToUInt16(buf, 0))
                    {
                        case 1:
                            radioButtonIp2.Checked = true;
                            break;
                        case 2:
                            radioButtonLk.Checked = true;
                            break;
                        case 3:
                            radioButtonKt3.Checked = true;
                            break;
                        case 4:
                            radioButtonKt4.Checked = true;
                            break;
                        case 5:
                            radioButtonGt.Checked = true;
                            break;
                        case 8:
                            radioButtonIp7.Checked = true;
                            break;
                        case 7:
                            radioButtonIp3.Checked = true;
                            break;
                        case 11:
                            radioButtonIp3a.Checked = true;
                            break;
                        case 12:
                            radioButtonKt4a.Checked = true;
                            break;
                        case 13:
                            radioButtonKotelok4M.Checked = true;
                            break;
                        case 14:
                            radioButtonIp3M.Checked = true;
                            break;
                        case 15:
                            radioButtonHh.Checked = true;
                            break;
                        case 16:
                            radioButtonHhPro.Checked = true;
                            break;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        public void GetXml(XmlTextWriter writer)
        {
        }

        public void SetXml(XmlNode sectionNode)
        {
        }

        public List<ClassOutputs> GetOutputs()
        {
            // Callers receive null, not an empty list.
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }
        #endregion

        private void radioButtonDebug_CheckedChanged(object sender, EventArgs e)
        {
            if(((RadioButton)sender).Checked)
                ChangeMode(0);
        }

        private void radioButtonGSM_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ChangeMode(3);
        }

        private void radioButtonControl_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ChangeMode(1);
        }

        private void radioButtonWiFi_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ChangeMode(5);
        }

        private void radioButtonOs_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ChangeMode(7);
        }

        private void radioButtonTask_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ChangeMode(8);
        }

        private void radioButtonWiFiBridge_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ChangeMode(4);
        }

        private void radioButtonGSMBridge_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ChangeMode(2);
        }

        private void Port_DataReceivedTerminal(object sender, SerialDataReceivedEventArgs e)
        {
            // BytesToRead is sampled once, and a zero count skips the read entirely.
            byte[] buf1 = new byte[dev.Port.BytesToRead];
            if (buf1.Length > 0)
            {
                dev.Port.Read(buf1, 0, buf1.Length);
                // Code page 1251 is single-byte, so each byte maps to one character. Text split
                // across two events therefore decodes the same as if it had arrived at once.
                string text = Encoding.GetEncoding(1251).GetString(buf1);
                // DataReceived runs off the UI thread, so the append is posted to the control's
                // thread with BeginInvoke and does not block the serial handler.
                BeginInvoke(new MethodInvoker(delegate { textBox1.AppendText(text); }));
            }
        }

        private void UserControlTerminal_Enter(object sender, EventArgs e)
        {
            try
            {
                // The device is opened before subscribing. If Open throws, no handler is attached
                // and the log stays silent until the next Enter.
                dev.Open();
                dev.Port.DataReceived += new SerialDataReceivedEventHandler(Port_DataReceivedTerminal);
            }
            catch
            {
            }
        }

        private void buttonWiFiRst_Click(object sender, EventArgs e)
        {
            try
            {
                // All five reset radio buttons share groupBoxReset, so at most one is checked and
                // the chain picks it. The codes are: program 0, bootloader 1, DFL 3, WiFi program
                // 4, WiFi bootloader 5. If none is checked, 0 is sent.
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 9,
                    new byte[] { 
                        radioButtonRstMain.Checked ? (byte)0 : 
                        radioButtonRstBoot.Checked ? (byte)1 : 
                        radioButtonRstDfl.Checked ? (byte)3 : 
                        radioButtonWiFiRstBoot.Checked ? (byte)5 :
                        radioButtonWiFiRstMain.Checked ? (byte)4 : (byte)0 });
            }
            catch
            {
            }
        }

        private void buttonKt3Mode_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same code-to-button mapping as Read. If no type is checked, the method
                // returns before anything is sent and no reset follows.
                byte modeKt3 = 0;
                if (radioButtonIp2.Checked)
                    modeKt3 = 1;
                else if (radioButtonLk.Checked)
                    modeKt3 = 2;
                else if (radioButtonKt3.Checked)
                    modeKt3 = 3;
                else if (radioButtonKt4.Checked)
                    modeKt3 = 4;
                else if (radioButtonGt.Checked)
                    modeKt3 = 5;
                else if (radioButtonIp7.Checked)
                    modeKt3 = 8;
                else if (radioButtonIp3.Checked)
                    modeKt3 = 7;
                else if (radioButtonIp3a.Checked)
                    modeKt3 = 11;
                else if (radioButtonKt4a.Checked)
                    modeKt3 = 12;
                else if (radioButtonKotelok4M.Checked)
                    modeKt3 = 13;
                else if (radioButtonIp3M.Checked)
                    modeKt3 = 14;
                else if (radioButtonHh.Checked)
                    modeKt3 = 15;
                else if (radioButtonHhPro.Checked)
                    modeKt3 = 16;
                else
                    return;

                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 2,
                   new byte[] { modeKt3 });
            }
            catch
            {
                // A failed type write skips the reset below.
                return;
            }
            // After the type is written, the reset target is forced to the main program and the
            // reset handler is called directly. That handler ignores its arguments, so passing
            // null is enough. This also replaces whatever reset target the user had chosen.
            radioButtonRstMain.Checked = true;
            buttonWiFiRst_Click(null, null);
        }

        private void buttonLedSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Each colour goes out as a separate write whose first byte is the channel index:
                // R 0, G 1, B 2. The up-down controls are limited to 0–255, so the cast to byte
                // cannot overflow. Each write sits in its own try, so a failure on one channel
                // does not stop the others.
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 16, 1,
                   new byte[] { 0, (byte)numericUpDownLedR.Value }, 100);
            }
            catch
            {
            }
            try
            {
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 16, 1,
                   new byte[] { 1, (byte)numericUpDownLedG.Value }, 100);
            }
            catch
            {
            }
            try
            {
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 16, 1,
                   new byte[] { 2, (byte)numericUpDownLedB.Value }, 100);
            }
            catch
            {
            }
        }

        private void buttonGasCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes 1 to service parameter 0x20. buttonGasDelete_Click writes 0 to the same
                // parameter.
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 0x20,
                   new byte[] { 1 });
            }
            catch
            {
            }
        }

        private void buttonGasDelete_Click(object sender, EventArgs e)
        {
            try
            {
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 0x20,
                   new byte[] { 0 });
            }
            catch
            {
            }
        }
    }

}
