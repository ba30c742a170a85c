/*
 * Checks that a configuration saved from one model's window reopens with the same common-page
 * values in another model's window.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Multiconfig.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void SavedConfigurationOpensWithTheSameValues()
        {
            string file = Path.GetTempFileName();
            using (FormMain form = Ui.Window("Шлагбаум"))
            {
                UserControlGtCommon page = Ui.Page<UserControlGtCommon>(form);
                Ui.Find<CheckBox>(page, "checkBoxNotifySMS").Checked = false;
                Ui.Find<ComboBox>(page, "comboBoxLedBrightness").SelectedIndex = 2;
                // The first window is disposed before the second opens, so the file is the only
                // link between them.
                form.SaveConfig(file);
            }
            using (FormMain form = Ui.Window("ИПРо-2"))
            {
                // LoadConfig in the ИПРо-2 window must bring back both the cleared SMS flag and
                // brightness index 2.
                form.LoadConfig(file);
                UserControlGtCommon page = Ui.Page<UserControlGtCommon>(form);
                Assert.False(Ui.Find<CheckBox>(page, "checkBoxNotifySMS").Checked);
                Assert.Equal(2, Ui.Find<ComboBox>(page, "comboBoxLedBrightness").SelectedIndex);
            }
        }
    }
}
