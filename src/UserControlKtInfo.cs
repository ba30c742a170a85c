/*
 * A WinForms panel that reads device details from an IproDevice into text boxes: type, name,
 * password, hardware and firmware, IMEI, IMSI, SIM balance and number, clock, preset and Wi-Fi
 * data. Write sends back only the name, password and SIM number. GetXml and SetXml save and load
 * the name and password. Read clears every box first, leaves a box empty when its parameter
 * returns null, and on any exception stops the remaining reads, shows a message and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
namespace Multiconfig
{
public partial class UserControlKtInfo : UserControl, InterfaceModule
{
public UserControlKtInfo(bool showWiFi)
{
InitializeComponent();

this.Dock = DockStyle.Top;
// The Wi-Fi group and the preset box are only hidden here; Read still fills them.
if(!showWiFi) {
groupBoxWiFi.Visible = false;
textBoxSet.Visible = false;
labelSet.Visible = false;
}

Clear();
}
#region IMod
public string strWrite
{
get { return "";}
}
public string strRead
{
get { return "Считывание информации об устройстве";}
}
private string strXml
{
get { return "";}
}
public void Clear()
{
// Clear locks the SIM number again, so the link label must be clicked before each edit.
textBoxSimNum.ReadOnly = true;
textBoxDeviceType.Text="";
textBoxHw.Text="";
textBoxFw.Text="";
textBoxIMEI.Text="";
textBoxImsi.Text="";
textBoxSimBalance.Text="";
textBoxSimNum.Text="";
textBoxDateTime.Text = "";

textBoxWifiFw.Text = "";
textBoxWifiIp.Text = "";
textBoxWifiMac.Text = "";

textBoxSet.Text = "";

textBoxDeviceName.Text = "";
textBoxDevicePass.Text = "";
}
public void Defaults()
{
Clear();
}
public void SetBoardRevision(string rev)
{
}
public bool Read(IproDevice dev)
{
byte[] res;
bool success = true;
Clear();

try
{
if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 2)) != null) {
// The device type is a 16-bit code taken from the first two bytes and turned into a name by the
// device.
textBoxDeviceType.Text = dev.GetDeviceName(BitConverter.ToUInt16(res, 0));
}

if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 19)) != null) {
string str = Encoding.GetEncoding(1251).GetString(res);
// Strings arrive as windows-1251 bytes ending in a zero. Without a zero, IndexOf gives -1 and
// Substring throws, which aborts the whole read.
textBoxDeviceName.Text = str.Substring(0, str.IndexOf('\0'));
}

if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 20)) != null) {
string str = Encoding.GetEncoding(1251).GetString(res);
textBoxDevicePass.Text = str.Substring(0, str.IndexOf('\0'));
}

if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 3)) != null) {
string str=Encoding.GetEncoding(1251).GetString(res);
textBoxHw.Text = str.Substring(0, str.IndexOf('\0'));
}

if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 4)) != null) {
string str = Encoding.GetEncoding(1251).GetString(res);
textBoxFw.Text = str.Substring(0, str.IndexOf('\0'));
}
if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 5)) != null) {
// The bytes {1, 2, 0x0A, 0x00} append " от 01/02/0010": two two-digit bytes, then a little-endian
// 16-bit value padded to four digits.
textBoxFw.Text += " от " + res[0].ToString("00") + "/" + res[1].ToString("00") + "/" + BitConverter.ToUInt16
(res, 2).ToString("0000");
}

if ((res=dev.GetParameter(IproDevice.ParameterGroup.Gsm,0,0,3))!=null) {
string str = Encoding.GetEncoding(1251).GetString(res);
textBoxIMEI.Text = str.Substring(0, str.IndexOf('\0'));
}

if ((res=dev.GetParameter(IproDevice.ParameterGroup.Gsm,0,1,8))!=null) {
string str = Encoding.GetEncoding(1251).GetString(res);
textBoxImsi.Text = str.Substring(0, str.IndexOf('\0'));
}
// Balance and number are requested only when an IMSI was read.
if(textBoxImsi.Text!="") {
if ((res=dev.GetParameter(IproDevice.ParameterGroup.Gsm,0,1,6))!=null) {
int val=BitConverter.ToInt32(res,0);
// The balance is kept in hundredths, so 12345 shows as 123.45. Values at or below -1000000 leave
// the box empty.
if(val>-1000000) textBoxSimBalance.Text = (val/100.0).ToString("0.00");
};
if ((res = dev.GetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 7)) != null) {
string str = Encoding.GetEncoding(1251).GetString(res);
str=str.Substring(0, str.IndexOf('\0'));
// A '+' is added only to a non-empty number; Write strips it again.
textBoxSimNum.Text = (str.Length>0)?"+"+str:"";
}
}

int timeCorrInSec = 0;
//request timeCorr
if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 14)) != null) {
// The first byte is read as signed quarter-hours: 0xFE becomes -2, so 3600 * -2 / 4 = -1800
// seconds.
var ret = Array.ConvertAll(new byte[] { res[0] }, b => (sbyte)b);
timeCorrInSec = 3600 * ret[0] / 4; //15 min step
}

//request datetime
if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 1)) != null) {
// These are seconds from 1970-01-01 plus the correction, so the correction must be read first.
UInt32 timestamp = BitConverter.ToUInt32(res, 0);
DateTime devDT = new DateTime(1970, 1, 1);
devDT = devDT.AddSeconds(timestamp);
devDT = devDT.AddSeconds(timeCorrInSec);
           textBoxDateTime.Text = devDT.ToString("dd/MM/yyyy H:mm:ss");
}
if ((res = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 13)) != null) {
   textBoxSet.Text = dev.GetPresetName(res[0]);
}


if ((res = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, 6)) != null) {
   string str = Encoding.GetEncoding(1251).GetString(res);
   textBoxWifiFw.Text = str.Substring(0, str.IndexOf('\0'));
}

if ((res = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, 3)) != null) {
   string str = Encoding.GetEncoding(1251).GetString(res);
   str = str.Substring(0, str.IndexOf('\0')).ToUpper();
   // "a1b2c3" becomes "A1B2C3", then "A1:B2:C3:", then "A1:B2:C3".
   textBoxWifiMac.Text = Regex.Replace(str, "(.{2})", "$1:").TrimEnd(':');
}

if ((res = dev.GetParameter(IproDevice.ParameterGroup.Wifi, 0, 0, 4)) != null) {
   string str = Encoding.GetEncoding(1251).GetString(res);
   textBoxWifiIp.Text = str.Substring(0, str.IndexOf('\0'));
}
}
catch(Exception e)
{
MessageBox.Show("Чтение закончилось неудачно\r\n" + e.Message);
success = false;
}
return success;
}
public bool Write(IproDevice dev)
{
bool success = true;
List<byte> outb;
try
{
// Each string is sent as windows-1251 bytes with a trailing zero, which is the terminator Read
// looks for.
outb = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxDeviceName.Text.Trim()));
outb.Add(0);
dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 19, outb.ToArray());
outb = new List<byte>(Encoding.GetEncoding(1251).GetBytes(textBoxDevicePass.Text.Trim()));
outb.Add(0);
dev.SetParameter(IproDevice.ParameterGroup.Service, 0, 0, 20, outb.ToArray());

string sim = textBoxSimNum.Text.Trim().TrimStart('+');
outb = new List<byte>(Encoding.GetEncoding(1251).GetBytes(sim));
outb.Add(0);
// Parameters are sent in order, so if an earlier SetParameter throws, the later ones are not sent.
dev.SetParameter(IproDevice.ParameterGroup.Gsm, 0, 1, 7, outb.ToArray());
}
catch(Exception e)
{
MessageBox.Show("Запись закончилась неудачно\r\n" + e.Message);
success = false;
}
return success;
}
#endregion
#region IModXml
public void GetXml(XmlTextWriter writer)
{
writer.WriteStartElement("section");

// SetXml looks for a section with this same name, so the two must match.
writer.WriteAttributeString("name", null, strXml);

xml.WriteParam(writer, "param", "DevName", textBoxDeviceName.Text);
xml.WriteParam(writer, "param", "DevPass", textBoxDevicePass.Text);

writer.WriteEndElement();
}
public void SetXml(XmlNode sectionNode)
{
sectionNode = sectionNode.SelectSingleNode("section[@name=\"" + strXml + "\"]");

textBoxDeviceName.Text = xml.ReadParam(sectionNode, "DevName");
textBoxDevicePass.Text = xml.ReadParam(sectionNode, "DevPass");
}
#endregion
#region IModOutEnable
public List<ClassOutputs> GetOutputs()
{
// This panel exposes no outputs and returns null, not an empty list.
return null;
}
public void SetOutputs(ClassOutputs[] outputs)
{
}
#endregion
#region MyEvents
private void linkLabelSim1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// Unlocking the box lets Write send the edited number.
textBoxSimNum.ReadOnly = false;
}
#endregion
}
}
