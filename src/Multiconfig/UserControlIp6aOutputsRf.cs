/*
 * Shows one editable row per wireless output and moves each row's type, name and code between the
 * screen, the device, XML and the output list used elsewhere. Every row is made of a radio button,
 * a type combo box and a panel holding a name box and a read-only code box; all are found by name
 * plus the row number (1..Count). Globals.RfCodes is shared with other code and holds the first
 * seven characters of each code in use. Generating, reading or loading a code adds its prefix
 * there, and Clear removes it. The three buttons send a command for whichever row's radio button
 * is checked.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml;

namespace Multiconfig
{
    public partial class UserControlIp6aOutputsRf : UserControl, InterfaceModule
    {
        /// <summary>
        /// Device used only by the button commands; Read and Write take their device as a
        /// parameter.
        /// </summary>
        private IproDevice dev = null;
        
        public string strWrite
        {
            get
            {
                return "Передача параметров беспроводных выходов";
            }
        }

        public string strRead
        {
            get
            {
                return "Считывание параметров беспроводных выходов";
            }
        }

        private string strXml
        {
            get
            {
                return "OutputRf";
            }
        }

        /// <summary>
        /// Row count; every loop runs 1..Count to match the names built by InitializeComponent.
        /// </summary>
        private int Count = 0;

        public UserControlIp6aOutputsRf(IproDevice dev, int num)
        {
            // Count must be set before Clear, which loops over it. InitializeComponent gets num
            // directly.
            Count = num;
            InitializeComponent(num);
            // The combo boxes start with no selection, so setting index 0 here raises
            // comboBoxSelectedIndexChanged, which disables each row panel and the button panel.
            Clear();
            this.dev = dev;
        }

        /// <summary>
        /// Returns the number of the first checked radio button, or -1 when none is checked. The
        /// radio buttons share this control as parent, so at most one is checked.
        /// </summary>
        public int SelectedItem
        {
            get
            {
                for( int i = 1; i <= Count; i++ )
                {
                    if( ((RadioButton)Controls[ "radioButton" + i.ToString() ]).Checked )
                    {
                        return i;
                    }
                }
                return -1;
            }
        }

        public void SetOutputs( ClassOutputs[] outputs )
        {
            //По идее делать ничего не надо, нужная информация лежит в общей части, раздел Outputs
        }

        public System.Collections.Generic.List<ClassOutputs> GetOutputs()
        {
            System.Collections.Generic.List<ClassOutputs> outputs = new System.Collections.Generic.List<ClassOutputs>();
            // Entry 0 stands for "not used" and is always first; wired entries follow, then
            // wireless ones, each numbered by its row.
            outputs.Add( new ClassOutputs( 0, 0, ClassOutputs.OutType.Wired, "НЕ ИСПОЛЬЗУЕТСЯ" ) );
            // More than four rows selects the set of four wired outputs; otherwise only the two
            // relays are listed.
            if( Count > 4 )
            {
                outputs.Add( new ClassOutputs( 1, 0, ClassOutputs.OutType.Wired, "Сирена" ) );
                outputs.Add( new ClassOutputs( 2, 0, ClassOutputs.OutType.Wired, "Выход 2" ) );
                outputs.Add( new ClassOutputs( 3, 0, ClassOutputs.OutType.Wired, "Реле 1" ) );
                outputs.Add( new ClassOutputs( 4, 0, ClassOutputs.OutType.Wired, "Реле 2" ) );
            }
            else
            {
                outputs.Add( new ClassOutputs( 1, 0, ClassOutputs.OutType.Wired, "Реле 1" ) );
                outputs.Add( new ClassOutputs( 2, 0, ClassOutputs.OutType.Wired, "Реле 2" ) );
            }
            for( int i = 1; i <= Count; i++ )
            {
                // Index 0 is "НЕ ИСПОЛЬЗУЕТСЯ", so only rows with a chosen type are listed, named
                // by their text or "Беспроводной выход n" when the name is empty.
                if( ((ComboBox)Controls[ "comboBox" + i.ToString() ]).SelectedIndex > 0 )
                {
                    if( ((ComboBox)Controls[ "comboBox" + i.ToString() ]).SelectedIndex == 4 )
                    {
                        for( int j = 1; j <= 4; j++ )
                            outputs.Add( new ClassOutputs( i, j-1, ClassOutputs.OutType.Wireless, Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text == "" ? "Беспроводной выход " + i.ToString() + " канал " + j.ToString() : Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text + " канал " + j.ToString() ) );
                    }
                    else
                        outputs.Add( new ClassOutputs( i, 0, ClassOutputs.OutType.Wireless, Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text == "" ? "Беспроводной выход " + i.ToString() : Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text ) );
                }
            }
            return outputs;
        }

        /// <summary>
        /// Resets every row to an unused, unnamed state with no code. It also releases the row's
        /// code prefix so other rows and generation may reuse it.
        /// </summary>
        public void Clear()
        {
            for( int i = 1; i <= Count; i++ )
            {
                ((ComboBox)Controls[ "comboBox" + i.ToString() ]).SelectedIndex = 0;
                ((Panel)Controls[ "panel" + i.ToString() ]).Enabled = false;
                Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text = "";
                // Codes look like "1A-2B-30" (BitConverter format), so Substring(0, 7) gives
                // "1A-2B-3", the same prefix form stored on registration.
                if( Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text != null && Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text != "" )
                {
                    //код беспроводного выхода занят но не привязан к выходу, удаляем 
                    Globals.RfCodes.Remove( Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text.Substring( 0, 7 ) );
                }
                Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text = "";
            }
        }

        /// <summary>
        /// Clear runs first so old codes are released, then each row gets the name "Выход n".
        /// </summary>
        public void Defaults()
        {
            Clear();
            for( int i = 1; i <= Count; i++ )
            {
                Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text = "Выход " + i.ToString();
            }
        }

        public void SetBoardRevision( string rev )
        {
        }

        /// <summary>
        /// Queries each row's type, name and code in that order; the payload of every answer starts
        /// at offset 6. A null answer disables that control instead of filling it. Any exception
        /// stops the remaining rows, shows a message and returns false, leaving the rows read so
        /// far filled.
        /// </summary>
        public bool Read( IproDevice dev )
        {
            Byte[] answer;
            bool ret = true;

            // Releases previously registered codes before the device's codes are added.
            Clear();
            try
            {
                for( int i = 1; i <= Count; i++ )
                {
                    answer = dev.SendReceive( new Byte[] { 0x02, 0x0a, 0x00, (Byte)( i ), 0x00 } );//Отправка команды на чтение типа выхода
                    // Setting SelectedIndex runs comboBoxSelectedIndexChanged. Because Clear
                    // emptied the code box, a non-zero type makes it generate and register a code
                    // before the device's code is read.
                    if( answer != null )
                    {
                        ((ComboBox)Controls[ "comboBox" + i.ToString() ]).SelectedIndex = answer[ 6 ];
                        ((ComboBox)Controls[ "comboBox" + i.ToString() ]).Enabled = true;
                    }
                    else
                        ((ComboBox)Controls[ "comboBox" + i.ToString() ]).Enabled = false;

                    answer = dev.SendReceive( new Byte[] { 0x02, 0x0a, 0x00, (Byte)( i ), 0x01 } );//Отправка команды на чтение названия выхода
                    if( answer != null )
                    {
                        // The name is decoded as Windows-1251 and cut at its first NUL byte.
                        string ufText = System.Text.Encoding.GetEncoding(1251).GetString( answer, 6, answer.Length - 6 );
                        Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text = ufText.Substring( 0, ufText.IndexOf( '\0' ) );
                        Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Enabled = true;
                    }
                    else
                        Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Enabled = false;

                    answer = dev.SendReceive( new Byte[] { 0x02, 0x0a, 0x00, (Byte)( i ), 0x02 } );//Отправка команды на чтение кода выхода
                    if( answer != null )
                    {
                        // A code whose payload bytes are all zero is treated as absent, and the
                        // code box stays as it is. The first non-zero byte makes the whole payload
                        // be shown as dashed hex and registered.
                        for( int j = 0; j < answer.Length - 6; j++ )
                        {
                            if( answer[ 6 + j ] != 0 )
                            {
                                Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text = BitConverter.ToString( answer, 6, answer.Length - 6 );
                                Globals.RfCodes.Add( Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text.Substring( 0, 7 ) );
                                break;
                            }
                        }
                    }
                }
            }
            catch( Exception e )
            {
                MessageBox.Show( "Чтение закончилось неудачно\r\n" + e.Message );
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Sends type, name and code for each row with the same header as Read but 0x01 first.
        /// Answers are not checked, and an exception skips the remaining rows and returns false.
        /// </summary>
        public bool Write( IproDevice dev )
        {
            Byte[] answer;
            bool ret = true;
            System.Collections.Generic.List<Byte> msg;

            try
            {
                for( int i = 1; i <= Count; i++ )
                {
                    //Отправка команды на запись типа выхода
                    msg = new System.Collections.Generic.List<byte>( new byte[]{ 0x01, 0x0a, 0x00, (byte)(i), 0x00 } );
                    msg.Add( (byte)(((ComboBox)Controls[ "comboBox" + i.ToString() ]).SelectedIndex) );
                    answer = dev.SendReceive( msg.ToArray() );
                    
                    //Отправка команды на запись названия выхода
                    msg = new System.Collections.Generic.List<byte>( new byte[]{ 0x01, 0x0a, 0x00, (byte)(i), 0x01 } );
                    // The name goes out as Windows-1251 bytes followed by a terminating zero.
                    msg.AddRange( System.Text.Encoding.GetEncoding(1251).GetBytes( Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text ) );
                    msg.Add( 0 );//нулевой байт в конце
                    answer = dev.SendReceive( msg.ToArray() );
                    
                    //Отправка команды на запись кода выхода
                    msg = new System.Collections.Generic.List<byte>( new byte[]{ 0x01, 0x0a, 0x00, (byte)(i), 0x02 } );
                    // Hex pairs sit at offsets 0, 3 and 6 of the code text, so "1A-2B-30" becomes
                    // 0x1A, 0x2B, 0x30. An empty code is sent as three zero bytes.
                    for( int j = 0; j < 3; j++ )
                    {
                        if( Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text.Length > 0 )
                            msg.Add( Convert.ToByte( ((Control)Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ]).Text.Substring( j * 3, 2 ), 16 ) );
                        else
                            msg.Add( 0 );
                    }
                    answer = dev.SendReceive( msg.ToArray() );
                }
            }
            catch( Exception e )
            {
                MessageBox.Show( "Запись закончилась неудачно\r\n" + e.Message );
                ret = false;
            }
            return ret;
        }

        public void GetXml( XmlTextWriter writer )
        {
            // Writes a section named "OutputRf" holding one "WirelessOutput-n" section per row
            // with type, name and code params. SetXml reads back the same layout.
            writer.WriteStartElement( "section" );
            writer.WriteAttributeString( "name", null, strXml );
            for( int i = 1; i <= Count; i++ )
            {
                writer.WriteStartElement( "section" );
                writer.WriteAttributeString( "name", null, "WirelessOutput-" + i.ToString() );

                xml.WriteParam( writer, "param", "type", ((ComboBox)Controls[ "comboBox" + i.ToString() ]).SelectedIndex.ToString() );
                xml.WriteParam( writer, "param", "name", Controls[ "panel" + i.ToString() ].Controls["textBoxName" + i.ToString() ].Text );
                xml.WriteParam( writer, "param", "code", Controls[ "panel" + i.ToString() ].Controls["textBoxCode" + i.ToString() ].Text );

                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        public void SetXml( System.Xml.XmlNode sectionNode )
        {
            // The outer section is located by name among sectionNode's children, then each row's
            // subsection by name.
            sectionNode = sectionNode.SelectSingleNode( "section[@name=\"" + strXml + "\"]" );
            for( int i = 1; i <= Count; i++ )
            {
                System.Xml.XmlNode n = xml.GetNode( sectionNode, "WirelessOutput-" + i.ToString() );
                ((ComboBox)Controls[ "comboBox" + i.ToString() ]).SelectedIndex = int.Parse( xml.ReadParam( n, "type" ) );
                Controls[ "panel" + i.ToString() ].Controls[ "textBoxName" + i.ToString() ].Text = xml.ReadParam( n, "name" );
                Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text = xml.ReadParam( n, "code" );
                // Only codes longer than seven characters are registered, so an empty code adds
                // nothing.
                if( Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text.Length > 7 )
                    Globals.RfCodes.Add( Controls[ "panel" + i.ToString() ].Controls[ "textBoxCode" + i.ToString() ].Text.Substring( 0, 7 ) );
            }
        }

        private void comboBoxSelectedIndexChanged( object sender, EventArgs e )
        {
            // The row number is taken from the trailing digits of the control name, so
            // "comboBox12" gives 12, not 2.
            int num = int.Parse( Regex.Match( ( (ComboBox)sender ).Name, @"\d+$", RegexOptions.RightToLeft ).Value );
            Controls[ "panel" + num.ToString() ].Enabled = ( ( (ComboBox)sender ).SelectedIndex > 0 );
            // A chosen type with an empty code gets a new code; a row that already has a code
            // keeps it. The button panel follows this row's type whichever row is selected.
            if( ( (ComboBox)sender ).SelectedIndex > 0 )
            {
                // Seeded from the current time, so each change gets a new sequence.
                Random Generator = new Random( (int)DateTime.Now.ToFileTimeUtc() );
                Byte[] ar = new Byte[ 3 ];
                string s;

                if( Controls[ "panel" + num.ToString() ].Controls[ "textBoxCode" + num.ToString() ].Text == null || Controls[ "panel" + num.ToString() ].Controls[ "textBoxCode" + num.ToString() ].Text == "" )
                {
                    bool exists;
                    do
                    {
                        exists = false;
                        Generator.NextBytes( ar );
                        // Clearing the low nibble of the third byte makes the seven-character
                        // prefix cover every significant digit. For example 1A 2B 3C becomes
                        // "1A-2B-30" with prefix "1A-2B-3".
                        ar[ 2 ] &= 0xf0;
                        s = BitConverter.ToString( ar );
                        foreach( string i in Globals.RfCodes )
                        {
                            // Draws again until the new prefix matches no registered one.
                            if( String.Compare( s, 0, i, 0, 7 ) == 0 )
                                exists = true;
                        }
                    }
                    while( exists );
                    Controls[ "panel" + num.ToString() ].Controls[ "textBoxCode" + num.ToString() ].Text = s;
                    Globals.RfCodes.Add( s.Substring( 0, 7 ) );
                }
                Controls[ "panelControl" ].Enabled = true;
            }
            else
            {
                Controls[ "panelControl" ].Enabled = false;
            }
        }

        private void control_Enter( object sender, EventArgs e )
        {
            // Focusing a row's combo box, name box or code box checks that row's radio button, so
            // the buttons act on the row being edited.
            int num = int.Parse( Regex.Match( ( (Control)sender ).Name, @"\d+$", RegexOptions.RightToLeft ).Value );
            ( (RadioButton)Controls[ "radioButton" + num.ToString() ] ).Checked = true;

        }

        private void checkBox_CheckedChanged( object sender, EventArgs e )
        {
            // Unchecking events are ignored; only the newly checked row sets the button panel,
            // which stays disabled for an unused row.
            int num = int.Parse( Regex.Match( ( (Control)sender ).Name, @"\d+$", RegexOptions.RightToLeft ).Value );
            if( ( (RadioButton)Controls[ "radioButton" + num.ToString() ] ).Checked )
            {
                Controls[ "panelControl" ].Enabled = ((ComboBox)Controls[ "comboBox" + num.ToString() ]).SelectedIndex == 0 ? false : true;
            }
        }


        /// <summary>
        /// Opens the device for one exchange and sends the row's type, its three code bytes and cmd
        /// after the 0x03 header byte. Any failure is shown in a message box, and Close is always
        /// attempted, with errors while closing ignored.
        /// </summary>
        private void SendCommand( IproDevice dev, int id, byte cmd )
        {
            try
            {
                dev.Open();
                Byte[] answer;
                System.Collections.Generic.List<Byte> msg = new System.Collections.Generic.List<byte>( new byte[]{ 0x01, 0x0a, 0x00, (byte)id, 0x03 } );
                msg.Add( (byte)(((ComboBox)Controls[ "comboBox" + id.ToString() ]).SelectedIndex) );
                for( int i = 0; i < 3; i++ )
                    msg.Add( Convert.ToByte( ((Control)Controls[ "panel" + id.ToString() ].Controls[ "textBoxCode" + id.ToString() ]).Text.Substring( i * 3, 2 ), 16 ) );
                msg.Add( cmd );
                // Passes 2000 as the extra SendReceive argument; the answer is not examined.
                answer = dev.SendReceive( msg.ToArray(), 2000 );
            }
            catch( Exception e )
            {
                MessageBox.Show( "Не удалось отправить команду\r\n" + e.Message );
            }
            finally
            {
                try
                {
                    dev.Close();
                }
                catch{}
            }
        }

        private void buttonOutputRfConnect_Click( object sender, EventArgs e )
        {
            // "Привязать" sends 0x02 for the selected row.
            SendCommand( dev, SelectedItem, 0x02 );
        }

        private void buttonOutputRfOn_Click( object sender, EventArgs e )
        {
            // "Включить" sends 0x01.
            SendCommand( dev, SelectedItem, 0x01 );
        }

        private void buttonOutputRfOff_Click( object sender, EventArgs e )
        {
            // "Выключить" sends 0x00.
            SendCommand( dev, SelectedItem, 0x00 );
        }


        private void DoNothing_MouseWheel( object sender, EventArgs e )
        {
            // Marking the wheel event handled keeps scrolling over a combo box from changing its
            // type, and with it the code generation.
            System.Windows.Forms.HandledMouseEventArgs hme = (System.Windows.Forms.HandledMouseEventArgs)e;
            hme.Handled = true;
            
        }
    }
}
