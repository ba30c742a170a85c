/*
 * Runs the main window against a DeviceStandIn process to test the event log page and the service
 * terminal page. PressOnLog clicks a logger button, answers each modal window, and pumps messages
 * until the read button is enabled again. It returns the log grid, so the log test can read, save
 * as CSV, clear and re-read through one shared helper. The terminal test sets terminal options,
 * then reads the device back and checks both the info page and a stored service parameter.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Multiconfig.Tests
{
    // Журнал событий и сервисный терминал
    public class LoggerTerminalTests
    {
        // Открывает вкладку журнала и нажимает кнопку; ждёт, пока окно снова не станет доступно (кнопка
        // находится заранее: журнал читает свой поток, он меняет таблицу, пока тест ждёт)
        private static DataGridView PressOnLog(FormMain form, string button, Action<Form> respond, out System.Collections.Generic.List<string> texts)
        {
            UserControlLogger log = Ui.Page<UserControlLogger>(form);
            Button read = Ui.Find<Button>(form, "buttonRead");
            Ui.Find<TabControl>(form, "tabControlPages").SelectedTab = (TabPage)log.Parent;
            texts = Ui.Answering(() =>
            {
                Ui.Find<Button>(log, button).PerformClick();
                Stopwatch sw = Stopwatch.StartNew();
                // Pumps messages every 20 ms and stops once the read button is enabled and more
                // than 500 ms have passed, or after 30 s. Without the 500 ms floor, the loop could
                // end at once on the button still being enabled right after the click.
                do
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                while (!(read.Enabled && sw.ElapsedMilliseconds > 500) && sw.ElapsedMilliseconds < 30000);
            }, respond);
            return Ui.Find<DataGridView>(log, "dataGridView1");
        }

        [Fact]
        public void LogShowsDeviceEventsSavesCsvAndIsErased()
        {
            using (StandIn device = new StandIn(1))
            using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
            {
                Assert.True(form.WriteDevice());
                System.Collections.Generic.List<string> texts;
                DataGridView grid = PressOnLog(form, "buttonRead", f => f.DialogResult = DialogResult.OK, out texts);
                // Exactly one modal window, the success message, may appear during the read, and
                // the status bar must repeat it.
                Assert.Equal(new[] { "Журнал считан успешно" }, texts);
                Assert.Equal("Журнал считан успешно", Ui.Status(form));
                Assert.True(grid.Rows.Count > 10);
                Assert.Equal("Включение питания", grid.Rows[0].Cells["ColumnEvent"].Value);

                string file = Path.Combine(Path.GetTempPath(), "multiconfig-log-" + Guid.NewGuid().ToString("N") + ".csv");
                // AnswerFile types the temp path into Mono's save dialog and gives OK to any other
                // modal window, so the success message is the last text collected.
                texts = Ui.Answering(() => Ui.Find<Button>(Ui.Page<UserControlLogger>(form), "buttonSave").PerformClick(), Ui.AnswerFile(file));
                Assert.Equal("Журнал сохранен успешно", texts[texts.Count - 1]);
                // Code page 1251 reads the Cyrillic event names back. Each semicolon-separated
                // line must match one row as counted by grid.Rows.Count.
                string[] lines = File.ReadAllLines(file, Encoding.GetEncoding(1251));
                Assert.Equal(grid.Rows.Count, lines.Length);
                Assert.Contains(";Включение питания;", lines[0]);
                File.Delete(file);

                // Clearing is confirmed with Yes. Three modal texts are expected, and the third is
                // the success message.
                PressOnLog(form, "buttonClear", f => f.DialogResult = DialogResult.Yes, out texts);
                Assert.Equal(3, texts.Count);
                Assert.Equal("Журнал очищен успешно", texts[2]);
                // grid is the control returned by the first call, so after this fresh read its
                // only row must be the empty new-row placeholder.
                PressOnLog(form, "buttonRead", f => f.DialogResult = DialogResult.OK, out texts);
                Assert.True(grid.Rows.Count == 1 && grid.Rows[0].IsNewRow);
            }
        }

        [Fact]
        public void TerminalModeAndDeviceTypeReachTheDevice()
        {
            using (StandIn device = new StandIn(1))
            using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
            {
                UserControlTerminal terminal = Ui.Page<UserControlTerminal>(form);
                // Focusing the terminal text box and pumping messages is what leaves the port
                // open, as the next assertion checks.
                Ui.Find<TextBox>(terminal, "textBox1").Focus();
                Application.DoEvents();
                Assert.True(form.Device.Port.IsOpen);

                // The GSM and Kt4 choices and the Kt3 mode button go to the device. The read-back
                // must show type Котелок-4, and service parameter (0, 0, 10) must hold the single
                // byte 3.
                Ui.Find<RadioButton>(terminal, "radioButtonGSM").Checked = true;
                Ui.Find<RadioButton>(terminal, "radioButtonKt4").Checked = true;
                Ui.Find<Button>(terminal, "buttonKt3Mode").PerformClick();

                // ReadDevice leaves the port closed, which lets Ui.Stored open and close its own
                // session.
                Assert.True(form.ReadDevice());
                Assert.False(form.Device.Port.IsOpen);
                Assert.Equal("Котелок-4", Ui.Find<TextBox>(Ui.Page<UserControlKtInfo>(form), "textBoxDeviceType").Text);
                Assert.Equal(new byte[] { 3 }, Ui.Stored(form, IproDevice.ParameterGroup.Service, 0, 0, 10));
            }
        }
    }
}
