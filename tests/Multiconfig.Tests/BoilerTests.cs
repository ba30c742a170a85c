/*
 * Exercises the main window's boiler and greenhouse pages through xUnit UI tests: each test opens
 * a FormMain for a model name, reaches controls by their designer names through the Ui helpers,
 * edits them and checks either the controls or raw parameter bytes returned by Ui.Stored. Tests
 * that need a device create a StandIn and pass its PortName to Ui.Window, and one StandIn outlives
 * successive windows, so what the first window writes is what the next one reads. Ui.RoundTrip
 * takes a model name, a number of the kind StandIn is built with, an editing lambda and, in most
 * tests, a checking lambda. Ui.Answering runs an action and returns the message texts it raised,
 * so Assert.Empty on it means no warning appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Multiconfig.Tests
{
    // Котелок-3 / 4 / 4A / 4M, Теплица / Теплица Про, Котелок (старый): страницы и их работа из главного окна
    public class BoilerTests
    {
        [Fact]
        public void Kotelok3RoundTripBindsRelay1ForHeatingAndRelay2ForThePump()
        {
            // The first lambda edits the fresh window and the second checks the window that
            // RoundTrip hands back afterwards.
            Ui.RoundTrip("Котелок-3", 3, form =>
            {
                UserControlKt3Climat climat = Ui.Page<UserControlKt3Climat>(form);
                Ui.Find<CheckBox>(climat, "checkBoxEn").Checked = true;
                Ui.Find<CheckBox>(climat, "checkBoxPumpControl").Checked = true;
                Ui.Find<NumericUpDown>(climat, "numericUpDownValue").Value = 24.5m;
                // Page with an index picks one of several pages of the same type; here it is the
                // second wired thermometer, not the first.
                Ui.Find<CheckBox>(Ui.Page<UserControlKtTherm>(form, 1), "checkBoxActivate").Checked = true;
                Ui.Find<CheckBox>(Ui.Page<UserControlKtCommon>(form), "checkBoxBeeper").Checked = false; // скрыт у этой модели и не передается
            }, form =>
            {
                // The two stored climate entries differ only in their middle byte, 1 for the
                // heating output and 2 for the pump output, which is what the test name ties to
                // relay 1 and relay 2.
                Assert.Equal(new byte[] { 0, 1, 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Climat, 0, 1, 3));
                Assert.Equal(new byte[] { 0, 2, 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Climat, 0, 1, 12));
                UserControlKt3Climat climat = Ui.Page<UserControlKt3Climat>(form);
                Assert.True(Ui.Find<CheckBox>(climat, "checkBoxPumpControl").Checked);
                // The pump time selector must follow the pump checkbox, so after reading back it
                // has to be enabled again, not only checked.
                Assert.True(Ui.Find<ComboBox>(climat, "comboBoxPumpTime").Enabled);
            });
        }
    
        [Fact]
        public void Kotelok4MRoundTripWithOpenThermPlusRelayAndGasZone()
        {
            Ui.RoundTrip("Котелок-4M", 13, form =>
            {
                UserControlKt4Outputs outputs = Ui.Page<UserControlKt4Outputs>(form);
                Ui.Find<TextBox>(outputs, "textBoxNameWr1").Text = "Котел";
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf1"), 2);
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxWrGroup2"), 1);
                // TurnPage comes between editing the outputs page and using the climate page, the
                // same order the other round trips keep.
                Ui.TurnPage(form);

                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxMode"), 3);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxBoilerMfg"), 2);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxBoilerModel"), 3);
                Ui.Find<ValueSlider>(climat, "valueSliderOTp_dhw").Value = 55;
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxPumpOut"), 6);
                // The second climate circuit is set up on its own, in relay mode, next to the
                // first circuit's OpenTherm+ mode.
                UserControlKt4Climat climat2 = Ui.Page<UserControlKt4Climat>(form, 1);
                Ui.Choose(Ui.Find<ComboBox>(climat2, "comboBoxMode"), 1);
                Ui.Choose(Ui.Find<ComboBox>(climat2, "comboBoxOutHeat"), 1);
                Ui.Find<NumericUpDown>(climat2, "numericUpDownValue").Value = 19.5m;

                UserControlKtGasZone gas = Ui.Page<UserControlKtGasZone>(form);
                Ui.Find<CheckBox>(gas, "checkBoxEnable").Checked = true;
                Ui.Choose(Ui.Find<ComboBox>(gas, "comboBoxOut1"), 5);
                Ui.Find<CheckBox>(gas, "checkBoxOut1Permanent").Checked = true;
                Ui.Choose(Ui.Find<ComboBox>(gas, "comboBoxOut2"), 2);
                Ui.Find<NumericUpDownTime>(gas, "numericUpDownTime2").Value = 90;
            }, form =>
            {
                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                // Maker 2 with model index 3 comes back as the fourth entry of that maker's list,
                // the one the slider test shows at position 3.
                Assert.Equal("Luna 3", Ui.Find<ComboBox>(climat, "comboBoxBoilerModel").Text);
                // The pump output was chosen as index 6 and reads back by its text; after the
                // round trip that entry is named after the wired group set on the outputs page.
                Assert.Equal("Группа 1", Ui.Find<ComboBox>(climat, "comboBoxPumpOut").Text);
                // Gas zone output 1 was chosen as index 5 and reads back as the first wireless
                // output, the one given a mode through comboBoxRf1 above.
                Assert.Equal("Беспроводной выход 1", Ui.Find<ComboBox>(Ui.Page<UserControlKtGasZone>(form), "comboBoxOut1").Text);
                Ui.AssertStacked(form);
            });
        }

        // Записать, Считать и Сохранить с открытой вкладкой "Газовая зона": OpenTherm и звук не пропускаются
        [Fact]
        public void OpenThermAndBuzzerTravelWhicheverTabIsOpen()
        {
            string file = Path.GetTempFileName();
            // One StandIn serves both windows below, so the second window reads the settings the
            // first one wrote.
            using (StandIn device = new StandIn(13))
            {
                using (FormMain form = Ui.Window("Котелок-4M", device.PortName))
                {
                    // SetDefaults gives the window a complete configuration before the few edits,
                    // so the write sends known values everywhere else.
                    form.SetDefaults();
                    UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                    Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxMode"), 3);
                    Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxBoilerMfg"), 2);
                    Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxBoilerModel"), 3);
                    Ui.Find<CheckBox>(Ui.Page<UserControlKtCommon>(form), "checkBoxBeeper").Checked = false;
                    // The gas zone tab is opened before writing, so the OpenTherm and buzzer
                    // values must be sent even though their pages are not shown.
                    GasTab(form);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    // The buzzer checkbox was cleared, and the common group entry at 0, 0, 4 holds
                    // exactly one zero byte after the write.
                    Assert.Equal(new byte[] { 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Common, 0, 0, 4));
                }
                using (FormMain form = Ui.Window("Котелок-4M", device.PortName))
                {
                    // The new window also has the gas tab open before it reads, so reading and
                    // saving are tested from the same tab.
                    TabPage gas = GasTab(form);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    form.SaveConfig(file);
                    // Reading and saving must leave the gas tab selected, not switch to another
                    // page.
                    Assert.Same(gas, Ui.Find<TabControl>(form, "tabControlPages").SelectedTab);
                    Assert.Equal("Luna 3", Ui.Find<ComboBox>(Ui.Page<UserControlKt4Climat>(form), "comboBoxBoilerModel").Text);
                }
            }
            // The file is checked after both windows and the StandIn are disposed; the saved text
            // must carry the OpenTherm+ marker read back from the device.
            Assert.Contains("OT+", File.ReadAllText(file));
        }

        /// <summary>
        /// Selects the tab titled "Газовая зона" and returns it; LINQ First throws
        /// InvalidOperationException if no tab has that title.
        /// </summary>
        private static TabPage GasTab(FormMain form)
        {
            TabControl tabs = Ui.Find<TabControl>(form, "tabControlPages");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == "Газовая зона");
            return tabs.SelectedTab;
        }

        [Fact]
        public void Kotelok4ARoundTripHasOneRelayAndOneOpenCollectorOutput()
        {
            Ui.RoundTrip("Котелок-4A", 12, form =>
            {
                UserControlKt4Outputs outputs = Ui.Page<UserControlKt4Outputs>(form);
                // This model's output list has three entries: the unused entry, one relay and one
                // open-collector output, so a third wired name box must stay hidden.
                Assert.Equal(new[] { "НЕ ИСПОЛЬЗУЕТСЯ", "Реле 1", "Выход 1" }, outputs.GetOutputs().Select(o => o.Name));
                Assert.False(Ui.Find<TextBox>(outputs, "textBoxNameWr3").Visible);
                Assert.Equal("Выход 1", Ui.Find<Label>(outputs, "label2").Text);
                Ui.Find<TextBox>(outputs, "textBoxNameWr2").Text = "Насос";
                Ui.TurnPage(form);
                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxMode"), 1);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxOutHeat"), 2);
            }, form => Assert.Equal("Насос", Ui.Find<ComboBox>(Ui.Page<UserControlKt4Climat>(form), "comboBoxOutHeat").Text));
        }

        [Fact]
        public void GreenhouseRoundTripKeepsCoolingOutputValveAndPid()
        {
            Ui.RoundTrip("Теплица", 15, form =>
            {
                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                // The greenhouse climate page offers only two modes, against seven on the plain
                // boiler page checked in Kt4ClimateModeShowsItsPanel.
                Assert.Equal(2, Ui.Find<ComboBox>(climat, "comboBoxMode").Items.Count);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxMode"), 1);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxOutCold"), 2);
                Ui.Find<CheckBox>(climat, "checkBoxValveEnable").Checked = true;
                Assert.True(Ui.Find<CheckBox>(climat, "checkBoxUsePID").Checked);
                // With the valve enabled, PID is forced on and its checkbox is locked, so the user
                // cannot turn it off.
                Assert.False(Ui.Find<CheckBox>(climat, "checkBoxUsePID").Enabled);
                Ui.Find<NumericUpDown>(climat, "numericUpDownValveTime").Value = 45;
            }, form =>
            {
                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                Assert.True(Ui.Find<ComboBox>(climat, "comboBoxOutCold").Visible);
                Assert.Equal(2, Ui.Find<ComboBox>(climat, "comboBoxOutCold").SelectedIndex);
                Assert.True(Ui.Find<CheckBox>(climat, "checkBoxValveEnable").Checked);
                Assert.True(Ui.Find<CheckBox>(climat, "checkBoxUsePID").Checked);
                Assert.Equal(45, Ui.Find<NumericUpDown>(climat, "numericUpDownValveTime").Value);
            });
            // The cooling output selector belongs to the greenhouse pages only; the plain boiler
            // window hides it.
            using (FormMain form = Ui.Window("Котелок-4"))
                Assert.False(Ui.Find<ComboBox>(Ui.Page<UserControlKt4Climat>(form), "comboBoxOutCold").Visible);
        }

        [Fact]
        public void GreenhouseProRoundTripWithOpenThermMinus()
        {
            Ui.RoundTrip("Теплица Про", 16, form =>
            {
                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxMode"), 2);
                // The OpenTherm- sub-mode is set through SelectedIndex directly instead of through
                // Ui.Choose.
                Ui.Find<ComboBox>(climat, "comboBoxOTm_mode").SelectedIndex = 1;
                Ui.Find<ValueSlider>(climat, "valueSliderOTm_min").Value = 20;
                // Min 20 and max 80 keep min below max, so neither slider is pulled by the other,
                // unlike the case in the slider test.
                Ui.Find<ValueSlider>(climat, "valueSliderOTm_max").Value = 80;
                // Index 2 is the third radio thermometer page; it is activated with an upper
                // critical limit of 35.
                Ui.Find<CheckBox>(Ui.Page<UserControlKtThermRf>(form, 2), "checkBoxActivate").Checked = true;
                Ui.Find<NumericUpDown>(Ui.Page<UserControlKtThermRf>(form, 2), "numericUpDownCriticalTop").Value = 35;
            });
        }

        [Fact]
        public void OldBoilerRoundTripAndSignalLevel()
        {
            // The old model's window is run against the same number as the Kotelok3 test.
            Ui.RoundTrip("Котелок (старый)", 3, form =>
            {
                Ui.Find<NumericUpDown>(Ui.Page<UserControlKtOldClimat>(form), "numericUpDownValue").Value = 23.5m;
                Ui.Find<CheckBox>(Ui.Page<UserControlKtOldCommon>(form), "checkBoxNotifyPwr").Checked = false;
            }, form =>
            {
                UserControlKtOldInfo info = Ui.Page<UserControlKtOldInfo>(form);
                Assert.Equal("70%", Ui.Find<Label>(info, "labelRssi").Text);
                Ui.Find<Label>(info, "labelRssi").Text = "";
                Ui.Find<Button>(info, "buttonRssi").PerformClick();
                // The label is cleared first so that the 70% after the click can only come from
                // the button's own query, not from what was left over from the round trip.
                Assert.Equal("70%", Ui.Find<Label>(info, "labelRssi").Text);
                // Although the window is the old model's, the device-type box shows the plain
                // model name that the Kotelok3 test opens.
                Assert.Equal("Котелок-3", Ui.Find<TextBox>(info, "textBoxDeviceType").Text);
                Ui.AssertStacked(form);
            });
        }
    
        [Fact]
        public void Kt4ClimateModeShowsItsPanel()
        {
            using (FormMain form = Ui.Window("Котелок-4"))
            {
                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                ComboBox mode = Ui.Find<ComboBox>(climat, "comboBoxMode");
                GroupBox ot = Ui.Find<GroupBox>(climat, "groupBoxOt"), otMinus = Ui.Find<GroupBox>(climat, "groupBoxOtMinus"), ebus = Ui.Find<GroupBox>(climat, "groupBoxEbus");
                // Modes 0 to 6: off, relay, OpenTherm-, OpenTherm+, eBus and the two Lemax
                // variants, which reuse the OpenTherm+ group box with a different title.
                Assert.Equal(7, mode.Items.Count);

                Ui.Choose(mode, 1);
                Assert.True(Ui.Find<Panel>(climat, "panelRelay").Enabled);
                Assert.False(ot.Visible || otMinus.Visible || ebus.Visible);
                Ui.Choose(mode, 2);
                Assert.True(otMinus.Visible && !ot.Visible && !ebus.Visible);
                // Every mode other than relay disables the relay panel; the relay mode is the one
                // that enables it.
                Assert.False(Ui.Find<Panel>(climat, "panelRelay").Enabled);
                Ui.Choose(mode, 3);
                Assert.True(ot.Visible && !otMinus.Visible && !ebus.Visible);
                Assert.Equal("Opentherm +", ot.Text);
                Ui.Choose(mode, 4);
                Assert.True(ebus.Visible && !ot.Visible && !otMinus.Visible);
                Ui.Choose(mode, 5);
                // The ternary makes the test fail when the group box is hidden instead of only
                // comparing its title.
                Assert.Equal("Lemax Clever", ot.Visible ? ot.Text : "");
                Ui.Choose(mode, 6);
                Assert.Equal("Lemax Prime", ot.Visible ? ot.Text : "");
                // A heat output is chosen in relay mode, then the mode is switched off; mode 0
                // disables the whole control panel.
                Ui.Choose(mode, 1);
                Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxOutHeat"), 1);
                Ui.Choose(mode, 0);
                Assert.False(Ui.Find<Panel>(climat, "panelControl").Enabled);
                Ui.TurnPage(form);
                // After the page is turned, the heat output chosen before mode 0 has been reset to
                // index 0.
                Assert.Equal(0, Ui.Find<ComboBox>(climat, "comboBoxOutHeat").SelectedIndex);
            }
        }

        [Fact]
        public void OpenThermSlidersKeepMinBelowMaxAndBoilerMakerListsItsModels()
        {
            using (FormMain form = Ui.Window("Котелок-4"))
            {
                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                ValueSlider min = Ui.Find<ValueSlider>(climat, "valueSliderOTm_min"), max = Ui.Find<ValueSlider>(climat, "valueSliderOTm_max");
                max.Value = 60;
                min.Value = 75;
                // Raising min to 75 above a max of 60 pushes max up to 75.
                Assert.Equal(75, max.Value);
                max.Value = 30;
                // Lowering max to 30 below a min of 75 pulls min down to 30, so min never exceeds
                // max in either direction.
                Assert.Equal(30, min.Value);

                ComboBox maker = Ui.Find<ComboBox>(climat, "comboBoxBoilerMfg"), boiler = Ui.Find<ComboBox>(climat, "comboBoxBoilerModel");
                Ui.Choose(maker, 2);
                Assert.Equal(new[] { "Другой", "Eco Four", "Main Four", "Luna 3", "Luna 3 Comfort", "Ampera" }, boiler.Items.Cast<string>());
                Assert.True(boiler.Enabled);
                Ui.Choose(maker, 0);
                // Maker 0 lists only the "other" entry and locks the model box, since there is
                // nothing to choose.
                Assert.Equal(new[] { "Другой" }, boiler.Items.Cast<string>());
                Assert.False(boiler.Enabled);
            }
        }

        [Fact]
        public void Kt4ScheduleSurvivesWriteAndReadOnProtocols2And3()
        {
            // The same schedule cycle runs twice, once with the StandIn started with protocol 2
            // and once with protocol 3.
            foreach (string protocol in new[] { "2", "3" })
            {
                using (StandIn device = new StandIn(4, "--proto", protocol))
                {
                    using (FormMain form = Ui.Window("Котелок-4", device.PortName))
                    {
                        form.SetDefaults();
                        UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form, 1);
                        Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxMode"), 1);
                        Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxOutHeat"), 2);
                        Ui.Find<CheckBox>(climat, "checkBoxSchedule").Checked = true;
                        // The edited cell is addressed as 7 and 3 here but read back as values[3,
                        // 7], so the second index of Ui.Schedule's array is the first argument of
                        // EditSchedule.
                        Ui.EditSchedule(climat, 7, 3, 18.5m);
                        Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    }
                    using (FormMain form = Ui.Window("Котелок-4", device.PortName))
                    {
                        Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                        UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form, 1);
                        Assert.True(Ui.Find<CheckBox>(climat, "checkBoxSchedule").Checked);
                        decimal[,] values = Ui.Schedule(climat);
                        Assert.Equal(18.5m, values[3, 7]);
                        // The next cell in the same row reads back as 22, so the write changed
                        // only the one edited cell.
                        Assert.Equal(22m, values[3, 8]);
                    }
                }
            }
        }

        [Fact]
        public void SensorAlreadyInUseIsRefused()
        {
            using (FormMain form = Ui.Window("Котелок-4"))
            {
                form.SetDefaults();
                UserControlKt4Climat climat = Ui.Page<UserControlKt4Climat>(form);
                ComboBox outdoor = Ui.Find<ComboBox>(climat, "comboBoxSnsOutdoor");
                // Wired sensor 1 is already the main sensor, so choosing it as outdoor is refused
                // with a message and the box falls back to index 0.
                Assert.Equal(new[] { "Датчик \"Проводной датчик 1\" уже используется как основной" }, Ui.Answering(() => outdoor.SelectedIndex = 1));
                Assert.Equal(0, outdoor.SelectedIndex);
                outdoor.SelectedIndex = 2;
                ComboBox water = Ui.Find<ComboBox>(climat, "comboBoxSnsWater");
                // Sensor 2 became the outdoor sensor above, so the water sensor box refuses it in
                // the same way.
                Assert.Equal(new[] { "Датчик \"Проводной датчик 2\" уже используется как уличный" }, Ui.Answering(() => water.SelectedIndex = 2));
                Assert.Equal(0, water.SelectedIndex);
            }
            using (FormMain form = Ui.Window("Котелок-3"))
            {
                form.SetDefaults();
                ComboBox water = Ui.Find<ComboBox>(Ui.Page<UserControlKt3Climat>(form), "comboBoxSnsWater");
                // The older climate page keeps the same rule for its water sensor box.
                Assert.Equal(new[] { "Датчик \"Проводной датчик 1\" уже используется как основной" }, Ui.Answering(() => water.SelectedIndex = 1));
                Assert.Equal(0, water.SelectedIndex);
            }
        }

        [Fact]
        public void PressureSensorIsLinkedToOneClimateCircuit()
        {
            using (StandIn device = new StandIn(4))
            {
                using (FormMain form = Ui.Window("Котелок-4", device.PortName))
                {
                    form.SetDefaults();
                    UserControlKt4Pressure pressure = Ui.Page<UserControlKt4Pressure>(form);
                    Ui.Find<CheckBox>(pressure, "checkBoxPressureEn").Checked = true;
                    // Index 2 links the pressure sensor to the second climate circuit, and only
                    // once a circuit is linked is the block checkbox shown.
                    Ui.Find<ComboBox>(pressure, "comboBoxClimatId").SelectedIndex = 2;
                    Assert.True(Ui.Find<CheckBox>(pressure, "checkBoxBlockClimat").Visible);
                    Ui.Find<CheckBox>(pressure, "checkBoxBlockClimat").Checked = true;
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    Assert.Equal(new byte[] { 1 }, Ui.Stored(form, IproDevice.ParameterGroup.Climat, 0, 2, 17));
                    // The link is stored twice: as flag 1 at offset 17 of climate circuit 2 and as
                    // the value 2 in the pressure group.
                    Assert.Equal(new byte[] { 2 }, Ui.Stored(form, IproDevice.ParameterGroup.Pressure, 0, 1, 0));
                }
                using (FormMain form = Ui.Window("Котелок-4", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlKt4Pressure pressure = Ui.Page<UserControlKt4Pressure>(form);
                    Assert.Equal(2, Ui.Find<ComboBox>(pressure, "comboBoxClimatId").SelectedIndex);
                    Assert.True(Ui.Find<CheckBox>(pressure, "checkBoxBlockClimat").Checked);

                    Ui.Find<ComboBox>(pressure, "comboBoxClimatId").SelectedIndex = 1;
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    Assert.Equal(new byte[] { 1 }, Ui.Stored(form, IproDevice.ParameterGroup.Climat, 0, 1, 17));
                    // Moving the link to circuit 1 sets that circuit's flag and clears circuit
                    // 2's, so at most one circuit holds the flag while the pressure group holds 1.
                    Assert.Equal(new byte[] { 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Climat, 0, 2, 17));
                    Assert.Equal(new byte[] { 1 }, Ui.Stored(form, IproDevice.ParameterGroup.Pressure, 0, 1, 0));
                }
            }
        }

        [Fact]
        public void ThermometerShowsLiveTemperatureNotifiesAllAndKeepsBottomBelowTop()
        {
            using (StandIn device = new StandIn(4))
            using (FormMain form = Ui.Window("Котелок-4", device.PortName))
            {
                UserControlKtTherm therm = Ui.Page<UserControlKtTherm>(form);
                NumericUpDown bottom = Ui.Find<NumericUpDown>(therm, "numericUpDownCriticalBottom"), top = Ui.Find<NumericUpDown>(therm, "numericUpDownCriticalTop");
                top.Value = 20;
                bottom.Value = 25;
                // Setting bottom to 25 above a top of 20 pushes top up to 25.
                Assert.Equal(25, top.Value);
                top.Value = 10;
                // Setting top to 10 below a bottom of 25 pulls bottom down to 10.
                Assert.Equal(10, bottom.Value);

                string[] notify = { "checkBoxNotify1", "checkBoxNotify2", "checkBoxNotify3", "checkBoxNotify4", "checkBoxNotify5" };
                Ui.Find<CheckBox>(therm, "checkBoxNotify").Checked = true;
                // The master notify checkbox checks and clears all five per-channel boxes
                // together.
                Assert.All(notify, n => Assert.True(Ui.Find<CheckBox>(therm, n).Checked));
                Ui.Find<CheckBox>(therm, "checkBoxNotify").Checked = false;
                Assert.All(notify, n => Assert.False(Ui.Find<CheckBox>(therm, n).Checked));
                Ui.Find<CheckBox>(therm, "checkBoxNotify").Checked = true;

                Ui.Find<CheckBox>(therm, "checkBoxActivate").Checked = true;
                Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                // 0x1F is binary 11111, five set bits, at a point where all five notify boxes are
                // checked.
                Assert.Equal(new byte[] { 0x1F }, Ui.Stored(form, IproDevice.ParameterGroup.ThermWr, 0, 1, 1));
                Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                Assert.True(Ui.Find<CheckBox>(therm, "checkBoxNotify").Checked);
                Label value = Ui.Find<Label>(therm, "labelValue");
                Assert.True(value.Visible);
                // The expected text is built with ToString("+0.0") so the decimal separator
                // follows the current culture, giving "+21.5" with a point.
                Assert.Equal("Текущее значение: " + 21.5f.ToString("+0.0") + "°C", value.Text);
                // Only the first thermometer page shows a live value; the second one keeps its
                // value label hidden.
                Assert.False(Ui.Find<Label>(Ui.Page<UserControlKtTherm>(form, 1), "labelValue").Visible);
            }
        }

        [Fact]
        public void RadioThermometerLearnsItsCode()
        {
            using (StandIn device = new StandIn(4))
            {
                string code;
                using (FormMain form = Ui.Window("Котелок-4", device.PortName))
                {
                    UserControlKtThermRf therm = Ui.Page<UserControlKtThermRf>(form, 1);
                    Ui.Find<CheckBox>(therm, "checkBoxActivate").Checked = true;
                    // Pressing Read must learn the radio sensor's code without any message
                    // containing "неудачно".
                    Assert.DoesNotContain(Ui.Answering(() => Ui.Find<Button>(therm, "buttonRead").PerformClick(), f => { }), t => t.Contains("неудачно"));
                    code = Ui.Find<TextBox>(therm, "textBoxSensorCode").Text;
                    // The code is four two-digit uppercase hex bytes joined by dashes, such as
                    // "0A-1B-2C-3D"; Substring(0, 7) keeps the first three bytes, "0A-1B-2C".
                    Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}$", code);
                    Assert.Contains(code.Substring(0, 7), Globals.RfCodes);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("Котелок-4", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    // A fresh window reading from the same StandIn must show the code the first
                    // window learned and wrote.
                    Assert.Equal(code, Ui.Find<TextBox>(Ui.Page<UserControlKtThermRf>(form, 1), "textBoxSensorCode").Text);
                }
            }
        }

        [Fact]
        public void RadioOutputGetsAFreshCodeAndTakesPairOnOffCommands()
        {
            using (StandIn device = new StandIn(4))
            using (FormMain form = Ui.Window("Котелок-4", device.PortName))
            {
                UserControlKt4Outputs outputs = Ui.Page<UserControlKt4Outputs>(form);
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf1"), 1);
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf2"), 2);
                string code1 = Ui.Find<TextBox>(outputs, "textBoxRfCode1").Text, code2 = Ui.Find<TextBox>(outputs, "textBoxRfCode2").Text;
                // A fresh output code has four hex bytes whose third byte always ends in the digit
                // 0.
                Assert.Matches("^[0-9A-F]{2}-[0-9A-F]{2}-[0-9A-F]0-[0-9A-F]{2}$", code1);
                // The two outputs get codes that differ in their first three bytes, and the
                // second's prefix is one of the listed codes.
                Assert.NotEqual(code1.Substring(0, 7), code2.Substring(0, 7));
                Assert.Contains(code2.Substring(0, 7), Globals.RfCodes);
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf1"), 3);
                // Changing the first output's choice from 1 to 3 keeps its code; a code is not
                // generated again for an output that already has one.
                Assert.Equal(code1, Ui.Find<TextBox>(outputs, "textBoxRfCode1").Text);

                // The expected command head is 3 followed by the first three code bytes parsed as
                // hex; for "12-34-50-AB" it is 3, 0x12, 0x34, 0x50.
                byte[] head = new byte[] { 3 }.Concat(code1.Split('-').Take(3).Select(b => Convert.ToByte(b, 16))).ToArray();
                Ui.Find<RadioButton>(outputs, "radioButtonRf1").Checked = true;
                string[] buttons = { "buttonRfPair", "buttonRfOn", "buttonRfOff" };
                byte[] commands = { 2, 1, 0 };
                for (int i = 0; i < 3; i++)
                {
                    Assert.Empty(Ui.Answering(() => Ui.Find<Button>(outputs, buttons[i]).PerformClick()));
                    // Pair, on and off each send the head followed by command 2, 1 or 0
                    // respectively, checked after every click.
                    Assert.Equal(head.Concat(new[] { commands[i] }), Ui.Stored(form, IproDevice.ParameterGroup.OutRf, 0, 1, 3));
                }
            }
        }

        [Fact]
        public void RadioOutputCodeIsCopiedFromATransmitter()
        {
            using (StandIn device = new StandIn(4))
            using (FormMain form = Ui.Window("Котелок-4", device.PortName))
            {
                UserControlKt4Outputs outputs = Ui.Page<UserControlKt4Outputs>(form);
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf1"), 1);
                TextBox code = Ui.Find<TextBox>(outputs, "textBoxRfCode1");
                string fresh = code.Text;
                // Copying takes the code from a transmitter, and none of the messages raised may
                // report failure.
                List<string> texts = Ui.Answering(() => Ui.Find<Button>(outputs, "buttonCopy").PerformClick(), f => { });
                Assert.DoesNotContain(texts, t => t.Contains("неудачно"));
                // The copied code must replace the freshly generated one and keep the same
                // four-byte format and known prefix.
                Assert.NotEqual(fresh, code.Text);
                Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}$", code.Text);
                Assert.Contains(code.Text.Substring(0, 7), Globals.RfCodes);
            }
        }

        [Fact]
        public void GasZoneShowsItsSettingsWhenEnabledAndRefusesAnOutputTwice()
        {
            using (FormMain form = Ui.Window("Котелок-4M"))
            {
                UserControlKtGasZone gas = Ui.Page<UserControlKtGasZone>(form);
                // The gas zone page sits directly on a tab page, so its Parent is selected to
                // bring it into view before it is checked.
                Ui.Find<TabControl>(form, "tabControlPages").SelectedTab = (TabPage)gas.Parent;
                Ui.Find<CheckBox>(gas, "checkBoxEnable").Checked = true;
                Assert.True(Ui.Find<Panel>(gas, "panelControl").Visible);
                ComboBox out1 = Ui.Find<ComboBox>(gas, "comboBoxOut1"), out2 = Ui.Find<ComboBox>(gas, "comboBoxOut2");
                Ui.Choose(out1, 1);
                // Relay 1 is already output 1 of the gas zone, so choosing it for output 2 is
                // refused and output 2 stays at index 0.
                Assert.Equal(new[] { "\"Реле 1\" используется для выхода №1" }, Ui.Answering(() => Ui.Choose(out2, 1)));
                Assert.Equal(0, out2.SelectedIndex);
                Ui.Find<CheckBox>(gas, "checkBoxEnable").Checked = false;
                // Clearing the enable checkbox hides the settings panel again.
                Assert.False(Ui.Find<Panel>(gas, "panelControl").Visible);
            }
        }

        [Fact]
        public void GsmSignalLevelAndOperatorPresets()
        {
            using (StandIn device = new StandIn(4))
            using (FormMain form = Ui.Window("Котелок-4", device.PortName))
            {
                UserControlKtGsm gsm = Ui.Page<UserControlKtGsm>(form);
                // Before any query the signal label reports that no information is available.
                Assert.Equal("нет информации", Ui.Find<Label>(gsm, "labelRssi").Text);
                Ui.Find<Button>(gsm, "buttonRssi").PerformClick();
                Assert.Equal("70%", Ui.Find<Label>(gsm, "labelRssi").Text);
                Assert.True(Ui.Find<Panel>(form, "panelTop").Enabled); // окно снова доступно

                ComboBox provider = Ui.Find<ComboBox>(gsm, "comboBoxOperator");
                // A preset operator fills in its APN and balance code and locks the APN box.
                provider.SelectedIndex = 1;
                Assert.Equal("internet.mts.ru", Ui.Find<TextBox>(gsm, "textBoxApn").Text);
                Assert.Equal("*100#", Ui.Find<TextBox>(gsm, "textBoxBalance").Text);
                Assert.False(Ui.Find<TextBox>(gsm, "textBoxApn").Enabled);
                provider.SelectedIndex = 2;
                Assert.Equal("internet.beeline.ru", Ui.Find<TextBox>(gsm, "textBoxApn").Text);
                provider.SelectedIndex = 0;
                // Index 0 is a custom entry: it clears the APN and unlocks the box for manual
                // input.
                Assert.Equal("", Ui.Find<TextBox>(gsm, "textBoxApn").Text);
                Assert.True(Ui.Find<TextBox>(gsm, "textBoxApn").Enabled);
            }
        }
    }
}
