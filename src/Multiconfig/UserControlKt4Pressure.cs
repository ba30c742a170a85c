/*
 * Edits the settings of one pressure sensor: whether it is used, optionally with the blocking
 * mode, its model, the bottom and top thresholds, and which climate channel it is linked to. Read
 * first calls Clear, then copies device parameters into the controls through GetParameter. Write
 * sends the controls back with SetParameter. GetXml and SetXml store the same fields in a nested
 * XML section. The event handlers keep bottom ≤ top, enable the settings panel only while the
 * sensor is used, and show the block checkbox only when a climate is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public class UserControlKt4Pressure : UserControl, InterfaceModule
    {
        #region Поля
        private Panel panelPressure;
        private Label label12;
        private NumericUpDown numericUpDownPressureBottom;
        private ComboBox comboBoxPressModel;
        private Label label6;
        private NumericUpDown numericUpDownPressureTop;
        private Label label7;
        private CheckBox checkBoxPressureEn;
        private ComboBox comboBoxClimatId;
        private Label label1;
        private CheckBox checkBoxBlockClimat;

        public string strWrite
        {
            get
            {
                return "Передача параметров датчика давления";
            }
        }
        public string strRead
        {
            get
            {
                return "Считывание параметров датчика давления";
            }
        }
        /// <summary>
        /// Name attribute of the outer XML section; GetXml writes it and SetXml selects by it, so
        /// both must stay equal.
        /// </summary>
        private string strXml
        {
            get
            {
                return "Pressure";
            }
        }
        #endregion

        #region Конструктор
        /// <summary>
        /// Item i of the climate list stands for climate number i, which Read and Write pass as the
        /// index argument. Item 0 means not connected. With climatCount ≤ 0 only item 0 exists.
        /// </summary>
        public UserControlKt4Pressure(int climatCount)
        {
            InitializeComponent();

            // Wheel events are swallowed so that scrolling the parent does not change a selection
            // or value.
            comboBoxClimatId.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxPressModel.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownPressureBottom.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownPressureTop.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);

            //климаты
            comboBoxClimatId.Items.Clear();
            comboBoxClimatId.Items.Add("НЕ ПОДКЛЮЧАТЬ");
            for (int i = 1; i <= climatCount; i++)
            {
                comboBoxClimatId.Items.Add("Климат " + i.ToString());
            }

        }
        /// <summary>
        /// Casts e to HandledMouseEventArgs; setting Handled stops the control from acting on the
        /// wheel.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        #endregion

        #region Внешние методы
        public void Clear()
        {
            checkBoxBlockClimat.Visible = false;
            comboBoxClimatId.SelectedIndex = 0;

            // The panel is disabled directly because setting Checked to false raises
            // CheckedChanged only when the state actually changes.
            panelPressure.Enabled = false;
            checkBoxPressureEn.Checked = false;
            comboBoxPressModel.SelectedIndex = 0;
            numericUpDownPressureBottom.Value = 0;
            numericUpDownPressureTop.Value = 0;
        }
        public void Defaults()
        {
            Clear();

            // Order matters: bottom 0.5 with top still 0 makes the bottom handler raise top to
            // 0.5, then top becomes 2.5.
            numericUpDownPressureBottom.Value = new decimal(0.5f);
            numericUpDownPressureTop.Value = new decimal(2.5f);
        }
        public void SetBoardRevision(string rev)
        {
        }

        /// <summary>
        /// Returns null; callers get no output list from this module.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }
        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        /// <summary>
        /// Returns false after showing a message if any step throws. Parameters the device does not
        /// return stay at the values Clear set.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] value;

            bool Return = true;

            Clear();

            try
            {
                //климаты
                for (int i = 1; i < comboBoxClimatId.Items.Count; i++)
                {
                    // Parameter 17 equal to 1 links that climate to the sensor. If several
                    // climates hold 1, the highest number wins.
                    if ((value = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, i, 17)) != null) //Номер выхода
                    {
                        if (value[0] == 1)
                        {
                            comboBoxClimatId.SelectedIndex = i;
                        }
                    }
                }

                // Byte 0 means off, 1 means on, and 2 means on with climate blocking. This is read
                // after the climate loop because choosing a climate clears checkBoxBlockClimat in
                // its handler.
                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Pressure, 0, 1, 0)) != null) //Включено
                {
                    checkBoxPressureEn.Checked = !(value[0] == 0);
                    checkBoxBlockClimat.Checked = value[0] == 2;
                }
                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Pressure, 0, 1, 1)) != null) //Модель
                {
                    // The byte is used directly as a list index; a value above 1 throws, and the
                    // catch below reports it.
                    comboBoxPressModel.SelectedIndex = value[0];
                }
                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Pressure, 0, 1, 3)) != null) //Нижний порог
                {
                    // A 4‑byte float in machine byte order. Above the maximum of 12 it throws and
                    // is caught. Example: device bottom 3.0 and top 5.0; bottom 3.0 first pushes
                    // top from 0 to 3.0, then top is set to 5.0.
                    numericUpDownPressureBottom.Value = Convert.ToDecimal(BitConverter.ToSingle(value, 0));
                }
                if ((value = dev.GetParameter(IproDevice.ParameterGroup.Pressure, 0, 1, 4)) != null) //Верхний порог
                {
                    numericUpDownPressureTop.Value = Convert.ToDecimal(BitConverter.ToSingle(value, 0));
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
                Return = false;
            }

            return Return;
        }
        /// <summary>
        /// Does not roll back: parameters sent before an exception remain on the device.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            byte[] value;

            bool Return = true;
            try
            {
                //климаты
                for (int i = 1; i < comboBoxClimatId.Items.Count; i++)
                {
                    // The chosen climate gets 1 only if the sensor is enabled. Every other climate
                    // reading 1 is reset to 0, so at most one link remains. Choosing item 0 clears
                    // all links.
                    if (i == comboBoxClimatId.SelectedIndex)
                    {
                        dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, i, 17, new byte[] { (byte)(checkBoxPressureEn.Checked ? 1 : 0) });
                    }
                    else
                    {
                        if ((value = dev.GetParameter(IproDevice.ParameterGroup.Climat, 0, i, 17)) != null) //Номер выхода
                        {
                            if (value[0] == 1)
                            {
                                dev.SetParameter(IproDevice.ParameterGroup.Climat, 0, i, 17, new byte[] { 0 });
                            }
                        }
                    }
                }

                // Same 0/1/2 encoding that Read decodes.
                dev.SetParameter(IproDevice.ParameterGroup.Pressure, 0, 1, 0, new byte[] { (byte)(checkBoxPressureEn.Checked ? (checkBoxBlockClimat.Checked ? 2 : 1) : 0) });
                dev.SetParameter(IproDevice.ParameterGroup.Pressure, 0, 1, 1, new byte[] { (byte)comboBoxPressModel.SelectedIndex });
                // Decimal is narrowed to float and sent as its 4 bytes.
                dev.SetParameter(IproDevice.ParameterGroup.Pressure, 0, 1, 3, BitConverter.GetBytes((float)numericUpDownPressureBottom.Value));
                dev.SetParameter(IproDevice.ParameterGroup.Pressure, 0, 1, 4, BitConverter.GetBytes((float)numericUpDownPressureTop.Value));
            }
            catch (Exception e)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + e.Message);
                Return = false;
            }

            return Return;
        }

        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");

            writer.WriteAttributeString("name", null, strXml);

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "pressure");

            xml.WriteParam(writer, "param", "enabled", checkBoxPressureEn.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "model", comboBoxPressModel.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "climat", comboBoxClimatId.SelectedIndex.ToString());
            xml.WriteParam(writer, "param", "climatBlock", checkBoxBlockClimat.Checked ? "1" : "0");
            // Formatted with the current culture, so the decimal separator may be a comma; SetXml
            // handles both.
            xml.WriteParam(writer, "param", "criticalBottom", numericUpDownPressureBottom.Value.ToString("0.0"));
            xml.WriteParam(writer, "param", "criticalTop", numericUpDownPressureTop.Value.ToString("0.0"));

            writer.WriteEndElement();
            writer.WriteEndElement();
        }
        /// <summary>
        /// Climat is set before climatBlock because the climate handler clears the block checkbox.
        /// Parse failures are not caught here.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            XmlNode node = xml.GetNode(sectionNode, "pressure");

            checkBoxPressureEn.Checked = xml.ReadParam(node, "enabled") == "1";
            comboBoxPressModel.SelectedIndex = int.Parse(xml.ReadParam(node, "model"));
            comboBoxClimatId.SelectedIndex = int.Parse(xml.ReadParam(node, "climat"));
            checkBoxBlockClimat.Checked = xml.ReadParam(node, "climatBlock") == "1";
            // Commas are turned into dots so invariant parsing accepts files written under any
            // culture.
            numericUpDownPressureBottom.Value = decimal.Parse(xml.ReadParam(node, "criticalBottom").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            numericUpDownPressureTop.Value = decimal.Parse(xml.ReadParam(node, "criticalTop").Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion

        #region Обработчики событий
        private void checkBoxPressureEn_CheckedChanged(object sender, EventArgs e)
        {
            panelPressure.Enabled = checkBoxPressureEn.Checked;
        }

        /// <summary>
        /// The two handlers keep bottom ≤ top. A change made by one handler fires the other, whose
        /// condition is then false, so the chain stops.
        /// </summary>
        private void numericUpDownPressureBottom_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownPressureBottom.Value > numericUpDownPressureTop.Value)
                numericUpDownPressureTop.Value = numericUpDownPressureBottom.Value;
        }
        private void numericUpDownPressureTop_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownPressureTop.Value < numericUpDownPressureBottom.Value)
                numericUpDownPressureBottom.Value = numericUpDownPressureTop.Value;
        }
        /// <summary>
        /// Any climate change drops the block flag. The checkbox is hidden while not connected.
        /// </summary>
        private void comboBoxClimatId_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBoxBlockClimat.Checked = false;
            checkBoxBlockClimat.Visible = comboBoxClimatId.SelectedIndex != 0;
        }
        #endregion

        #region Designer
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control except the enable checkbox sits inside panelPressure, so disabling the
        /// panel greys out all settings but the toggle. Thresholds run from 0 to 12 in 0.1 steps.
        /// The two model items match indexes 0 and 1 as stored on the device.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPressure = new System.Windows.Forms.Panel();
            this.checkBoxBlockClimat = new System.Windows.Forms.CheckBox();
            this.comboBoxClimatId = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownPressureBottom = new System.Windows.Forms.NumericUpDown();
            this.comboBoxPressModel = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownPressureTop = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxPressureEn = new System.Windows.Forms.CheckBox();
            this.panelPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPressureBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPressureTop)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPressure
            // 
            this.panelPressure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPressure.Controls.Add(this.checkBoxBlockClimat);
            this.panelPressure.Controls.Add(this.comboBoxClimatId);
            this.panelPressure.Controls.Add(this.label1);
            this.panelPressure.Controls.Add(this.label12);
            this.panelPressure.Controls.Add(this.numericUpDownPressureBottom);
            this.panelPressure.Controls.Add(this.comboBoxPressModel);
            this.panelPressure.Controls.Add(this.label6);
            this.panelPressure.Controls.Add(this.numericUpDownPressureTop);
            this.panelPressure.Controls.Add(this.label7);
            this.panelPressure.Location = new System.Drawing.Point(2, 37);
            this.panelPressure.Margin = new System.Windows.Forms.Padding(2);
            this.panelPressure.Name = "panelPressure";
            this.panelPressure.Size = new System.Drawing.Size(638, 95);
            this.panelPressure.TabIndex = 32;
            // 
            // checkBoxBlockClimat
            // 
            this.checkBoxBlockClimat.AutoSize = true;
            this.checkBoxBlockClimat.Location = new System.Drawing.Point(303, 35);
            this.checkBoxBlockClimat.Name = "checkBoxBlockClimat";
            this.checkBoxBlockClimat.Size = new System.Drawing.Size(199, 17);
            this.checkBoxBlockClimat.TabIndex = 37;
            this.checkBoxBlockClimat.Text = "Отключать отопление при ошибке";
            this.checkBoxBlockClimat.UseVisualStyleBackColor = true;
            // 
            // comboBoxClimatId
            // 
            this.comboBoxClimatId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClimatId.FormattingEnabled = true;
            this.comboBoxClimatId.Location = new System.Drawing.Point(135, 33);
            this.comboBoxClimatId.Name = "comboBoxClimatId";
            this.comboBoxClimatId.Size = new System.Drawing.Size(124, 21);
            this.comboBoxClimatId.TabIndex = 36;
            this.comboBoxClimatId.SelectedIndexChanged += new System.EventHandler(this.comboBoxClimatId_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Подключить к климату:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Модель:";
            // 
            // numericUpDownPressureBottom
            // 
            this.numericUpDownPressureBottom.DecimalPlaces = 1;
            this.numericUpDownPressureBottom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownPressureBottom.Location = new System.Drawing.Point(112, 61);
            this.numericUpDownPressureBottom.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDownPressureBottom.Name = "numericUpDownPressureBottom";
            this.numericUpDownPressureBottom.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownPressureBottom.TabIndex = 31;
            this.numericUpDownPressureBottom.ValueChanged += new System.EventHandler(this.numericUpDownPressureBottom_ValueChanged);
            // 
            // comboBoxPressModel
            // 
            this.comboBoxPressModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPressModel.FormattingEnabled = true;
            this.comboBoxPressModel.Items.AddRange(new object[] {
            "HK3022 (0.5 MPa)",
            "HK1100 (1.2 MPa)"});
            this.comboBoxPressModel.Location = new System.Drawing.Point(58, 3);
            this.comboBoxPressModel.Name = "comboBoxPressModel";
            this.comboBoxPressModel.Size = new System.Drawing.Size(124, 21);
            this.comboBoxPressModel.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 64);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Нижний порог, бар";
            // 
            // numericUpDownPressureTop
            // 
            this.numericUpDownPressureTop.DecimalPlaces = 1;
            this.numericUpDownPressureTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownPressureTop.Location = new System.Drawing.Point(291, 61);
            this.numericUpDownPressureTop.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDownPressureTop.Name = "numericUpDownPressureTop";
            this.numericUpDownPressureTop.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownPressureTop.TabIndex = 30;
            this.numericUpDownPressureTop.ValueChanged += new System.EventHandler(this.numericUpDownPressureTop_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(181, 64);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Верхний порог, бар";
            // 
            // checkBoxPressureEn
            // 
            this.checkBoxPressureEn.AutoSize = true;
            this.checkBoxPressureEn.Location = new System.Drawing.Point(3, 15);
            this.checkBoxPressureEn.Name = "checkBoxPressureEn";
            this.checkBoxPressureEn.Size = new System.Drawing.Size(99, 17);
            this.checkBoxPressureEn.TabIndex = 0;
            this.checkBoxPressureEn.Text = "Использовать";
            this.checkBoxPressureEn.UseVisualStyleBackColor = true;
            this.checkBoxPressureEn.CheckedChanged += new System.EventHandler(this.checkBoxPressureEn_CheckedChanged);
            // 
            // UserControlKt4Pressure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelPressure);
            this.Controls.Add(this.checkBoxPressureEn);
            this.Name = "UserControlKt4Pressure";
            this.Size = new System.Drawing.Size(643, 154);
            this.panelPressure.ResumeLayout(false);
            this.panelPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPressureBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPressureTop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
