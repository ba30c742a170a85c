/*
 * Drives the Шлагбаум, Протечка and Привод штор pages of FormMain. It covers round trips through
 * device write and read and through file save and open, the gate's phone and remote lists (CSV
 * export and import, deletion, cell validation, capacity taken from the device), the access mode
 * that turns autosave off, remote learning, and the relay chosen for each remote button under
 * protocols 3 and 2. It also covers the leakage outputs' radio codes and the leakage zone's sensor
 * learning. The private helpers reach WinForms internals by reflection (protected handlers and
 * designer fields) to act as a user would. Rows turns a grid into sorted "cell0;cell1" strings for
 * comparison.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Multiconfig.Tests
{
    // Шлагбаум, Протечка, Привод штор: страницы и их работы из главного окна
    public class GateLeakTests
    {
        /// <summary>
        /// The Guid gives every call a new path in the temp folder. Only the path is built here, no
        /// file is created.
        /// </summary>
        private static string TempFile(string ext)
        {
            return Path.Combine(Path.GetTempPath(), "gateleak-" + Guid.NewGuid().ToString("N") + ext);
        }

        // Строки списка (без новой строки) в алфавитном порядке: порядок сортировки списка здесь не проверяется
        private static string[] Rows(DataGridView grid)
        {
            // Concatenating a null cell with ";" gives an empty part, so a row with no flat reads
            // "79007654321;". Ordinal ordering keeps the expected arrays independent of culture.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value + ";" + r.Cells[1].Value).OrderBy(r => r, StringComparer.Ordinal).ToArray();
        }

        // Правка ячейки, как пользователем: новое значение и проверка ячейки при уходе с неё
        private static void Edit(DataGridView grid, int row, int column, string value)
        {
            grid.Rows[row].Cells[column].Value = value;
            // OnCellValidated is protected, so it is invoked by reflection with the edited cell's
            // column and row. This raises CellValidated as leaving the cell would, without any
            // real focus change.
            typeof(DataGridView).GetMethod("OnCellValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
            // DoEvents handles pending window messages before the caller inspects the grid.
            Application.DoEvents();
        }

        // Пункт контекстного меню страницы по имени из дизайнера
        private static ToolStripMenuItem MenuItem(Control page, string name)
        {
            // Designer fields are private instance fields, hence the NonPublic lookup. A wrong
            // name makes GetField return null, and GetValue then throws.
            return (ToolStripMenuItem)page.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        // Вкладка главного окна, как щелчком: кнопки на ней становятся доступны
        private static FormMain Tab(FormMain form, int index)
        {
            // Setting SelectedIndex switches the page as a click would. Tab returns the same form
            // so it can wrap window creation inside a using.
            Ui.Find<TabControl>(form, "tabControlPages").SelectedIndex = index;
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void GatePagesKeepTheirValuesThroughWriteReadAndSaveOpen()
        {
            // емкость списков сообщает устройство: считанный файл отличается, открывается записанный
            Ui.RoundTrip("Шлагбаум", 5, form =>
            {
                Ui.Find<TextBox>(Ui.Page<UserControlKtInfo>(form), "textBoxDeviceName").Text = "Ворота";
                Ui.Find<ComboBox>(Ui.Page<UserControlGtCommon>(form), "comboBoxLedBrightness").SelectedIndex = 1;
                Ui.Find<TextBox>(Ui.Page<UserControlKt4Outputs>(form), "textBoxNameWr2").Text = "Шлагбаум";
                UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                Ui.Find<TextBox>(users, "textBoxAdmin1").Text = "+79001112233";
                Ui.Find<ComboBox>(users, "comboBoxAccess").SelectedIndex = 0;
                Ui.Find<ComboBox>(users, "comboBoxSaving").SelectedIndex = 1;
                DataGridView phones = Ui.Find<DataGridView>(users, "dataGridView1");
                // Flats are given as four-digit text, the form the lists hold after the import and
                // validation shown in later tests.
                phones.Rows.Add("79001234567", "0012");
                phones.Rows.Add("79007654321", "0003");
                // Switches to the remotes tab before filling that page.
                Tab(form, 2);
                UserControlGtRemotes remotes = Ui.Page<UserControlGtRemotes>(form);
                Ui.Find<NumericUpDown>(remotes, "numericUpDown3").Value = 5;
                Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxOut4"), 2);
                Ui.Find<DataGridView>(remotes, "dataGridView1").Rows.Add("A1-B2-C3-D4", "0007");
            }, form =>
            {
                Assert.Equal("Ворота", Ui.Find<TextBox>(Ui.Page<UserControlKtInfo>(form), "textBoxDeviceName").Text);
                Assert.Equal(1, Ui.Find<ComboBox>(Ui.Page<UserControlGtCommon>(form), "comboBoxLedBrightness").SelectedIndex);
                UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                Assert.Equal("+79001112233", Ui.Find<TextBox>(users, "textBoxAdmin1").Text);
                Assert.Equal(0, Ui.Find<ComboBox>(users, "comboBoxAccess").SelectedIndex);
                Assert.Equal(1, Ui.Find<ComboBox>(users, "comboBoxSaving").SelectedIndex);
                Assert.Equal(new[] { "79001234567;0012", "79007654321;0003" }, Rows(Ui.Find<DataGridView>(users, "dataGridView1")));
                UserControlGtRemotes remotes = Ui.Page<UserControlGtRemotes>(form);
                Assert.Equal(5, Ui.Find<NumericUpDown>(remotes, "numericUpDown3").Value);
                // comboBoxOut4 was set to index 2, and its text must be "Шлагбаум", the name typed
                // into textBoxNameWr2 above. So the output name survives the trip along with the
                // choice.
                Assert.Equal("Шлагбаум", Ui.Find<ComboBox>(remotes, "comboBoxOut4").Text);
                Assert.Equal(new[] { "A1-B2-C3-D4;0007" }, Rows(Ui.Find<DataGridView>(remotes, "dataGridView1")));
            }, null, Ui.Reopen.Written);
        }

        [Fact]
        public void LeakagePagesKeepTheirValuesThroughWriteReadAndSaveOpen()
        {
            // зуммер у этой модели скрыт и не передается: считанный файл отличается, открывается записанный
            string code = null;
            Ui.RoundTrip("Протечка", 2, form =>
            {
                // The alarm call box is cleared, so the check below shows that the false value
                // came back.
                Ui.Find<CheckBox>(Ui.Page<UserControlKtCommon>(form), "checkBoxAlarmCall").Checked = false;
                Ui.Find<TextBox>(Ui.Page<UserControlKtUsers>(form), "textBoxAdmin1").Text = "+79001112233";
                UserControlLkOutputs outputs = Ui.Page<UserControlLkOutputs>(form);
                Ui.Find<ComboBox>(outputs, "comboBoxRf3").SelectedIndex = 2;
                Ui.Find<TextBox>(outputs, "textBoxRfName3").Text = "Кран";
                // Choosing a mode on comboBoxRf3 gives that output a code on the page. The code is
                // kept to compare after the round trip.
                code = Ui.Find<TextBox>(outputs, "textBoxRfCode3").Text;
                UserControlLkWirelessZone zone = Ui.Page<UserControlLkWirelessZone>(form, 1);
                Ui.Find<CheckBox>(zone, "checkBoxActivate").Checked = true;
                Ui.Find<TextBox>(zone, "textBoxMsg").Text = "Протечка в ванной";
                // The sensor type is chosen by its text, and the check reads it back by text as
                // well.
                Ui.Find<ComboBox>(zone, "comboBoxSensorType2").SelectedItem = "Беспроводной датчик протечки";
            }, form =>
            {
                Assert.False(Ui.Find<CheckBox>(Ui.Page<UserControlKtCommon>(form), "checkBoxAlarmCall").Checked);
                Assert.Equal("+79001112233", Ui.Find<TextBox>(Ui.Page<UserControlKtUsers>(form), "textBoxAdmin1").Text);
                UserControlLkOutputs outputs = Ui.Page<UserControlLkOutputs>(form);
                Assert.Equal(2, Ui.Find<ComboBox>(outputs, "comboBoxRf3").SelectedIndex);
                Assert.Equal("Кран", Ui.Find<TextBox>(outputs, "textBoxRfName3").Text);
                Assert.Equal(code, Ui.Find<TextBox>(outputs, "textBoxRfCode3").Text);
                UserControlLkWirelessZone zone = Ui.Page<UserControlLkWirelessZone>(form, 1);
                Assert.True(Ui.Find<CheckBox>(zone, "checkBoxActivate").Checked);
                Assert.Equal("Протечка в ванной", Ui.Find<TextBox>(zone, "textBoxMsg").Text);
                Assert.Equal("Беспроводной датчик протечки", Ui.Find<ComboBox>(zone, "comboBoxSensorType2").SelectedItem);
            }, null, Ui.Reopen.Written);
        }

        [Fact]
        public void BlindControllerCommonPageKeepsItsValuesThroughWriteReadAndSaveOpen()
        {
            Ui.RoundTrip("Привод штор", 1, form =>
            {
                UserControlRollCommon page = Ui.Page<UserControlRollCommon>(form);
                Ui.Find<NumericUpDown>(page, "numericUpDownDelayArm").Value = 30;
                Ui.Find<CheckBox>(page, "checkBoxNotifyDisarm").Checked = true;
                Ui.Find<CheckBox>(page, "checkBoxSound").Checked = true;
            }, form =>
            {
                UserControlRollCommon page = Ui.Page<UserControlRollCommon>(form);
                Assert.Equal(30, Ui.Find<NumericUpDown>(page, "numericUpDownDelayArm").Value);
                Assert.True(Ui.Find<CheckBox>(page, "checkBoxNotifyDisarm").Checked);
                Assert.True(Ui.Find<CheckBox>(page, "checkBoxSound").Checked);
                // checkBoxNotifyArm is never touched and must come back unchecked, so the
                // neighbouring notify settings are not swapped.
                Assert.False(Ui.Find<CheckBox>(page, "checkBoxNotifyArm").Checked);
            });
        }

        [Fact]
        public void GateUsersExportImportAndSaveKeepEveryPhoneAndRefuseBadLines()
        {
            // Three paths: the exported list, a hand-written file of bad lines, and a saved
            // configuration.
            string csv = TempFile(".csv"), bad = TempFile(".csv"), saved = TempFile(".xml");
            using (FormMain form = Tab(Ui.Window("Шлагбаум"), 1))
            {
                UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                DataGridView phones = Ui.Find<DataGridView>(users, "dataGridView1");
                Button export = Ui.Find<Button>(users, "buttonUserReadAll"), import = Ui.Find<Button>(users, "buttonUserAddList");
                phones.Rows.Add("79001234567", "0012");
                // The second phone has no flat, which exports as "79007654321;".
                phones.Rows.Add("79007654321", "");
                Ui.Answering(() => export.PerformClick(), Ui.AnswerFile(csv));
                // Export keeps grid order and writes no header line, so the file lines equal the
                // added rows exactly.
                Assert.Equal(new[] { "79001234567;0012", "79007654321;" }, File.ReadAllLines(csv));
                // Clearing empties the list, so the following import alone must restore both rows.
                Ui.Answering(() => Ui.Find<Button>(users, "buttonUserDeleteAll").PerformClick());
                Assert.Empty(Rows(phones));
                Ui.Answering(() => import.PerformClick(), Ui.AnswerFile(csv));
                Assert.Equal(new[] { "79001234567;0012", "79007654321;" }, Rows(phones));

                // заголовок пропускается, строка не из цифр отвергается, повтор номера заменяет прежнюю строку
                File.WriteAllLines(bad, new[] { "Телефон;Квартира", "7900abc;1", "+79001234567;5", "79005550000;12345" });
                Ui.Answering(() => import.PerformClick(), Ui.AnswerFile(bad));
                // Traced: "+79001234567;5" loses its "+" and replaces the existing 79001234567 row
                // with flat "0005". "79005550000;12345" is kept with its flat cut to "1234".
                // 79007654321 is not in the file and stays as it was.
                Assert.Equal(new[] { "79001234567;0005", "79005550000;1234", "79007654321;" }, Rows(phones));
                form.SaveConfig(saved);
            }
            // The file is opened in an ИПРо-2 window, and the gate users page there must still
            // show all three rows loaded from it.
            using (FormMain form = Ui.Window("ИПРо-2"))
            {
                form.LoadConfig(saved);
                Assert.Equal(new[] { "79001234567;0005", "79005550000;1234", "79007654321;" }, Rows(Ui.Find<DataGridView>(Ui.Page<UserControlGtUsers>(form), "dataGridView1")));
            }
        }

        [Fact]
        public void GateUsersAreDeletedFromTheContextMenuAndClearedOnlyWhenConfirmed()
        {
            using (FormMain form = Tab(Ui.Window("Шлагбаум"), 1))
            {
                UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                DataGridView phones = Ui.Find<DataGridView>(users, "dataGridView1");
                // Flats are left empty, so each row reads "phone;".
                foreach (string phone in new[] { "79000000001", "79000000002", "79000000003" }) phones.Rows.Add(phone, "");
                phones.ClearSelection();
                // Rows 0 and 2 are selected, so the prompt must count 2 and only 79000000002 may
                // remain.
                phones.Rows[0].Selected = phones.Rows[2].Selected = true;
                ToolStripMenuItem delete = MenuItem(users, "deleteToolStripMenuItem");
                // With Cancel as the answer, all three rows stay.
                Assert.Equal(new[] { "Выделенные строки (2) будут удалены.\r\nВы уверены?" }, Ui.Answering(() => delete.PerformClick(), DialogResult.Cancel));
                Assert.Equal(3, Rows(phones).Length);
                Ui.Answering(() => delete.PerformClick());
                Assert.Equal(new[] { "79000000002;" }, Rows(phones));
                // No device has been read here, and the capacity shows 2500. After a read, the
                // capacity test below expects 100.
                Assert.Equal("Используется 1 из 2500 номеров", Ui.Find<Label>(users, "labelUserCapacity").Text);

                Button clear = Ui.Find<Button>(users, "buttonUserDeleteAll");
                // Clearing also asks first: Cancel keeps the single row, and the second click
                // clears it.
                Ui.Answering(() => clear.PerformClick(), DialogResult.Cancel);
                Assert.Single(Rows(phones));
                Ui.Answering(() => clear.PerformClick());
                Assert.Empty(Rows(phones));
            }
        }

        [Fact]
        public void GateUserCellsKeepDigitsOnlyAndRefuseADuplicatePhone()
        {
            using (FormMain form = Tab(Ui.Window("Шлагбаум"), 1))
            {
                UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                DataGridView phones = Ui.Find<DataGridView>(users, "dataGridView1");
                phones.Rows.Add("79001234567", "0012");
                // An empty second row takes the edits.
                phones.Rows.Add("", "");
                Edit(phones, 1, 0, "+79005550000");
                Edit(phones, 1, 1, "7");
                // "+79005550000" keeps only its digits, and flat "7" is padded to "0007".
                Assert.Equal(new[] { "79001234567;0012", "79005550000;0007" }, Rows(phones));
                Edit(phones, 1, 0, "7900abc");
                // A phone with letters is refused and the cell is emptied. The indexer is [column,
                // row], so phones[0, 1] is the phone cell of row 1.
                Assert.Equal("", phones[0, 1].Value);

                Edit(phones, 1, 0, "79001234567");
                // Entering a phone already present in row 0 removes the edited row 1, and the
                // current cell moves to row 0, the existing entry.
                Assert.Equal(new[] { "79001234567;0012" }, Rows(phones));
                Assert.Equal(0, phones.CurrentCell.RowIndex);

                KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('5');
                phones.CurrentCell = phones[0, 0];
                phones.BeginEdit(true);
                // OnKeyPress is protected on Control, so it is invoked by reflection. It goes to
                // EditingControl, which exists only while BeginEdit is active.
                MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                press.Invoke(phones.EditingControl, new object[] { letter });
                press.Invoke(phones.EditingControl, new object[] { digit });
                // CancelEdit leaves edit mode without committing. Handled shows the filter's
                // verdict: the letter is refused and the digit is let through.
                phones.CancelEdit();
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
            }
        }

        [Fact]
        public void GateUsersAreLimitedToTheDeviceCapacity()
        {
            string csv = TempFile(".csv");
            // Builds 101 lines: "7900" plus i padded to seven digits, then ";i". For example, i =
            // 1 gives "79000000001;1". That is one more than the capacity of 100 the device
            // reports.
            File.WriteAllLines(csv, Enumerable.Range(1, 101).Select(i => "7900" + i.ToString("0000000") + ";" + i));
            using (StandIn device = new StandIn(5))
            {
                using (FormMain form = Tab(Ui.Window("Шлагбаум", device.PortName), 1))
                {
                    UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    // After the read, the capacity shown is the device's 100 instead of the 2500
                    // seen with no device.
                    Assert.Equal("Используется 0 из 100 номеров", Ui.Find<Label>(users, "labelUserCapacity").Text);
                    DataGridView phones = Ui.Find<DataGridView>(users, "dataGridView1");
                    Ui.Answering(() => Ui.Find<Button>(users, "buttonUserAddList").PerformClick(), Ui.AnswerFile(csv));
                    // Import does not cut the list: all 101 rows reach the grid.
                    Assert.Equal(101, Rows(phones).Length);
                    // OnUserAddedRow is protected and normally fires only when a user starts a new
                    // row. It is raised here for row 100, the 101st, and the grid must then refuse
                    // more new rows.
                    typeof(DataGridView).GetMethod("OnUserAddedRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(phones, new object[] { new DataGridViewRowEventArgs(phones.Rows[100]) });
                    Assert.False(phones.AllowUserToAddRows);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("Шлагбаум", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                    // The write succeeded with 101 rows, but a fresh read gives exactly 100, so
                    // only the device's capacity was stored.
                    Assert.Equal(100, Rows(Ui.Find<DataGridView>(users, "dataGridView1")).Length);
                    Assert.Equal("Используется 100 из 100 номеров", Ui.Find<Label>(users, "labelUserCapacity").Text);
                }
            }
        }

        // Пультов в файле больше, чем вмещает устройство: счетчик показывает все, список без новой строки очищается
        [Fact]
        public void RemotesBeyondTheDeviceCapacityAreCountedAndTheFullListIsCleared()
        {
            string csv = TempFile(".csv");
            // Codes are "A1-B2-C3-" plus i in two upper-case hex digits. For example, i = 10 gives
            // "A1-B2-C3-0A;10" and i = 101 gives "A1-B2-C3-65;101", so all 101 codes differ.
            File.WriteAllLines(csv, Enumerable.Range(1, 101).Select(i => "A1-B2-C3-" + i.ToString("X2") + ";" + i));
            using (StandIn device = new StandIn(5))
            using (FormMain form = Tab(Ui.Window("Шлагбаум", device.PortName), 2))
            {
                Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                UserControlGtRemotes remotes = Ui.Page<UserControlGtRemotes>(form);
                DataGridView list = Ui.Find<DataGridView>(remotes, "dataGridView1");
                Label count = Ui.Find<Label>(remotes, "labelCount");
                Ui.Answering(() => Ui.Find<Button>(remotes, "buttonUserAddList").PerformClick(), Ui.AnswerFile(csv));
                // The count shows all 101 against 100, because import keeps every line.
                Assert.Equal("Используется 101 из 100 пультов", count.Text);
                // UserDeletedRow is raised for row 0 without removing any row, so the list is
                // still over capacity and new rows must stay blocked.
                typeof(DataGridView).GetMethod("OnUserDeletedRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new DataGridViewRowEventArgs(list.Rows[0]) });
                Assert.False(list.AllowUserToAddRows);
                Ui.Answering(() => Ui.Find<Button>(remotes, "buttonUserDeleteAll").PerformClick());
                Assert.Equal("Используется 0 из 100 пультов", count.Text);
            }
            File.Delete(csv);
        }

        [Fact]
        public void GateAccessByListTurnsAutosavingOffOnTheDevice()
        {
            using (StandIn device = new StandIn(5))
            {
                using (FormMain form = Ui.Window("Шлагбаум", device.PortName))
                {
                    UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                    ComboBox access = Ui.Find<ComboBox>(users, "comboBoxAccess"), saving = Ui.Find<ComboBox>(users, "comboBoxSaving");
                    // Saving is set to 1 before access changes, so the checks below show that the
                    // access change alone disabled the combo and forced it back to 0.
                    saving.SelectedIndex = 1;
                    access.SelectedIndex = 1;
                    Assert.False(saving.Enabled);
                    Assert.Equal(0, saving.SelectedIndex);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    // The expected stored bytes 1, 0 equal the access and saving indexes set
                    // above.
                    Assert.Equal(new byte[] { 1, 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Users, 0, 0, 4));
                }
                using (FormMain form = Ui.Window("Шлагбаум", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlGtUsers users = Ui.Page<UserControlGtUsers>(form);
                    Assert.Equal(1, Ui.Find<ComboBox>(users, "comboBoxAccess").SelectedIndex);
                    // Read back, access index 1 again disables the saving combo.
                    Assert.False(Ui.Find<ComboBox>(users, "comboBoxSaving").Enabled);
                }
            }
        }

        [Fact]
        public void LearnedRemoteIsFoundAndAddedOnceAndLearningIsSwitchedOff()
        {
            using (StandIn device = new StandIn(5))
            using (FormMain form = Tab(Ui.Window("Шлагбаум", device.PortName), 2))
            {
                UserControlGtRemotes remotes = Ui.Page<UserControlGtRemotes>(form);
                DataGridView list = Ui.Find<DataGridView>(remotes, "dataGridView1");
                // A different code is listed first, so the learned code can be shown not to match
                // it.
                list.Rows.Add("01-02-03-04", "0001");
                // Every text raised during the read must be "Ожидание кода".
                Assert.All(Ui.Answering(() => Ui.Find<Button>(remotes, "buttonRead").PerformClick(), f => { }), t => Assert.Equal("Ожидание кода", t));
                string code = Ui.Find<TextBox>(remotes, "textBoxCode").Text;
                // The code is four upper-case hex bytes joined by "-", for example "0A-1B-2C-3D".
                Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}$", code);
                Assert.Equal("PT2262", Ui.Find<Label>(remotes, "labelType").Text);
                // After learning, the Remotes parameter holds 0 and the RF parameter is absent,
                // which the test takes as learning having ended switched off.
                Assert.Equal(new byte[] { 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Remotes, 0, 0, 0));
                Assert.Null(Ui.Stored(form, IproDevice.ParameterGroup.RF, 0, 0, 1));

                Ui.Find<Button>(remotes, "buttonCheck").PerformClick();
                // Check finds no row, since only 01-02-03-04 is listed so far.
                Assert.Empty(list.SelectedRows);
                Ui.Find<Button>(remotes, "buttonAdd").PerformClick();
                Ui.Find<Button>(remotes, "buttonAdd").PerformClick();
                // Add is clicked twice, yet the code appears once, with an empty flat.
                Assert.Equal(new[] { "01-02-03-04;0001", code + ";" }.OrderBy(r => r, StringComparer.Ordinal), Rows(list));
                list.ClearSelection();
                Ui.Find<Button>(remotes, "buttonCheck").PerformClick();
                // With the selection cleared, Check now selects row 1, the added code.
                Assert.True(list.Rows[1].Selected);
                // The count reports 2 against 2048, the capacity when no device has been read.
                Assert.Equal("Используется 2 из 2048 пультов", Ui.Find<Label>(remotes, "labelCount").Text);
            }
        }

        [Fact]
        public void RemotesExportImportClearAndDeleteAndRefuseBadLines()
        {
            string csv = TempFile(".csv"), bad = TempFile(".csv");
            using (FormMain form = Tab(Ui.Window("Шлагбаум"), 2))
            {
                UserControlGtRemotes remotes = Ui.Page<UserControlGtRemotes>(form);
                DataGridView list = Ui.Find<DataGridView>(remotes, "dataGridView1");
                Button import = Ui.Find<Button>(remotes, "buttonUserAddList");
                list.Rows.Add("A1-B2-C3-D4", "0007");
                list.Rows.Add("01-02-03-04", "");
                Ui.Answering(() => Ui.Find<Button>(remotes, "buttonUserReadAll").PerformClick(), Ui.AnswerFile(csv));
                // Export writes the rows in grid order, with no header.
                Assert.Equal(new[] { "A1-B2-C3-D4;0007", "01-02-03-04;" }, File.ReadAllLines(csv));
                Ui.Answering(() => Ui.Find<Button>(remotes, "buttonUserDeleteAll").PerformClick());
                Assert.Empty(Rows(list));
                Ui.Answering(() => import.PerformClick(), Ui.AnswerFile(csv));
                Assert.Equal(new[] { "01-02-03-04;", "A1-B2-C3-D4;0007" }, Rows(list));

                // заголовок пропускается, номер телефона и неполный код отвергаются, повтор кода заменяет строку
                File.WriteAllLines(bad, new[] { "Код;Квартира", "79001234567;1", "A1-B2-C3;2", "01-02-03-04;3" });
                Ui.Answering(() => import.PerformClick(), Ui.AnswerFile(bad));
                // Traced: "01-02-03-04;3" replaces the existing row, with its flat padded to
                // "0003". A1-B2-C3-D4 is not in the file and stays as it was.
                Assert.Equal(new[] { "01-02-03-04;0003", "A1-B2-C3-D4;0007" }, Rows(list));

                list.ClearSelection();
                list.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "A1-B2-C3-D4").Selected = true;
                // This page's delete item has its own designer name, different from the users
                // page's deleteToolStripMenuItem.
                Ui.Answering(() => MenuItem(remotes, "удалитьToolStripMenuItem").PerformClick());
                Assert.Equal(new[] { "01-02-03-04;0003" }, Rows(list));
            }
        }

        [Fact]
        public void RemoteButtonsDriveTheChosenRelaysAndTheListIsCommittedUnderProtocol3()
        {
            // The same steps run for protocol 3 and then protocol 2, each on a new StandIn device.
            // Only the presence of parameter 103 must differ.
            foreach (string protocol in new[] { "3", "2" })
            {
                using (StandIn device = new StandIn(5, "--proto", protocol))
                {
                    using (FormMain form = Ui.Window("Шлагбаум", device.PortName))
                    {
                        // Starts from defaults, so the relay items below are exactly the three
                        // expected.
                        form.SetDefaults();
                        Ui.Find<TextBox>(Ui.Page<UserControlKt4Outputs>(form), "textBoxNameWr1").Text = "Калитка";
                        Tab(form, 2);
                        UserControlGtRemotes remotes = Ui.Page<UserControlGtRemotes>(form);
                        ComboBox button1 = Ui.Find<ComboBox>(remotes, "comboBoxOut3");
                        // The items are "НЕ ИСПОЛЬЗУЕТСЯ" followed by the output names. The name
                        // typed for output 1 replaces its default, while output 2 keeps "Реле 2".
                        Assert.Equal(new[] { "НЕ ИСПОЛЬЗУЕТСЯ", "Калитка", "Реле 2" }, button1.Items.Cast<string>());
                        Ui.Choose(button1, 1);
                        Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxOut4"), 2);
                        Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                        // Parameters 4 and 5 differ only in their third byte, 1 and 2, the indexes
                        // chosen for the two buttons.
                        Assert.Equal(new byte[] { 0, 0, 1, 0, 3, 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Remotes, 0, 0, 4));
                        Assert.Equal(new byte[] { 0, 0, 2, 0, 3, 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Remotes, 0, 0, 5));
                        // Parameter 103 must be stored under protocol 3 and absent under protocol
                        // 2.
                        Assert.Equal(protocol == "3", Ui.Stored(form, IproDevice.ParameterGroup.Remotes, 0, 0, 103) != null);
                    }
                    using (FormMain form = Ui.Window("Шлагбаум", device.PortName))
                    {
                        Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                        UserControlGtRemotes remotes = Ui.Page<UserControlGtRemotes>(form);
                        // Read back, each button's relay is compared by its name, not by its
                        // index.
                        Assert.Equal("Калитка", Ui.Find<ComboBox>(remotes, "comboBoxOut3").Text);
                        Assert.Equal("Реле 2", Ui.Find<ComboBox>(remotes, "comboBoxOut4").Text);
                    }
                }
            }
        }

        [Fact]
        public void LeakageOutputsGetFreshCodesAndSendBindOnOffWithThem()
        {
            using (StandIn device = new StandIn(2))
            using (FormMain form = Ui.Window("Протечка", device.PortName))
            {
                UserControlLkOutputs outputs = Ui.Page<UserControlLkOutputs>(form);
                Ui.Find<ComboBox>(outputs, "comboBoxRf1").SelectedIndex = 1;
                // Choosing a mode gives an output a code. Output 3 is left alone and must stay
                // empty.
                Ui.Find<ComboBox>(outputs, "comboBoxRf2").SelectedIndex = 3;
                string code1 = Ui.Find<TextBox>(outputs, "textBoxRfCode1").Text, code2 = Ui.Find<TextBox>(outputs, "textBoxRfCode2").Text;
                // The code is four hex bytes, and the third byte ends in 0, for example
                // "12-AB-C0-3F".
                Assert.Matches("^[0-9A-F]{2}-[0-9A-F]{2}-[0-9A-F]0-[0-9A-F]{2}$", code1);
                // The first seven characters, "12-AB-C" in that example, cover everything up to
                // the third byte's fixed 0. The two outputs must differ there, and code2's prefix
                // must be listed in Globals.RfCodes.
                Assert.NotEqual(code1.Substring(0, 7), code2.Substring(0, 7));
                Assert.Contains(code2.Substring(0, 7), Globals.RfCodes);
                Assert.Equal("", Ui.Find<TextBox>(outputs, "textBoxRfCode3").Text);

                Ui.Find<RadioButton>(outputs, "radioButtonRf2").Checked = true;
                // head is 3 followed by code2's first three bytes. For example, "12-AB-C0-3F"
                // gives 3, 0x12, 0xAB, 0xC0.
                byte[] head = new byte[] { 3 }.Concat(code2.Split('-').Take(3).Select(x => Convert.ToByte(x, 16))).ToArray();
                // Each button must store head plus its own last byte: pair 2, on 1, off 0. The
                // stored OutRf value is checked after every click, so each command is seen
                // separately.
                foreach (var button in new[] { Tuple.Create("buttonRfPair", 2), Tuple.Create("buttonRfOn", 1), Tuple.Create("buttonRfOff", 0) })
                {
                    Assert.Empty(Ui.Answering(() => Ui.Find<Button>(outputs, button.Item1).PerformClick()));
                    Assert.Equal(head.Concat(new[] { (byte)button.Item2 }), Ui.Stored(form, IproDevice.ParameterGroup.OutRf, 0, 2, 3));
                }
            }
        }

        [Fact]
        public void LeakageOutputCodeIsCopiedFromTheAirAndWritten()
        {
            using (StandIn device = new StandIn(2))
            using (FormMain form = Ui.Window("Протечка", device.PortName))
            {
                UserControlLkOutputs outputs = Ui.Page<UserControlLkOutputs>(form);
                Ui.Find<ComboBox>(outputs, "comboBoxRf4").SelectedIndex = 2;
                TextBox code = Ui.Find<TextBox>(outputs, "textBoxRfCode4");
                // The code given by choosing the mode is kept, to show that the copy replaces it.
                string fresh = code.Text;
                Ui.Find<RadioButton>(outputs, "radioButtonRf4").Checked = true;
                // Every text raised while waiting for the signal must be "Ожидание кода".
                Assert.All(Ui.Answering(() => Ui.Find<Button>(outputs, "buttonCopy").PerformClick(), f => { }), t => Assert.Equal("Ожидание кода", t));
                Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}$", code.Text);
                Assert.NotEqual(fresh, code.Text);
                Assert.Contains(code.Text.Substring(0, 7), Globals.RfCodes);
                // After the copy, this OutRf value must hold 0.
                Assert.Equal(new byte[] { 0 }, Ui.Stored(form, IproDevice.ParameterGroup.OutRf, 0, 0, 0));

                Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                // The write stores the copied code as four bytes. For example, "0A-1B-2C-3D" gives
                // 0x0A, 0x1B, 0x2C, 0x3D.
                Assert.Equal(code.Text.Split('-').Select(x => Convert.ToByte(x, 16)), Ui.Stored(form, IproDevice.ParameterGroup.OutRf, 0, 4, 2));
            }
        }

        [Fact]
        public void LeakageZoneLearnsLeakSensorsAndDeletesOne()
        {
            using (StandIn device = new StandIn(2))
            {
                string code2;
                using (FormMain form = Ui.Window("Протечка", device.PortName))
                {
                    UserControlLkWirelessZone zone = Ui.Page<UserControlLkWirelessZone>(form, 2);
                    Ui.Find<CheckBox>(zone, "checkBoxActivate").Checked = true;
                    ComboBox type2 = Ui.Find<ComboBox>(zone, "comboBoxSensorType2");
                    // The remote-sensor type must be offered for this zone before it is chosen.
                    Assert.Contains("Беспроводной датчик протечки с выносным сенсором", type2.Items.Cast<string>());
                    type2.SelectedItem = "Беспроводной датчик протечки с выносным сенсором";
                    foreach (int slot in new[] { 1, 2 })
                    {
                        // The slot's radio button is checked before each read, so the learned code
                        // lands in that slot.
                        Ui.Find<RadioButton>(zone, "radioButton" + slot).Checked = true;
                        Assert.All(Ui.Answering(() => Ui.Find<Button>(zone, "buttonSensorRead").PerformClick(), f => { }), t => Assert.Equal("Ожидание кода", t));
                    }
                    // After both reads, this Service value must hold 0.
                    Assert.Equal(new byte[] { 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Service, 0, 0, 0));
                    string code1 = Ui.Find<TextBox>(zone, "textBoxSensorCode1").Text;
                    // The patterns have no end anchor. Only the first 11 characters, the four
                    // bytes, are kept for slot 2, because after the device read the box must hold
                    // exactly these.
                    code2 = Ui.Find<TextBox>(zone, "textBoxSensorCode2").Text.Substring(0, 11);
                    Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}", code1);
                    Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}", code2);

                    Ui.Find<RadioButton>(zone, "radioButton1").Checked = true;
                    Ui.Find<Button>(zone, "buttonSensorDelete").PerformClick();
                    Assert.Equal("", Ui.Find<TextBox>(zone, "textBoxSensorCode1").Text);
                    // Deleting slot 1 empties its code and also removes its prefix from
                    // Globals.RfCodes.
                    Assert.DoesNotContain(code1.Substring(0, 7), Globals.RfCodes);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("Протечка", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlLkWirelessZone zone = Ui.Page<UserControlLkWirelessZone>(form, 2);
                    // After write and read, slot 1 stays empty, and slot 2 keeps both its code and
                    // the remote-sensor type.
                    Assert.Equal("", Ui.Find<TextBox>(zone, "textBoxSensorCode1").Text);
                    Assert.Equal(code2, Ui.Find<TextBox>(zone, "textBoxSensorCode2").Text);
                    Assert.Equal("Беспроводной датчик протечки с выносным сенсором", Ui.Find<ComboBox>(zone, "comboBoxSensorType2").SelectedItem);
                }
            }
        }
    }
}
