using System;
using System.Collections.Generic;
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
            FormMain form = new FormMain();
            form.Show();
            form.SelectModel(model);
            if (port != null) Find<ComboBox>(form, "comboBoxPort").Text = port;
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        // Выбор из выпадающего списка, как мышью: выбор и закрытие списка
        public static void Choose(ComboBox box, int index)
        {
            box.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        public static T Page<T>(FormMain form, int index = 0)
        {
            return form.Modules.OfType<T>().ElementAt(index);
        }

        public static string Status(FormMain form)
        {
            return Find<StatusStrip>(form, "statusStrip").Items["toolStripStatusLabel"].Text;
        }

        // Значение параметра, как его хранит устройство
        public static byte[] Stored(FormMain form, IproDevice.ParameterGroup group, int a, int b, int c)
        {
            form.Device.Open();
            try
            {
                return form.Device.GetParameter(group, a, b, c);
            }
            finally
            {
                form.Device.Close();
            }
        }

        // Переход на другую вкладку и обратно: окно раздаёт выходы и названия зон
        public static void TurnPage(FormMain form)
        {
            TabControl tabs = Find<TabControl>(form, "tabControlPages");
            tabs.SelectedIndex = 1;
            tabs.SelectedIndex = 0;
        }

        // Страницы вкладки "Настройки" идут одна под другой, не перекрывая друг друга
        public static void AssertStacked(FormMain form)
        {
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
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    texts.Add(DialogText(f));
                    respond(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        // Ответ на модальные окна: файловому диалогу Mono (форма CommonDialog) - путь path и кнопка
        // «Открыть»/«Сохранить», прочим окнам - answer
        public static Action<Form> AnswerFile(string path, DialogResult answer = DialogResult.OK)
        {
            return f =>
            {
                FieldInfo owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                FileDialog dialog = (owner == null) ? null : owner.GetValue(f) as FileDialog;
                if (dialog == null)
                {
                    f.DialogResult = answer;
                    return;
                }
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
            };
        }

        private static string DialogText(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return (field != null) ? (string)field.GetValue(f) : f.Text;
        }
    }
}
