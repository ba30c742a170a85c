/*
 * Exercises FormMain's exchange with a device. Values written by one window must be read back by a
 * new window on the same StandIn port. A read from a port where nothing answers must fail with one
 * message and leave the window usable. A parameter that the StandIn device does not return must
 * leave its control empty after a read, while the other fields are filled.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Multiconfig.Tests
{
    // Обмен главного окна с устройством (заглушка контроллера)
    public class DeviceTests
    {
        [Fact]
        public void WrittenValuesAreReadBackByAFreshWindow()
        {
            using (StandIn device = new StandIn(1))
            {
                using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
                {
                    Ui.Find<TextBox>(Ui.Page<UserControlKtInfo>(form), "textBoxDeviceName").Text = "Дача";
                    Ui.Find<CheckBox>(Ui.Page<UserControlIp2Common>(form), "checkBoxArm").Checked = true;
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    Assert.Equal("Дача", Ui.Find<TextBox>(Ui.Page<UserControlKtInfo>(form), "textBoxDeviceName").Text);
                    Assert.True(Ui.Find<CheckBox>(Ui.Page<UserControlIp2Common>(form), "checkBoxArm").Checked);
                    Assert.Equal("Считывание завершено", Ui.Status(form));
                }
            }
        }

        [Fact]
        public void ReadWithoutDeviceEndsInTheMessageAndAnUnlockedWindow()
        {
            // The process id in the link name keeps concurrent test processes from sharing one
            // path.
            string port = Path.Combine(Path.GetTempPath(), "multiconfig-silent-" + Process.GetCurrentProcess().Id);
            // socat makes a pseudo-terminal linked at port and ties it to "sleep 60", which never
            // writes, so the form gets no reply. raw,echo=0 stops the terminal from echoing the
            // request back as if it were an answer. The loop that follows waits for the link,
            // since Process.Start returns before socat has created it.
            using (Process silent = Process.Start(new ProcessStartInfo("socat", "pty,link=" + port + ",raw,echo=0 EXEC:\"sleep 60\"") { UseShellExecute = false }))
            {
                while (!File.Exists(port)) Thread.Sleep(50);
                using (FormMain form = Ui.Window("ИПРо-2", port))
                {
                    // read starts as true, so the Assert.False below can pass only if ReadDevice
                    // itself returned false.
                    bool read = true;
                    Assert.Equal(new[] { "Устройство не отвечает" }, Ui.Answering(() => read = form.ReadDevice()));
                    Assert.False(read);
                    // After the failed read the read button must be enabled again, and LockControl
                    // must still return true.
                    Assert.True(Ui.Find<Button>(form, "buttonRead").Enabled);
                    Assert.True(form.LockControl());
                }
                // Kill ends socat before disposal. Otherwise it would keep running until its sleep
                // 60 ends.
                silent.Kill();
            }
        }

        [Fact]
        public void UnsupportedParameterLeavesItsControlCleared()
        {
            using (StandIn device = new StandIn(1))
            using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
            {
                UserControlKtInfo page = Ui.Page<UserControlKtInfo>(form);
                // A value is typed first, so the empty text after the read shows that the read
                // cleared the field rather than never touching it.
                Ui.Find<TextBox>(page, "textBoxSimNum").Text = "+79990000000";
                Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                Assert.Equal("", Ui.Find<TextBox>(page, "textBoxSimNum").Text);
                // The device type field is filled by the same read, which shows the exchange
                // itself succeeded.
                Assert.Equal("ИПРо-2", Ui.Find<TextBox>(page, "textBoxDeviceType").Text);
            }
        }
    }
}
