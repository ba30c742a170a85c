/*
 * Edits a device's list of radio remotes and the output that each of two remote buttons drives.
 * The data moves between the device, an XML project section, CSV files and a grid. Read and Write
 * use IproDevice parameters in the Remotes group. Each first tries a packed record and, when that
 * call fails, falls back to separate per-field parameters; GetXml and SetXml carry the same data.
 * SetOutputs must run before Read or SetXml select an output, because both map a type, device and
 * channel triple back to a combo index through the shared Output array. The grid, which keeps a
 * trailing new-row placeholder, holds every code and ID, and totalRemotes caps its size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace Multiconfig
{
    public partial class UserControlGtRemotes : UserControl, InterfaceModule
    {
        /// <summary>
        /// Device used by the learn button; Read and Write take their own device argument instead.
        /// </summary>
        private IproDevice dev;
        /// <summary>
        /// Caption used as the first line of the write error message box.
        /// </summary>
        public string strWrite { get { return "Передача кодов радиобрелков"; } }
        /// <summary>
        /// Caption used as the first line of the read error message box.
        /// </summary>
        public string strRead { get { return "Считывание кодов радиобрелков"; } }
        /// <summary>
        /// Name attribute of the XML section that GetXml writes and SetXml looks up.
        /// </summary>
        private string strXml { get { return "Remotes"; } }

        /// <summary>
        /// Labels indexed by the type byte passed to Set, so that byte must be 0 to 5; index 5
        /// shows an empty label.
        /// </summary>
        private readonly string[] RemoteTypes = { "EV1527", "PT2262", "HCS200", "HCS300", "HCS400", "" };

        /// <summary>
        /// Output driven by the first button (comboBoxOut3, XML "button-3"); null means combo entry
        /// 0, no output.
        /// </summary>
        private ClassOutputs OutputSelected3 = null;
        /// <summary>
        /// Output driven by the second button (comboBoxOut4, XML "button-4"); null means combo
        /// entry 0.
        /// </summary>
        private ClassOutputs OutputSelected4 = null;
        /// <summary>
        /// Output list from SetOutputs, index-aligned with both combo boxes so a SelectedIndex maps
        /// directly to an element.
        /// </summary>
        private ClassOutputs[] Output = null;
        
        /// <summary>
        /// Number of remote slots on the device. It bounds the Write loop and the grid size and is
        /// taken from parameter 3, the XML total, or 2048 on Clear.
        /// </summary>
        private int totalRemotes = 0;

        public UserControlGtRemotes(IproDevice dev)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // Wheel scrolling is swallowed only on the second button's controls, so scrolling the
            // page over them does not change the value.
            numericUpDown4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            comboBoxOut4.MouseWheel += new MouseEventHandler(DoNothing_MouseWheel);
            Clear();
            this.dev = dev;
        }

        /// <summary>
        /// The MouseWheel event hands out HandledMouseEventArgs; setting Handled stops the control
        /// from acting on the wheel.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, EventArgs e)
        {
            HandledMouseEventArgs h = (HandledMouseEventArgs)e;
            h.Handled = true;
        }

         /// <summary>
         /// Resets every field to empty, with capacity 2048. The combo boxes are reset only if
         /// SetOutputs has filled them, since setting SelectedIndex 0 on an empty combo would
         /// throw.
         /// </summary>
         public void Clear()
        {
            textBoxCode.Text = "";
            labelType.Text = "";
            numericUpDown3.Value = 1;
            numericUpDown4.Value = 1;

            if(comboBoxOut3.Items.Count>0) comboBoxOut3.SelectedIndex = 0;
            if(comboBoxOut4.Items.Count>0) comboBoxOut4.SelectedIndex = 0;

            totalRemotes = 2048;
            UpdateCapacityString();
            progressBar1.Maximum = totalRemotes;
            dataGridView1.Rows.Clear();
            dataGridView1.Refresh();
        }
        /// <summary>
        /// Clears everything, then sets both durations to 3 seconds instead of Clear's 1.
        /// </summary>
        public void Defaults()
        {
            Clear();
            numericUpDown3.Value = 3;
            numericUpDown4.Value = 3;
        }
        public void SetBoardRevision(string rev)
        {

        }
        /// <summary>
        /// Loads both button outputs, the capacity and all remote slots from the device into the
        /// controls. It returns false after showing a message if any call throws. Output must
        /// already be set when a stored device number is non-zero.
        /// </summary>
        public bool Read(IproDevice dev)
        {
            byte[] A;
            bool rtn = true;
            ClassOutputs.OutType type = ClassOutputs.OutType.Wired;
            int device = 0;
            int channel = 0, newBoard = 0;
            int duration = 0;

            Clear();

            try
            {
                // The packed record: byte 0 is 0 when valid, then type, device, channel, and the
                // duration in bytes 4-5 in the machine's byte order.
                if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 4)) != null)
                {
                    if (A[0] == 0)
                    {
                        type = (ClassOutputs.OutType)A[1];
                        device = A[2];
                        channel = A[3];
                        duration = BitConverter.ToUInt16(A, 4);
                    }
                    else
                    {
                        newBoard = A[0] + 1;
                    }
                }
                else
                {
                    // Fallback layout, where parameter 10 holds one flat output number. 0 means
                    // none; 1..OutWrCount is wired; the next OutRfCount are wireless; the rest are
                    // groups. With 8 wired and 16 wireless outputs, 12 decodes to wireless device
                    // 4 and 30 to group device 6.
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 10)) != null)
                    {
                        if (A[0] == 0)
                        {
                            device = 0;
                        }
                        else if (A[0] <= dev.OutWrCount)
                        {
                            type = ClassOutputs.OutType.Wired;
                            device = A[0];
                        }
                        else if (A[0] <= (dev.OutWrCount + dev.OutRfCount))
                        {
                            type = ClassOutputs.OutType.Wireless;
                            device = A[0] - dev.OutWrCount;
                        }
                        else
                        {
                            type = ClassOutputs.OutType.Group;
                            device = A[0] - (dev.OutWrCount + dev.OutRfCount);
                        }
                    }
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 12)) != null)
                    {
                        channel = (int)A[0];
                    }
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 14)) != null)
                    {
                        newBoard = A[0];
                    }
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 16)) != null)
                    {
                        duration = BitConverter.ToUInt16(A, 0);
                    }

                }


                // Device 0 selects entry 0 ("no output"). Otherwise the last Output entry whose
                // type, device and channel all match is selected, and an unmatched triple leaves
                // the combo at Clear's index 0.
                if (device == 0)
                {
                    comboBoxOut3.SelectedIndex = 0;
                }
                else
                {
                    for (int i = 0; i < Output.Length; i++)
                    {
                        if (Output[i].Type == type && Output[i].Device == device && Output[i].Channel == channel) comboBoxOut3.SelectedIndex = i;
                    }
                }
                // The spin box minimum is 1, so a stored duration of 0 is shown as 1.
                numericUpDown3.Value = (duration == 0 ? 1 : duration);

                // Reset so that a failed read of the second button's parameters falls into the "no
                // output" branch instead of reusing the first button's device.
                device = 0;

                // Same decoding as above for the second button, using parameters 5, 11, 13, 15 and
                // 17.
                if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 5)) != null)
                {
                    if (A[0] == 0)
                    {
                        type = (ClassOutputs.OutType)A[1];
                        device = A[2];
                        channel = A[3];
                        duration = BitConverter.ToUInt16(A, 4);
                    }
                    else
                    {
                        newBoard = A[0] + 1;
                    }
                }
                else
                {
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 11)) != null)
                    {
                        if (A[0] == 0)
                        {
                            device = 0;
                        }
                        else if (A[0] <= dev.OutWrCount)
                        {
                            type = ClassOutputs.OutType.Wired;
                            device = A[0];
                        }
                        else if (A[0] <= (dev.OutWrCount + dev.OutRfCount))
                        {
                            type = ClassOutputs.OutType.Wireless;
                            device = A[0] - dev.OutWrCount;
                        }
                        else
                        {
                            type = ClassOutputs.OutType.Group;
                            device = A[0] - (dev.OutWrCount + dev.OutRfCount);
                        }
                    }
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 13)) != null)
                    {
                        channel = (int)A[0];
                    }
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 15)) != null)
                    {
                        newBoard = A[0];
                    }
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 17)) != null)
                    {
                        duration = BitConverter.ToUInt16(A, 0);
                    }
                }
                if (device == 0)
                {
                    comboBoxOut4.SelectedIndex = 0;
                }
                else
                {
                    for (int i = 0; i < Output.Length; i++)
                    {
                        if (Output[i].Type == type && Output[i].Device == device && Output[i].Channel == channel) comboBoxOut4.SelectedIndex = i;
                    }
                }
                numericUpDown4.Value = (duration == 0 ? 1 : duration);

                // Bytes 0-1 hold the slot capacity and bytes 2-3 the count in use. Value is zeroed
                // before Maximum changes so that a lower maximum cannot throw against an old
                // value.
                if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 3)) != null)
                {
                    totalRemotes = BitConverter.ToUInt16(A, 0);
                    int tmp = BitConverter.ToUInt16(A, 2);

                    labelCount.Text = "Используется " + tmp.ToString() + " из " + totalRemotes.ToString() + " пультов";
                    progressBar1.Value = 0;
                    progressBar1.Maximum = totalRemotes;
                    progressBar1.Value = tmp;

                }

                // Slot index i is sent as a low byte and a high byte, e.g. slot 300 becomes 44 and
                // 1.
                for (int i = 0; i < totalRemotes; i++)
                {
                    string code = null;
                    UInt16 id = 0;
                    // The packed slot record has the code in bytes 0-3 and the ID in bytes 5-6.
                    // BitConverter.ToString gives the dashed hex form, e.g. "0A-1B-2C-3D".
                    if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, (byte)(i % 256), (byte)(i / 256), 6)) != null)
                    {
                        code = BitConverter.ToString(A, 0, 4);
                        id = BitConverter.ToUInt16(A, 5);
                    }
                    else 
                    {
                        // Fallback: parameter 101 carries the ID and 102 the code.
                        if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, (byte)(i % 256), (byte)(i / 256), 101)) != null)
                        {
                            id = BitConverter.ToUInt16(A, 0);
                        }
                        if ((A = dev.GetParameter(IproDevice.ParameterGroup.Remotes, (byte)(i % 256), (byte)(i / 256), 102)) != null)
                        {
                            code = BitConverter.ToString(A, 0, 4);
                        }
                    }
                    // Slots whose code is absent, all-zero or all-FF count as empty and add no
                    // row. IDs show as four digits, so 7 becomes "0007".
                    if(code != null && code != "" && code != "00-00-00-00" && code != "FF-FF-FF-FF")
                    {
                        dataGridView1.Rows.Add(code, id.ToString("0000"));

                    }

                }
            }
            catch (Exception e) {
                MessageBox.Show(strRead + "\r\nЧтение закончилось неудачно\r\n" + e.Message);
                rtn = false;
            }
            return rtn;

        }
        /// <summary>
        /// Sends both button outputs, then every slot up to totalRemotes, and returns false after
        /// showing a message if a call throws. Slots past the last grid row are written as all-zero
        /// records.
        /// </summary>
        public bool Write(IproDevice dev)
        {
            List<byte> A;
            bool rtn = true;
            try
            {
                A = new List<byte>();
                // With no output chosen, all four leading bytes are zero, so the fallback path
                // below also writes flat output number 0.
                if (OutputSelected3 == null)
                {
                    A.AddRange(new byte[4]);
                }
                else
                {
                    A.Add(0);
                    A.Add((byte)OutputSelected3.Type);
                    A.Add((byte)OutputSelected3.Device);
                    A.Add((byte)OutputSelected3.Channel);
                }
                // The duration goes out as two bytes, low byte first; the spin box caps it at 250,
                // so the high byte is 0.
                int tmp = (int)numericUpDown3.Value;
                A.Add((byte)tmp);
                A.Add((byte)(tmp >> 8) );
                if (!dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 4, A.ToArray()))
                {
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 14, A.ToArray());

                    // Re-encodes type and device as the flat number that Read decodes. A type byte
                    // of 0 is used as is, 1 is offset by OutWrCount, and any other value by both
                    // counts.
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 10, new byte[1] { A[1] == 0 ? A[2] : (A[1] == 1) ? (byte)(A[2] + dev.OutWrCount) : (byte)(A[2] + (dev.OutWrCount + dev.OutRfCount)) });
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 12, new byte[1] {A[3]});
                    // Drops type, device and channel so that parameter 16 receives only the two
                    // duration bytes.
                    A.RemoveRange(0, 4);
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 16, A.ToArray());
                }
                A = new List<byte>();
                if (OutputSelected4 == null)
                {
                    A.AddRange(new byte[4]);
                }
                else
                {
                    A.Add(0);
                    A.Add((byte)OutputSelected4.Type);
                    A.Add((byte)OutputSelected4.Device);
                    A.Add((byte)OutputSelected4.Channel);
                }

                tmp = (int)numericUpDown4.Value;
                A.Add((byte)tmp);
                A.Add((byte)(tmp >> 8));
                if (!dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 5, A.ToArray()))
                {
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 15, A.ToArray());

                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 11, new byte[1] { A[1] == 0 ? A[2] : (A[1] == 1) ? (byte)(A[2] + dev.OutWrCount) : (byte)(A[2] + (dev.OutWrCount + dev.OutRfCount)) });
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 13, new byte[1] {A[3]});
                    A.RemoveRange(0, 4);
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 17, A.ToArray());
                }
                // Protocol v3 devices get parameter 103 written with a single 0 byte before the
                // list is sent.
                if (dev.ProtocolVersion == IproDevice.ProtocolType.v3)
                {
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 103, 1, new byte[1] { 0 }, 7000);
                }

                for (int i = 0; i < totalRemotes; i++)
                {
                    string code = "";
                    string id = "0";
                    // Rows past the grid's end, and cells left empty, give code "" and ID "0",
                    // which encode to zeros.
                    if (i < dataGridView1.Rows.Count)
                    {
                        code = (string)dataGridView1.Rows[i].Cells[0].Value;
                        code = (code == null ? "" : code);
                        id = (string)dataGridView1.Rows[i].Cells[1].Value;
                        id = ((id == null || id == "")? "0" : id);
                    }

                    A = new List<byte>();

                    // Each code byte is read from fixed offsets 0, 3, 6 and 9 of the dashed
                    // string. For example, "AB-CD-EF-01" at j = 2 reads "EF". Codes not in that
                    // exact form make the write throw.
                    for (int j = 0; j < 4; j++)
                    {
                        if (code.Length > 0) A.Add( Convert.ToByte(code.Substring(j*3, 2), 16));
                        else A.Add(0);
                    }
                    // Byte 4 is always 0, followed by the ID as two bytes. An ID that is not a
                    // number from 0 to 65535 makes UInt16.Parse throw.
                    A.Add(0);
                    A.AddRange( BitConverter.GetBytes(UInt16.Parse(id)));
                    if (!dev.SetParameter(IproDevice.ParameterGroup.Remotes, (byte)(i % 256), (byte)(i / 256), 6, A.ToArray()))
                    {
                        // Per-field fallback is used only for slots that have a grid row. The ID
                        // goes from bytes 5-6 to parameter 101, and the first four code bytes are
                        // left for parameter 102.
                        if (i < dataGridView1.Rows.Count)
                        {
                            dev.SetParameter(IproDevice.ParameterGroup.Remotes, (byte)(i % 256), (byte)(i / 256), 101, new byte[2] { A[5], A[6] });
                            A.RemoveRange(4, 3);
                            dev.SetParameter(IproDevice.ParameterGroup.Remotes, (byte)(i % 256), (byte)(i / 256), 102, A.ToArray());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(strWrite + "\r\nЗапись закончилась неудачно\r\n" + e.Message);
                rtn = false;
            }
            return rtn;
        }
        /// <summary>
        /// Writes a section named by strXml that holds button-3 and button-4. Each has an output
        /// subsection with type, device, channel and duration. A remoteList section holds the total
        /// and one remote-N section per non-empty row, where N is the row's position plus one.
        /// </summary>
        public void GetXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, strXml);

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "button-3");

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "output");

            // No selected output is stored as type, device and channel all 0. SetXml reads device
            // 0 back as combo entry 0.
            if (OutputSelected3 == null)
            {
                xml.WriteParam(writer, "param", "type", "0");
                xml.WriteParam(writer, "param", "device", "0");
                xml.WriteParam(writer, "param", "channel", "0");
            }
            else
            {
                xml.WriteParam(writer, "param", "type", ((int)OutputSelected3.Type).ToString());
                xml.WriteParam(writer, "param", "device", OutputSelected3.Device.ToString());
                xml.WriteParam(writer, "param", "channel", OutputSelected3.Channel.ToString());
            }

            xml.WriteParam(writer, "param", "duration", numericUpDown3.Value.ToString());

            writer.WriteEndElement();
            writer.WriteEndElement();


            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "button-4");

            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "output");

            if (OutputSelected4 == null)
            {
                xml.WriteParam(writer, "param", "type", "0");
                xml.WriteParam(writer, "param", "device", "0");
                xml.WriteParam(writer, "param", "channel", "0");
            }
            else
            {
                xml.WriteParam(writer, "param", "type", ((int)OutputSelected4.Type).ToString());
                xml.WriteParam(writer, "param", "device", OutputSelected4.Device.ToString());
                xml.WriteParam(writer, "param", "channel", OutputSelected4.Channel.ToString());
            }

            xml.WriteParam(writer, "param", "duration", numericUpDown4.Value.ToString());

            writer.WriteEndElement();
            writer.WriteEndElement();


            writer.WriteStartElement("section");
            writer.WriteAttributeString("name", null, "remoteList");

            xml.WriteParam(writer, "param", "total", totalRemotes.ToString());

            // Only rows with a code or an ID are written, so remote-N numbers can have gaps, e.g.
            // when the placeholder row or an empty row lies between.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                string code = (string)dataGridView1.Rows[i].Cells[0].Value;
                code = (code == null ? "" : code);
                string id = (string)dataGridView1.Rows[i].Cells[1].Value;
                id = (id == null ? "" : id);
                if (id != "" || code != "")
                {
                    writer.WriteStartElement("section");
                    writer.WriteAttributeString("name", null, "remote-"+(i+1).ToString());
                    xml.WriteParam(writer, "param", "code", code);
                    xml.WriteParam(writer, "param", "id", id);
                    writer.WriteEndElement();
                }
            }

            writer.WriteEndElement();

            writer.WriteEndElement();
        }
        /// <summary>
        /// Restores a section written by GetXml. It returns early if the section is missing, and
        /// otherwise expects the button-3, button-4 and remoteList entries. Non-numeric type,
        /// device, channel, duration or total values, or a duration outside 1..250, throw out of
        /// this method.
        /// </summary>
        public void SetXml(XmlNode sectionNode)
        {
            string data;
            XmlNode secNode;


            sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");
            if (sectionNode == null) return;
            XmlNode tmpNode = xml.GetNode(sectionNode, "button-3");

            secNode = xml.GetNode(tmpNode, "output");
            data = xml.ReadParam(secNode, "type");
            ClassOutputs.OutType type = (ClassOutputs.OutType)int.Parse(data);
            int device = int.Parse(xml.ReadParam(secNode, "device"));
            int channel = int.Parse(xml.ReadParam(secNode, "channel"));

            if (device == 0)
            {
                comboBoxOut3.SelectedIndex = 0;
            }
            else
            {
                // Same triple-to-index lookup as Read, which also depends on SetOutputs having set
                // Output.
                for (int i = 0; i < Output.Length; i++)
                {
                    if (Output[i].Type == type && Output[i].Device == device && Output[i].Channel == channel)
                    {
                        comboBoxOut3.SelectedIndex = i;
                    }
                }
            }

            data = xml.ReadParam(secNode, "duration");
            int duration = int.Parse(data);
            numericUpDown3.Value = duration;

            tmpNode = xml.GetNode(sectionNode, "button-4");

            secNode = xml.GetNode(tmpNode, "output");
            data = xml.ReadParam(secNode, "type");
            type = (ClassOutputs.OutType)int.Parse(data);
            device = int.Parse(xml.ReadParam(secNode, "device"));
            channel = int.Parse(xml.ReadParam(secNode, "channel"));

            if (device == 0)
            {
                comboBoxOut4.SelectedIndex = 0;
            }
            else
            {
                for (int i = 0; i < Output.Length; i++)
                {
                    if (Output[i].Type == type && Output[i].Device == device && Output[i].Channel == channel)
                    {
                        comboBoxOut4.SelectedIndex = i;
                    }
                }
            }

            data = xml.ReadParam(secNode, "duration");
            duration = int.Parse(data);
            numericUpDown4.Value = duration;

            secNode = xml.GetNode(sectionNode, "remoteList");


            // The stored total becomes the slot capacity and the progress bar range.
            totalRemotes = int.Parse(xml.ReadParam(secNode, "total"));
            progressBar1.Value = 0;
            progressBar1.Maximum = totalRemotes;

            // Probes remote-1 through remote-total. Any failure reading an entry is swallowed,
            // which skips gaps left by GetXml. Rows are appended to whatever the grid already
            // holds.
            for (int i = 0; i < totalRemotes; i++)
            {
                XmlNode node = xml.GetNode(secNode, "remote-"+ (i+1).ToString());
 
                string code;
                try{
                code = xml.ReadParam(node, "code");

                if (code != "")
                {
                    string id = "";
                    try
                    {
                        id = xml.ReadParam(node, "id");
                        // IDs are normalised to four digits; a non-numeric ID is kept as read
                        // because the parse failure is swallowed after assignment fails.
                        if (id != "") id = int.Parse(id).ToString("0000");
                    }
                    catch { }

                    progressBar1.Value += 1;
                    dataGridView1.Rows.Add(code, id);
                }
                }catch{}

            }
            // Refreshes the count label and bar from the grid size after loading.
            UpdateCapacityString();

            // Sorts by the ID column, highest first, and shows the matching header arrow.
            dataGridView1.Sort(dataGridView1.Columns[1], ListSortDirection.Descending);
            dataGridView1.Columns[1].HeaderCell.SortGlyphDirection = SortOrder.Descending;
        }

        /// <summary>
        /// Always returns null, so callers get no output list from this control.
        /// </summary>
        public List<ClassOutputs> GetOutputs()
        {
            return null;
        }

        /// <summary>
        /// Fills both combo boxes with the same output names and keeps each button's previous
        /// choice by matching type, device and channel; index 0 is used when nothing matches.
        /// Output is assigned before SelectedIndex so the change handlers can map the new index
        /// into it.
        /// </summary>
        public void SetOutputs(ClassOutputs[] outputs)
        {
            int Index3 = 0, Index4 = 0;
            comboBoxOut3.Items.Clear();
            comboBoxOut4.Items.Clear();

            for (int i = 0; i < outputs.Length; i++)
            {
                comboBoxOut3.Items.Add(outputs[i].Name);
                if (OutputSelected3 != null && outputs[i].Type == OutputSelected3.Type && outputs[i].Device == OutputSelected3.Device && outputs[i].Channel == OutputSelected3.Channel) Index3 = i;
                comboBoxOut4.Items.Add(outputs[i].Name);
                
                if (OutputSelected4 != null && outputs[i].Type == OutputSelected4.Type && outputs[i].Device == OutputSelected4.Device && outputs[i].Channel == OutputSelected4.Channel) Index4 = i;
            }
            Output = outputs;
            comboBoxOut3.SelectedIndex = Index3;
            comboBoxOut4.SelectedIndex = Index4;
        }

        /// <summary>
        /// Combo entry 0 means no output. Other indices pick the same-position element of Output,
        /// and nothing changes while Output is unset or empty.
        /// </summary>
        private void comboBoxOut3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOut3.SelectedIndex == 0)
            {
                OutputSelected3 = null;
            }
            else
            {
                if (Output != null && Output.Length > 0)
                    OutputSelected3 = Output[comboBoxOut3.SelectedIndex];
            }
        }
        /// <summary>
        /// Same mapping as the first button's handler, for comboBoxOut4 and OutputSelected4.
        /// </summary>
        private void comboBoxButton4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOut4.SelectedIndex == 0)
            {
                OutputSelected4 = null;
            }
            else
            {
                if (Output != null && Output.Length > 0)
                    OutputSelected4 = Output[comboBoxOut4.SelectedIndex];
            }
        }

        /// <summary>
        /// Learns a code from a physical remote. Parameter 0 is set to 1, a waiting dialog runs,
        /// and a result is applied through Set on OK; parameter 0 is set back to 0 afterwards. The
        /// device is closed in every case, and close errors are ignored.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            textBoxCode.Text = "";
            labelType.Text = "";
            try
            {
                dev.Open();
                // The dialog is shown only if the device accepts the first parameter 0 write.
                if (dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 0, new byte[1] { 1 }))
                {
                    FormWaitingCode fwcode = new FormWaitingCode("Нажмите на кнопку \"1\" пульта", 5, dev);
                    if (fwcode.ShowDialog() == DialogResult.OK) Set(fwcode.Type, fwcode.Code);
                    dev.SetParameter(IproDevice.ParameterGroup.Remotes, 0, 0, 0, new byte[1] { 0 });
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(this, "Чтение закончилось неудачно\r\n" + e1.Message);
            }
            finally
            {
                try { dev.Close(); }
                catch { }
            }

        }
        /// <summary>
        /// Shows a received code. The bytes are reversed in place, which also changes the caller's
        /// array, and then resized to four. For example, {11,22,33} becomes {33,22,11,00}, shown as
        /// "33-22-11-00".
        /// </summary>
        public void Set(byte type, byte[] code)
        {
            Array.Reverse(code);
            Array.Resize(ref code, 4);
            // Globals.RfCodes is keyed by the first seven characters, the first three bytes such
            // as "33-22-11". The previous code's key is removed before the new one is added.
            if (textBoxCode.Text != null && textBoxCode.Text != "")
            {
                Globals.RfCodes.Remove(textBoxCode.Text.Substring(0, 7));
            }
            labelType.Text = RemoteTypes[type];
            textBoxCode.Text = BitConverter.ToString(code);
            Globals.RfCodes.Add(textBoxCode.Text.Substring(0, 7));
        }

        /// <summary>
        /// Counts grid rows and leaves out a trailing row with both cells empty, the new-row
        /// placeholder. For example, 3 entries plus the placeholder show "3". The bar value is
        /// clamped to its maximum.
        /// </summary>
        private void UpdateCapacityString()
        {

            int tmp = dataGridView1.Rows.Count;

            if (tmp > 0 && (dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value == null || dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value == "") &&
                 (dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[1].Value == null || dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[1].Value == ""))
            {
                tmp--;
            }

            progressBar1.Value = Math.Min(tmp, progressBar1.Maximum);
            labelCount.Text = "Используется " + tmp.ToString() + " из " + totalRemotes.ToString() + " пультов";
        }

        /// <summary>
        /// Empties only the grid after confirmation; the device is changed only by a later Write.
        /// </summary>
        private void buttonUserDeleteAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Весь список пультов будет очищен.\r\nВы уверены?", "Внимание", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                dataGridView1.Rows.Clear();
                dataGridView1.Refresh();
                UpdateCapacityString();
            }
        }

        /// <summary>
        /// After a cell is validated, its text is trimmed. ID cells must parse as a whole number
        /// and are zero-padded to four digits, so "42" becomes "0042". Non-numeric ID text becomes
        /// "".
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) return;

            long l;
            string str = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();

            if (e.ColumnIndex == 1)
            {
                if (!long.TryParse(str, out l))
                {
                    str = "";
                }
                else
                {
                    str = l.ToString("0000");
                }
            }
            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = str;
            dataGridView1.Refresh();
        }

        /// <summary>
        /// A row left with both cells empty is removed, except the placeholder last row. The
        /// removal is queued with BeginInvoke so it runs after this event returns, not while the
        /// grid is still ending the edit on that row.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if ((((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value == null || ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value == "") &&
                (((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value == null || ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value == ""))
            {
                MethodInvoker method = delegate
                {
                    if(e.RowIndex!=((DataGridView)sender).Rows.Count-1) ((DataGridView)sender).Rows.RemoveAt(e.RowIndex);
                    ((DataGridView)sender).ClearSelection();
                };
                BeginInvoke(method);
            }
        }

        /// <summary>
        /// The grid reuses its editing TextBox, so the handler is removed before it is added again;
        /// otherwise each edit would stack another copy. The code column is read-only, so in
        /// practice this filters ID input.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);

            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
            }
        }

        /// <summary>
        /// Lets through only digits and control keys such as Backspace.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on both user add and user delete. Once the row count, including the placeholder,
        /// exceeds totalRemotes, adding is disabled; it is enabled again when the count drops back.
        /// </summary>
        private void dataGridView1_UserEditedRow(object sender, DataGridViewRowEventArgs e)
        {
            if (dataGridView1.Rows != null && dataGridView1.Rows.Count > (totalRemotes))
            {
                dataGridView1.AllowUserToAddRows = false;
            }
            else
            {
                if (dataGridView1.AllowUserToAddRows == false) dataGridView1.AllowUserToAddRows = true;
            }
            UpdateCapacityString();
        }

        /// <summary>
        /// Exports every row with a non-empty code as a "code;id" line in UTF-8, replacing any
        /// existing file.
        /// </summary>
        private void buttonUserReadAll_Click(object sender, EventArgs e)
        {

            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Невозможно экспортировать пульты.\r\nПульты не считаны или список пуст.");
                return;
            }

            SaveFileDialog SFile = new SaveFileDialog();
            SFile.Filter = "CSV (*.csv)|*.csv|Текст (*.txt)|*.txt|Все файлы (*.*)|*.*";
            if (SFile.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.File.Exists(SFile.FileName)) System.IO.File.Delete(SFile.FileName); 

                List<string> strLine = new List<string>();

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string code = (dataGridView1.Rows[i].Cells[0].Value == null ? "" : ((string)dataGridView1.Rows[i].Cells[0].Value).Trim());
                    string id = (dataGridView1.Rows[i].Cells[1].Value == null ? "" : ((string)dataGridView1.Rows[i].Cells[1].Value).Trim());

                    if (code != "")
                    {
                        strLine.Add(code + ";" + id);
                    }
                }
                System.IO.File.WriteAllLines(SFile.FileName, strLine.ToArray(), Encoding.UTF8);
            }
        }

        /// <summary>
        /// Imports "code;id" lines. The first line counts as a header unless its first field looks
        /// like a code. A leading '+' is stripped from codes, and lines whose code does not match
        /// are skipped. An imported code replaces any row that already has it, and the grid is then
        /// sorted by ID, highest first.
        /// </summary>
        private void buttonUserAddList_Click(object sender, EventArgs e)
        {
            OpenFileDialog SFile = new OpenFileDialog();
            SFile.Filter = "CSV (*.csv)|*.csv|Текст (*.txt)|*.txt|Все файлы (*.*)|*.*";
            if (SFile.ShowDialog() == DialogResult.OK)
            {
                string[] data = System.IO.File.ReadAllLines(SFile.FileName, DetectEncoding(SFile.FileName));

                if (data.Length > 0)
                {
                    bool _head = true;
                    string[] tmp = data[0].Split(';');
                    // Matches four two-digit hex bytes separated by dashes, e.g. "0A-1B-2C-3D",
                    // the same form Read produces.
                    Regex ItemRegex = new Regex("^[0-9A-Fa-f]{2}(-[0-9A-Fa-f]{2}){3}$", RegexOptions.Compiled);
                    if (ItemRegex.IsMatch(tmp[0])) // c'è un numero nella prima cella
                    {
                        _head = false;
                    }

                    for (int i = (_head ? 1 : 0); i < data.Length; i++ )
                    {
                        string[] tmp2 = data[i].Split(';');
                        string code = tmp2[0].Trim();
                        string code2 = code.TrimStart('+');

                        if (ItemRegex.IsMatch(code2))
                        {
                            string id = "";
                            if (tmp2.Length >= 2)
                            {
                                id = tmp2[1].Trim();
                                // IDs are cut to four characters, must be all digits, and are
                                // zero-padded. "123456" gives "1234", "7" gives "0007", and "12a"
                                // gives "".
                                if (id.Length > 4) id = id.Remove(4);
                                if (!Regex.IsMatch(id, "^[0-9]+$")) id = ""; 
                                if (id != "") id = int.Parse(id).ToString("0000");
                            }
                            for (int j = 0; j < dataGridView1.Rows.Count; j++)
                            {
                                if (dataGridView1.Rows[j].Cells[0].Value != null && dataGridView1.Rows[j].Cells[0].Value.ToString() == code2)
                                {
                                    dataGridView1.Rows.RemoveAt(j);
                                }
                            }
                            dataGridView1.Rows.Add(code2, id);
                        }
                    }
                }
                UpdateCapacityString();


                dataGridView1.Sort(dataGridView1.Columns[1], ListSortDirection.Descending);
                dataGridView1.Columns[1].HeaderCell.SortGlyphDirection = SortOrder.Descending;

            }
        }
        /// <summary>
        /// Opens the file with a StreamReader that has byte-order-mark detection enabled, and
        /// returns that reader's CurrentEncoding.
        /// </summary>
        public static Encoding DetectEncoding(string fileName)
        {
            using (var reader = new StreamReader(fileName, true))
            {
                return reader.CurrentEncoding;
            }
        }

        /// <summary>
        /// Removes the selected rows after confirmation. The grid's new-row placeholder cannot be
        /// removed, so its cells are cleared instead.
        /// </summary>
        private void удалитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Выделенные строки (" + dataGridView1.SelectedRows.Count.ToString() + ") будут удалены.\r\nВы уверены?", "Внимание", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    if (row != dataGridView1.Rows[dataGridView1.Rows.Count - 1])
                    {
                        dataGridView1.Rows.Remove(row);
                    }
                    else
                    {
                        row.Cells[0].Value = null;
                        row.Cells[1].Value = null;
                    }
                }
                dataGridView1.ClearSelection();
                UpdateCapacityString();
            }
        }


        /// <summary>
        /// Opens the context menu at the cursor's screen position on a right-click over a data row,
        /// not the header (-1), when rows are selected.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex != -1 && dataGridView1.SelectedRows.Count > 0)
            {
                contextMenuStrip1.Show(new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y));
            }
        }



        /// <summary>
        /// Returns the index of the first row whose code equals the given text exactly, or -1 for a
        /// null or empty code or no match.
        /// </summary>
        private int CheckCode(string code)
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (code != null && code != "" && (string)dataGridView1.Rows[i].Cells[0].Value == code)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Selects the row holding the learned code and moves to its ID cell; nothing is selected
        /// if the code is absent.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            int index = CheckCode(textBoxCode.Text);
            dataGridView1.ClearSelection();
            if (index >= 0)
            {
                dataGridView1.Rows[index].Selected = true;
                dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[1];  
            }
        }

        /// <summary>
        /// Adds the learned code with an empty ID and moves to the ID cell for entry. If the code
        /// is already listed, that row is selected instead, which keeps codes unique.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (textBoxCode.Text == null || textBoxCode.Text == "") return;

            int index = CheckCode(textBoxCode.Text);
            dataGridView1.ClearSelection(); 
            
            if (index >= 0)
            {
                
                dataGridView1.Rows[index].Selected = true;
                dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[1];
            }
            else
            {
                index = dataGridView1.Rows.Add(textBoxCode.Text, "");
                dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[1];  
            }
            UpdateCapacityString();
        }
    }
}
