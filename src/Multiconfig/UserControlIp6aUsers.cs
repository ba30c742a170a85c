/*
 * Edits five phone numbers stored in numbered slots on a device. Read and Write each send one
 * request per slot, 1 to 5, through IproDevice.SendReceive, while GetXml and SetXml move the same
 * five values to and from nested XML sections. Every method reaches a box by building the name
 * "textBoxAdmin" + i inside "groupBoxAdmin", so the loops depend on those designer names staying
 * as they are. The constructor ends with Clear, so the boxes start empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlIp6aUsers : UserControl, InterfaceModule
    {
        public UserControlIp6aUsers()
        {
            InitializeComponent();

            // This local tooltip holds the input hints and is separate from the balloon tooltip
            // stored in the field this.tt further down.
            ToolTip tt = new ToolTip();
            tt.AutoPopDelay = 5000;
            tt.InitialDelay = 1000;
            tt.ReshowDelay = 500;
            tt.ShowAlways = true;

            tt.SetToolTip(this.textBoxAdmin1, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            tt.SetToolTip(this.textBoxAdmin2, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            tt.SetToolTip(this.textBoxAdmin3, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            tt.SetToolTip(this.textBoxAdmin4, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            tt.SetToolTip(this.textBoxAdmin5, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            tt.SetToolTip(this.groupBoxAdmin, "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567");
            

            this.tt = new ToolTip();
            this.tt.IsBalloon = true;
            this.Clear();
        }

        public void Clear()
        {
            this.textBoxAdmin1.Text = "";
            this.textBoxAdmin2.Text = "";
            this.textBoxAdmin3.Text = "";
            this.textBoxAdmin4.Text = "";
            this.textBoxAdmin5.Text = "";
        }

        /// <summary>
        /// Clear runs first, and then each of the five boxes is set to "+7".
        /// </summary>
        public void Defaults()
        {
            this.Clear();

            this.textBoxAdmin1.Text = "+7";
            this.textBoxAdmin2.Text = "+7";
            this.textBoxAdmin3.Text = "+7";
            this.textBoxAdmin4.Text = "+7";
            this.textBoxAdmin5.Text = "+7";
        }

        /// <summary>
        /// The revision is ignored, so this control looks the same on every board.
        /// </summary>
        public void SetBoardRevision(string rev)
        {
        }

        public string strWrite
        {
            get
            {
                return "Передача параметров пользователей";
            }
        }

        public string strRead
        {
            get
            {
                return "Считывание параметров пользователей";
            }
        }
        
        /// <summary>
        /// Returns false only when an exception is thrown; a null reply counts as success for that
        /// slot.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] rb;
            bool ret = true;

            // Clearing first means a slot that fails or is never reached shows an empty box
            // instead of stale text.
            this.Clear();

            try
            {
                // The first exception ends the loop, so earlier slots keep what they read and
                // later slots stay empty.
                for (int i = 1; i <= 5; i++)
                {
                    // The request is 02 02 00 i 00, where i is the slot number from 1 to 5.
                    rb = dev.SendReceive(new byte[] { 0x02, 0x02, 0x00, (byte)i, 0x00 });
                    if (rb != null)
                    {
                        // The number starts at reply byte 6 and is decoded as code page 1251 with
                        // "+" added in front; for example, "79001234567\0…" becomes
                        // "+79001234567".
                        string phone = "+" + Encoding.GetEncoding(1251).GetString(rb, 6, rb.Length - 6);
                        // The text is cut at the first NUL; if there is none, IndexOf returns -1
                        // and Substring throws into the catch below.
                        this.Controls["groupBoxAdmin"].Controls["textBoxAdmin" + i.ToString()].Text = phone.Substring(0, phone.IndexOf('\0'));
                        this.Controls["groupBoxAdmin"].Controls["textBoxAdmin" + i.ToString()].Enabled = true;
                    }
                    else
                        this.Controls["groupBoxAdmin"].Controls["textBoxAdmin" + i.ToString()].Enabled = false;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + x.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// The device replies are not checked, so only exceptions make this return false.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            byte[] rb;
            List<byte> bw;
            bool ret = true;

            try
            {
                for (int i = 1; i <= 5; i++)
                {
                    // The frame is 01 02 00 i 00, then the box text with every "+" removed in code
                    // page 1251, then a closing 00. An empty box sends only the header and the 00.
                    bw = new List<byte> { 0x01, 0x02, 0x00, (byte)i, 0x00 };
                    bw.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Controls["groupBoxAdmin"].Controls["textBoxAdmin" + i.ToString()].Text.Replace("+", "")));
                    bw.AddRange(new List<byte> { 0x00 });
                    rb = dev.SendReceive(bw.ToArray());
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + x.Message);
                ret = false;
            }
            return ret;
        }

        string strXml
        {
            get
            {
                return "Accounts";
            }
        }

        /// <summary>
        /// Writes a section named "Accounts" holding a section "Admins" with params phone-1 to
        /// phone-5. SetXml reads back this same layout.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "Admins");
            for (int i = 1; i <= 5; i++)
            {
                xml.WriteParam(writer, "param", "phone-" + i.ToString(), this.Controls["groupBoxAdmin"].Controls["textBoxAdmin" + i.ToString()].Text);
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        public void SetXml(XmlNode sectionNode)
        {
            // The parameter is replaced by the child section named "Accounts", so callers pass its
            // parent node.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            XmlNode secNode = xml.GetNode(sectionNode, "Admins");
            for (int i = 1; i <= 5; i++)
            {
                this.Controls["groupBoxAdmin"].Controls["textBoxAdmin" + i.ToString()].Text = xml.ReadParam(secNode, "phone-" + i.ToString());
            }
        }

        /// <summary>
        /// Returns null, not an empty list, because this module has no outputs.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
            return;
        }
    }
}
