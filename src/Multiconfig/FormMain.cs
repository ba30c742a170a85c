/*
 * Main window that builds the settings pages for the chosen device model and coordinates them.
 * Picking a model runs BuildPages, which asks CreateModules for a fresh page list, sets the
 * device's output counts, and places each page either on the shared settings tab or on a tab of
 * its own. The pages share one device object and a pooled list of outputs, which UpdateOutputs
 * collects from some pages and hands to all of them. Reading the device and loading a file handle
 * the pages that supply outputs first and redistribute outputs before the rest. Exchanges are
 * guarded by a lock flag and report through status text and a progress bar, with UI updates
 * marshalled to the window thread.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Multiconfig
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Model names in combo order; the first one is selected when the window loads. LoadConfig
        /// accepts only these names, and CreateModules needs a case for each one, because an
        /// unmatched name yields no pages.
        /// </summary>
        private static readonly string[] models = {
            "ИПРо-2", "ИПРо-3", "ИПРо-3A", "ИПРо-3M", "ИПРо-7", "ИПРо-6A", "ИПРо-6B",
            "Котелок-3", "Котелок-4", "Котелок-4A", "Котелок-4M", "Теплица", "Теплица Про",
            "Протечка", "Шлагбаум", "Котелок (старый)", "Привод штор" };

        // Названия вкладок для страниц, занимающих всю вкладку
        private static readonly Dictionary<Type, string> fillPages = new Dictionary<Type, string> {
            { typeof(UserControlLogger), "Журнал событий" },
            { typeof(UserControlGtUsers), "Пользователи" },
            { typeof(UserControlGtRemotes), "Пульты" },
            { typeof(UserControlKtGasZone), "Газовая зона" },
            { typeof(UserControlRollCommon), "Привод штор" } };

        /// <summary>
        /// The single device object, created in the constructor and passed to the pages that take
        /// it; its port name follows the port combo box.
        /// </summary>
        private IproDevice dev;
        /// <summary>
        /// Pages of the current model in creation order. BuildPages disposes them and replaces the
        /// list.
        /// </summary>
        private List<InterfaceModule> modules = new List<InterfaceModule>();
        /// <summary>
        /// Name of the model the pages were built for, written as the model attribute of a saved
        /// file.
        /// </summary>
        private string model = "";
        /// <summary>
        /// Set by LockControl while an exchange or firmware download runs; any second caller gets
        /// false.
        /// </summary>
        private bool locked;

        public FormMain()
        {
            InitializeComponent();
            Globals.form = this;

            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            // With no serial ports found, the device starts on COM1 and the port list has no
            // selection.
            dev = new IproDevice(comboBoxPort.Items.Count > 0 ? (string)comboBoxPort.Items[0] : "COM1");
            if (comboBoxPort.Items.Count > 0) comboBoxPort.SelectedIndex = 0;

            comboBoxModel.Items.AddRange(models);
        }

        public IproDevice Device
        {
            get { return dev; }
        }

        public List<InterfaceModule> Modules
        {
            get { return modules; }
        }

        #region Модели

        /// <summary>
        /// Builds a new page list for a model name in display order. As a side effect it first sets
        /// the device's wired and wireless output counts. An unknown name matches no case: the list
        /// is empty and the counts keep their previous values.
        /// </summary>
        private List<InterfaceModule> CreateModules(string name)
        {
            List<InterfaceModule> m = new List<InterfaceModule>();
            int i;
            switch (name)
            {
                case "ИПРо-2":
                case "ИПРо-3":
                case "ИПРо-3A":
                case "ИПРо-3M":
                    SetCounts(4, 16);
                    m.Add(new UserControlKtInfo(false));
                    m.Add(new UserControlIp2Common());
                    m.Add(new UserControlKtGsm(dev));
                    m.Add(new UserControlKtUsers());
                    m.Add(new UserControlIp7Outputs(dev, 16));
                    // The zone flags come from the name: the second is false only for the first
                    // model of this group, and the third is true only for the last.
                    for (i = 1; i <= 2; i++) m.Add(new UserControlIp2WiredZone(i, name != "ИПРо-2", name == "ИПРо-3M"));
                    for (i = 1; i <= 10; i++) m.Add(new UserControlIp2WirelessZone(dev, i));
                    for (i = 1; i <= 2; i++) m.Add(new UserControlIp2ZoneGroup(dev, i));
                    m.Add(new UserControlIp7Remotes(dev, false, true));
                    m.Add(new UserControlLogger(dev));
                    m.Add(new UserControlTerminal(dev));
                    break;
                case "ИПРо-7":
                    SetCounts(4, 16);
                    m.Add(new UserControlIp7Info(dev));
                    m.Add(new UserControlIp2Common());
                    m.Add(new UserControlIp7Gsm(dev));
                    m.Add(new UserControlKtUsers());
                    m.Add(new UserControlIp7Outputs(dev, 16));
                    for (i = 1; i <= 2; i++) m.Add(new UserControlIp7WiredZone(i));
                    for (i = 1; i <= 10; i++) m.Add(new UserControlIp7WirelessZone(dev, i));
                    for (i = 1; i <= 2; i++) m.Add(new UserControlIp2ZoneGroup(dev, i));
                    m.Add(new UserControlIp7Remotes(dev, true, true));
                    for (i = 1; i <= 2; i++) m.Add(new UserControlIp7Climat(i, 6));
                    for (i = 1; i <= 6; i++) m.Add(new UserControlKtThermRf(dev, i, false, true));
                    m.Add(new UserControlSmartcom());
                    m.Add(new UserControlLogger(dev));
                    m.Add(new UserControlTerminal(dev));
                    break;
                case "ИПРо-6A":
                    SetCounts(4, 8);
                    m.Add(new UserControlIp6aInfo(dev));
                    m.Add(new UserControlIpOldCommon());
                    m.Add(new UserControlIp6aGsm(dev));
                    m.Add(new UserControlIp6aUsers());
                    m.Add(new UserControlIp6aOutputsRf(dev, 8));
                    break;
                case "ИПРо-6B":
                    SetCounts(4, 8);
                    m.Add(new UserControlIp6bInfo(dev));
                    m.Add(new UserControlIpOldCommon());
                    m.Add(new UserControlIp6bGsm(dev));
                    m.Add(new UserControlIp6aUsers());
                    m.Add(new UserControlIp6bOutputsRf(dev, 8));
                    for (i = 1; i <= 2; i++) m.Add(new UserControlGuard(i));
                    m.Add(new UserControlLogger(dev));
                    break;
                case "Котелок-3":
                    SetCounts(2, 0);
                    m.Add(new UserControlKtInfo(false));
                    m.Add(new UserControlKtCommon(false));
                    m.Add(new UserControlKtGsm(dev));
                    m.Add(new UserControlKtUsers());
                    m.Add(new UserControlKt3Climat());
                    for (i = 1; i <= 2; i++) m.Add(new UserControlKtTherm(i, true));
                    m.Add(new UserControlLogger(dev));
                    m.Add(new UserControlTerminal(dev));
                    break;
                case "Котелок-4":
                case "Котелок-4A":
                case "Котелок-4M":
                case "Теплица":
                case "Теплица Про":
                    bool greenhouse = name.StartsWith("Теплица");
                    // relays is 1 for one model of this group, giving SetCounts(2, 10), and 2 for
                    // the rest, giving SetCounts(4, 10). The same count is passed twice to the
                    // outputs page.
                    int relays = (name == "Котелок-4A") ? 1 : 2;
                    SetCounts(2 * relays, 10);
                    m.Add(new UserControlKtInfo(true));
                    m.Add(new UserControlKtCommon(true));
                    m.Add(new UserControlKtGsm(dev));
                    m.Add(new UserControlKtUsers());
                    m.Add(new UserControlKt4Outputs(dev, 10, relays, relays));
                    for (i = 1; i <= 2; i++) m.Add(new UserControlKt4Climat(i, !greenhouse || name == "Теплица Про", false, 6, greenhouse));
                    m.Add(new UserControlKt4Pressure(2));
                    for (i = 1; i <= 2; i++) m.Add(new UserControlKtTherm(i, true));
                    for (i = 1; i <= 6; i++) m.Add(new UserControlKtThermRf(dev, i, false, true));
                    if (name == "Котелок-4M") m.Add(new UserControlKtGasZone());
                    m.Add(new UserControlLogger(dev));
                    m.Add(new UserControlTerminal(dev));
                    break;
                case "Протечка":
                    SetCounts(2, 10);
                    m.Add(new UserControlKtInfo(false));
                    m.Add(new UserControlKtCommon(false));
                    m.Add(new UserControlKtGsm(dev));
                    m.Add(new UserControlKtUsers());
                    m.Add(new UserControlLkOutputs(dev, 10));
                    for (i = 1; i <= 10; i++) m.Add(new UserControlLkWirelessZone(dev, i));
                    m.Add(new UserControlLogger(dev));
                    m.Add(new UserControlTerminal(dev));
                    break;
                case "Шлагбаум":
                    SetCounts(2, 0);
                    m.Add(new UserControlKtInfo(false));
                    m.Add(new UserControlGtCommon());
                    m.Add(new UserControlKtGsm(dev));
                    m.Add(new UserControlGtUsers());
                    m.Add(new UserControlKt4Outputs(dev, 0, 2, 0));
                    m.Add(new UserControlGtRemotes(dev));
                    m.Add(new UserControlLogger(dev));
                    m.Add(new UserControlTerminal(dev));
                    break;
                case "Котелок (старый)":
                    SetCounts(2, 0);
                    m.Add(new UserControlKtOldInfo(dev));
                    m.Add(new UserControlKtOldCommon());
                    m.Add(new UserControlKtOldClimat(true));
                    break;
                case "Привод штор":
                    SetCounts(2, 0);
                    m.Add(new UserControlKtInfo(false));
                    m.Add(new UserControlRollCommon());
                    break;
            }
            return m;
        }

        private void SetCounts(int wired, int wireless)
        {
            dev.OutWrCount = wired;
            dev.OutRfCount = wireless;
        }

        /// <summary>
        /// Assigning the item that is already selected raises no SelectedIndexChanged, so that case
        /// rebuilds directly. Either way the caller gets freshly built, cleared pages.
        /// </summary>
        public void SelectModel(string name)
        {
            if ((string)comboBoxModel.SelectedItem == name) BuildPages();
            else comboBoxModel.SelectedItem = name;
        }

        /// <summary>
        /// The order matters. Tabs are emptied and the old pages disposed before new ones exist,
        /// and the taken radio codes are cleared so codes from the old configuration no longer
        /// count as used. Each page is cleared after it is placed, and outputs are shared once all
        /// pages exist.
        /// </summary>
        private void BuildPages()
        {
            model = (string)comboBoxModel.SelectedItem;
            tabControlPages.TabPages.Clear();
            foreach (InterfaceModule m in modules) ((Control)m).Dispose();
            Globals.RfCodes.Clear();

            modules = CreateModules(model);
            TabPage main = new TabPage("Настройки") { AutoScroll = true };
            tabControlPages.TabPages.Add(main);
            foreach (InterfaceModule m in modules)
            {
                Control c = (Control)m;
                if (c.Dock == DockStyle.Fill)
                {
                    // Every page docked Fill needs an entry in fillPages; a missing type throws
                    // KeyNotFoundException here.
                    TabPage page = new TabPage(fillPages[m.GetType()]);
                    page.Controls.Add(c);
                    tabControlPages.TabPages.Add(page);
                }
                else
                {
                    c.Dock = DockStyle.Top;
                    main.Controls.Add(c);
                    // A Top-docked control brought to the front docks after the earlier ones, so
                    // pages stack top to bottom in list order.
                    c.BringToFront();
                    c.Leave += page_Leave;
                }
                m.Clear();
            }
            UpdateOutputs();
        }

        #endregion

        #region Выходы и зоны

        // Выходы всех страниц - каждой странице, названия зон - группам зон
        private void UpdateOutputs()
        {
            // The first pass pools the outputs of every page that returns a list, and the names
            // from the Ip2 and Ip7 wired and wireless zone pages, in page order. The second pass
            // gives the same array to every page, producers included, and the zone names to zone
            // group pages only.
            List<ClassOutputs> outputs = new List<ClassOutputs>();
            List<string> zonesWr = new List<string>();
            List<string> zonesRf = new List<string>();
            foreach (InterfaceModule m in modules)
            {
                List<ClassOutputs> o = m.GetOutputs();
                if (o != null) outputs.AddRange(o);

                if (m is UserControlIp2WiredZone) zonesWr.Add(((UserControlIp2WiredZone)m).GetZoneName());
                if (m is UserControlIp7WiredZone) zonesWr.Add(((UserControlIp7WiredZone)m).GetZoneName());
                if (m is UserControlIp2WirelessZone) zonesRf.Add(((UserControlIp2WirelessZone)m).GetZoneName());
                if (m is UserControlIp7WirelessZone) zonesRf.Add(((UserControlIp7WirelessZone)m).GetZoneName());
            }
            ClassOutputs[] array = outputs.ToArray();
            foreach (InterfaceModule m in modules)
            {
                m.SetOutputs(array);
                UserControlIp2ZoneGroup group = m as UserControlIp2ZoneGroup;
                if (group != null)
                {
                    group.SetZoneWr(zonesWr);
                    group.SetZoneRf(zonesRf);
                }
            }
        }

        // Сначала страницы, задающие выходы (их producers), затем остальные
        private List<InterfaceModule> OrderedModules(out int producers)
        {
            // GetOutputs decides the role: a non-null list, even an empty one, makes a page a
            // producer. Except keeps the other pages in their original order, so [A, B, C] with
            // only B producing becomes [B, A, C] with producers 1.
            List<InterfaceModule> ordered = modules.Where(m => m.GetOutputs() != null).ToList();
            producers = ordered.Count;
            ordered.AddRange(modules.Except(ordered));
            return ordered;
        }

        #endregion

        #region Обмен с устройством

        /// <summary>
        /// Returns false when another exchange holds the lock, when the device does not answer,
        /// when any page fails, or on an exception.
        /// </summary>
        public bool ReadDevice()
        {
            return OnSettingsTab(() => Exchange(false));
        }

        public bool WriteDevice()
        {
            return OnSettingsTab(() => Exchange(true));
        }

        // Страницы передают и сохраняют группы, которые показывает выбранный режим (Visible): на время
        // обмена и сохранения открыта вкладка "Настройки", затем снова та, что была открыта
        private bool OnSettingsTab(Func<bool> action)
        {
            TabPage shown = tabControlPages.SelectedTab;
            // Index 0 is the settings tab, which BuildPages adds first.
            tabControlPages.SelectedIndex = 0;
            try
            {
                return action();
            }
            finally
            {
                // The finally restores the previous tab even when the action throws.
                tabControlPages.SelectedTab = shown;
            }
        }

        private bool Exchange(bool write)
        {
            // Returns before opening the port when the lock is already taken.
            if (!LockControl()) return false;
            bool success = false;
            try
            {
                dev.Open();
                // This return still passes through finally, which closes the port and unlocks, but
                // it skips the UpdateOutputs after it.
                if (dev.Connect() == null)
                {
                    UpdateStatus("Устройство не отвечает", 0);
                    MessageBox.Show(this, "Устройство не отвечает", Text);
                    return false;
                }

                byte[] data = dev.GetParameter(IproDevice.ParameterGroup.Service, 0, 0, 3);
                // Reply bytes are decoded as code page 1251 and cut at the first NUL; no reply
                // gives an empty revision. The revision goes to every page before any of them
                // reads or writes.
                string rev = (data == null) ? "" : Encoding.GetEncoding(1251).GetString(data).Split('\0')[0];
                foreach (InterfaceModule m in modules) m.SetBoardRevision(rev);

                success = true;
                int producers;
                List<InterfaceModule> ordered = OrderedModules(out producers);
                for (int i = 0; i < ordered.Count; i++)
                {
                    // считанные выходы - страницам, которые их используют, до их чтения
                    if (!write && i == producers) UpdateOutputs();
                    // Progress is the share of pages already handled: page index 5 of 20 shows 25
                    // %.
                    UpdateStatus(write ? ordered[i].strWrite : ordered[i].strRead, 100 * i / ordered.Count);
                    // A failing page marks the run as failed, but the remaining pages are still
                    // processed.
                    if (!(write ? ordered[i].Write(dev) : ordered[i].Read(dev))) success = false;
                }
                // чтение сбрасывает поля страниц: ограничения платы - снова
                if (!write) foreach (InterfaceModule m in modules) m.SetBoardRevision(rev);
                if (write) UpdateStatus(success ? "Запись завершена" : "Запись завершена с ошибками", 100);
                else UpdateStatus(success ? "Считывание завершено" : "Считывание завершено с ошибками", 100);
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so later pages are neither read nor written.
                success = false;
                UpdateStatus("Ошибка обмена с устройством", 0);
                MessageBox.Show(this, "Ошибка обмена с устройством\r\n" + ex.Message, Text);
            }
            finally
            {
                // Errors while closing are dropped so that UnlockControl always runs.
                try
                {
                    dev.Close();
                }
                catch
                {
                }
                UnlockControl();
            }
            // After a read, even a failed one, outputs are shared again so every page sees the
            // final values.
            if (!write) UpdateOutputs();
            return success;
        }

        public void SetDefaults()
        {
            // Producers are reset first, in the same order as reading; outputs are shared once at
            // the end.
            foreach (InterfaceModule m in OrderedModules(out _)) m.Defaults();
            UpdateOutputs();
        }

        #endregion

        #region Файл конфигурации

        public void SaveConfig(string fileName)
        {
            OnSettingsTab(() =>
            {
                // Each page writes its own part in list order, not producer order, inside one
                // config root. An exception propagates out of SaveConfig after the writer is
                // disposed.
                using (XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8))
                {
                    writer.Formatting = Formatting.Indented;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("config");
                    writer.WriteAttributeString("model", model);
                    foreach (InterfaceModule m in modules) m.GetXml(writer);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                return true;
            });
        }

        public void LoadConfig(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            // A load error, a missing config root or model attribute, or an unknown model throws
            // before the current pages are touched.
            doc.Load(fileName);
            XmlNode root = doc.SelectSingleNode("config");
            string name = root.Attributes["model"].Value;
            if (!models.Contains(name)) throw new XmlException("Неизвестная модель: " + name);

            // Rebuilds the pages for the file's model; each page then receives the whole config
            // root element.
            SelectModel(name);
            int producers;
            List<InterfaceModule> ordered = OrderedModules(out producers);
            for (int i = 0; i < ordered.Count; i++)
            {
                // Outputs from the loaded producers reach the other pages before those pages load
                // theirs.
                if (i == producers) UpdateOutputs();
                ordered[i].SetXml(root);
            }
            UpdateOutputs();
        }

        #endregion

        #region Состояние окна

        public bool LockControl()
        {
            // The check and the set both run on the window thread, so two callers cannot both get
            // true.
            if (InvokeRequired) return (bool)Invoke(new Func<bool>(LockControl));
            // A request made while locked is refused, not queued.
            if (locked) return false;
            locked = true;
            panelTop.Enabled = false;
            tabControlPages.Enabled = false;
            return true;
        }

        public void UnlockControl()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(UnlockControl));
                return;
            }
            // The flag is cleared unconditionally, so an unmatched call also unlocks.
            locked = false;
            panelTop.Enabled = true;
            tabControlPages.Enabled = true;
        }

        public void UpdateStatus(string text)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(UpdateStatus), text);
                return;
            }
            // An empty text keeps the current label. Refresh repaints the strip at once instead of
            // waiting for the next paint message.
            if (text != "") toolStripStatusLabel.Text = text;
            statusStrip.Refresh();
        }

        public void UpdateStatus(string text, int percent)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string, int>(UpdateStatus), text, percent);
                return;
            }
            // The percent is clamped to 0..100 before it reaches the progress bar, so 120 shows as
            // 100.
            toolStripProgressBar.Value = Math.Max(0, Math.Min(100, percent));
            UpdateStatus(text);
        }

        #endregion

        #region События

        // Первые страницы строятся, когда у окна уже есть размер
        private void FormMain_Load(object sender, EventArgs e)
        {
            comboBoxModel.SelectedIndex = 0;
        }

        private void comboBoxModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also raised when SelectModel or FormMain_Load sets the selection.
            BuildPages();
        }

        private void comboBoxPort_TextChanged(object sender, EventArgs e)
        {
            // The name changes only while dev.Port reports closed; empty text is ignored.
            if (comboBoxPort.Text != "" && !dev.Port.IsOpen) dev.Port.PortName = comboBoxPort.Text;
        }

        private void tabControlPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab switch re-pools outputs so edits on one page reach the others.
            UpdateOutputs();
        }

        // Переход к другой странице вкладки "Настройки" - как переход на другую вкладку
        private void page_Leave(object sender, EventArgs e)
        {
            UpdateOutputs();
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            ReadDevice();
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            WriteDevice();
        }

        private void buttonDefaults_Click(object sender, EventArgs e)
        {
            SetDefaults();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Конфигурация (*.xml)|*.xml|Все файлы (*.*)|*.*";
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                // Failures are shown in a message box. By then the pages may already have been
                // rebuilt for the file's model.
                LoadConfig(dlg.FileName);
                UpdateStatus("Конфигурация загружена");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Не удалось открыть файл конфигурации\r\n" + ex.Message, Text);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Конфигурация (*.xml)|*.xml";
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                SaveConfig(dlg.FileName);
                UpdateStatus("Конфигурация сохранена");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Не удалось сохранить файл конфигурации\r\n" + ex.Message, Text);
            }
        }

        private void buttonFirmware_Click(object sender, EventArgs e)
        {
            // Skipped while an exchange holds the lock. The finally unlocks even when LoadFw
            // throws, and that exception then leaves the handler.
            if (!LockControl()) return;
            string msg, file;
            bool loaded;
            try
            {
                UpdateStatus("Поиск обновления ПО");
                loaded = UpdaterWeb.LoadFw(dev, out msg, out file);
            }
            finally
            {
                UnlockControl();
            }
            UpdateStatus(loaded ? "Обновление ПО загружено" : "Обновление ПО не загружено");
            // On success, the saved file path follows the message text.
            MessageBox.Show(this, loaded ? msg + "Файл сохранен: " + file : msg, "Обновление ПО");
        }

        #endregion
    }
}
