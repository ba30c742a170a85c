/*
 * Exercises the ИПРо-6A and ИПРо-6B pages of FormMain through the Ui helpers, against StandIn
 * devices created with type 6, a --fw string and, for the board checks, a --hw string. Each test
 * opens a window with Ui.Window and changes controls found through Ui.Page and Ui.Find. It then
 * calls WriteDevice, ReadDevice, SaveConfig or LoadConfig and checks control values, the bytes
 * Ui.Stored returns, or the dialog texts collected by Ui.Answering, where an empty list means no
 * dialog appeared. Globals.RfCodes is shared by every window and is checked by the first seven
 * characters of a code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Multiconfig.Tests
{
    // ИПРо-6A и ИПРо-6B: страницы и действия из главного окна против заглушки контроллера
    public class IproSixTests
    {
        /// <summary>
        /// The first lambda given to Ui.RoundTrip makes the edits, the second checks the values
        /// that come back, and the third checks the opened file. Reopen.ReadAsWritten is passed
        /// here, while the 6B test passes Read because its first console object comes back as 0000.
        /// </summary>
        [Fact]
        public void Ip6aPagesReadBackWhatTheyWroteAndOpenUnchanged()
        {
            // With no port given, the window only has to lay its 6A pages out stacked before any
            // device work starts.
            using (FormMain form = Ui.Window("ИПРо-6A"))
                Ui.AssertStacked(form);
            Ui.RoundTrip("ИПРо-6A", 6, form =>
            {
                UserControlIpOldCommon common = Ui.Page<UserControlIpOldCommon>(form);
                Ui.Find<NumericUpDown>(common, "numericUpDownDelayArm").Value = 30;
                Ui.Find<CheckBox>(common, "checkBoxSound").Checked = false;
                UserControlIp6aGsm gsm = Ui.Page<UserControlIp6aGsm>(form);
                Ui.Find<NumericUpDown>(gsm, "numericUpDownSpeaker").Value = 7;
                Ui.Find<TextBox>(gsm, "textBoxCode").Text = "8";
                // Operator index 2 is a preset, so the balance code *102# is expected back below
                // even though it is never typed.
                Ui.Choose(Ui.Find<ComboBox>(gsm, "comboBoxOperator2"), 2);
                Ui.Find<TextBox>(Ui.Page<UserControlIp6aUsers>(form), "textBoxAdmin2").Text = "+79001234567";
                UserControlIp6aOutputsRf outputs = Ui.Page<UserControlIp6aOutputsRf>(form);
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBox3"), 2);
                Ui.Find<TextBox>(outputs, "textBoxName3").Text = "Сирена двора";
            }, form =>
            {
                UserControlIp6aInfo info = Ui.Page<UserControlIp6aInfo>(form);
                Assert.Equal("ИПРо-6", Ui.Find<TextBox>(info, "textBoxDeviceType").Text);
                // Only the prefix is fixed: the firmware text is the --fw value followed by "от "
                // and a part the test does not pin.
                Assert.StartsWith("A.1.5 от ", Ui.Find<TextBox>(info, "textBoxFw").Text);
                UserControlIpOldCommon common = Ui.Page<UserControlIpOldCommon>(form);
                Assert.Equal(30, Ui.Find<NumericUpDown>(common, "numericUpDownDelayArm").Value);
                Assert.False(Ui.Find<CheckBox>(common, "checkBoxSound").Checked);
                // checkBoxNotifyArm is never edited, so this shows that an option left alone by
                // the changes keeps its checked state through the round trip.
                Assert.True(Ui.Find<CheckBox>(common, "checkBoxNotifyArm").Checked);
                UserControlIp6aGsm gsm = Ui.Page<UserControlIp6aGsm>(form);
                Assert.Equal(7, Ui.Find<NumericUpDown>(gsm, "numericUpDownSpeaker").Value);
                Assert.Equal("8", Ui.Find<TextBox>(gsm, "textBoxCode").Text);
                Assert.Equal(2, Ui.Find<ComboBox>(gsm, "comboBoxOperator2").SelectedIndex);
                Assert.Equal("*102#", Ui.Find<TextBox>(gsm, "textBoxBalance2").Text);
                Assert.Equal("+79001234567", Ui.Find<TextBox>(Ui.Page<UserControlIp6aUsers>(form), "textBoxAdmin2").Text);
                UserControlIp6aOutputsRf outputs = Ui.Page<UserControlIp6aOutputsRf>(form);
                Assert.Equal(2, Ui.Find<ComboBox>(outputs, "comboBox3").SelectedIndex);
                Assert.Equal("Сирена двора", Ui.Find<TextBox>(outputs, "textBoxName3").Text);
                // textBoxName1 was not edited and keeps its default "Выход 1". The third lambda
                // checks only output 3's edited name in the opened file.
                Assert.Equal("Выход 1", Ui.Find<TextBox>(outputs, "textBoxName1").Text);
            }, form => Assert.Equal("Сирена двора", Ui.Find<TextBox>(Ui.Page<UserControlIp6aOutputsRf>(form), "textBoxName3").Text), Ui.Reopen.ReadAsWritten, "--fw", "A.1.5");
        }

        [Fact]
        public void Ip6bPagesReadBackWhatTheyWroteAndOpenUnchanged()
        {
            // Same layout check as for 6A, on a window with no port.
            using (FormMain form = Ui.Window("ИПРо-6B"))
                Ui.AssertStacked(form);
            // объект первого пульта ЧОП считывается как 0000: считанный файл отличается, открывается он
            Ui.RoundTrip("ИПРо-6B", 6, form =>
            {
                Ui.Find<CheckBox>(Ui.Page<UserControlIpOldCommon>(form), "checkBoxNotifyPwr").Checked = false;
                UserControlIp6bGsm gsm = Ui.Page<UserControlIp6bGsm>(form);
                Ui.Find<NumericUpDown>(gsm, "numericUpDownMic").Value = 5;
                Ui.Choose(Ui.Find<ComboBox>(gsm, "comboBoxOperator1"), 1);
                Ui.Find<TextBox>(gsm, "textBoxApn2").Text = "m2m.local";
                Ui.Find<TextBox>(Ui.Page<UserControlIp6aUsers>(form), "textBoxAdmin5").Text = "+79007654321";
                UserControlIp6bOutputsRf outputs = Ui.Page<UserControlIp6bOutputsRf>(form);
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBox8"), 4);
                Ui.Find<TextBox>(outputs, "textBoxName8").Text = "Свет";
                // Index 1 is the second security console page. Index 0 is never edited and is
                // checked at the end, where it must read back as 0000.
                UserControlGuard guard = Ui.Page<UserControlGuard>(form, 1);
                Ui.Find<TextBox>(guard, "textBoxObject").Text = "12AB";
                Ui.Find<TextBox>(guard, "textBoxCidSmsPhone2").Text = "+79001112233";
                Ui.Find<TextBox>(guard, "textBoxSurUrl1").Text = "guard.example.ru";
                Ui.Find<TextBox>(guard, "textBoxSurPort1").Text = "5001";
                Ui.Find<CheckBox>(guard, "checkBox685Time").Checked = true;
                Ui.Find<ComboBox>(guard, "comboBoxCidDtmfPriority").SelectedIndex = 3;
            }, form =>
            {
                UserControlIp6bInfo info = Ui.Page<UserControlIp6bInfo>(form);
                Assert.StartsWith("B.2.0 от ", Ui.Find<TextBox>(info, "textBoxFw").Text);
                // Replacing '.' with ',' makes the comparison with 24,5 independent of the decimal
                // separator the current culture uses for the temperature.
                Assert.Equal("24,5", Ui.Find<TextBox>(info, "textBoxTemperature").Text.Replace('.', ','));
                Assert.False(Ui.Find<CheckBox>(Ui.Page<UserControlIpOldCommon>(form), "checkBoxNotifyPwr").Checked);
                UserControlIp6bGsm gsm = Ui.Page<UserControlIp6bGsm>(form);
                Assert.Equal(5, Ui.Find<NumericUpDown>(gsm, "numericUpDownMic").Value);
                Assert.Equal(1, Ui.Find<ComboBox>(gsm, "comboBoxOperator1").SelectedIndex);
                // APN 1 is never typed: it comes from the preset that operator index 1 selected
                // above.
                Assert.Equal("internet.mts.ru", Ui.Find<TextBox>(gsm, "textBoxApn1").Text);
                Assert.Equal("m2m.local", Ui.Find<TextBox>(gsm, "textBoxApn2").Text);
                Assert.Equal("+79007654321", Ui.Find<TextBox>(Ui.Page<UserControlIp6aUsers>(form), "textBoxAdmin5").Text);
                UserControlIp6bOutputsRf outputs = Ui.Page<UserControlIp6bOutputsRf>(form);
                Assert.Equal(4, Ui.Find<ComboBox>(outputs, "comboBox8").SelectedIndex);
                Assert.Equal("Свет", Ui.Find<TextBox>(outputs, "textBoxName8").Text);
                UserControlGuard guard = Ui.Page<UserControlGuard>(form, 1);
                // Without --hw the StandIn board leaves the console page enabled after reading,
                // unlike the A.9 board in BoardBelowB0DisablesGsmOperatorAndSecurityConsoles.
                Assert.True(guard.Enabled);
                Assert.Equal("12AB", Ui.Find<TextBox>(guard, "textBoxObject").Text);
                Assert.Equal("+79001112233", Ui.Find<TextBox>(guard, "textBoxCidSmsPhone2").Text);
                Assert.Equal("guard.example.ru", Ui.Find<TextBox>(guard, "textBoxSurUrl1").Text);
                Assert.Equal("5001", Ui.Find<TextBox>(guard, "textBoxSurPort1").Text);
                Assert.True(Ui.Find<CheckBox>(guard, "checkBox685Time").Checked);
                Assert.Equal(3, Ui.Find<ComboBox>(guard, "comboBoxCidDtmfPriority").SelectedIndex);
                Assert.Equal("0000", Ui.Find<TextBox>(Ui.Page<UserControlGuard>(form, 0), "textBoxObject").Text);
            }, form => Assert.Equal("12AB", Ui.Find<TextBox>(Ui.Page<UserControlGuard>(form, 1), "textBoxObject").Text), Ui.Reopen.Read, "--fw", "B.2.0");
        }

        // Тип выхода дает новый код, не совпадающий с известными; Привязать / Включить / Выключить доходят до устройства
        [Theory]
        [InlineData("ИПРо-6A", "A.1.5")]
        [InlineData("ИПРо-6B", "B.2.0")]
        public void OutputTypeGivesAFreshCodeAndTheButtonsSendIt(string model, string fw)
        {
            // The temp file receives the configuration saved by the second window and is loaded by
            // a third window that has no port.
            string saved = Path.GetTempFileName();
            using (StandIn device = new StandIn(6, "--fw", fw))
            {
                string stored;
                // First window: choosing a type for output 1 generates its code, which is kept in
                // stored and then written to the device.
                using (FormMain form = Ui.Window(model, device.PortName))
                {
                    form.SetDefaults();
                    Ui.Choose(Ui.Find<ComboBox>(Outputs(form), "comboBox1"), 1);
                    stored = Ui.Find<TextBox>(Outputs(form), "textBoxCode1").Text;
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window(model, device.PortName))
                {
                    // A new window on the same StandIn must read output 1's code back unchanged.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControl outputs = Outputs(form);
                    Assert.Equal(stored, Ui.Find<TextBox>(outputs, "textBoxCode1").Text);
                    // Substring(0, 7) of a code such as 1A-2B-30 is 1A-2B-3, the form in which
                    // codes are looked up in Globals.RfCodes.
                    Assert.Contains(stored.Substring(0, 7), Globals.RfCodes);

                    Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBox2"), 3);
                    string code = Ui.Find<TextBox>(outputs, "textBoxCode2").Text;
                    // The pattern requires three hex bytes whose final digit is 0, e.g. 1A-2B-30.
                    Assert.Matches("^[0-9A-F]{2}-[0-9A-F]{2}-[0-9A-F]0$", code);
                    // A type chosen for output 2 must generate a code whose prefix differs from
                    // output 1's, and the new prefix must be registered as well.
                    Assert.NotEqual(stored.Substring(0, 7), code.Substring(0, 7));
                    Assert.Contains(code.Substring(0, 7), Globals.RfCodes);

                    // Selecting output 2 enables panelControl, and the buttons then act on output
                    // 2: the expected record below is built from output 2's code.
                    Ui.Find<RadioButton>(outputs, "radioButton2").Checked = true;
                    Assert.True(Ui.Find<Panel>(outputs, "panelControl").Enabled);
                    // Turns a code such as "1A-2B-30" into the bytes {0x1A, 0x2B, 0x30}.
                    byte[] bytes = code.Split('-').Select(s => Convert.ToByte(s, 16)).ToArray();
                    foreach (var button in new[] { Tuple.Create("buttonConnect", 2), Tuple.Create("buttonOn", 1), Tuple.Create("buttonOff", 0) })
                    {
                        Assert.Empty(Ui.Answering(() => Ui.Find<Button>(outputs, button.Item1).PerformClick()));
                        // After each click, Ui.Stored for OutRf 0, 2, 3 must hold 3 (the type
                        // index chosen for output 2), then the three code bytes, then the button's
                        // value. For 1A-2B-30 and buttonOn that is {3, 0x1A, 0x2B, 0x30, 1}.
                        Assert.Equal(new byte[] { 3 }.Concat(bytes).Concat(new[] { (byte)button.Item2 }), Ui.Stored(form, IproDevice.ParameterGroup.OutRf, 0, 2, 3));
                    }
                    // The configuration is saved while output 1's code is registered, so it can be
                    // loaded after this window closes.
                    form.SaveConfig(saved);
                }
                using (FormMain form = Ui.Window(model))
                {
                    // After LoadConfig in a window with no port, output 1's code prefix must still
                    // be in Globals.RfCodes.
                    form.LoadConfig(saved);
                    Assert.Contains(stored.Substring(0, 7), Globals.RfCodes);
                }
            }
        }

        [Fact]
        public void GsmSignalLevelAndOperatorPresets()
        {
            // One StandIn serves a 6A window and then a 6B window. In each window, buttonRssi must
            // turn the label into 70%.
            using (StandIn device = new StandIn(6, "--fw", "A.1.5"))
            {
                using (FormMain form = Ui.Window("ИПРо-6A", device.PortName))
                {
                    UserControlIp6aGsm gsm = Ui.Page<UserControlIp6aGsm>(form);
                    // Before any query the label shows that no level is known.
                    Assert.Equal("нет информации", Ui.Find<Label>(gsm, "labelRssi").Text);
                    Ui.Find<Button>(gsm, "buttonRssi").PerformClick();
                    Assert.Equal("70%", Ui.Find<Label>(gsm, "labelRssi").Text);
                }
                using (FormMain form = Ui.Window("ИПРо-6B", device.PortName))
                {
                    UserControlIp6bGsm gsm = Ui.Page<UserControlIp6bGsm>(form);
                    Ui.Find<Button>(gsm, "buttonRssi").PerformClick();
                    Assert.Equal("70%", Ui.Find<Label>(gsm, "labelRssi").Text);
                    // Operator index 2 fills all five fields from a preset and disables them.
                    // Index 0 clears the fields and enables them again for typing.
                    Ui.Choose(Ui.Find<ComboBox>(gsm, "comboBoxOperator2"), 2);
                    string[] fields = { "textBoxPhone2", "textBoxApn2", "textBoxUser2", "textBoxPass2", "textBoxBalance2" };
                    Assert.Equal(new[] { "*99#", "internet.beeline.ru", "beeline", "beeline", "*102#" }, fields.Select(f => Ui.Find<TextBox>(gsm, f).Text));
                    Assert.All(fields, f => Assert.False(Ui.Find<TextBox>(gsm, f).Enabled));
                    Ui.Choose(Ui.Find<ComboBox>(gsm, "comboBoxOperator2"), 0);
                    Assert.All(fields, f => Assert.Equal("", Ui.Find<TextBox>(gsm, f).Text));
                    Assert.All(fields, f => Assert.True(Ui.Find<TextBox>(gsm, f).Enabled));
                }
            }
        }

        // Плата ниже B.0: оператор и баланс GSM и пульты ЧОП недоступны, и после чтения; плата B.1 в том же окне их возвращает
        [Fact]
        public void BoardBelowB0DisablesGsmOperatorAndSecurityConsoles()
        {
            // The two devices differ only in board version: A.9 is below B.0 and B.1 is not. The
            // window starts on the A.9 port.
            using (StandIn old = new StandIn(6, "--fw", "B.2.0", "--hw", "A.9"))
            using (StandIn current = new StandIn(6, "--fw", "B.2.0", "--hw", "B.1"))
            using (FormMain form = Ui.Window("ИПРо-6B", old.PortName))
            {
                UserControlIp6bGsm gsm = Ui.Page<UserControlIp6bGsm>(form);
                string[] limited = { "comboBoxOperator1", "textBoxBalance1", "comboBoxOperator2", "textBoxBalance2" };
                Ui.Choose(Ui.Find<ComboBox>(gsm, "comboBoxOperator1"), 1); // МТС, как из открытого файла: чтение сбросит его
                Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                // Only the operator and balance controls are locked on the old board; the APN
                // stays editable, as the next check shows.
                Assert.All(limited, name => Assert.False(Ui.Find<Control>(gsm, name).Enabled));
                Assert.True(Ui.Find<Control>(gsm, "textBoxApn1").Enabled);
                // Every security console page in the window must be disabled after reading from
                // the A.9 board.
                Assert.All(form.Modules.OfType<UserControlGuard>(), guard => Assert.False(guard.Enabled));

                // Typing the other port into comboBoxPort switches the same window to the B.1
                // device, and the next read must undo the lockout on both GSM and console pages.
                Ui.Find<ComboBox>(form, "comboBoxPort").Text = current.PortName;
                Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                Assert.All(limited, name => Assert.True(Ui.Find<Control>(gsm, name).Enabled));
                Assert.All(form.Modules.OfType<UserControlGuard>(), guard => Assert.True(guard.Enabled));
            }
        }

        /// <summary>
        /// Lets the theory run on both models, because 6A and 6B use different output page types.
        /// First throws if the window has neither type.
        /// </summary>
        private static UserControl Outputs(FormMain form)
        {
            return (UserControl)form.Modules.First(m => m is UserControlIp6aOutputsRf || m is UserControlIp6bOutputsRf);
        }
    }
}
