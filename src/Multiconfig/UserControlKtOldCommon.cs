/*
 * Edits two on/off notification settings of a device, power monitoring and fault notification,
 * each shown as a check box. Read and Write move each flag as a single byte in the device's Common
 * parameter group, power first, and GetXml and SetXml store them as "1" or "0" under the smsPower
 * and smsError params of the Common section.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlKtOldCommon : UserControl, InterfaceModule
    {
        public string strWrite { get { return "Передача общих параметров устройства"; } }
        public string strRead { get { return "Считывание общих параметров устройства"; } }
        private string strXml { get { return "Common"; } }

        public UserControlKtOldCommon()
        {
            InitializeComponent();
            //Tooltips
            ToolTip tip = new ToolTip();
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 1000;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            tip.SetToolTip(checkBoxNotifyFail, "При неисправностях будут отправляться СМС");
            tip.SetToolTip(checkBoxNotifyPwr, "При пропадании/появлении внешнего питания будут отправляться СМС");
        }

        public void Clear()
        {
            checkBoxNotifyFail.Checked = false;
            checkBoxNotifyPwr.Checked = false;
        }

        public void Defaults()
        {
            Clear();
            checkBoxNotifyFail.Checked = true;
            checkBoxNotifyPwr.Checked = true;
        }

        public void SetBoardRevision(string rev) { /*не требуется для этого модуля*/ }

        /// <summary>
        /// Clears first, so a flag the device does not return stays unchecked. Any nonzero first
        /// byte counts as set, e.g. 0x02 checks the box. An empty array makes data[0] throw, which
        /// ends the read with a message and false.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] data;
            bool ret = true;
            Clear();
            try
            {
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, (byte)IproDevice.Common.NotifyPwr)) != null)  //"Notify power loss 0/1"
                {
                    checkBoxNotifyPwr.Checked = (data[0] != 0);
                }
                if ((data = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, (byte)IproDevice.Common.NotifyFail)) != null)  //"SmsFail"
                {
                    checkBoxNotifyFail.Checked = (data[0] != 0);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + err.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Each flag goes out as one byte, 1 for checked and 0 for unchecked, matching what Read
        /// treats as set.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> dataLst;
            bool ret = true;
            // The power flag is sent first; if that call throws, the fault flag is not sent and
            // the method returns false.
            try
            {   //smsPower 0/1
                dataLst = new List<byte>() { (byte)(checkBoxNotifyPwr.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, (byte)IproDevice.Common.NotifyPwr, dataLst.ToArray());
                //smsError 0/1
                dataLst = new List<byte>() { (byte)(checkBoxNotifyFail.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, (byte)IproDevice.Common.NotifyFail, dataLst.ToArray());
            }
            catch (Exception err)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + err.Message);
                ret = false;
            }
            return ret;
        }

        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);
            xml.WriteParam(writer, "param", "smsError", (checkBoxNotifyFail.Checked ? "1" : "0"));
            xml.WriteParam(writer, "param", "smsPower", (checkBoxNotifyPwr.Checked ? "1" : "0"));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Only the exact text "1" checks a box; any other value leaves it unchecked.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            checkBoxNotifyPwr.Checked = (xml.ReadParam(sectionNode, "smsPower") == "1");
            checkBoxNotifyFail.Checked = (xml.ReadParam(sectionNode, "smsError") == "1");
        }

        /// <summary>
        /// Returns null: this module contributes no outputs.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
            /*not required*/
        }
    }
}
