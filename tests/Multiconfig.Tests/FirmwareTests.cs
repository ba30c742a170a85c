using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Multiconfig.Tests
{
    // Обновление ПО: FTP-сервер на этой машине (App.config теста), модель и версии - от заглушки устройства
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance gives every test its own server root.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "multiconfig-ftp-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;
        /// <summary>
        /// Fixed image bytes. The tests compare both the downloaded file and its MD5 against them.
        /// </summary>
        private readonly byte[] firmware = Encoding.ASCII.GetBytes("firmware image 2.1");

        static FirmwareTests()
        {
            UseTestsConfig();
        }

        public FirmwareTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "firmware", "gate2"));
            // Stderr is redirected and drained asynchronously by BeginErrorReadLine, so the
            // server's log output cannot fill the pipe and stall the server.
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 2121 -d " + root) { UseShellExecute = false, RedirectStandardError = true });
            server.BeginErrorReadLine();
            Stopwatch sw = Stopwatch.StartNew();
            // Polls the port every 100 ms until a TCP connect succeeds. Once more than 10 s have
            // passed, the last SocketException is rethrown and the test fails in its constructor.
            while (true)
            {
                try
                {
                    // The using disposes the client, and break then leaves the loop. The
                    // connection only proves the server is listening.
                    using (new TcpClient("127.0.0.1", 2121)) break;
                }
                catch (SocketException)
                {
                    if (sw.ElapsedMilliseconds > 10000) throw;
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        // Тесты идут в домене самого testhost (xunit.runner.json: appDomain denied), у которого своя конфигурация:
        // домену передаётся конфигурация сборки тестов (App.config, FirmwareServer = этот компьютер), как это
        // делал домен xunit. Mono: AppDomain.getSetup и ConfigurationManager.configSystem
        private static void UseTestsConfig()
        {
            BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetMethod("getSetup", any).Invoke(AppDomain.CurrentDomain, null);
            // The config file lies next to the test assembly, named as the assembly path plus
            // ".config".
            setup.ConfigurationFile = typeof(FirmwareTests).Assembly.Location + ".config";
            Type system = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            // A new ClientConfigurationSystem replaces the cached one, so ConfigurationManager
            // loads its settings again from the file set above instead of keeping values already
            // read.
            typeof(ConfigurationManager).GetField("configSystem", any).SetValue(null, Activator.CreateInstance(system, true));
        }

        public void Dispose()
        {
            // The server is killed before its root folder is deleted, because it is serving that
            // folder.
            server.Kill();
            Directory.Delete(root, true);
        }

        private void Publish(string version, string md5)
        {
            string dir = Path.Combine(root, "firmware", "gate2");
            // The version file holds the plain version text, which Update compares with the 2.0
            // reported by the device.
            File.WriteAllText(Path.Combine(dir, "gate2_ver.txt"), version);
            File.WriteAllBytes(Path.Combine(dir, "gate2_app.ipr"), firmware);
            // Same layout as md5sum output: the hex hash, two spaces, the file name and a newline.
            File.WriteAllText(Path.Combine(dir, "gate2_app.md5"), md5 + "  gate2_app.ipr\n");
        }

        /// <summary>
        /// Opens a Шлагбаум window on a device reporting the given model and version 2.0, clicks
        /// the firmware button and joins the texts from that click with "\n" into one message.
        /// </summary>
        private static string Update(string model = "11")
        {
            using (StandIn device = new StandIn(5, "--model", model, "--fwver", "2.0"))
            using (FormMain form = Ui.Window("Шлагбаум", device.PortName))
            {
                return string.Join("\n", Ui.Answering(() => Ui.Find<System.Windows.Forms.Button>(form, "buttonFirmware").PerformClick()));
            }
        }

        [Fact]
        public void NewerFirmwareIsSavedWithItsMd5()
        {
            // BitConverter gives upper-case bytes joined by dashes, for example "A1-B2-…", which
            // becomes "a1b2…" after Replace and ToLower, the same form as md5sum.
            Publish("2.1", BitConverter.ToString(MD5.Create().ComputeHash(firmware)).Replace("-", "").ToLower());
            string message = Update();
            Assert.StartsWith("Найдено обновление с версии 2.0 до 2.1", message);
            // The saved path is everything after "Файл сохранен: ", so that text must be the last
            // part of the message.
            string file = message.Substring(message.IndexOf("Файл сохранен: ") + "Файл сохранен: ".Length);
            Assert.Equal(firmware, File.ReadAllBytes(file));
            File.Delete(file);
        }

        [Fact]
        public void SameVersionOrWrongMd5SavesNothing()
        {
            // Version 2.0 equals the device's. The second publish adds "\r\n" and must give the
            // same "no update" text, so the line end is not part of the comparison. Version 2.1 is
            // newer, but this publish must end in the download-failed text, so nothing is saved.
            Publish("2.0", "00000000000000000000000000000000");
            Assert.Equal("Отстутсвует обновление для подключенного устройства", Update());
            Publish("2.0\r\n", "00000000000000000000000000000000");
            Assert.Equal("Отстутсвует обновление для подключенного устройства", Update());
            Publish("2.1", "00000000000000000000000000000000");
            Assert.EndsWith("Не удалось скачать файл обновления", Update());
        }

        // Нет папки модели на сервере (протечка, leakage1): сообщение программы, окно остаётся
        [Fact]
        public void MissingFirmwareFolderGivesTheNotFoundMessage()
        {
            Assert.Equal("Не найдено обновление для подключенного устройства", Update("10"));
        }
    }
}
