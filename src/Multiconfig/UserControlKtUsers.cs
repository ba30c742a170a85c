/*
 * Edits five user phone numbers and moves them between five text boxes, the device's Users
 * parameter group and an XML configuration section. Read clears the boxes and then fills each one
 * from the device. Write sends each box back as a NUL-terminated Windows-1251 string without '+'.
 * GetXml and SetXml save and restore the same five values as nested "section" elements. Every loop
 * finds its box by building the name "textBoxAdmin" plus the index 1 to 5, so those designer names
 * must not change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    /// <summary>
    /// Управление по SMS, доступное операторам и администраторам объекта
    /// </summary>
    public class UserControlKtUsers : UserControl, InterfaceModule
    {
        /// <summary>
        /// Holds a balloon-style ToolTip created in the constructor; the phone-format hint is
        /// attached through a separate local ToolTip.
        /// </summary>
        ToolTip tt;



        /// <summary>
        /// Управление по SMS, доступное операторам и администраторам объекта
        /// </summary>
        public UserControlKtUsers()
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;

            // This local ToolTip, not the field, carries the shared hint for all five phone boxes.
            ToolTip tt = new ToolTip();
            tt.AutoPopDelay = 5000;
            tt.InitialDelay = 1000;
            tt.ReshowDelay = 500;
            tt.ShowAlways = true;
            string strTip = "Номер телефона вводится без пробелов\r\nв международном формате с указанием кода страны.\r\nНапример, для России +79001234567";
            tt.SetToolTip(textBoxAdmin1, strTip);
            tt.SetToolTip(textBoxAdmin2, strTip);
            tt.SetToolTip(textBoxAdmin3, strTip);
            tt.SetToolTip(textBoxAdmin4, strTip);
            tt.SetToolTip(textBoxAdmin5, strTip);
            this.tt = new ToolTip();
            this.tt.IsBalloon = true;

            // The control starts with all five boxes empty.
            Clear();
        }

        /// <summary>
        /// Очистить поля ввода
        /// </summary>
        public void Clear()
        {
            textBoxAdmin1.Text = "";
            textBoxAdmin2.Text = "";
            textBoxAdmin3.Text = "";
            textBoxAdmin4.Text = "";
            textBoxAdmin5.Text = "";
        }


        /// <summary>
        /// Установить значения по умолчанию
        /// </summary>
        public void Defaults()
        {
            Clear();
            // Each box is cleared first and then gets the "+7" country-code prefix.
            textBoxAdmin1.Text = "+7";
            textBoxAdmin2.Text = "+7";
            textBoxAdmin3.Text = "+7";
            textBoxAdmin4.Text = "+7";
            textBoxAdmin5.Text = "+7";
        }


        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Чтение параметров из устройства 
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] bytes;
            bool result = true;
            // Clearing first means a user the device returns null for shows an empty box instead
            // of an earlier value.
            Clear();
            try
            {
                //Чтение телефонов
                for (int i = 1; i <= 5; i++)
                    if ((bytes = dev.GetParameter(IproDevice.ParameterGroup.Users, 0, i, 0)) != null)
                    {
                        // The device stores the number without '+' and ends it with NUL. For
                        // example, the bytes "79001234567\0" become "+79001234567" after the text
                        // is cut at the first NUL. If no NUL is present, IndexOf gives -1,
                        // Substring throws, and the catch below reports the failure.
                        string strTmp = "+" + System.Text.Encoding.GetEncoding(1251).GetString(bytes);
                        groupBoxAdmin.Controls["textBoxAdmin" + i.ToString()].Text = strTmp.Substring(0, strTmp.IndexOf('\0'));
                    }
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so boxes filled before it keep their values while
                // the method returns false.
                MessageBox.Show("Чтение закончилось неудачно\r\n" + ex.Message);
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Запись параметров в устройство
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> lst;
            bool result = true;
            try
            {
                //Запись телефонов
                for (int i = 1; i <= 5; i++)
                {
                    // Surrounding spaces and every '+' are removed before encoding. For example,
                    // "+79001234567" is sent as the bytes of "79001234567" followed by a zero
                    // byte, and an empty box is sent as a single zero byte.
                    lst = new List<byte>(System.Text.Encoding.GetEncoding(1251).GetBytes(groupBoxAdmin.Controls["textBoxAdmin" + i.ToString()].Text.Trim().Replace("+", "")));
                    lst.Add((byte)0);
                    dev.SetParameter(IproDevice.ParameterGroup.Users, 0, i, 0, lst.ToArray());
                    // Only for protocol v3, sub-parameter 3 of the same user is also written as
                    // one zero byte.
                    if (dev.ProtocolVersion == IproDevice.ProtocolType.v3)
                        dev.SetParameter(IproDevice.ParameterGroup.Users, 0, i, 3, new byte[1]);
                }
            }
            catch (Exception ex)
            {
                // An exception aborts the remaining users, but the ones already sent stay written
                // on the device.
                MessageBox.Show("Запись закончилась неудачно\r\n" + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Строка, для распознавания секции в файле конфигурации
        /// </summary>
        string strXml
        {
            get
            {
                // GetXml writes this section name and SetXml searches for it, so changing it stops
                // existing files from being found.
                return "Accounts";
            }
        }

        /// <summary>
        /// Название модуля, для отображения при записи параметров
        /// </summary>
        public string strWrite
        {
            get
            {
                return "Передача параметров пользователей";
            }
        }

        /// <summary>
        /// Название модуля, для отображения при чтении параметров
        /// </summary>
        public string strRead
        {
            get
            {
                return "Считывание параметров пользователей";
            }
        }


        /// <summary>
        /// Вывод параметров в Xml 
        /// </summary>
        /// <param name="writer">Поток записи Xml</param>
        public void GetXml(XmlTextWriter writer)
        {
            // Produces section name="Accounts" containing section name="Admins", which holds param
            // entries phone-1 to phone-5 with the box text as shown, '+' included.
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "Admins");
            //Запись телефонов
            for (int i = 1; i <= 5; i++)
                xml.WriteParam(writer, "param", "phone-" + i.ToString(), groupBoxAdmin.Controls["textBoxAdmin" + i.ToString()].Text);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }


        /// <summary>
        /// Установка параметров из Xml файла
        /// </summary>
        /// <param name="sectionNode">Секция устройства</param>
        public void SetXml(XmlNode sectionNode)
        {
            // The node passed in must contain the "Accounts" child section that GetXml writes.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            XmlNode nodeAdmins = xml.GetNode(sectionNode, "Admins");
            //Запись телефонов
            for (int i = 1; i <= 5; i++)
                groupBoxAdmin.Controls["textBoxAdmin" + i.ToString()].Text = xml.ReadParam(nodeAdmins, "phone-" + i.ToString());
        }

        /// <summary>
        /// Returns null rather than an empty list, because this module has no outputs.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAdmin = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxAdmin5 = new Multiconfig.TextBoxPhone();
            this.textBoxAdmin4 = new Multiconfig.TextBoxPhone();
            this.textBoxAdmin3 = new Multiconfig.TextBoxPhone();
            this.textBoxAdmin2 = new Multiconfig.TextBoxPhone();
            this.textBoxAdmin1 = new Multiconfig.TextBoxPhone();
            this.groupBoxAdmin.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAdmin
            // 
            this.groupBoxAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAdmin.Controls.Add(this.label1);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin5);
            this.groupBoxAdmin.Controls.Add(this.label21);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin4);
            this.groupBoxAdmin.Controls.Add(this.label22);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin3);
            this.groupBoxAdmin.Controls.Add(this.label23);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin2);
            this.groupBoxAdmin.Controls.Add(this.label24);
            this.groupBoxAdmin.Controls.Add(this.textBoxAdmin1);
            this.groupBoxAdmin.Controls.Add(this.label25);
            this.groupBoxAdmin.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAdmin.Name = "groupBoxAdmin";
            this.groupBoxAdmin.Size = new System.Drawing.Size(661, 76);
            this.groupBoxAdmin.TabIndex = 43;
            this.groupBoxAdmin.TabStop = false;
            this.groupBoxAdmin.Text = "Телефоны для уведомлений и управления";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(497, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "5";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(334, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "4";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(170, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(13, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "3";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "2";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(13, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(152, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(295, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Пользователь 1 является Администратором устройства";
            // 
            // textBoxAdmin5
            // 
            this.textBoxAdmin5.Location = new System.Drawing.Point(516, 46);
            this.textBoxAdmin5.MaxLength = 16;
            this.textBoxAdmin5.Name = "textBoxAdmin5";
            this.textBoxAdmin5.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin5.TabIndex = 8;
            // 
            // textBoxAdmin4
            // 
            this.textBoxAdmin4.Location = new System.Drawing.Point(353, 46);
            this.textBoxAdmin4.MaxLength = 16;
            this.textBoxAdmin4.Name = "textBoxAdmin4";
            this.textBoxAdmin4.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin4.TabIndex = 6;
            // 
            // textBoxAdmin3
            // 
            this.textBoxAdmin3.Location = new System.Drawing.Point(189, 46);
            this.textBoxAdmin3.MaxLength = 16;
            this.textBoxAdmin3.Name = "textBoxAdmin3";
            this.textBoxAdmin3.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin3.TabIndex = 4;
            // 
            // textBoxAdmin2
            // 
            this.textBoxAdmin2.Location = new System.Drawing.Point(25, 46);
            this.textBoxAdmin2.MaxLength = 16;
            this.textBoxAdmin2.Name = "textBoxAdmin2";
            this.textBoxAdmin2.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin2.TabIndex = 2;
            // 
            // textBoxAdmin1
            // 
            this.textBoxAdmin1.BackColor = System.Drawing.Color.Yellow;
            this.textBoxAdmin1.Location = new System.Drawing.Point(25, 19);
            this.textBoxAdmin1.MaxLength = 16;
            this.textBoxAdmin1.Name = "textBoxAdmin1";
            this.textBoxAdmin1.Size = new System.Drawing.Size(121, 20);
            this.textBoxAdmin1.TabIndex = 1;
            // 
            // UserControlKtUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAdmin);
            this.Name = "UserControlKtUsers";
            this.Size = new System.Drawing.Size(667, 89);
            this.groupBoxAdmin.ResumeLayout(false);
            this.groupBoxAdmin.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        /// <summary>
        /// The five TextBoxPhone fields must keep the names textBoxAdmin1 to textBoxAdmin5, because
        /// Read, Write, GetXml and SetXml look them up by name in groupBoxAdmin.Controls.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxAdmin;
        private Multiconfig.TextBoxPhone textBoxAdmin5;
        private System.Windows.Forms.Label label21;
        private Multiconfig.TextBoxPhone textBoxAdmin4;
        private System.Windows.Forms.Label label22;
        private Multiconfig.TextBoxPhone textBoxAdmin3;
        private System.Windows.Forms.Label label23;
        private Multiconfig.TextBoxPhone textBoxAdmin2;
        private System.Windows.Forms.Label label24;
        private Multiconfig.TextBoxPhone textBoxAdmin1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label1;
    }
}
