/*
 * A WinForms panel that edits a device's common settings: power-loss and fault notices, alarm and
 * info notification channels, the SMS sending mode, the beeper, LED brightness and the timezone.
 * Read pulls each parameter from an IproDevice into the controls, and Write sends the controls
 * back. GetXml and SetXml store the same state as params in a "section" element. The controls
 * themselves are the only state, and Read and Defaults both start from Clear. Two CheckedChanged
 * handlers keep dependent controls in step, so setting some checkboxes in code also changes the
 * timezone combo or the SMS mode group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Multiconfig
{
	public class UserControlKtCommon : UserControl, InterfaceModule 
	{
		private System.Windows.Forms.GroupBox groupBoxTime;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxLedBrightness;

		private System.Windows.Forms.GroupBox groupBoxTimezone;
		private System.Windows.Forms.ComboBox comboBoxTimezone;
		private System.Windows.Forms.CheckBox checkBoxUseGsmTimezone;
		private System.Windows.Forms.GroupBox groupBoxPower;
        private System.Windows.Forms.CheckBox checkBoxPwr;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.CheckBox checkBoxNotifySMS;
        private System.Windows.Forms.CheckBox checkBoxNotifyPush;
        private System.Windows.Forms.GroupBox groupBoxAlarm;
        private System.Windows.Forms.CheckBox checkBoxAlarmSMS;
        private System.Windows.Forms.GroupBox groupBoxSMS;
        private System.Windows.Forms.RadioButton radioButtonSMSalways;
        private System.Windows.Forms.RadioButton radioButtonSMSnoPush;
        private System.Windows.Forms.CheckBox checkBoxAlarmCall;
        private System.Windows.Forms.CheckBox checkBoxAlarmPush;
        private System.Windows.Forms.CheckBox checkBoxErr;
        private System.Windows.Forms.CheckBox checkBoxBeeper;

        #region Свойства
		public string strWrite
		{
			get
			{
				return "Передача общих параметров устройства";
			}
		}

		public string strRead
		{
			get
			{
				return "Считывание общих параметров устройства";
			}
		}

		/// <summary>
		/// Section name used by both GetXml and SetXml, so a saved file only reloads while the two
		/// agree.
		/// </summary>
		private string strXml
		{
			get
			{
				return "Common";
			}
		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public UserControlKtCommon(bool showZoomer)
		{
			InitializeComponent();

			Dock = DockStyle.Top;

            // Создадим новый ToolTip и зададим некоторые его свойства.
            System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 1000;
            ToolTip1.ReshowDelay = 500;
            ToolTip1.ShowAlways = true;
            // This visibility also gates Write: with the beeper hidden, parameter 4 is never sent.
            checkBoxBeeper.Visible= showZoomer;
		}

		public void Clear()
		{
			// The timezone list runs from +12 at index 0 to -12 at index 24, so index = 12 -
			// hours, and 12 is the "0 (UTC)" entry.
			comboBoxTimezone.SelectedIndex = 12;
			checkBoxUseGsmTimezone.Checked = false;
			checkBoxPwr.Checked = false;
			checkBoxErr.Checked = false;
			comboBoxLedBrightness.SelectedIndex = 0;
            checkBoxAlarmPush.Checked = false;
            checkBoxAlarmSMS.Checked = false;
            checkBoxAlarmCall.Checked = false;
            // Checking one radio button in the SMS group unchecks radioButtonSMSalways through
            // WinForms auto-check.
            radioButtonSMSnoPush.Checked = true;
            checkBoxNotifyPush.Checked = false;
            checkBoxNotifySMS.Checked = false;
            checkBoxBeeper.Checked= false;
		}

		public void Defaults()
		{
			// Starts from Clear so the timezone and SMS mode get a known base. Setting the GSM
			// flag below fires its handler, which replaces the timezone with the PC's offset and
			// locks the combo.
			Clear();
            checkBoxErr.Checked = true;
            checkBoxPwr.Checked = true;
            comboBoxLedBrightness.SelectedIndex = 2;
            checkBoxUseGsmTimezone.Checked = true;

            checkBoxAlarmPush.Checked = true;
            checkBoxAlarmSMS.Checked = true;
            checkBoxAlarmCall.Checked = true;
            checkBoxNotifyPush.Checked = true;
            checkBoxNotifySMS.Checked = true;
            checkBoxBeeper.Checked = true;
		}

        public void SetBoardRevision(string rev)
		{
		}


		public bool Read(IproDevice dev)
		{
            byte[] a;
			bool ok = true;

			// Clearing first means any parameter whose GetParameter returns null shows the cleared
			// value rather than a stale one.
			Clear();

            sbyte[] parameters;
			try
			{
                // Only the first byte of each returned parameter is used; the beeper counts as on
                // only when that byte is exactly 1.
                if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 4)) != null)
                {
                    checkBoxBeeper.Checked = a[0] == 1;
                }

				// Power and fault flags count as on for any nonzero byte; Write sends 31 for on.
				if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 2)) != null)
				{
					checkBoxPwr.Checked = a[0] != 0 ? true : false;
				}

				if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 3)) != null)
				{
					checkBoxErr.Checked = a[0] != 0 ? true : false;
				}

				// The byte is a signed count of quarter hours. For example, 0x0C gives 12, 12/4 =
				// 3, and index 9 (+3); 0xF0 gives -16, then -4, and index 16. Integer division
				// truncates, so 22 (5.5 h) lands on index 7 (+5).
				if ((a = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 14)) != null) {
					var b = new byte[]{a[0]};
					parameters= Array.ConvertAll(b, delegate(byte x){ return (sbyte)x; });
					comboBoxTimezone.SelectedIndex = 12 - (int)parameters[0]/4;
				}

				// Read after the timezone: a value of 1 fires the GSM handler, which overwrites
				// the index just set with the PC's local offset.
				if ((a = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 15)) != null)
				{
					checkBoxUseGsmTimezone.Checked = a[0] == 1 ? true : false;
				}

				if ((a = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 17)) != null)
				{
					// The byte is used directly as an index from 0 to 3. An out-of-range value
					// throws, which ends the read in the catch below.
					comboBoxLedBrightness.SelectedIndex = a[0];
				}

                if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 21)) != null)
                {
                    // Parameters 21 to 26 are tested on bit 0 only; the 31 (0x1F) that Write sends
                    // has that bit set.
                    checkBoxAlarmPush.Checked = (a[0] & 0x01) == 0x01;
                }

                if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 22)) != null)
                {
                    checkBoxAlarmSMS.Checked = (a[0] & 0x01) == 0x01;
                }

                if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 23)) != null) 
                {
                    // Bit 0 set selects the mode that sends SMS only when the internet link is
                    // lost; otherwise SMS is always sent.
                    if ((a[0] & 0x01) == 0x01)
                        radioButtonSMSnoPush.Checked = true;
                    else
                        radioButtonSMSalways.Checked = true;
                }

                if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 24)) != null)
                {
                    checkBoxAlarmCall.Checked = (a[0] & 0x01) == 0x01;
                }

                if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 25)) != null)
                {
                    checkBoxNotifyPush.Checked = (a[0] & 0x01) == 0x01;
                }

                if ((a = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 26)) != null)
                {
                    checkBoxNotifySMS.Checked = (a[0] & 0x01) == 0x01;
                }
			}
			catch (Exception e)
			{
				// Any exception skips the remaining parameters. Controls read so far keep their
				// values, and the rest stay cleared.
				MessageBox.Show("Чтение закончилось неудачно"+"\r\n" + e.Message);
				ok = false;
			}
			return ok;
		}

		public bool Write(IproDevice dev)
		{
            List<byte> a;
			bool ok = true;

            try
            {
                if (checkBoxBeeper.Visible)
                {
                    a = new List<byte> { (byte)(checkBoxBeeper.Checked ? 1: 0)};
                    dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 4, a.ToArray());
                }

                // On is sent as 31 and off as 0, matching the nonzero test in Read.
                a = new List<byte> { (byte)(checkBoxPwr.Checked ? 31 : 0)};
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 2, a.ToArray());

                a = new List<byte> { (byte)(checkBoxErr.Checked ? 31 : 0)};
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 3, a.ToArray());

                a = new List<byte> { (byte)(checkBoxUseGsmTimezone.Checked ? 1 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 15, a.ToArray());

                {
                    // Reverses the read conversion. Index 9 gives (12-9)*4 = 12, and index 24
                    // gives -48, which is sent as byte 0xD0 because the sbyte-to-byte cast keeps
                    // the bit pattern.
                    var b = new sbyte[]{(sbyte)((12 - comboBoxTimezone.SelectedIndex) * 4)};
                    var bb = Array.ConvertAll(b, delegate(sbyte x){ return (byte)x; });
                    a = new List<byte> { bb[0] };
                    dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 14, a.ToArray());
                }


                a = new List<byte> { (byte)(comboBoxLedBrightness.SelectedIndex) };
                dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 17, a.ToArray());

                a = new List<byte> { (byte)(checkBoxAlarmPush.Checked ? 31 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 21, a.ToArray());

                a = new List<byte> { (byte)(checkBoxAlarmSMS.Checked ? 31 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 22, a.ToArray());

                // 31 selects "only when the internet link is lost"; Read maps bit 0 back to the
                // same radio button.
                a = new List<byte> { (byte)(radioButtonSMSnoPush.Checked ? 31 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 23, a.ToArray());

                a = new List<byte> { (byte)(checkBoxAlarmCall.Checked ? 31 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 24, a.ToArray());

                a = new List<byte> { (byte)(checkBoxNotifyPush.Checked ? 31 : 0) };
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 25, a.ToArray());

                a = (checkBoxNotifySMS.Checked ? new List<byte> { 31 } : new List<byte> { 0 });
                dev.SetParameter(IproDevice.ParameterGroup.Common, 0, 0, 26, a.ToArray());
            }
            catch (Exception e)
            {
                // Parameters sent before the failing call are already on the device, so a failed
                // write can leave it partly updated.
                MessageBox.Show("Запись закончилась неудачно" + "\r\n" + e.Message);
                ok = false;
            }
            return ok;
        }

		/// <summary>
		/// Writes one "section" element named by strXml, with every setting as a param. Checkboxes
		/// are written as "1"/"0" and combos as numbers.
		/// </summary>
		public void GetXml(System.Xml.XmlTextWriter writer)
		{
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", strXml);

			xml.WriteParam(writer, "param", "beeper", checkBoxBeeper.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "smsError", checkBoxErr.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "smsPower", checkBoxPwr.Checked ? "1": "0");
            xml.WriteParam(writer, "param", "timezoneUseGsm", checkBoxUseGsmTimezone.Checked ? "1" : "0");
            // Stored in hours, not the device's quarter hours: index 9 is written as "3".
            xml.WriteParam(writer, "param", "timezoneValue", (12 - comboBoxTimezone.SelectedIndex).ToString());
            xml.WriteParam(writer, "param", "alarmPush", checkBoxAlarmPush.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "alarmSMS", checkBoxAlarmSMS.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "alarmSMSnoPush", radioButtonSMSnoPush.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "alarmCall", checkBoxAlarmCall.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "notifyPush", checkBoxNotifyPush.Checked ? "1" : "0");
            xml.WriteParam(writer, "param", "notifySMS", checkBoxNotifySMS.Checked ? "1" : "0");
            // The brightness is saved as the zero-based index, so "1 - минимальная" is written as
            // "0".
            xml.WriteParam(writer, "param", "ledBrightness", comboBoxLedBrightness.SelectedIndex.ToString());

            writer.WriteEndElement();
		}

		public void SetXml(System.Xml.XmlNode sectionNode)
		{
            // The node passed in is the parent; this finds its child section whose name matches
            // strXml.
            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

            // Any value other than "0" counts as checked.
            checkBoxBeeper.Checked = xml.ReadParam(sectionNode, "beeper") != "0";
            checkBoxPwr.Checked = xml.ReadParam(sectionNode, "smsPower") != "0";
            checkBoxErr.Checked = xml.ReadParam(sectionNode, "smsError") != "0";
            checkBoxAlarmPush.Checked = xml.ReadParam(sectionNode, "alarmPush") != "0";
            checkBoxAlarmSMS.Checked = xml.ReadParam(sectionNode, "alarmSMS") != "0";
            radioButtonSMSnoPush.Checked = xml.ReadParam(sectionNode, "alarmSMSnoPush") != "0";
            checkBoxAlarmCall.Checked = xml.ReadParam(sectionNode, "alarmCall") != "0";
            checkBoxNotifyPush.Checked = xml.ReadParam(sectionNode, "notifyPush") != "0";
            checkBoxNotifySMS.Checked = xml.ReadParam(sectionNode, "notifySMS") != "0";
            // Applied before timezoneValue, so the saved value below overwrites the index the GSM
            // handler picked, while the combo stays disabled.
            checkBoxUseGsmTimezone.Checked = xml.ReadParam(sectionNode, "timezoneUseGsm") != "0";
            // Turns hours back into an index: "3" gives 12 - 3 = 9. int.Parse throws on
            // non-numeric text, and nothing here catches it.
            comboBoxTimezone.SelectedIndex = 12 - int.Parse(xml.ReadParam(sectionNode, "timezoneValue"));
            comboBoxLedBrightness.SelectedIndex = int.Parse(xml.ReadParam(sectionNode, "ledBrightness"));
		}

		/// <summary>
		/// This module has no outputs: GetOutputs returns null and SetOutputs does nothing.
		/// </summary>
		public List<ClassOutputs> GetOutputs()
		{
					return null;
		}

		public void SetOutputs(ClassOutputs[] outputs)
		{
					
		}

		/// <summary>
		/// Fills the timezone from the PC's current UTC offset and locks the combo while checked.
		/// For example, +3:00 gives 180/60 = 3 and index 9. The division drops fractions, so +5:30
		/// gives 5 and index 7.
		/// </summary>
		private void checkBoxUseGsmTimezone_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxUseGsmTimezone.Checked)
			{
				TimeZone localTimeZone = TimeZone.CurrentTimeZone;
				TimeSpan difference = localTimeZone.GetUtcOffset(DateTime.Now);							
				comboBoxTimezone.SelectedIndex = 12-(int)difference.TotalMinutes/60;
				comboBoxTimezone.Enabled = false;
			}
			else
			{
				comboBoxTimezone.Enabled = true;
			}
		}

        private void checkBoxAlarmSMS_CheckedChanged(object sender, EventArgs e)
        {
            // The SMS mode choice can only be edited while alarm SMS is enabled.
            groupBoxSMS.Enabled = checkBoxAlarmSMS.Checked;
        }
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Designer layout. It wires the two CheckedChanged handlers, so setting those checkboxes
		/// from Clear, Read, Defaults or SetXml also runs them.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.groupBoxTimezone = new System.Windows.Forms.GroupBox();
            this.comboBoxTimezone = new System.Windows.Forms.ComboBox();
            this.checkBoxUseGsmTimezone = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxLedBrightness = new System.Windows.Forms.ComboBox();
            this.groupBoxPower = new System.Windows.Forms.GroupBox();
            this.checkBoxPwr = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.checkBoxNotifySMS = new System.Windows.Forms.CheckBox();
            this.checkBoxNotifyPush = new System.Windows.Forms.CheckBox();
            this.groupBoxAlarm = new System.Windows.Forms.GroupBox();
            this.checkBoxAlarmSMS = new System.Windows.Forms.CheckBox();
            this.groupBoxSMS = new System.Windows.Forms.GroupBox();
            this.radioButtonSMSalways = new System.Windows.Forms.RadioButton();
            this.radioButtonSMSnoPush = new System.Windows.Forms.RadioButton();
            this.checkBoxAlarmCall = new System.Windows.Forms.CheckBox();
            this.checkBoxAlarmPush = new System.Windows.Forms.CheckBox();
            this.checkBoxErr = new System.Windows.Forms.CheckBox();
            this.checkBoxBeeper = new System.Windows.Forms.CheckBox();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxTimezone.SuspendLayout();
            this.groupBoxPower.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxAlarm.SuspendLayout();
            this.groupBoxSMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTime.Controls.Add(this.groupBoxTimezone);
            this.groupBoxTime.Location = new System.Drawing.Point(3, 233);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Size = new System.Drawing.Size(570, 80);
            this.groupBoxTime.TabIndex = 33;
            this.groupBoxTime.TabStop = false;
            this.groupBoxTime.Text = "Время";
            // 
            // groupBoxTimezone
            // 
            this.groupBoxTimezone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTimezone.Controls.Add(this.comboBoxTimezone);
            this.groupBoxTimezone.Controls.Add(this.checkBoxUseGsmTimezone);
            this.groupBoxTimezone.Location = new System.Drawing.Point(6, 19);
            this.groupBoxTimezone.Name = "groupBoxTimezone";
            this.groupBoxTimezone.Size = new System.Drawing.Size(558, 52);
            this.groupBoxTimezone.TabIndex = 36;
            this.groupBoxTimezone.TabStop = false;
            this.groupBoxTimezone.Text = "Часовой пояс";
            // 
            // comboBoxTimezone
            // 
            this.comboBoxTimezone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimezone.FormattingEnabled = true;
            this.comboBoxTimezone.Items.AddRange(new object[] {
            "+12 (Камчатка)",
            "+11 (Магадан)",
            "+10 (Владивосток)",
            "+9 (Якутск)",
            "+8 (Иркутск)",
            "+7 (Красноярск)",
            "+6 (Омск)",
            "+5 (Екатеринбург)",
            "+4 (Самара)",
            "+3 (Москва)",
            "+2 (Калининград)",
            "+1",
            "0 (UTC)",
            "-1",
            "-2",
            "-3",
            "-4",
            "-5",
            "-6",
            "-7",
            "-8",
            "-9",
            "-10",
            "-11",
            "-12"});
            this.comboBoxTimezone.Location = new System.Drawing.Point(220, 17);
            this.comboBoxTimezone.Name = "comboBoxTimezone";
            this.comboBoxTimezone.Size = new System.Drawing.Size(208, 21);
            this.comboBoxTimezone.TabIndex = 37;
            // 
            // checkBoxUseGsmTimezone
            // 
            this.checkBoxUseGsmTimezone.AutoSize = true;
            this.checkBoxUseGsmTimezone.Location = new System.Drawing.Point(6, 19);
            this.checkBoxUseGsmTimezone.Name = "checkBoxUseGsmTimezone";
            this.checkBoxUseGsmTimezone.Size = new System.Drawing.Size(193, 17);
            this.checkBoxUseGsmTimezone.TabIndex = 33;
            this.checkBoxUseGsmTimezone.Text = "Использовать данные GSM сети";
            this.checkBoxUseGsmTimezone.UseVisualStyleBackColor = true;
            this.checkBoxUseGsmTimezone.CheckedChanged += new System.EventHandler(this.checkBoxUseGsmTimezone_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 325);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Яркость светодиода";
            // 
            // comboBoxLedBrightness
            // 
            this.comboBoxLedBrightness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLedBrightness.FormattingEnabled = true;
            this.comboBoxLedBrightness.Items.AddRange(new object[] {
            "1 - минимальная",
            "2 - ниже средней",
            "3 - средняя",
            "4 - максимальная"});
            this.comboBoxLedBrightness.Location = new System.Drawing.Point(127, 322);
            this.comboBoxLedBrightness.Name = "comboBoxLedBrightness";
            this.comboBoxLedBrightness.Size = new System.Drawing.Size(124, 21);
            this.comboBoxLedBrightness.TabIndex = 35;
            // 
            // groupBoxPower
            // 
            this.groupBoxPower.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPower.Controls.Add(this.checkBoxPwr);
            this.groupBoxPower.Location = new System.Drawing.Point(4, 182);
            this.groupBoxPower.Name = "groupBoxPower";
            this.groupBoxPower.Size = new System.Drawing.Size(569, 45);
            this.groupBoxPower.TabIndex = 43;
            this.groupBoxPower.TabStop = false;
            this.groupBoxPower.Text = "Питание";
            // 
            // checkBoxPwr
            // 
            this.checkBoxPwr.AutoSize = true;
            this.checkBoxPwr.Checked = true;
            this.checkBoxPwr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPwr.Location = new System.Drawing.Point(8, 19);
            this.checkBoxPwr.Name = "checkBoxPwr";
            this.checkBoxPwr.Size = new System.Drawing.Size(211, 17);
            this.checkBoxPwr.TabIndex = 28;
            this.checkBoxPwr.Text = "Уведомлять об отключении питания";
            this.checkBoxPwr.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.checkBoxBeeper);
            this.groupBox3.Controls.Add(this.groupBoxInfo);
            this.groupBox3.Controls.Add(this.groupBoxAlarm);
            this.groupBox3.Controls.Add(this.checkBoxErr);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(570, 173);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Уведомления";
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.checkBoxNotifySMS);
            this.groupBoxInfo.Controls.Add(this.checkBoxNotifyPush);
            this.groupBoxInfo.Location = new System.Drawing.Point(292, 19);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(222, 120);
            this.groupBoxInfo.TabIndex = 34;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Информационные события";
            // 
            // checkBoxNotifySMS
            // 
            this.checkBoxNotifySMS.AutoSize = true;
            this.checkBoxNotifySMS.Checked = true;
            this.checkBoxNotifySMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNotifySMS.Location = new System.Drawing.Point(97, 19);
            this.checkBoxNotifySMS.Name = "checkBoxNotifySMS";
            this.checkBoxNotifySMS.Size = new System.Drawing.Size(49, 17);
            this.checkBoxNotifySMS.TabIndex = 3;
            this.checkBoxNotifySMS.Text = "SMS";
            this.checkBoxNotifySMS.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotifyPush
            // 
            this.checkBoxNotifyPush.AutoSize = true;
            this.checkBoxNotifyPush.Checked = true;
            this.checkBoxNotifyPush.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNotifyPush.Location = new System.Drawing.Point(6, 19);
            this.checkBoxNotifyPush.Name = "checkBoxNotifyPush";
            this.checkBoxNotifyPush.Size = new System.Drawing.Size(56, 17);
            this.checkBoxNotifyPush.TabIndex = 2;
            this.checkBoxNotifyPush.Text = "PUSH";
            this.checkBoxNotifyPush.UseVisualStyleBackColor = true;
            // 
            // groupBoxAlarm
            // 
            this.groupBoxAlarm.Controls.Add(this.checkBoxAlarmSMS);
            this.groupBoxAlarm.Controls.Add(this.groupBoxSMS);
            this.groupBoxAlarm.Controls.Add(this.checkBoxAlarmCall);
            this.groupBoxAlarm.Controls.Add(this.checkBoxAlarmPush);
            this.groupBoxAlarm.Location = new System.Drawing.Point(6, 19);
            this.groupBoxAlarm.Name = "groupBoxAlarm";
            this.groupBoxAlarm.Size = new System.Drawing.Size(282, 120);
            this.groupBoxAlarm.TabIndex = 33;
            this.groupBoxAlarm.TabStop = false;
            this.groupBoxAlarm.Text = "Тревожные события";
            // 
            // checkBoxAlarmSMS
            // 
            this.checkBoxAlarmSMS.AutoSize = true;
            this.checkBoxAlarmSMS.Checked = true;
            this.checkBoxAlarmSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlarmSMS.Location = new System.Drawing.Point(96, 19);
            this.checkBoxAlarmSMS.Name = "checkBoxAlarmSMS";
            this.checkBoxAlarmSMS.Size = new System.Drawing.Size(49, 17);
            this.checkBoxAlarmSMS.TabIndex = 5;
            this.checkBoxAlarmSMS.Text = "SMS";
            this.checkBoxAlarmSMS.UseVisualStyleBackColor = true;
            this.checkBoxAlarmSMS.CheckedChanged += new System.EventHandler(this.checkBoxAlarmSMS_CheckedChanged);
            // 
            // groupBoxSMS
            // 
            this.groupBoxSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSMS.Controls.Add(this.radioButtonSMSalways);
            this.groupBoxSMS.Controls.Add(this.radioButtonSMSnoPush);
            this.groupBoxSMS.Location = new System.Drawing.Point(3, 42);
            this.groupBoxSMS.Name = "groupBoxSMS";
            this.groupBoxSMS.Size = new System.Drawing.Size(274, 72);
            this.groupBoxSMS.TabIndex = 4;
            this.groupBoxSMS.TabStop = false;
            this.groupBoxSMS.Text = "SMS";
            // 
            // radioButtonSMSalways
            // 
            this.radioButtonSMSalways.AutoSize = true;
            this.radioButtonSMSalways.Checked = true;
            this.radioButtonSMSalways.Location = new System.Drawing.Point(6, 19);
            this.radioButtonSMSalways.Name = "radioButtonSMSalways";
            this.radioButtonSMSalways.Size = new System.Drawing.Size(61, 17);
            this.radioButtonSMSalways.TabIndex = 4;
            this.radioButtonSMSalways.TabStop = true;
            this.radioButtonSMSalways.Text = "Всегда";
            this.radioButtonSMSalways.UseVisualStyleBackColor = true;
            // 
            // radioButtonSMSnoPush
            // 
            this.radioButtonSMSnoPush.AutoSize = true;
            this.radioButtonSMSnoPush.Location = new System.Drawing.Point(6, 42);
            this.radioButtonSMSnoPush.Name = "radioButtonSMSnoPush";
            this.radioButtonSMSnoPush.Size = new System.Drawing.Size(226, 17);
            this.radioButtonSMSnoPush.TabIndex = 4;
            this.radioButtonSMSnoPush.Text = "Только при потере связи с интернетом";
            this.radioButtonSMSnoPush.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmCall
            // 
            this.checkBoxAlarmCall.AutoSize = true;
            this.checkBoxAlarmCall.Checked = true;
            this.checkBoxAlarmCall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlarmCall.Location = new System.Drawing.Point(189, 19);
            this.checkBoxAlarmCall.Name = "checkBoxAlarmCall";
            this.checkBoxAlarmCall.Size = new System.Drawing.Size(65, 17);
            this.checkBoxAlarmCall.TabIndex = 2;
            this.checkBoxAlarmCall.Text = "Дозвон";
            this.checkBoxAlarmCall.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmPush
            // 
            this.checkBoxAlarmPush.AutoSize = true;
            this.checkBoxAlarmPush.Checked = true;
            this.checkBoxAlarmPush.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlarmPush.Location = new System.Drawing.Point(3, 19);
            this.checkBoxAlarmPush.Name = "checkBoxAlarmPush";
            this.checkBoxAlarmPush.Size = new System.Drawing.Size(56, 17);
            this.checkBoxAlarmPush.TabIndex = 0;
            this.checkBoxAlarmPush.Text = "PUSH";
            this.checkBoxAlarmPush.UseVisualStyleBackColor = true;
            // 
            // checkBoxErr
            // 
            this.checkBoxErr.AutoSize = true;
            this.checkBoxErr.Checked = true;
            this.checkBoxErr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxErr.Location = new System.Drawing.Point(9, 145);
            this.checkBoxErr.Name = "checkBoxErr";
            this.checkBoxErr.Size = new System.Drawing.Size(183, 17);
            this.checkBoxErr.TabIndex = 28;
            this.checkBoxErr.Text = "Уведомлять о неисправностях";
            this.checkBoxErr.UseVisualStyleBackColor = true;
            // 
            // checkBoxBeeper
            // 
            this.checkBoxBeeper.AutoSize = true;
            this.checkBoxBeeper.Checked = true;
            this.checkBoxBeeper.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBeeper.Location = new System.Drawing.Point(226, 145);
            this.checkBoxBeeper.Name = "checkBoxBeeper";
            this.checkBoxBeeper.Size = new System.Drawing.Size(141, 17);
            this.checkBoxBeeper.TabIndex = 35;
            this.checkBoxBeeper.Text = "Использовать зуммер";
            this.checkBoxBeeper.UseVisualStyleBackColor = true;
            // 
            // UserControlKtCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPower);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.comboBoxLedBrightness);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxTime);
            this.Name = "UserControlKtCommon";
            this.Size = new System.Drawing.Size(576, 350);
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxTimezone.ResumeLayout(false);
            this.groupBoxTimezone.PerformLayout();
            this.groupBoxPower.ResumeLayout(false);
            this.groupBoxPower.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxAlarm.ResumeLayout(false);
            this.groupBoxAlarm.PerformLayout();
            this.groupBoxSMS.ResumeLayout(false);
            this.groupBoxSMS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
