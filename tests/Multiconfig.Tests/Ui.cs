using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Multiconfig.Tests
{
    // Главное окно и его страницы, как их видит пользователь
    static class Ui
    {
        public static FormMain Window(string model, string port = null)
        {
            FormMain form = NewWindow();
            form.Show();
            form.SelectModel(model);
            if (port != null) Find<ComboBox>(form, "comboBoxPort").Text = port;
            Application.DoEvents();
            return form;
        }

        // Графику окон (поверхности cairo-xlib) Mono оставляет и финализатору, а cairo 1.16 ведёт список поверхностей
        // экрана без блокировки: финализатор рядом с рисующим окном портит кучу. Пока окна тестов открыты, поток
        // финализатора стоит в заслонке; закрылось последнее - он проходит свою очередь, пока тест ждёт
        public static FormMain NewWindow()
        {
            // The counter is shared by all tests. It relies on DisableTestParallelization and a
            // single UI thread.
            if (windows++ == 0) Park();
            FormMain form = new FormMain();
            form.Disposed += (s, e) =>
            {
                // Only the last window opens the gate. The wait drains the finalizer queue before
                // the next test opens windows.
                if (--windows > 0) return;
                held.Set();
                GC.WaitForPendingFinalizers();
            };
            return form;
        }

        private static int windows;
        private static System.Threading.ManualResetEvent held;

        /// <summary>
        /// Its finalizer holds the finalizer thread. It sets parked on arrival and blocks until
        /// open is set.
        /// </summary>
        private sealed class Gate
        {
            private readonly System.Threading.ManualResetEvent parked, open;

            public Gate(System.Threading.ManualResetEvent parked, System.Threading.ManualResetEvent open)
            {
                this.parked = parked;
                this.open = open;
            }

            // окно, не закрытое упавшим тестом, держит заслонку не дольше минуты
            ~Gate()
            {
                parked.Set();
                open.WaitOne(TimeSpan.FromMinutes(1));
            }
        }

        private static void Park()
        {
            System.Threading.ManualResetEvent parked = new System.Threading.ManualResetEvent(false);
            held = new System.Threading.ManualResetEvent(false);
            NewGate(parked, held);
            // Collections repeat each second until the finalizer thread has actually reached the
            // gate.
            GC.Collect(0);
            while (!parked.WaitOne(1000)) GC.Collect();
        }

        // Заслонка создаётся в своём кадре стека, чтобы сборщик Mono не принял её за живую
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void NewGate(System.Threading.ManualResetEvent parked, System.Threading.ManualResetEvent open)
        {
            // Not stored, so the gate is unreachable once this frame returns.
            new Gate(parked, open);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // The search is recursive; First throws when no control has this name.
            return (T)root.Controls.Find(name, true).First();
        }

        // Выбор из выпадающего списка, как мышью: выбор и закрытие списка
        public static void Choose(ComboBox box, int index)
        {
            box.SelectedIndex = index;
            // Setting SelectedIndex alone raises no drop-down close. The protected handler is
            // invoked so code that reacts to a mouse choice runs.
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        public static T Page<T>(FormMain form, int index = 0)
        {
            // The index counts only pages of type T, in Modules order.
            return form.Modules.OfType<T>().ElementAt(index);
        }

        public static string Status(FormMain form)
        {
            return Find<StatusStrip>(form, "statusStrip").Items["toolStripStatusLabel"].Text;
        }

        // Обмен окна с устройством в обход страниц: порт открыт только на время ask
        public static T Ask<T>(FormMain form, Func<IproDevice, T> ask)
        {
            // Close in finally frees the port even if ask throws, so the window's own exchanges
            // can open it afterwards.
            form.Device.Open();
            try
            {
                return ask(form.Device);
            }
            finally
            {
                form.Device.Close();
            }
        }

        // Значение параметра, как его хранит устройство
        public static byte[] Stored(FormMain form, IproDevice.ParameterGroup group, int a, int b, int c)
        {
            return Ask(form, d => d.GetParameter(group, a, b, c));
        }

        // Какой сохраненный файл круговой путь открывает в окне другой модели: считанный, совпадающий с записанным,
        // или, когда устройство меняет часть значений (емкость, скрытые поля), записанный либо считанный
        public enum Reopen { ReadAsWritten, Written, Read }

        // По умолчанию -> изменения change -> Записать и сохранить; в новом окне Считать, сохранить и проверки check;
        // окно другой модели Открывает сохраненное (reopen), проверки opened и снова сохраняет - файл тот же.
        // Окон сообщений нет. standInArgs - доп. параметры заглушки, например "--fw", "A.1.5". Возвращает открытый файл
        public static string RoundTrip(string model, int type, Action<FormMain> change, Action<FormMain> check = null, Action<FormMain> opened = null, Reopen reopen = Reopen.ReadAsWritten, params string[] standInArgs)
        {
            string written = Path.GetTempFileName(), read = Path.GetTempFileName(), again = Path.GetTempFileName();
            using (StandIn device = new StandIn(type, standInArgs))
            {
                using (FormMain form = Window(model, device.PortName))
                {
                    form.SetDefaults();
                    change(form);
                    // Any modal box during the exchange fails the test, because the list of
                    // answered texts must be empty.
                    Assert.Empty(Answering(() => Assert.True(form.WriteDevice())));
                    Assert.Equal("Запись завершена", Status(form));
                    form.SaveConfig(written);
                }
                using (FormMain form = Window(model, device.PortName))
                {
                    Assert.Empty(Answering(() => Assert.True(form.ReadDevice())));
                    Assert.Equal("Считывание завершено", Status(form));
                    form.SaveConfig(read);
                    if (check != null) check(form);
                }
            }
            // Read and ReadAsWritten both reopen the read file; only ReadAsWritten also requires
            // it to equal the written one.
            string file = (reopen == Reopen.Written) ? written : read;
            using (FormMain form = Window(model == "ИПРо-2" ? "Котелок-3" : "ИПРо-2"))
            {
                Assert.Empty(Answering(() => form.LoadConfig(file)));
                if (opened != null) opened(form);
                form.SaveConfig(again);
            }
            string text = File.ReadAllText(file);
            if (reopen == Reopen.ReadAsWritten) Assert.Equal(File.ReadAllText(written), text);
            // Saving the opened file again must reproduce it byte for byte.
            Assert.Equal(text, File.ReadAllText(again));
            return text;
        }

        // Переход на другую вкладку и обратно: окно раздаёт выходы и названия зон
        public static void TurnPage(FormMain form)
        {
            TabControl tabs = Find<TabControl>(form, "tabControlPages");
            // Needs at least two tabs.
            tabs.SelectedIndex = 1;
            tabs.SelectedIndex = 0;
        }

        // Щелчок по ссылке, как мышью
        public static void Click(LinkLabel link)
        {
            // Always clicks the first link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        // Расписание страницы климата: в окне кнопки "Расписание" ячейка [hour, day] получает value, затем ОК
        public static void EditSchedule(Control climat, int hour, int day, decimal value)
        {
            Answering(() => Find<Button>(climat, "buttonShedule").PerformClick(), f =>
            {
                // The DataGridView indexer is [column, row], so hour selects the column and day
                // the row.
                Find<DataGridView>(f, "dataGridViewTemp")[hour, day].Value = value;
                Find<Button>(f, "buttonOk").PerformClick();
            });
        }

        // Расписание страницы климата, как его показывает окно кнопки "Расписание" ([день, час]); окно закрывается отменой
        public static decimal[,] Schedule(Control climat)
        {
            decimal[,] values = null;
            Answering(() => Find<Button>(climat, "buttonShedule").PerformClick(), f =>
            {
                values = ((FormSheduleTemp)f).Values;
                // Setting DialogResult closes the modal form.
                f.DialogResult = DialogResult.Cancel;
            });
            return values;
        }

        // Страницы вкладки "Настройки" идут одна под другой, не перекрывая друг друга
        public static void AssertStacked(FormMain form)
        {
            // Fill-docked pages are left out. Edges may touch, since Top equal to the previous
            // Bottom passes.
            List<Control> pages = form.Modules.Cast<Control>().Where(c => c.Dock != DockStyle.Fill).OrderBy(c => c.Top).ToList();
            for (int i = 1; i < pages.Count; i++)
                Assert.True(pages[i].Top >= pages[i - 1].Bottom, pages[i].Name + " перекрывает " + pages[i - 1].Name);
        }

        // Выполняет действие, отвечая answer на каждое модальное окно; возвращает их тексты
        public static List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            return Answering(action, f => f.DialogResult = answer);
        }

        // То же, но каждое модальное окно обрабатывает respond
        public static List<string> Answering(Action action, Action<Form> respond)
        {
            List<string> texts = new List<string>();
            HashSet<Form> elsewhere = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread, so it fires only while action pumps
            // messages, as a modal loop does.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // окно другого потока (журнал читается в своём) отвечает в своём потоке, один раз
                    if (f.InvokeRequired && !elsewhere.Add(f)) continue;
                    texts.Add(DialogText(f));
                    // BeginInvoke runs respond in the form's own thread without blocking the tick.
                    if (f.InvokeRequired) f.BeginInvoke(respond, f);
                    else respond(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer stops even when action throws, so it cannot answer boxes of a later
                // call.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        // Ответ на модальные окна: файловому диалогу Mono (форма CommonDialog) - путь path и кнопка
        // «Открыть»/«Сохранить», как пользователь: когда список папки показан; прочим окнам - answer
        public static Action<Form> AnswerFile(string path, DialogResult answer = DialogResult.OK)
        {
            return f =>
            {
                FieldInfo owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only Mono's file dialog form carries a FileDialog in "owner"; every other form
                // gets answer.
                FileDialog dialog = (owner == null) ? null : owner.GetValue(f) as FileDialog;
                if (dialog == null)
                {
                    f.DialogResult = answer;
                    return;
                }
                typeof(FileDialog).GetMethod("SetFileAndDirectory", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { path });
                Listed(dialog);
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
            };
        }

        // Диалог Mono читает папку в своём потоке и отдаёт список окну; закрытый раньше, он оставляет поток
        // без окна ("Cannot call Invoke or BeginInvoke..."). Ждём поток и показываем список
        private static void Listed(FileDialog dialog)
        {
            object view = typeof(FileDialog).GetField("mwfFileView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            object vfs = view.GetType().GetField("vfs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            System.Threading.Thread worker = (System.Threading.Thread)vfs.GetType().GetField("worker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vfs);
            // worker is null when no folder read is in progress.
            if (worker != null) worker.Join();
            Application.DoEvents();
        }

        private static string DialogText(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // Mono's message box keeps its text in msgbox_text; other forms report their title.
            return (field != null) ? (string)field.GetValue(f) : f.Text;
        }
    }
}
