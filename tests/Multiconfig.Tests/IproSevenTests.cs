/*
 * Drives the ИПРо-7 configuration window through the Ui helpers. Most tests open a FormMain for
 * Model, find controls by name on pages picked by type and index, change them, and then check what
 * other pages, collected messages or a second window show. When a test uses a StandIn, it creates
 * it first and passes its PortName to every window, so a later window's ReadDevice sees what an
 * earlier window's WriteDevice sent. The StandIn is disposed only after both windows. Device
 * exchanges and choices that may raise a dialog run inside Ui.Answering, and an empty result is
 * asserted wherever nothing should be collected. Learn and Seed wrap Ui.Answering and Ui.Ask, and
 * WriteSchedule is shared by the two climate schedule tests.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Multiconfig.Tests
{
    // ИПРо-7: страницы модели и их работы из главного окна против заглушки контроллера
    public class IproSevenTests
    {
        /// <summary>
        /// Model is passed to every Ui.Window and to Ui.RoundTrip. The device type box is also
        /// expected to show this same text after a read.
        /// </summary>
        private const string Model = "ИПРо-7";
        /// <summary>
        /// Passed together with Model wherever a StandIn or a round trip is set up.
        /// </summary>
        private const int Type = 8;

        /// <summary>
        /// Ui.RoundTrip receives an edit action and a check action for Model and Type. The edit
        /// action changes fields on most page types. The check action asserts only two output texts
        /// that other pages take from the outputs page.
        /// </summary>
        [Fact]
        public void EveryPageKeepsItsValuesThroughWriteReadAndSaveOpen()
        {
            Ui.RoundTrip(Model, Type, form =>
            {
                Ui.Find<TextBox>(Ui.Page<UserControlIp7Info>(form), "textBoxDeviceName").Text = "Дача";
                Ui.Find<CheckBox>(Ui.Page<UserControlIp2Common>(form), "checkBoxArm").Checked = true;
                Ui.Find<TextBox>(Ui.Page<UserControlKtUsers>(form), "textBoxAdmin1").Text = "+79990000001";
                // Edits on the outputs page feed the later checks. The name typed for wired output
                // 1 is expected as the text of remote 3's output choice.
                UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
                Ui.Find<TextBox>(outputs, "textBoxNameWr1").Text = "Котёл";
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf2"), 1);
                // Output and zone names are checked on other pages only after Ui.TurnPage, the
                // same order used in OutputsAndZoneNamesReachTheOtherPages.
                Ui.TurnPage(form);
                // The second argument of Ui.Page selects among pages of the same type. Several
                // tests use the one-argument call for one page and index 1 for another page of
                // that type.
                UserControlIp7WiredZone wired = Ui.Page<UserControlIp7WiredZone>(form, 1);
                Ui.Choose(Ui.Find<ComboBox>(wired, "comboBoxMode"), 1);
                Ui.Find<TextBox>(wired, "textBoxMsg").Text = "Прихожая";
                Ui.Choose(Ui.Find<ComboBox>(wired, "comboBoxOut1"), 5);
                UserControlIp7WirelessZone wireless = Ui.Page<UserControlIp7WirelessZone>(form, 2);
                Ui.Choose(Ui.Find<ComboBox>(wireless, "comboBoxMode"), 2);
                Ui.Choose(Ui.Find<ComboBox>(wireless, "comboBoxSensorType2"), 3);
                UserControlIp2ZoneGroup group = Ui.Page<UserControlIp2ZoneGroup>(form, 1);
                Ui.Find<CheckBox>(group, "checkBoxWr2").Checked = true;
                Ui.Find<CheckBox>(group, "checkBoxRf3").Checked = true;
                UserControlIp7Remotes remotes = Ui.Page<UserControlIp7Remotes>(form);
                Ui.Find<TextBox>(remotes, "textBoxName4").Text = "Брелок жены";
                Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxAction3"), 1);
                Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxOut3"), 1);
                Ui.Find<NumericUpDown>(remotes, "numericUpDown3").Value = 30;
                Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxAction4"), 3);
                // The climate page is taken with index 1 here. The one-argument form is used in
                // the sensor refusal test.
                UserControlIp7Climat climat = Ui.Page<UserControlIp7Climat>(form, 1);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxOut"), 5);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxSnsMain"), 4);
                // A decimal with a fractional half degree, so a non-whole value goes through the
                // climate page.
                Ui.Find<NumericUpDown>(climat, "numericUpDownEconom").Value = 16.5m;
                UserControlKtThermRf therm = Ui.Page<UserControlKtThermRf>(form, 3);
                Ui.Find<CheckBox>(therm, "checkBoxActivate").Checked = true;
                Ui.Find<NumericUpDown>(therm, "numericUpDownCriticalBottom").Value = 5;
                // UserControlSmartcom is looked up twice without an index, so both lines edit the
                // same page.
                Ui.Find<CheckBox>(Ui.Page<UserControlSmartcom>(form), "checkBoxEnable").Checked = true;
                Ui.Find<TextBox>(Ui.Page<UserControlSmartcom>(form), "textBoxSurPort1").Text = "8080";
            }, form =>
            {
                // Remote 3's output was set to item 1, and its text now equals the name typed for
                // wired output 1. The typed name has therefore reached the remotes page list.
                Assert.Equal("Котёл", Ui.Find<ComboBox>(Ui.Page<UserControlIp7Remotes>(form), "comboBoxOut3").Text);
                // Climate output item 5 shows a default wireless output name, not a typed one.
                Assert.Equal("Беспроводной выход 2", Ui.Find<ComboBox>(Ui.Page<UserControlIp7Climat>(form, 1), "comboBoxOut").Text);
            });
        }

        /// <summary>
        /// Types two output names and two zone messages, then calls Ui.TurnPage. Afterwards it
        /// checks that four output lists on four page types carry both names and that the zone
        /// group page mirrors the messages.
        /// </summary>
        [Fact]
        public void OutputsAndZoneNamesReachTheOtherPages()
        {
            using (FormMain form = Ui.Window(Model))
            {
                // Windows opened without a StandIn still call SetDefaults before any field is
                // edited, giving the pages a known starting state.
                form.SetDefaults();
                UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
                Ui.Find<TextBox>(outputs, "textBoxNameWr2").Text = "Насос";
                // Wireless output 3 is set to item 2 and given a name. That name is expected in
                // the other pages' lists next to the wired output name.
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf3"), 2);
                Ui.Find<TextBox>(outputs, "textBoxRfName3").Text = "Розетка в бане";
                // Zone message for wired zone page 1. The group page shows it as textBoxWr2, one
                // above the page index.
                Ui.Find<TextBox>(Ui.Page<UserControlIp7WiredZone>(form, 1), "textBoxMsg").Text = "Гараж";
                // Zone message for wireless zone page 4, which the group page shows as textBoxRf5.
                // The group box number is again the page index plus one.
                Ui.Find<TextBox>(Ui.Page<UserControlIp7WirelessZone>(form, 4), "textBoxMsg").Text = "Окно спальни";

                // The lists below are read only after this call.
                Ui.TurnPage(form);

                // The four lists are: wired zone output 1, wireless zone page 9 output 4, remote
                // output 4 and the climate pump output. The lookup needs at least ten wireless
                // zone pages.
                foreach (ComboBox box in new[] {
                    Ui.Find<ComboBox>(Ui.Page<UserControlIp7WiredZone>(form), "comboBoxOut1"),
                    Ui.Find<ComboBox>(Ui.Page<UserControlIp7WirelessZone>(form, 9), "comboBoxOut4"),
                    Ui.Find<ComboBox>(Ui.Page<UserControlIp7Remotes>(form), "comboBoxOut4"),
                    Ui.Find<ComboBox>(Ui.Page<UserControlIp7Climat>(form), "comboBoxPumpOut") })
                {
                    // Cast<string> throws on any item that isn't a string, so these checks also
                    // require the lists to hold plain strings.
                    Assert.Contains("Насос", box.Items.Cast<string>());
                    Assert.Contains("Розетка в бане", box.Items.Cast<string>());
                }
                UserControlIp2ZoneGroup group = Ui.Page<UserControlIp2ZoneGroup>(form, 1);
                Assert.Equal("Гараж", Ui.Find<TextBox>(group, "textBoxWr2").Text);
                Assert.Equal("Окно спальни", Ui.Find<TextBox>(group, "textBoxRf5").Text);
            }
        }

        /// <summary>
        /// Reads a StandIn started with a firmware option and with seeded SIM2 and WiFi values, and
        /// checks the info page texts. It then unlocks and writes both SIM numbers and reads them
        /// back in a new window.
        /// </summary>
        [Fact]
        public void InfoPageShowsTheDeviceAndWritesTheSimNumbers()
        {
            // The extra arguments give the StandIn a firmware option. The firmware box is later
            // expected to begin with the same text.
            using (StandIn device = new StandIn(Type, "--fw", "B.3.1"))
            {
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    // Seed writes directly to the device through Ui.Ask before any read, so the
                    // ReadDevice that follows sees these values. The group and the three numbers
                    // select the parameter.
                    Seed(form, IproDevice.ParameterGroup.Gsm, 0, 2, 8, "250010000000002");
                    Seed(form, IproDevice.ParameterGroup.Wifi, 0, 0, 6, "W.1.4");
                    // The MAC is seeded as lower-case hex without separators. The page is expected
                    // to show it upper-case in colon pairs, for example a0b1 becoming A0:B1.
                    Seed(form, IproDevice.ParameterGroup.Wifi, 0, 0, 3, "a0b1c2d3e4f5");
                    Seed(form, IproDevice.ParameterGroup.Wifi, 0, 0, 4, "192.168.1.20");
                    UserControlIp7Info info = Ui.Page<UserControlIp7Info>(form);
                    // Wrapping Assert.True inside Ui.Answering checks that the read succeeds, and
                    // Assert.Empty checks that nothing was collected while it ran.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));

                    Assert.Equal("ИПРо-7", Ui.Find<TextBox>(info, "textBoxDeviceType").Text);
                    // Hardware, IMEI, SIM1 IMSI, balance and temperature are not seeded here, so
                    // these values come from the StandIn itself.
                    Assert.Equal("B.1", Ui.Find<TextBox>(info, "textBoxHw").Text);
                    Assert.Equal("B.3.1 от 15/03/2024", Ui.Find<TextBox>(info, "textBoxFw").Text);
                    Assert.Equal("860000000000001", Ui.Find<TextBox>(info, "textBoxIMEI").Text);
                    Assert.Equal("250990000000001", Ui.Find<TextBox>(info, "textBoxImsi1").Text);
                    // Each expected number is formatted with the current culture, so the check
                    // holds whichever decimal separator the culture uses.
                    Assert.Equal(150.0.ToString("0.00"), Ui.Find<TextBox>(info, "textBoxSimBalance1").Text);
                    Assert.Equal("250010000000002", Ui.Find<TextBox>(info, "textBoxImsi2").Text);
                    // Only SIM2's IMSI was seeded, and its balance box is expected to stay empty.
                    Assert.Equal("", Ui.Find<TextBox>(info, "textBoxSimBalance2").Text);
                    Assert.Equal("W.1.4", Ui.Find<TextBox>(info, "textBoxWifiFw").Text);
                    Assert.Equal("A0:B1:C2:D3:E4:F5", Ui.Find<TextBox>(info, "textBoxWifiMac").Text);
                    Assert.Equal("192.168.1.20", Ui.Find<TextBox>(info, "textBoxWifiIp").Text);
                    Assert.Equal(24.5f.ToString("0.0"), Ui.Find<TextBox>(info, "textBoxTemperature").Text);

                    TextBox sim1 = Ui.Find<TextBox>(info, "textBoxSimNum1"), sim2 = Ui.Find<TextBox>(info, "textBoxSimNum2");
                    // The SIM number boxes start read-only. One click on the SIM1 link unlocks
                    // both boxes, as the next two checks show.
                    Assert.True(sim1.ReadOnly);
                    LinkLabel change = Ui.Find<LinkLabel>(info, "linkLabelSim1");
                    Ui.Click(change);
                    Assert.False(sim1.ReadOnly);
                    Assert.False(sim2.ReadOnly);
                    sim1.Text = "+79161234567";
                    sim2.Text = "+79267654321";
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                // A second window on the same port reads the numbers back. The leading plus typed
                // earlier does not return, only the digits.
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7Info info = Ui.Page<UserControlIp7Info>(form);
                    Assert.Equal("79161234567", Ui.Find<TextBox>(info, "textBoxSimNum1").Text);
                    Assert.Equal("79267654321", Ui.Find<TextBox>(info, "textBoxSimNum2").Text);
                }
            }
        }

        /// <summary>
        /// Checks the signal button against the StandIn and that operator choices fill the APN and
        /// balance fields. It also checks that the choices and the filled fields survive a write
        /// and a read in a fresh window.
        /// </summary>
        [Fact]
        public void GsmPageFillsOperatorPresetsAndShowsTheSignal()
        {
            using (StandIn device = new StandIn(Type))
            {
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    UserControlIp7Gsm gsm = Ui.Page<UserControlIp7Gsm>(form);
                    // This click reaches the device outside Ui.Answering, and the label shows the
                    // level as a percentage.
                    Ui.Find<Button>(gsm, "buttonRssi").PerformClick();
                    Assert.Equal("70%", Ui.Find<Label>(gsm, "labelRssi").Text);

                    // Operator 1 gets item 1 and operator 2 gets item 2. The APN and balance code
                    // then appear without being typed, and the APN box is disabled.
                    Ui.Choose(Ui.Find<ComboBox>(gsm, "comboBoxOperator1"), 1);
                    Ui.Choose(Ui.Find<ComboBox>(gsm, "comboBoxOperator2"), 2);
                    Assert.Equal("internet.mts.ru", Ui.Find<TextBox>(gsm, "textBoxApn1").Text);
                    Assert.False(Ui.Find<TextBox>(gsm, "textBoxApn1").Enabled);
                    Assert.Equal("*102#", Ui.Find<TextBox>(gsm, "textBoxBalance2").Text);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    // The new window never presses the signal button, yet after the read the label
                    // already shows the same percentage.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7Gsm gsm = Ui.Page<UserControlIp7Gsm>(form);
                    Assert.Equal("70%", Ui.Find<Label>(gsm, "labelRssi").Text);
                    // The operator boxes are compared by index. The user name and phone request
                    // code for slot 1 come back filled although this test never typed them.
                    Assert.Equal(1, Ui.Find<ComboBox>(gsm, "comboBoxOperator1").SelectedIndex);
                    Assert.Equal(2, Ui.Find<ComboBox>(gsm, "comboBoxOperator2").SelectedIndex);
                    Assert.Equal("mts", Ui.Find<TextBox>(gsm, "textBoxUser1").Text);
                    Assert.Equal("*111*0887#", Ui.Find<TextBox>(gsm, "textBoxMyPhone1").Text);
                    Assert.Equal("internet.beeline.ru", Ui.Find<TextBox>(gsm, "textBoxApn2").Text);
                    Assert.False(Ui.Find<TextBox>(gsm, "textBoxApn2").Enabled);
                }
            }
        }

        /// <summary>
        /// Zone 0 tries sensor models 4 and 8 and clears one notification. Zone 1 gets type 5, a
        /// terminal value and a toggle of the master notification box. Both zones are then written
        /// and read back.
        /// </summary>
        [Fact]
        public void WiredZoneSensorModelResistorAndNotificationsSurviveWriteAndRead()
        {
            // Sensors are looked up by Id in the wired list. First throws if Id 4 or Id 8 is
            // absent.
            Sensor button = SensorList.GetList(Sensor.SensorType.WiredAll).First(s => s.Id == 4);
            Sensor resistive = SensorList.GetList(Sensor.SensorType.WiredAll).First(s => s.Id == 8);
            using (StandIn device = new StandIn(Type))
            {
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp7WiredZone zone1 = Ui.Page<UserControlIp7WiredZone>(form), zone2 = Ui.Page<UserControlIp7WiredZone>(form, 1);
                    ComboBox type1 = Ui.Find<ComboBox>(zone1, "comboBoxSensorType");
                    // The test pairs model item 4 with the sensor of Id 4. Its Type sets the type
                    // box, which then becomes locked.
                    Ui.Choose(Ui.Find<ComboBox>(zone1, "comboBoxModel"), 4);
                    Assert.Equal((int)button.Type, type1.SelectedIndex);
                    Assert.False(type1.Enabled);
                    Ui.Choose(Ui.Find<ComboBox>(zone1, "comboBoxModel"), 8);
                    // After model item 8 is chosen, the type box reads index 4. The resistance
                    // slider becomes visible with the sensor's ResLo to ResHi range selected.
                    Assert.Equal(4, type1.SelectedIndex);
                    SelectionRangeSlider slider = Ui.Find<SelectionRangeSlider>(zone1, "selectionRangeSliderResistance");
                    Assert.True(slider.Visible);
                    Assert.Equal(resistive.ResLo, slider.SelectedMin);
                    Assert.Equal(resistive.ResHi, slider.SelectedMax);
                    Ui.Find<CheckBox>(zone1, "checkBoxNotify3").Checked = false;

                    // Type item 5 makes the terminal panel visible. Terminal item 1 is read back
                    // later as the string 3300.
                    Ui.Choose(Ui.Find<ComboBox>(zone2, "comboBoxSensorType"), 5);
                    Assert.True(Ui.Find<Panel>(zone2, "panelTerminal").Visible);
                    Ui.Choose(Ui.Find<ComboBox>(zone2, "comboBoxTerminal"), 1);
                    // checkBoxNotify acts as a master box. Clearing it clears notify 5, and
                    // setting it again sets both notify 1 and notify 5.
                    CheckBox all = Ui.Find<CheckBox>(zone2, "checkBoxNotify");
                    all.Checked = false;
                    Assert.False(Ui.Find<CheckBox>(zone2, "checkBoxNotify5").Checked);
                    all.Checked = true;
                    Assert.True(Ui.Find<CheckBox>(zone2, "checkBoxNotify1").Checked);
                    Assert.True(Ui.Find<CheckBox>(zone2, "checkBoxNotify5").Checked);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7WiredZone zone1 = Ui.Page<UserControlIp7WiredZone>(form), zone2 = Ui.Page<UserControlIp7WiredZone>(form, 1);
                    // The model is compared by SelectedItem against the sensor's Name, so the list
                    // holds the sensor names.
                    Assert.Equal(resistive.Name, Ui.Find<ComboBox>(zone1, "comboBoxModel").SelectedItem);
                    Assert.Equal(4, Ui.Find<ComboBox>(zone1, "comboBoxSensorType").SelectedIndex);
                    SelectionRangeSlider slider = Ui.Find<SelectionRangeSlider>(zone1, "selectionRangeSliderResistance");
                    Assert.Equal(resistive.ResLo, slider.SelectedMin);
                    Assert.Equal(resistive.ResHi, slider.SelectedMax);
                    Assert.False(Ui.Find<CheckBox>(zone1, "checkBoxNotify3").Checked);
                    Assert.True(Ui.Find<CheckBox>(zone1, "checkBoxNotify4").Checked);
                    // With notify 3 cleared and notify 4 still set, the master box reads back
                    // unchecked. Zone 1, where every notification is set, reads back checked.
                    Assert.False(Ui.Find<CheckBox>(zone1, "checkBoxNotify").Checked);

                    Assert.Equal(5, Ui.Find<ComboBox>(zone2, "comboBoxSensorType").SelectedIndex);
                    Assert.Equal("3300", Ui.Find<ComboBox>(zone2, "comboBoxTerminal").SelectedItem);
                    Assert.True(Ui.Find<CheckBox>(zone2, "checkBoxNotify").Checked);
                }
            }
        }

        /// <summary>
        /// Two outputs of one wired zone cannot take the same item. The second choice yields one
        /// message naming the item and output 1, and the refused box falls back to index 0.
        /// </summary>
        [Fact]
        public void WiredZoneRefusesAnOutputAlreadyUsedByAnother()
        {
            using (FormMain form = Ui.Window(Model))
            {
                form.SetDefaults();
                UserControlIp7WiredZone zone = Ui.Page<UserControlIp7WiredZone>(form);
                ComboBox out1 = Ui.Find<ComboBox>(zone, "comboBoxOut1"), out2 = Ui.Find<ComboBox>(zone, "comboBoxOut2");
                Ui.Choose(out1, 2);
                // The item text is captured after the choice, so the expected message is built
                // from whatever name the list shows.
                string name = (string)out1.SelectedItem;
                Assert.Equal(new[] { "\"" + name + "\" используется для выхода №1" }, Ui.Answering(() => Ui.Choose(out2, 2)));
                Assert.Equal(0, out2.SelectedIndex);
                Assert.Equal(2, out1.SelectedIndex);
                // A different item is accepted with nothing collected.
                Ui.Choose(out2, 3);
                Assert.Equal(3, out2.SelectedIndex);
            }
        }

        /// <summary>
        /// Learns codes into slots 1 and 3 of wireless zone page 1, then deletes slot 1. It checks
        /// Globals.RfCodes after each step and checks the device contents from a new window.
        /// </summary>
        [Fact]
        public void WirelessZoneLearnsAndDeletesSensorCodes()
        {
            using (StandIn device = new StandIn(Type))
            {
                string first, second;
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp7WirelessZone zone = Ui.Page<UserControlIp7WirelessZone>(form, 1);
                    // The zone mode is set to item 1 before learning.
                    Ui.Choose(Ui.Find<ComboBox>(zone, "comboBoxMode"), 1);
                    string countdown = null;
                    // watch runs for each FormWaitingCode, and ?? keeps only the first countdown
                    // text seen, which is expected to read 10 seconds. Distinct collapses repeated
                    // texts, so exactly one waiting message is expected.
                    Assert.Equal(new[] { "Ожидание кода" }, Learn(zone, "buttonSensorRead", f => countdown = countdown ?? Ui.Find<Label>(f, "labelCountdown").Text).Distinct());
                    Assert.Equal("Осталось 10 с", countdown);
                    // No radio button is set before this first learn, and the code lands in slot 1
                    // while slot 5 stays empty.
                    first = Ui.Find<TextBox>(zone, "textBoxSensorCode1").Text;
                    Assert.NotEqual("", first);
                    Assert.Equal("", Ui.Find<TextBox>(zone, "textBoxSensorCode5").Text);

                    // With radio 3 checked, the next learned code goes into slot 3.
                    Ui.Find<RadioButton>(zone, "radioButton3").Checked = true;
                    Learn(zone, "buttonSensorRead", f => { });
                    second = Ui.Find<TextBox>(zone, "textBoxSensorCode3").Text;
                    Assert.NotEqual("", second);
                    // A learned code's first 7 characters are added to Globals.RfCodes. After the
                    // delete below, the slot 1 prefix is gone from that list.
                    Assert.Contains(second.Substring(0, 7), Globals.RfCodes);

                    Ui.Find<RadioButton>(zone, "radioButton1").Checked = true;
                    // Delete acts on the slot whose radio is checked. It clears slot 1 and leaves
                    // slot 3 as it was.
                    Ui.Find<Button>(zone, "buttonSensorDelete").PerformClick();
                    Assert.Equal("", Ui.Find<TextBox>(zone, "textBoxSensorCode1").Text);
                    Assert.DoesNotContain(first.Substring(0, 7), Globals.RfCodes);
                    Assert.Equal(second, Ui.Find<TextBox>(zone, "textBoxSensorCode3").Text);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7WirelessZone zone = Ui.Page<UserControlIp7WirelessZone>(form, 1);
                    Assert.Equal("", Ui.Find<TextBox>(zone, "textBoxSensorCode1").Text);
                    // Only the first 11 characters of the learned text are expected back from the
                    // device. Radio 1 is expected checked after the read.
                    Assert.Equal(second.Substring(0, 11), Ui.Find<TextBox>(zone, "textBoxSensorCode3").Text);
                    Assert.True(Ui.Find<RadioButton>(zone, "radioButton1").Checked);
                }
            }
        }

        /// <summary>
        /// On a protocol 2 device, WriteSchedule's column read is expected to return null. A new
        /// window still reads the edited value in the schedule grid.
        /// </summary>
        [Fact]
        public void ClimateScheduleOnProtocolTwoTravelsAsRowsOnly()
        {
            using (StandIn device = new StandIn(Type, "--proto", "2"))
            {
                Assert.Null(WriteSchedule(device));
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7Climat climat = Ui.Page<UserControlIp7Climat>(form, 1);
                    Assert.True(Ui.Find<CheckBox>(climat, "checkBoxSchedule").Checked);
                    // values is indexed as day, then hour. Day 4, hour 7 holds the edited 19.5,
                    // while hour 8 keeps 22 from the defaults.
                    decimal[,] values = Ui.Schedule(climat);
                    Assert.Equal(19.5m, values[4, 7]);
                    Assert.Equal(22m, values[4, 8]);
                }
            }
        }

        /// <summary>
        /// Under protocol 3 the Friday column comes back. Byte 0 holds day 4, followed by one
        /// 16-bit value per hour in tenths of a degree.
        /// </summary>
        [Fact]
        public void ClimateScheduleOnProtocolThreeIsAlsoWrittenAsColumns()
        {
            using (StandIn device = new StandIn(Type, "--proto", "3"))
            {
                byte[] friday = WriteSchedule(device);
                Assert.Equal(4, friday[0]);
                // The offset is 1 + 2 × hour. Hour 7 sits at bytes 15–16 and holds 195, that is
                // 19.5 × 10. Hour 8 sits at bytes 17–18 and holds 220. ToInt16 reads the bytes in
                // the machine's byte order.
                Assert.Equal(195, BitConverter.ToInt16(friday, 1 + 2 * 7));
                Assert.Equal(220, BitConverter.ToInt16(friday, 1 + 2 * 8));
            }
        }

        // Расписание климата 2 с 19,5 °C в пятницу в 7 часов записывается в устройство; возвращает столбец пятницы (параметр 32)
        private static byte[] WriteSchedule(StandIn device)
        {
            using (FormMain form = Ui.Window(Model, device.PortName))
            {
                form.SetDefaults();
                UserControlIp7Climat climat = Ui.Page<UserControlIp7Climat>(form, 1);
                // Climate output item 1 and the schedule box are set before EditSchedule changes
                // hour 7 of day 4 to 19.5.
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxOut"), 1);
                Ui.Find<CheckBox>(climat, "checkBoxSchedule").Checked = true;
                Ui.EditSchedule(climat, 7, 4, 19.5m);
                Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                // Ui.Ask queries the device directly after the write, using group Climat and the
                // numbers as passed. The caller gets null under protocol 2 and the column bytes
                // under protocol 3.
                return Ui.Ask(form, d => d.GetParameter(IproDevice.ParameterGroup.Climat, 4, 2, 32, 24, null));
            }
        }

        /// <summary>
        /// The main and water sensor boxes cannot share a sensor. Each refusal names the sensor and
        /// the role it already has, and the refused box resets to index 0.
        /// </summary>
        [Fact]
        public void ClimateRefusesASensorAlreadyUsedOnThePage()
        {
            using (FormMain form = Ui.Window(Model))
            {
                form.SetDefaults();
                UserControlIp7Climat climat = Ui.Page<UserControlIp7Climat>(form);
                ComboBox main = Ui.Find<ComboBox>(climat, "comboBoxSnsMain"), water = Ui.Find<ComboBox>(climat, "comboBoxSnsWater");
                // In the messages, item 4 appears as wireless sensor 2 and item 1 as wired sensor
                // 1.
                Ui.Choose(main, 4);
                Assert.Equal(new[] { "Датчик \"Беспроводной датчик 2\" уже используется как основной" }, Ui.Answering(() => Ui.Choose(water, 4)));
                Assert.Equal(0, water.SelectedIndex);

                Ui.Choose(water, 1);
                Assert.Equal(new[] { "Датчик \"Проводной датчик 1\" уже используется как датчик теплоносителя" }, Ui.Answering(() => Ui.Choose(main, 1)));
                Assert.Equal(0, main.SelectedIndex);
                Assert.Equal(1, water.SelectedIndex);
            }
        }

        /// <summary>
        /// Binds a radio thermometer on thermometer page 2 with model item 1 and checks the RF slot
        /// the device holds during learning. It then reads the binding back, deletes it, and
        /// confirms the deletion survives a write and a read.
        /// </summary>
        [Fact]
        public void RadioThermometerBindsInTheModelsModeAndDeletes()
        {
            using (StandIn device = new StandIn(Type))
            {
                string code;
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    form.SetDefaults();
                    UserControlKtThermRf therm = Ui.Page<UserControlKtThermRf>(form, 2);
                    Ui.Find<CheckBox>(therm, "checkBoxActivate").Checked = true;
                    Ui.Choose(Ui.Find<ComboBox>(therm, "comboBoxModel"), 1);
                    byte[] slot = null;
                    // watch samples RF parameter 0, 0, 0 while the waiting dialog is open and
                    // keeps only the first sample. That sample is expected to be the single byte
                    // 2.
                    Learn(therm, "buttonRead", f => slot = slot ?? form.Device.GetParameter(IproDevice.ParameterGroup.RF, 0, 0, 0));
                    Assert.Equal(new byte[] { 2 }, slot);
                    code = Ui.Find<TextBox>(therm, "textBoxSensorCode").Text;
                    // The code is 11 characters long, the same length that comes back for wireless
                    // zone codes.
                    Assert.Equal(11, code.Length);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlKtThermRf therm = Ui.Page<UserControlKtThermRf>(form, 2);
                    Assert.Equal(code, Ui.Find<TextBox>(therm, "textBoxSensorCode").Text);
                    Assert.Equal(1, Ui.Find<ComboBox>(therm, "comboBoxModel").SelectedIndex);
                    Assert.Contains(code.Substring(0, 7), Globals.RfCodes);

                    // Delete clears the code box and removes the 7-character prefix from
                    // Globals.RfCodes.
                    Ui.Find<Button>(therm, "buttonDelete").PerformClick();
                    Assert.Equal("", Ui.Find<TextBox>(therm, "textBoxSensorCode").Text);
                    Assert.DoesNotContain(code.Substring(0, 7), Globals.RfCodes);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    // The write and read happen in the same window. The box stays empty after the
                    // read, so the deletion reached the device.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    Assert.Equal("", Ui.Find<TextBox>(therm, "textBoxSensorCode").Text);
                }
            }
        }

        /// <summary>
        /// Enables the Smartcom page and fills its login, password, two numeric fields, server
        /// address and port. It writes them and expects each value, plus the visible panel, after a
        /// read in a new window.
        /// </summary>
        [Fact]
        public void SmartcomPageWritesAndReadsItsServer()
        {
            using (StandIn device = new StandIn(Type))
            {
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    form.SetDefaults();
                    UserControlSmartcom page = Ui.Page<UserControlSmartcom>(form);
                    Ui.Find<CheckBox>(page, "checkBoxEnable").Checked = true;
                    Ui.Find<TextBox>(page, "textBoxLogin").Text = "объект-12";
                    Ui.Find<TextBox>(page, "textBoxPassword").Text = "s3cret";
                    Ui.Find<TextBox>(page, "texBoxNumericLife").Text = "15";
                    Ui.Find<TextBox>(page, "texBoxNumericRetries").Text = "3";
                    Ui.Find<TextBox>(page, "textBoxSurUrl1").Text = "smartcom.example.ru";
                    Ui.Find<TextBox>(page, "textBoxSurPort1").Text = "40001";
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window(Model, device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlSmartcom page = Ui.Page<UserControlSmartcom>(form);
                    Assert.True(Ui.Find<CheckBox>(page, "checkBoxEnable").Checked);
                    // After the read the enable box is checked and panel1 is visible.
                    Assert.True(Ui.Find<Panel>(page, "panel1").Visible);
                    Assert.Equal("объект-12", Ui.Find<TextBox>(page, "textBoxLogin").Text);
                    Assert.Equal("s3cret", Ui.Find<TextBox>(page, "textBoxPassword").Text);
                    Assert.Equal("15", Ui.Find<TextBox>(page, "texBoxNumericLife").Text);
                    Assert.Equal("3", Ui.Find<TextBox>(page, "texBoxNumericRetries").Text);
                    Assert.Equal("smartcom.example.ru", Ui.Find<TextBox>(page, "textBoxSurUrl1").Text);
                    Assert.Equal("40001", Ui.Find<TextBox>(page, "textBoxSurPort1").Text);
                }
            }
        }

        // Нажимает кнопку обучения страницы; окно ожидания кода закрывается само, когда код пойман
        private static System.Collections.Generic.List<string> Learn(Control page, string button, Action<Form> watch)
        {
            // Ui.Answering also gets a callback for each form it meets. Waiting-code dialogs go to
            // watch, and any other form gets DialogResult.OK. The returned list is whatever
            // Ui.Answering collected during the click.
            return Ui.Answering(() => Ui.Find<Button>(page, button).PerformClick(), f =>
            {
                if (f is FormWaitingCode) watch(f);
                else f.DialogResult = DialogResult.OK;
            });
        }

        // Состояние устройства, которое страница только читает (SIM2, модуль WiFi)
        private static void Seed(FormMain form, IproDevice.ParameterGroup group, int a, int b, int c, string text)
        {
            // Ui.Ask runs the SetParameter call against the form's device. The text is stored as
            // code page 1251 bytes with one trailing zero byte.
            Ui.Ask(form, d => d.SetParameter(group, a, b, c, Encoding.GetEncoding(1251).GetBytes(text + "\0")));
        }
    }
}
