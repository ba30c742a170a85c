/*
 * Checks two page controls end to end. The model picked on the ИПРо-7 wired zone page is saved
 * with SaveConfig and opened with LoadConfig in a window of another device type. The climate
 * schedule grid is written to a StandIn device with WriteDevice and read back by ReadDevice in a
 * fresh window.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Multiconfig.Tests
{
    // Элементы, дописанные к страницам: датчики, расписание
    public class ControlsTests
    {
        [Fact]
        public void ResistiveSensorModelKeepsItsWindowThroughSaveAndOpen()
        {
            // Path.GetTempFileName already creates the empty file, so SaveConfig writes over an
            // existing path.
            string file = Path.GetTempFileName();
            // First throws if the wired list has no Resistive entry. Its ResLo and ResHi are the
            // slider bounds the second window must show.
            Sensor resistive = SensorList.GetList(Sensor.SensorType.WiredAll).First(s => s.Type == Sensor.SensorType.Resistive);
            using (FormMain form = Ui.Window("ИПРо-7"))
            {
                UserControlIp7WiredZone zone = Ui.Page<UserControlIp7WiredZone>(form);
                Ui.Find<ComboBox>(zone, "comboBoxModel").SelectedItem = resistive.Name;
                // Picking the model by name must move the sensor type combo to index 4 by itself,
                // with no direct change to that combo.
                Assert.Equal(4, Ui.Find<ComboBox>(zone, "comboBoxSensorType").SelectedIndex);
                form.SaveConfig(file);
            }
            // The second window is opened as ИПРо-2, so the zone values checked below can only
            // have come from the loaded file.
            using (FormMain form = Ui.Window("ИПРо-2"))
            {
                form.LoadConfig(file);
                UserControlIp7WiredZone zone = Ui.Page<UserControlIp7WiredZone>(form);
                SelectionRangeSlider slider = Ui.Find<SelectionRangeSlider>(zone, "selectionRangeSliderResistance");
                Assert.Equal(resistive.Name, Ui.Find<ComboBox>(zone, "comboBoxModel").SelectedItem);
                Assert.Equal(resistive.ResLo, slider.SelectedMin);
                Assert.Equal(resistive.ResHi, slider.SelectedMax);
                // The slider must also be visible, not only hold the bounds.
                Assert.True(slider.Visible);
            }
        }

        [Fact]
        public void ScheduleEditedInTheDialogSurvivesWriteAndRead()
        {
            using (StandIn device = new StandIn(8))
            {
                using (FormMain form = Ui.Window("ИПРо-7", device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp7Climat climat = Ui.Page<UserControlIp7Climat>(form);
                    Ui.Choose(Ui.Find<ComboBox>(climat, "comboBoxOut"), 1);
                    Ui.Find<CheckBox>(climat, "checkBoxSchedule").Checked = true;
                    Ui.EditSchedule(climat, 5, 2, 23.5m);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("ИПРо-7", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7Climat climat = Ui.Page<UserControlIp7Climat>(form);
                    decimal[,] values = Ui.Schedule(climat);
                    // values[2, 5] receives the edited 23.5. The neighbour values[2, 6] must still
                    // hold 22, so the edit changes one cell only.
                    Assert.Equal(23.5m, values[2, 5]);
                    Assert.Equal(22m, values[2, 6]);
                }
            }
        }
    }
}
