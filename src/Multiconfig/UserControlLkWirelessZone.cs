/*
 * Edits one wireless zone of a device: an enable flag, an alarm message, a notification flag and
 * six sensor slots, each with a type, a name and a bound code. Values move between the controls
 * and two stores: the device, through the ZoneRf parameter group (Read and Write), and an XML
 * section named from the zone id (GetXml and SetXml). Each type combo lists the names in Sensors
 * in order, so a combo's SelectedIndex is an index into that list, and the numeric Id stored
 * outside comes from that entry. The first seven characters of each bound code are mirrored in the
 * shared Globals.RfCodes collection; the methods that set or clear a code box add or remove that
 * prefix there. The read button puts the device into a service state, waits for a code and stores
 * it in the slot whose radio button is checked.
 */
namespace Multiconfig
{
    using Multiconfig.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml;

    public class UserControlLkWirelessZone : UserControl, InterfaceModule
    {
        private const int SENSOR_COUNT = 6;
        private int id;
        private IproDevice dev;
        private List<Sensor> Sensors;
        /// <summary>
        /// Last tooltip text shown for each of the six combos, index 0 to 5. It stops the draw
        /// handler from re-showing the same tooltip on every repaint.
        /// </summary>
        private string[] TooltipSensor;
        private ToolTip toolTip1;
        private IContainer components = null;
        private Panel panelControl;
        private const int Margins = 10;
        private CheckBox checkBoxNotify;
        private CheckBox checkBoxActivate;
        private GroupBox groupBoxSensor;
        private RadioButton radioButton1;
        private Button buttonSensorDelete;
        private Button buttonSensorRead;
        private TextBox textBoxSensorCode1;
        private Label labelSensor1Code;
        private TextBox textBoxSensorName1;
        private Label labelSensor1Name;
        private Label labelSensorType;
        private ComboBox comboBoxSensorType1;
        private Label labelMessage;
        private TextBox textBoxMsg;
        private RadioButton radioButton6;
        private TextBox textBoxSensorCode6;
        private TextBox textBoxSensorName6;
        private ComboBox comboBoxSensorType6;
        private RadioButton radioButton5;
        private TextBox textBoxSensorCode5;
        private TextBox textBoxSensorName5;
        private ComboBox comboBoxSensorType5;
        private RadioButton radioButton4;
        private TextBox textBoxSensorCode4;
        private TextBox textBoxSensorName4;
        private ComboBox comboBoxSensorType4;
        private RadioButton radioButton3;
        private TextBox textBoxSensorCode3;
        private TextBox textBoxSensorName3;
        private ComboBox comboBoxSensorType3;
        private RadioButton radioButton2;
        private TextBox textBoxSensorCode2;
        private TextBox textBoxSensorName2;
        private ComboBox comboBoxSensorType2;

        public string strWrite =>
            $"Передача параметров беспроводной зоны {this.id}";

        public string strRead =>
            $"Считывание параметров беспроводной зоны {this.id}";

        private string strXml =>
            ("ZoneRf-" + this.id.ToString());

        /// <summary>
        /// Order matters: the designer controls must exist before they are looked up by name, and
        /// every combo must hold items before SelectedIndex is set to 0. Clear then resets the
        /// controls, and it does not read id or dev.
        /// </summary>
        public UserControlLkWirelessZone(IproDevice dev, int id)
        {
            this.InitializeComponent();
            base.Dock = DockStyle.Top;
            this.TooltipSensor = new string[6];
            this.Sensors = new List<Sensor>();
            // Other sensors come first, then leakage sensors. This order fixes every combo index
            // and what GetSensorIndex returns.
            this.Sensors.AddRange(SensorList.GetList(Sensor.SensorType.Wireless, Sensor.SensorClass.Other));
            this.Sensors.AddRange(SensorList.GetList(Sensor.SensorType.Wireless, Sensor.SensorClass.Leakage));
            for (int i = 1; i <= 6; i++)
            {
                // Controls are found by name inside groupBoxSensor, so the designer names must
                // keep the numeric suffix 1 to 6.
                ComboBox control = (ComboBox) this.groupBoxSensor.Controls[$"comboBoxSensorType{i}"];
                control.Items.Clear();
                foreach (Sensor sensor in this.Sensors)
                {
                    control.Items.Add(sensor.Name);
                }
                // Throws if both sensor lists are empty, since index 0 would not exist.
                control.SelectedIndex = 0;
                // Swallows wheel turns over a closed combo so scrolling the form does not change a
                // sensor type. comboBox_DropDown and DropDownClosed remove and restore this
                // handler.
                control.MouseWheel += new MouseEventHandler(this.DoNothing_MouseWheel);
                // Owner drawing makes DrawItem fire, and that handler is where the type tooltip is
                // raised.
                control.DrawMode = DrawMode.OwnerDrawFixed;
            }
            this.toolTip1 = new ToolTip();
            this.toolTip1.BackColor = Color.White;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.Popup += new PopupEventHandler(this.tipButtons_Popup);
            this.toolTip1.Draw += new DrawToolTipEventHandler(this.tipButtons_Draw);
            this.Clear();
            this.id = id;
            this.dev = dev;
        }

        private void buttonSensorDelete_Click(object sender, EventArgs e)
        {
            this.Clear(this.SelectedItem);
        }

        /// <summary>
        /// Writes byte 1 to the service parameter, shows the waiting dialog and stores the received
        /// code in the checked slot, then writes a single zero byte. An exception after the first
        /// write skips the zero write, but the close in finally still runs.
        /// </summary>
        private void buttonSensorRead_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    this.dev.Open();
                    if (this.dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 0, new byte[] { 1 }))
                    {
                        FormWaitingCode code = new FormWaitingCode("Активируйте беспроводной датчик", 10, this.dev);
                        if (code.ShowDialog() == DialogResult.OK)
                        {
                            this.Set(code.Code);
                        }
                        this.dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 0, new byte[1]);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, "Чтение закончилось неудачно\r\n" + exception.Message);
                }
            }
            finally
            {
                // Errors from Close are swallowed so they do not replace the message already shown
                // for the read.
                try
                {
                    this.dev.Close();
                }
                catch
                {
                }
            }
        }

        private void checkBoxActivate_CheckedChanged(object sender, EventArgs e)
        {
            this.panelControl.Enabled = this.checkBoxActivate.Checked;
        }

        /// <summary>
        /// Each code prefix is removed from Globals.RfCodes before its box is emptied, since the
        /// text is the only record of which prefix to remove. Example: "12-34-56-78" removes
        /// "12-34-56". Checking radioButton1 makes slot 1 the selected slot.
        /// </summary>
        public void Clear()
        {
            this.checkBoxActivate.Checked = false;
            this.panelControl.Enabled = false;
            this.textBoxMsg.Text = "";
            this.checkBoxNotify.Checked = false;
            this.radioButton1.Checked = true;
            for (int i = 1; i <= 6; i++)
            {
                if ((this.groupBoxSensor.Controls[$"textBoxSensorCode{i}"].Text != null) && (this.groupBoxSensor.Controls[$"textBoxSensorCode{i}"].Text != ""))
                {
                    Globals.RfCodes.Remove(this.groupBoxSensor.Controls[$"textBoxSensorCode{i}"].Text.Substring(0, 7));
                }
                this.groupBoxSensor.Controls[$"textBoxSensorCode{i}"].Text = "";
                this.groupBoxSensor.Controls[$"textBoxSensorCode{i}"].BackColor = SystemColors.Control;
                this.groupBoxSensor.Controls[$"textBoxSensorName{i}"].Text = "";
                ((ComboBox) this.groupBoxSensor.Controls[$"comboBoxSensorType{i}"]).SelectedIndex = 0;
            }
        }

        /// <summary>
        /// pos must be 1 to 6. Any other value finds no control by name. This works like one row of
        /// Clear, but it leaves the zone checkboxes and the message alone.
        /// </summary>
        public void Clear(int pos)
        {
            if ((this.groupBoxSensor.Controls[$"textBoxSensorCode{pos}"].Text != null) && (this.groupBoxSensor.Controls[$"textBoxSensorCode{pos}"].Text != ""))
            {
                Globals.RfCodes.Remove(this.groupBoxSensor.Controls[$"textBoxSensorCode{pos}"].Text.Substring(0, 7));
            }
            ((ComboBox) this.groupBoxSensor.Controls[$"comboBoxSensorType{pos}"]).SelectedIndex = 0;
            this.groupBoxSensor.Controls[$"textBoxSensorName{pos}"].Text = "";
            this.groupBoxSensor.Controls[$"textBoxSensorCode{pos}"].Text = "";
            this.groupBoxSensor.Controls[$"textBoxSensorCode{pos}"].BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Starts from Clear, so activation stays off and all codes are empty. It then fills the
        /// message with the zone number and names the slots 1 to 6.
        /// </summary>
        public void Defaults()
        {
            this.Clear();
            this.textBoxMsg.Text = $"Беспроводная зона {this.id}";
            this.checkBoxNotify.Checked = true;
            for (int i = 1; i <= 6; i++)
            {
                this.groupBoxSensor.Controls[$"textBoxSensorName{i}"].Text = $"Датчик {i}";
            }
        }

        /// <summary>
        /// Removes the wheel blocker from all six combos while a list is open, so the wheel scrolls
        /// the open list. comboBoxSensorType_DropDownClosed adds the blockers back.
        /// </summary>
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            this.comboBoxSensorType1.MouseWheel -= new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType2.MouseWheel -= new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType3.MouseWheel -= new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType4.MouseWheel -= new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType5.MouseWheel -= new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType6.MouseWheel -= new MouseEventHandler(this.DoNothing_MouseWheel);
        }

        /// <summary>
        /// Draws each item's text. When the highlighted item of an open list changes, it shows that
        /// sensor's tooltip to the right of the item.
        /// </summary>
        private void comboBoxSensorType_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox box = (ComboBox) sender;
            // An index of -1 means there is no item to draw, so nothing is painted.
            if (e.Index >= 0)
            {
                string text = box.GetItemText(box.Items[e.Index]);
                e.DrawBackground();
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
                }
                // The slot index comes from the combo name: its first 19 characters, such as
                // "comboBoxSensorType4", end in the slot digit, and 4 − 1 gives array index 3. A
                // name shorter than 19 characters would throw.
                if ((((e.State & DrawItemState.Selected) == DrawItemState.Selected) && box.DroppedDown) && (this.TooltipSensor[int.Parse(Regex.Match(box.Name.Substring(0, 0x13), @"\d+$", RegexOptions.RightToLeft).Value) - 1] != text))
                {
                    this.TooltipSensor[int.Parse(Regex.Match(box.Name.Substring(0, 0x13), @"\d+$", RegexOptions.RightToLeft).Value) - 1] = text;
                    this.toolTip1.Show(text, box, e.Bounds.Right, 0);
                }
                e.DrawFocusRectangle();
            }
        }

        /// <summary>
        /// Restores the wheel blockers and hides the tooltip. It then clears this combo's
        /// remembered text so the next open shows the tooltip again, even for the same item.
        /// </summary>
        private void comboBoxSensorType_DropDownClosed(object sender, EventArgs e)
        {
            this.comboBoxSensorType1.MouseWheel += new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType2.MouseWheel += new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType3.MouseWheel += new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType4.MouseWheel += new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType5.MouseWheel += new MouseEventHandler(this.DoNothing_MouseWheel);
            this.comboBoxSensorType6.MouseWheel += new MouseEventHandler(this.DoNothing_MouseWheel);
            ComboBox control = (ComboBox) sender;
            this.toolTip1.Hide(control);
            int index = int.Parse(Regex.Match(control.Name.Substring(0, 0x13), @"\d+$", RegexOptions.RightToLeft).Value) - 1;
            this.TooltipSensor[index] = "";
        }

        /// <summary>
        /// Focusing any control in a row checks that row's radio button, so SelectedItem follows
        /// the focus. Example: "textBoxSensorName3" ends in 3, which checks radioButton3.
        /// </summary>
        private void controlSensor_Enter(object sender, EventArgs e)
        {
            int num = int.Parse(Regex.Match(((Control) sender).Name, @"\d+$", RegexOptions.RightToLeft).Value);
            ((RadioButton) this.groupBoxSensor.Controls[$"radioButton{num}"]).Checked = true;
        }

        /// <summary>
        /// The combo's MouseWheel event supplies HandledMouseEventArgs. Setting Handled stops the
        /// combo from changing its selection.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            ((HandledMouseEventArgs) e).Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Linear search by sensor Id. An unknown id falls back to index 0, which is the first
        /// sensor in the list, rather than failing.
        /// </summary>
        private int GetSensorIndex(int id)
        {
            for (int i = 0; i < this.Sensors.Count; i++)
            {
                if (this.Sensors[i].Id == id)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// The section name and the param names here must match what SetXml reads. Each slot is
        /// written as its own nested "sensor-N" section holding the sensor Id (not the combo
        /// index), the name and the code text in its hyphenated display form.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", this.strXml);
            xml.WriteParam(writer, "param", "enabled", this.checkBoxActivate.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "message", this.textBoxMsg.Text);
            xml.WriteParam(writer, "param", "notifications", this.checkBoxNotify.Checked ? "1" : "0");
            for (int i = 1; i <= 6; i++)
            {
                writer.WriteStartElement("section");
                writer.WriteAttributeString("name", "sensor-" + i.ToString());
                xml.WriteParam(writer, "param", "id", this.Sensors[((ComboBox) this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()]).SelectedIndex].Id.ToString());
                xml.WriteParam(writer, "param", "name", this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text);
                xml.WriteParam(writer, "param", "code", this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Each of the six rows has a radio button, a type combo, a name box limited to 24
        /// characters and a read-only code box. The handlers wired here connect the rows to the
        /// Enter, DrawItem and dropdown logic.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl = new Panel();
            this.groupBoxSensor = new GroupBox();
            this.radioButton6 = new RadioButton();
            this.textBoxSensorCode6 = new TextBox();
            this.textBoxSensorName6 = new TextBox();
            this.comboBoxSensorType6 = new ComboBox();
            this.radioButton5 = new RadioButton();
            this.textBoxSensorCode5 = new TextBox();
            this.textBoxSensorName5 = new TextBox();
            this.comboBoxSensorType5 = new ComboBox();
            this.radioButton4 = new RadioButton();
            this.textBoxSensorCode4 = new TextBox();
            this.textBoxSensorName4 = new TextBox();
            this.comboBoxSensorType4 = new ComboBox();
            this.radioButton3 = new RadioButton();
            this.textBoxSensorCode3 = new TextBox();
            this.textBoxSensorName3 = new TextBox();
            this.comboBoxSensorType3 = new ComboBox();
            this.radioButton2 = new RadioButton();
            this.textBoxSensorCode2 = new TextBox();
            this.textBoxSensorName2 = new TextBox();
            this.comboBoxSensorType2 = new ComboBox();
            this.radioButton1 = new RadioButton();
            this.buttonSensorDelete = new Button();
            this.buttonSensorRead = new Button();
            this.textBoxSensorCode1 = new TextBox();
            this.labelSensor1Code = new Label();
            this.textBoxSensorName1 = new TextBox();
            this.labelSensor1Name = new Label();
            this.labelSensorType = new Label();
            this.comboBoxSensorType1 = new ComboBox();
            this.checkBoxNotify = new CheckBox();
            this.labelMessage = new Label();
            this.textBoxMsg = new TextBox();
            this.checkBoxActivate = new CheckBox();
            this.panelControl.SuspendLayout();
            this.groupBoxSensor.SuspendLayout();
            base.SuspendLayout();
            this.panelControl.Controls.Add(this.groupBoxSensor);
            this.panelControl.Controls.Add(this.checkBoxNotify);
            this.panelControl.Controls.Add(this.labelMessage);
            this.panelControl.Controls.Add(this.textBoxMsg);
            this.panelControl.Location = new Point(2, 0x1a);
            this.panelControl.Margin = new Padding(2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new Size(0x29c, 0x12b);
            this.panelControl.TabIndex = 0x11;
            this.groupBoxSensor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxSensor.Controls.Add(this.radioButton6);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode6);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName6);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType6);
            this.groupBoxSensor.Controls.Add(this.radioButton5);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode5);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName5);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType5);
            this.groupBoxSensor.Controls.Add(this.radioButton4);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode4);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName4);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType4);
            this.groupBoxSensor.Controls.Add(this.radioButton3);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode3);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName3);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType3);
            this.groupBoxSensor.Controls.Add(this.radioButton2);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode2);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName2);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType2);
            this.groupBoxSensor.Controls.Add(this.radioButton1);
            this.groupBoxSensor.Controls.Add(this.buttonSensorDelete);
            this.groupBoxSensor.Controls.Add(this.buttonSensorRead);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorCode1);
            this.groupBoxSensor.Controls.Add(this.labelSensor1Code);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorName1);
            this.groupBoxSensor.Controls.Add(this.labelSensor1Name);
            this.groupBoxSensor.Controls.Add(this.labelSensorType);
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorType1);
            this.groupBoxSensor.Location = new Point(6, 0x36);
            this.groupBoxSensor.Name = "groupBoxSensor";
            this.groupBoxSensor.Size = new Size(0x293, 240);
            this.groupBoxSensor.TabIndex = 11;
            this.groupBoxSensor.TabStop = false;
            this.groupBoxSensor.Text = "Датчики";
            this.radioButton6.AutoSize = true;
            this.radioButton6.CheckAlign = ContentAlignment.MiddleRight;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new Point(4, 0xae);
            this.radioButton6.Margin = new Padding(2);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new Size(0x1f, 0x11);
            this.radioButton6.TabIndex = 50;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "6";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.textBoxSensorCode6.BackColor = SystemColors.Control;
            this.textBoxSensorCode6.ForeColor = SystemColors.Window;
            this.textBoxSensorCode6.Location = new Point(0x246, 0xad);
            this.textBoxSensorCode6.Name = "textBoxSensorCode6";
            this.textBoxSensorCode6.ReadOnly = true;
            this.textBoxSensorCode6.Size = new Size(0x45, 20);
            this.textBoxSensorCode6.TabIndex = 0x31;
            this.textBoxSensorCode6.Enter += new EventHandler(this.controlSensor_Enter);
            this.textBoxSensorName6.Location = new Point(0x12e, 0xad);
            this.textBoxSensorName6.MaxLength = 0x18;
            this.textBoxSensorName6.Name = "textBoxSensorName6";
            this.textBoxSensorName6.Size = new Size(270, 20);
            this.textBoxSensorName6.TabIndex = 0x30;
            this.textBoxSensorName6.Enter += new EventHandler(this.controlSensor_Enter);
            this.comboBoxSensorType6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSensorType6.FormattingEnabled = true;
            this.comboBoxSensorType6.Location = new Point(0x26, 0xad);
            this.comboBoxSensorType6.Name = "comboBoxSensorType6";
            this.comboBoxSensorType6.Size = new Size(0xfe, 0x15);
            this.comboBoxSensorType6.TabIndex = 0x2f;
            this.comboBoxSensorType6.DrawItem += new DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType6.DropDown += new EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType6.DropDownClosed += new EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType6.Enter += new EventHandler(this.controlSensor_Enter);
            this.radioButton5.AutoSize = true;
            this.radioButton5.CheckAlign = ContentAlignment.MiddleRight;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new Point(4, 0x93);
            this.radioButton5.Margin = new Padding(2);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(0x1f, 0x11);
            this.radioButton5.TabIndex = 0x2e;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "5";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.textBoxSensorCode5.BackColor = SystemColors.Control;
            this.textBoxSensorCode5.ForeColor = SystemColors.Window;
            this.textBoxSensorCode5.Location = new Point(0x246, 0x92);
            this.textBoxSensorCode5.Name = "textBoxSensorCode5";
            this.textBoxSensorCode5.ReadOnly = true;
            this.textBoxSensorCode5.Size = new Size(0x45, 20);
            this.textBoxSensorCode5.TabIndex = 0x2d;
            this.textBoxSensorCode5.Enter += new EventHandler(this.controlSensor_Enter);
            this.textBoxSensorName5.Location = new Point(0x12e, 0x92);
            this.textBoxSensorName5.MaxLength = 0x18;
            this.textBoxSensorName5.Name = "textBoxSensorName5";
            this.textBoxSensorName5.Size = new Size(270, 20);
            this.textBoxSensorName5.TabIndex = 0x2c;
            this.textBoxSensorName5.Enter += new EventHandler(this.controlSensor_Enter);
            this.comboBoxSensorType5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSensorType5.FormattingEnabled = true;
            this.comboBoxSensorType5.Location = new Point(0x26, 0x92);
            this.comboBoxSensorType5.Name = "comboBoxSensorType5";
            this.comboBoxSensorType5.Size = new Size(0xfe, 0x15);
            this.comboBoxSensorType5.TabIndex = 0x2b;
            this.comboBoxSensorType5.DrawItem += new DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType5.DropDown += new EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType5.DropDownClosed += new EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType5.Enter += new EventHandler(this.controlSensor_Enter);
            this.radioButton4.AutoSize = true;
            this.radioButton4.CheckAlign = ContentAlignment.MiddleRight;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new Point(4, 120);
            this.radioButton4.Margin = new Padding(2);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(0x1f, 0x11);
            this.radioButton4.TabIndex = 0x2a;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.textBoxSensorCode4.BackColor = SystemColors.Control;
            this.textBoxSensorCode4.ForeColor = SystemColors.Window;
            this.textBoxSensorCode4.Location = new Point(0x246, 0x77);
            this.textBoxSensorCode4.Name = "textBoxSensorCode4";
            this.textBoxSensorCode4.ReadOnly = true;
            this.textBoxSensorCode4.Size = new Size(0x45, 20);
            this.textBoxSensorCode4.TabIndex = 0x29;
            this.textBoxSensorCode4.Enter += new EventHandler(this.controlSensor_Enter);
            this.textBoxSensorName4.Location = new Point(0x12e, 0x77);
            this.textBoxSensorName4.MaxLength = 0x18;
            this.textBoxSensorName4.Name = "textBoxSensorName4";
            this.textBoxSensorName4.Size = new Size(270, 20);
            this.textBoxSensorName4.TabIndex = 40;
            this.textBoxSensorName4.Enter += new EventHandler(this.controlSensor_Enter);
            this.comboBoxSensorType4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSensorType4.FormattingEnabled = true;
            this.comboBoxSensorType4.Location = new Point(0x26, 0x77);
            this.comboBoxSensorType4.Name = "comboBoxSensorType4";
            this.comboBoxSensorType4.Size = new Size(0xfe, 0x15);
            this.comboBoxSensorType4.TabIndex = 0x27;
            this.comboBoxSensorType4.DrawItem += new DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType4.DropDown += new EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType4.DropDownClosed += new EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType4.Enter += new EventHandler(this.controlSensor_Enter);
            this.radioButton3.AutoSize = true;
            this.radioButton3.CheckAlign = ContentAlignment.MiddleRight;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new Point(4, 0x5d);
            this.radioButton3.Margin = new Padding(2);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x1f, 0x11);
            this.radioButton3.TabIndex = 0x26;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.textBoxSensorCode3.BackColor = SystemColors.Control;
            this.textBoxSensorCode3.ForeColor = SystemColors.Window;
            this.textBoxSensorCode3.Location = new Point(0x246, 0x5c);
            this.textBoxSensorCode3.Name = "textBoxSensorCode3";
            this.textBoxSensorCode3.ReadOnly = true;
            this.textBoxSensorCode3.Size = new Size(0x45, 20);
            this.textBoxSensorCode3.TabIndex = 0x25;
            this.textBoxSensorCode3.Enter += new EventHandler(this.controlSensor_Enter);
            this.textBoxSensorName3.Location = new Point(0x12e, 0x5c);
            this.textBoxSensorName3.MaxLength = 0x18;
            this.textBoxSensorName3.Name = "textBoxSensorName3";
            this.textBoxSensorName3.Size = new Size(270, 20);
            this.textBoxSensorName3.TabIndex = 0x24;
            this.textBoxSensorName3.Enter += new EventHandler(this.controlSensor_Enter);
            this.comboBoxSensorType3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSensorType3.FormattingEnabled = true;
            this.comboBoxSensorType3.Location = new Point(0x26, 0x5c);
            this.comboBoxSensorType3.Name = "comboBoxSensorType3";
            this.comboBoxSensorType3.Size = new Size(0xfe, 0x15);
            this.comboBoxSensorType3.TabIndex = 0x23;
            this.comboBoxSensorType3.DrawItem += new DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType3.DropDown += new EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType3.DropDownClosed += new EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType3.Enter += new EventHandler(this.controlSensor_Enter);
            this.radioButton2.AutoSize = true;
            this.radioButton2.CheckAlign = ContentAlignment.MiddleRight;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new Point(4, 0x42);
            this.radioButton2.Margin = new Padding(2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x1f, 0x11);
            this.radioButton2.TabIndex = 0x22;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.textBoxSensorCode2.BackColor = SystemColors.Control;
            this.textBoxSensorCode2.ForeColor = SystemColors.Window;
            this.textBoxSensorCode2.Location = new Point(0x246, 0x41);
            this.textBoxSensorCode2.Name = "textBoxSensorCode2";
            this.textBoxSensorCode2.ReadOnly = true;
            this.textBoxSensorCode2.Size = new Size(0x45, 20);
            this.textBoxSensorCode2.TabIndex = 0x21;
            this.textBoxSensorCode2.Enter += new EventHandler(this.controlSensor_Enter);
            this.textBoxSensorName2.Location = new Point(0x12e, 0x41);
            this.textBoxSensorName2.MaxLength = 0x18;
            this.textBoxSensorName2.Name = "textBoxSensorName2";
            this.textBoxSensorName2.Size = new Size(270, 20);
            this.textBoxSensorName2.TabIndex = 0x20;
            this.textBoxSensorName2.Enter += new EventHandler(this.controlSensor_Enter);
            this.comboBoxSensorType2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSensorType2.FormattingEnabled = true;
            this.comboBoxSensorType2.Location = new Point(0x26, 0x41);
            this.comboBoxSensorType2.Name = "comboBoxSensorType2";
            this.comboBoxSensorType2.Size = new Size(0xfe, 0x15);
            this.comboBoxSensorType2.TabIndex = 0x1f;
            this.comboBoxSensorType2.DrawItem += new DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType2.DropDown += new EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType2.DropDownClosed += new EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType2.Enter += new EventHandler(this.controlSensor_Enter);
            this.radioButton1.AutoSize = true;
            this.radioButton1.CheckAlign = ContentAlignment.MiddleRight;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(4, 0x27);
            this.radioButton1.Margin = new Padding(2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x1f, 0x11);
            this.radioButton1.TabIndex = 30;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.buttonSensorDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonSensorDelete.Location = new Point(0x24b, 0xd3);
            this.buttonSensorDelete.Name = "buttonSensorDelete";
            this.buttonSensorDelete.Size = new Size(0x40, 0x17);
            this.buttonSensorDelete.TabIndex = 0x1d;
            this.buttonSensorDelete.Text = "Удалить";
            this.buttonSensorDelete.UseVisualStyleBackColor = true;
            this.buttonSensorDelete.Click += new EventHandler(this.buttonSensorDelete_Click);
            this.buttonSensorRead.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonSensorRead.Location = new Point(0x26, 0xd3);
            this.buttonSensorRead.Name = "buttonSensorRead";
            this.buttonSensorRead.Size = new Size(0x40, 0x17);
            this.buttonSensorRead.TabIndex = 9;
            this.buttonSensorRead.Text = "Считать";
            this.buttonSensorRead.UseVisualStyleBackColor = true;
            this.buttonSensorRead.Click += new EventHandler(this.buttonSensorRead_Click);
            this.textBoxSensorCode1.BackColor = SystemColors.Control;
            this.textBoxSensorCode1.ForeColor = SystemColors.Window;
            this.textBoxSensorCode1.Location = new Point(0x246, 0x26);
            this.textBoxSensorCode1.Name = "textBoxSensorCode1";
            this.textBoxSensorCode1.ReadOnly = true;
            this.textBoxSensorCode1.Size = new Size(0x45, 20);
            this.textBoxSensorCode1.TabIndex = 8;
            this.textBoxSensorCode1.Enter += new EventHandler(this.controlSensor_Enter);
            this.labelSensor1Code.AutoSize = true;
            this.labelSensor1Code.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.labelSensor1Code.Location = new Point(0x243, 0x15);
            this.labelSensor1Code.Name = "labelSensor1Code";
            this.labelSensor1Code.Size = new Size(0x41, 13);
            this.labelSensor1Code.TabIndex = 5;
            this.labelSensor1Code.Text = "Привязка";
            this.textBoxSensorName1.Location = new Point(0x12e, 0x26);
            this.textBoxSensorName1.MaxLength = 0x18;
            this.textBoxSensorName1.Name = "textBoxSensorName1";
            this.textBoxSensorName1.Size = new Size(270, 20);
            this.textBoxSensorName1.TabIndex = 7;
            this.textBoxSensorName1.Enter += new EventHandler(this.controlSensor_Enter);
            this.labelSensor1Name.AutoSize = true;
            this.labelSensor1Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.labelSensor1Name.Location = new Point(0x133, 0x15);
            this.labelSensor1Name.Name = "labelSensor1Name";
            this.labelSensor1Name.Size = new Size(0x41, 13);
            this.labelSensor1Name.TabIndex = 4;
            this.labelSensor1Name.Text = "Название";
            this.labelSensorType.AutoSize = true;
            this.labelSensorType.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.labelSensorType.Location = new Point(0x23, 0x15);
            this.labelSensorType.Name = "labelSensorType";
            this.labelSensorType.Size = new Size(80, 13);
            this.labelSensorType.TabIndex = 3;
            this.labelSensorType.Text = "Тип датчика";
            this.comboBoxSensorType1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSensorType1.FormattingEnabled = true;
            this.comboBoxSensorType1.Location = new Point(0x26, 0x26);
            this.comboBoxSensorType1.Name = "comboBoxSensorType1";
            this.comboBoxSensorType1.Size = new Size(0xfe, 0x15);
            this.comboBoxSensorType1.TabIndex = 6;
            this.comboBoxSensorType1.DrawItem += new DrawItemEventHandler(this.comboBoxSensorType_DrawItem);
            this.comboBoxSensorType1.DropDown += new EventHandler(this.comboBox_DropDown);
            this.comboBoxSensorType1.DropDownClosed += new EventHandler(this.comboBoxSensorType_DropDownClosed);
            this.comboBoxSensorType1.Enter += new EventHandler(this.controlSensor_Enter);
            this.checkBoxNotify.AutoSize = true;
            this.checkBoxNotify.Location = new Point(6, 5);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.Size = new Size(0x99, 0x11);
            this.checkBoxNotify.TabIndex = 6;
            this.checkBoxNotify.Text = "Уведомлять при тревоге";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new Point(3, 0x1f);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(0x81, 13);
            this.labelMessage.TabIndex = 3;
            this.labelMessage.Text = "Сообщение при тревоге";
            this.textBoxMsg.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxMsg.Location = new Point(0x9b, 0x1c);
            this.textBoxMsg.MaxLength = 0x18;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new Size(0x1ec, 20);
            this.textBoxMsg.TabIndex = 4;
            this.checkBoxActivate.AutoSize = true;
            this.checkBoxActivate.Location = new Point(8, 6);
            this.checkBoxActivate.Name = "checkBoxActivate";
            this.checkBoxActivate.Size = new Size(0x61, 0x11);
            this.checkBoxActivate.TabIndex = 0x10;
            this.checkBoxActivate.Text = "Активировать";
            this.checkBoxActivate.UseVisualStyleBackColor = true;
            this.checkBoxActivate.CheckedChanged += new EventHandler(this.checkBoxActivate_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panelControl);
            base.Controls.Add(this.checkBoxActivate);
            base.Name = "UserControlLkWirelessZone";
            base.Size = new Size(0x2a3, 0x14d);
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.groupBoxSensor.ResumeLayout(false);
            this.groupBoxSensor.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Clear runs first, which also drops this zone's code prefixes from Globals.RfCodes. Each
        /// parameter that returns null is skipped, and its control keeps the cleared value. Any
        /// exception shows a message and returns false, leaving the fields read so far filled in.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] buffer;
            bool flag = true;
            this.Clear();
            try
            {
                buffer = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, 0, 0);
                if (buffer != null)
                {
                    // Only the value 2 counts as active; Write sends 2 or 0.
                    this.checkBoxActivate.Checked = buffer[0] == 2;
                }
                buffer = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, 0, 7);
                if (buffer != null)
                {
                    this.checkBoxNotify.Checked = buffer[0] != 0;
                }
                buffer = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, 0, 2);
                if (buffer != null)
                {
                    // Text uses code page 0x4E3 and ends at the first NUL. A buffer with no NUL
                    // makes IndexOf return -1, and the Substring call then throws into the catch.
                    string str = Encoding.GetEncoding(0x4e3).GetString(buffer);
                    this.textBoxMsg.Text = str.Substring(0, str.IndexOf('\0'));
                }
                for (int i = 1; i <= 6; i++)
                {
                    buffer = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, i, 0);
                    if (buffer != null)
                    {
                        ((ComboBox) this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()]).SelectedIndex = this.GetSensorIndex(BitConverter.ToUInt16(buffer, 0));
                    }
                    buffer = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, i, 1);
                    if (buffer != null)
                    {
                        string str2 = Encoding.GetEncoding(0x4e3).GetString(buffer);
                        this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text = str2.Substring(0, str2.IndexOf('\0'));
                    }
                    buffer = dev.GetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, i, 2);
                    if (buffer != null)
                    {
                        // An all-zero code means the slot is unbound and leaves the box empty.
                        // Otherwise, bytes 12 34 56 78 display as "12-34-56-78" on green, and
                        // "12-34-56" is added to Globals.RfCodes.
                        for (int j = 0; j < buffer.Length; j++)
                        {
                            if (buffer[j] != 0)
                            {
                                this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text = BitConverter.ToString(buffer);
                                this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].BackColor = Color.Green;
                                Globals.RfCodes.Add(this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Substring(0, 7));
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Чтение закончилось неудачно\r\n" + exception.Message);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Reverses the caller's array in place before formatting. Example: {0x78,0x56,0x34,0x12}
        /// becomes "12-34-56-78". The old prefix of the selected slot is removed before the new one
        /// is added. If no radio button is checked, SelectedItem is -1 and no control matches.
        /// </summary>
        public void Set(byte[] code)
        {
            Array.Reverse((Array) code);
            if ((this.groupBoxSensor.Controls["textBoxSensorCode" + this.SelectedItem.ToString()].Text != null) && (this.groupBoxSensor.Controls["textBoxSensorCode" + this.SelectedItem.ToString()].Text != ""))
            {
                Globals.RfCodes.Remove(this.groupBoxSensor.Controls["textBoxSensorCode" + this.SelectedItem.ToString()].Text.Substring(0, 7));
            }
            this.groupBoxSensor.Controls["textBoxSensorCode" + this.SelectedItem.ToString()].Text = BitConverter.ToString(code);
            this.groupBoxSensor.Controls["textBoxSensorCode" + this.SelectedItem.ToString()].BackColor = Color.Green;
            Globals.RfCodes.Add(this.groupBoxSensor.Controls["textBoxSensorCode" + this.SelectedItem.ToString()].Text.Substring(0, 7));
        }

        /// <summary>
        /// These three interface members do nothing here: the revision is ignored, GetOutputs
        /// returns null and any outputs passed in are ignored.
        /// </summary>
        public void SetBoardRevision(string rev)
        {
        }

        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        public void SetOutputs(ClassOutputs[] outputs)
        {
        }

        /// <summary>
        /// Expects a child section named like the one GetXml writes. A non-numeric sensor id makes
        /// int.Parse throw, and an unknown id selects the first sensor. A code is added to
        /// Globals.RfCodes only when its text is longer than 7 characters.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + this.strXml + "\"]");
            this.checkBoxActivate.Checked = ((xml.ReadParam(sectionNode, "enabled") == "1") ? 1 : 0) != 0;
            this.textBoxMsg.Text = xml.ReadParam(sectionNode, "message");
            this.checkBoxNotify.Checked = xml.ReadParam(sectionNode, "notifications") == "1";
            for (int i = 1; i <= 6; i++)
            {
                XmlNode node = xml.GetNode(sectionNode, "sensor-" + i.ToString());
                ((ComboBox) this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()]).SelectedIndex = this.GetSensorIndex(int.Parse(xml.ReadParam(node, "id")));
                this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text = xml.ReadParam(node, "name");
                this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text = xml.ReadParam(node, "code");
                if (this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Length > 7)
                {
                    Globals.RfCodes.Add(this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Substring(0, 7));
                }
            }
        }

        /// <summary>
        /// The tooltip text is a sensor name, so the matching Sensor supplies the picture and the
        /// description. A name with no match draws nothing.
        /// </summary>
        private void tipButtons_Draw(object sender, DrawToolTipEventArgs e)
        {
            Sensor fromName = SensorList.GetFromName(this.Sensors, e.ToolTipText);
            if (fromName != null)
            {
                ResourceManager resourceManager = Resources.ResourceManager;
                Image image = (Image) resourceManager.GetObject(fromName.Resource);
                e.DrawBackground();
                e.DrawBorder();
                // Inflating 500×300 by −5 gives a rectangle at (5,5). Its width is then set to
                // 200, and the height keeps the image's aspect ratio. Example: a 400×300 image
                // gets 300·200/400 = 150.
                Rectangle inflate = Rectangle.Inflate(new Rectangle(0, 0, 500, 300), -5, -5);
                inflate.Width = 200;
                if (image != null)
                {
                    inflate.Height = (image.Height * inflate.Width) / image.Width;
                    e.Graphics.DrawImage(image, inflate);
                }
                else
                {
                    inflate.Height = 0;
                }
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                    // The description fills the area right of the picture, from x=205 across the
                    // remaining 295 pixels of the 500-wide tip.
                    Rectangle rect = new Rectangle(inflate.Right, inflate.Top, 500 - inflate.Right, 0x127)
                    {
                        Location = new Point(inflate.Right, inflate.Top)
                    };
                    e.Graphics.FillRectangle(Brushes.White, rect);
                    e.Graphics.DrawString(fromName.Description, e.Font, Brushes.Green, rect, format);
                }
            }
        }

        private void tipButtons_Popup(object sender, PopupEventArgs e)
        {
            // Fixed size matching the 500×300 layout used in tipButtons_Draw.
            e.ToolTipSize = new Size(500, 300);
        }

        /// <summary>
        /// Mirrors Read parameter by parameter. It stops at the first exception, shows a message
        /// and returns false; parameters already sent stay on the device.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            bool flag = true;
            try
            {
                List<byte> list = new List<byte> {
                    this.checkBoxActivate.Checked ? ((byte) 2) : ((byte) 0)
                };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, 0, 0, list.ToArray());
                // Notifications are sent as 0x1F or 0. Read treats any nonzero value as on.
                list = new List<byte> {
                    this.checkBoxNotify.Checked ? ((byte) 0x1f) : ((byte) 0)
                };
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, 0, 7, list.ToArray());
                // Trimmed text is encoded with the same code page Read uses, then a NUL terminator
                // is appended.
                list = new List<byte>(Encoding.GetEncoding(0x4e3).GetBytes(this.textBoxMsg.Text.Trim()));
                list.Add(0);
                dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, 0, 2, list.ToArray());
                for (int i = 1; i <= 6; i++)
                {
                    list = new List<byte>(BitConverter.GetBytes((ushort) this.Sensors[((ComboBox) this.groupBoxSensor.Controls["comboBoxSensorType" + i.ToString()]).SelectedIndex].Id));
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, i, 0, list.ToArray());
                    list = new List<byte>(Encoding.GetEncoding(0x4e3).GetBytes(this.groupBoxSensor.Controls["textBoxSensorName" + i.ToString()].Text.Trim()));
                    list.Add(0);
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, i, 1, list.ToArray());
                    list = new List<byte>();
                    // Parses four hex pairs at offsets 0, 3, 6 and 9 of a code such as
                    // "12-34-56-78". An empty box sends four zeros, which Read treats as unbound.
                    // A shorter non-empty text throws into the catch.
                    for (int j = 0; j < 4; j++)
                    {
                        if (this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Length > 0)
                        {
                            list.Add(Convert.ToByte(this.groupBoxSensor.Controls["textBoxSensorCode" + i.ToString()].Text.Substring(j * 3, 2), 0x10));
                        }
                        else
                        {
                            list.Add(0);
                        }
                    }
                    dev.SetParameter(IproDevice.ParameterGroup.ZoneRf, this.id, i, 2, list.ToArray());
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Запись закончилась неудачно\r\n" + exception.Message);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Returns the first checked row number, 1 to 6, or -1 when no radio button is checked.
        /// </summary>
        public int SelectedItem
        {
            get
            {
                for (int i = 1; i <= 6; i++)
                {
                    if (((RadioButton) this.groupBoxSensor.Controls["radioButton" + i.ToString()]).Checked)
                    {
                        return i;
                    }
                }
                return -1;
            }
        }
    }
}
