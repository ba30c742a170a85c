/*
 * Tests for the ИПРо-2, ИПРо-3, ИПРо-3A and ИПРо-3M pages, each driven through a FormMain window
 * with the Ui helpers. Where a device is needed, a StandIn is used whose number matches the type
 * paired with the model in the round-trip theory (1, 7, 11, 14). A typical test sets defaults,
 * edits controls and writes, then opens a second window on the same StandIn and reads, so the
 * values must survive through the device and not just the window. Generated and learned codes are
 * checked against the shared Globals.RfCodes by their first three bytes. Tooltips are drawn by
 * calling the pages' private handlers through reflection and counting pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Multiconfig.Tests
{
    // ИПРо-2 / ИПРо-3 / ИПРо-3A / ИПРо-3M: страницы и их действия из главного окна
    public class IproTwoThreeTests
    {
        // Несколько значений на каждой странице модели, как их меняет пользователь
        private static void ChangeEveryPage(FormMain form, bool multizone)
        {
            // KtInfo, Ip2Common, KtGsm and KtUsers get one or a few edits each. The multizone flag
            // decides whether wired zone 1 gets mode 3, the thermometer mode that ИПРо-2 does not
            // offer, or mode 1.
            Ui.Find<TextBox>(Ui.Page<UserControlKtInfo>(form), "textBoxDeviceName").Text = "Дача";
            Ui.Find<TextBox>(Ui.Page<UserControlKtInfo>(form), "textBoxDevicePass").Text = "4321";
            Ui.Find<NumericUpDown>(Ui.Page<UserControlIp2Common>(form), "numericUpDownDelayArm").Value = 30;
            Ui.Find<CheckBox>(Ui.Page<UserControlIp2Common>(form), "checkBoxNotifySMS").Checked = false;
            Ui.Find<RadioButton>(Ui.Page<UserControlIp2Common>(form), "radioButtonSMSalways").Checked = true;
            Ui.Choose(Ui.Find<ComboBox>(Ui.Page<UserControlKtGsm>(form), "comboBoxOperator"), 3);
            Ui.Find<TextBox>(Ui.Page<UserControlKtUsers>(form), "textBoxAdmin2").Text = "+79001234567";

            UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
            Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf3"), 2);
            Ui.Find<TextBox>(outputs, "textBoxRfName3").Text = "Розетка кухни";
            Ui.Find<TextBox>(outputs, "textBoxNameWr1").Text = "Свет";
            // Turning the page hands the output names to the other pages before the zones and
            // remotes pick outputs from their lists.
            Ui.TurnPage(form);

            // The index picks which zone page of that kind is edited. Wired page 1 feeds
            // textBoxWr2 of the group page, as RadioOutputAndZoneNamesFlowToTheOtherPages shows,
            // and that checkbox is ticked below.
            UserControlIp2WiredZone wired = Ui.Page<UserControlIp2WiredZone>(form, 1);
            Ui.Choose(Ui.Find<ComboBox>(wired, "comboBoxMode"), multizone ? 3 : 1);
            Ui.Find<TextBox>(wired, "textBoxMsg").Text = "Подвал";
            Ui.Choose(Ui.Find<ComboBox>(wired, "comboBoxModel"), 2);
            Ui.Choose(Ui.Find<ComboBox>(wired, "comboBoxOut1"), 5);
            if (multizone)
            {
                // The thermometer limits and notify flag are set only in mode 3, where the
                // thermometer panel is shown.
                Ui.Find<NumericUpDown>(wired, "numericUpDownCriticalTop").Value = 35;
                Ui.Find<NumericUpDown>(wired, "numericUpDownCriticalBottom").Value = 5;
                Ui.Find<CheckBox>(wired, "checkBoxNotify3").Checked = false;
            }

            UserControlIp2WirelessZone wireless = Ui.Page<UserControlIp2WirelessZone>(form, 2);
            Ui.Choose(Ui.Find<ComboBox>(wireless, "comboBoxMode"), 1);
            Ui.Find<CheckBox>(wireless, "checkBoxDelay").Checked = true;
            Ui.Choose(Ui.Find<ComboBox>(wireless, "comboBoxSensorType4"), 3);
            Ui.Find<TextBox>(wireless, "textBoxSensorName4").Text = "Кухня";
            Ui.Choose(Ui.Find<ComboBox>(wireless, "comboBoxOut2"), 5);
            Ui.Find<CheckBox>(wireless, "checkBoxOut2Permanent").Checked = true;

            // Group page 1 ticks one wired zone and one wireless zone.
            UserControlIp2ZoneGroup group = Ui.Page<UserControlIp2ZoneGroup>(form, 1);
            Ui.Find<CheckBox>(group, "checkBoxWr2").Checked = true;
            Ui.Find<CheckBox>(group, "checkBoxRf3").Checked = true;

            // Remote buttons 3 and 4 get actions 1 and 3, and button 3 also gets an output.
            UserControlIp7Remotes remotes = Ui.Page<UserControlIp7Remotes>(form);
            Ui.Find<TextBox>(remotes, "textBoxName2").Text = "Брелок жены";
            Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxAction3"), 1);
            Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxOut3"), 2);
            Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxAction4"), 3);
        }

        [Theory]
        [InlineData("ИПРо-2", 1)]
        [InlineData("ИПРо-3", 7)]
        [InlineData("ИПРо-3A", 11)]
        [InlineData("ИПРо-3M", 14)]
        public void EveryPageKeepsItsValuesThroughWriteReadSaveAndOpen(string model, int type)
        {
            // The result of RoundTrip must contain the output name typed in ChangeEveryPage. The
            // opened check adds that the SMS-always radio choice also survives the file. Only
            // ИПРо-2 runs without multizone edits.
            Assert.Contains("Розетка кухни", Ui.RoundTrip(model, type, form => ChangeEveryPage(form, model != "ИПРо-2"),
                opened: form => Assert.True(Ui.Find<RadioButton>(Ui.Page<UserControlIp2Common>(form), "radioButtonSMSalways").Checked)));
        }

        // Страницы модели, показанной при запуске, строятся по размеру окна, как после выбора модели
        [Fact]
        public void PagesOfTheModelShownAtStartAreLaidOutAsWhenChosen()
        {
            // The window is shown and DoEvents is pumped so the pages get real sizes before any
            // widths are measured.
            using (FormMain form = Ui.NewWindow())
            {
                form.Show();
                Application.DoEvents();
                // The widths of one text box on the outputs page and one on the remotes page are
                // used as a sample of the layout.
                Func<int[]> widths = () => new[] {
                    Ui.Find<TextBox>(Ui.Page<UserControlIp7Outputs>(form), "textBoxRfName1").Width,
                    Ui.Find<TextBox>(Ui.Page<UserControlIp7Remotes>(form), "textBoxName1").Width };
                int[] atStart = widths();
                // Selecting another model and coming back rebuilds the pages through the normal
                // selection path. Their widths must then equal those measured at start.
                form.SelectModel("ИПРо-3");
                form.SelectModel("ИПРо-2");
                Assert.Equal(widths(), atStart);
            }
        }

        // Обучение кнопкой страницы: окно ожидания кода закрывается само, когда код пойман; других окон нет
        private static void Learn(Button button)
        {
            // Clicks the button through Ui.Answering with an empty second action. NotEmpty proves
            // that a wait window appeared, and All proves that no other dialog did, so any other
            // dialog during learning fails the test.
            List<string> texts = Ui.Answering(() => button.PerformClick(), f => { });
            Assert.NotEmpty(texts);
            Assert.All(texts, t => Assert.Equal("Ожидание кода", t));
        }

        // Названия раздаются при переходе к другой странице той же вкладки, как при переходе на другую вкладку
        [Fact]
        public void RadioOutputAndZoneNamesFlowToTheOtherPages()
        {
            using (FormMain form = Ui.Window("ИПРо-3"))
            {
                form.SetDefaults();
                UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
                // Output 5 needs a type before its name is offered in the zone and remote output
                // lists. Setting type 0 again later removes it.
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf5"), 1);
                UserControlIp2WiredZone wired = Ui.Page<UserControlIp2WiredZone>(form);
                UserControlIp2ZoneGroup group = Ui.Page<UserControlIp2ZoneGroup>(form);
                // Wired zone page 1 and wireless zone page 9 feed textBoxWr2 and textBoxRf10 of
                // the group page, which is an offset of one, as the checks below show.
                TextBox[] boxes = { Ui.Find<TextBox>(outputs, "textBoxRfName5"), Ui.Find<TextBox>(Ui.Page<UserControlIp2WiredZone>(form, 1), "textBoxMsg"), Ui.Find<TextBox>(Ui.Page<UserControlIp2WirelessZone>(form, 9), "textBoxMsg") };
                string[] names = { "Котёл", "Гараж", "Чердак" };
                // Each box is selected before typing so that focus sits in it. Selecting
                // checkBoxRf10 afterwards moves focus to the group page, another page of the same
                // tab, and that is when the names are handed out.
                for (int i = 0; i < boxes.Length; i++)
                {
                    boxes[i].Select();
                    boxes[i].Text = names[i];
                }
                Ui.Find<CheckBox>(group, "checkBoxRf10").Select();

                ComboBox zoneOut = Ui.Find<ComboBox>(wired, "comboBoxOut1");
                // Output 5's name must show up in the output lists of the wired zone, the wireless
                // zone and the remotes pages.
                Assert.Contains("Котёл", zoneOut.Items.Cast<string>());
                Assert.Contains("Котёл", Ui.Find<ComboBox>(Ui.Page<UserControlIp2WirelessZone>(form), "comboBoxOut2").Items.Cast<string>());
                Assert.Contains("Котёл", Ui.Find<ComboBox>(Ui.Page<UserControlIp7Remotes>(form), "comboBoxOut3").Items.Cast<string>());
                Assert.Equal("Гараж", Ui.Find<TextBox>(group, "textBoxWr2").Text);
                Assert.Equal("Чердак", Ui.Find<TextBox>(group, "textBoxRf10").Text);

                // выход, выбранный в зоне, отключают на странице выходов: зона о нём сообщает и забывает его
                Ui.Choose(zoneOut, zoneOut.Items.IndexOf("Котёл"));
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf5"), 0);
                // Turning the page after output 5 is switched off must produce exactly one
                // message. The wired zone then falls back to index 0, and the name is gone from
                // its list.
                string message = Assert.Single(Ui.Answering(() => Ui.TurnPage(form)));
                Assert.StartsWith("Был отключен беспроводной выход №5", message);
                Assert.Equal(0, zoneOut.SelectedIndex);
                Assert.DoesNotContain("Котёл", zoneOut.Items.Cast<string>());
            }
        }

        [Fact]
        public void RadioOutputTypeGetsAFreshCodeAndIsWrittenAsItsType()
        {
            // StandIn 1 matches ИПРо-2, as in the round-trip theory data.
            using (StandIn device = new StandIn(1))
            {
                string code1, code2;
                using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
                    // Types 1 and 3 each generate a fresh four-byte code. The two codes must
                    // differ in their first three bytes, and both prefixes must be registered.
                    Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf1"), 1);
                    Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf2"), 3);
                    code1 = Ui.Find<TextBox>(outputs, "textBoxRfCode1").Text;
                    code2 = Ui.Find<TextBox>(outputs, "textBoxRfCode2").Text;
                    Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}$", code1);
                    Assert.NotEqual(code1.Substring(0, 7), code2.Substring(0, 7));
                    Assert.Contains(code1.Substring(0, 7), Globals.RfCodes);
                    Assert.Contains(code2.Substring(0, 7), Globals.RfCodes);
                    Assert.True(Ui.Find<Panel>(outputs, "panelRf1").Enabled);

                    // другой тип того же выхода сохраняет его код
                    Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf1"), 2);
                    Assert.Equal(code1, Ui.Find<TextBox>(outputs, "textBoxRfCode1").Text);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    // OutRf 0, 1, 0 holds output 1's type index after the change, 2, not the 1 it
                    // had when its code was generated.
                    Assert.Equal(new byte[] { 2 }, Ui.Stored(form, IproDevice.ParameterGroup.OutRf, 0, 1, 0));
                }
                using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
                {
                    // A new window on the same StandIn must get both types and both codes from the
                    // device alone.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
                    Assert.Equal(2, Ui.Find<ComboBox>(outputs, "comboBoxRf1").SelectedIndex);
                    Assert.Equal(3, Ui.Find<ComboBox>(outputs, "comboBoxRf2").SelectedIndex);
                    Assert.Equal(code1, Ui.Find<TextBox>(outputs, "textBoxRfCode1").Text);
                    Assert.Equal(code2, Ui.Find<TextBox>(outputs, "textBoxRfCode2").Text);
                }
            }
        }

        [Fact]
        public void OutputButtonsSendTheCommandWithTheOutputsTypeAndCode()
        {
            using (StandIn device = new StandIn(1))
            using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
            {
                form.SetDefaults();
                UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
                // Output 2 gets type index 2, and its radio button makes it the target of the
                // three buttons.
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf2"), 2);
                Ui.Find<RadioButton>(outputs, "radioButtonRf2").Checked = true;
                byte[] code = Ui.Find<TextBox>(outputs, "textBoxRfCode2").Text.Split('-').Select(x => Convert.ToByte(x, 16)).ToArray();

                foreach (var button in new[] { Tuple.Create("buttonRfPair", 2), Tuple.Create("buttonRfOn", 1), Tuple.Create("buttonRfOff", 0) })
                {
                    Assert.Empty(Ui.Answering(() => Ui.Find<Button>(outputs, button.Item1).PerformClick()));
                    // The record is the type index, the first three code bytes and the button's
                    // value. Code 1A-2B-3C-4D with buttonRfOn gives {2, 0x1A, 0x2B, 0x3C, 1}; the
                    // fourth code byte is not sent.
                    Assert.Equal(new byte[] { 2, code[0], code[1], code[2], (byte)button.Item2 }, Ui.Stored(form, IproDevice.ParameterGroup.OutRf, 0, 2, 3));
                }
            }
        }

        [Fact]
        public void CopiedCodeBecomesTheOutputsCode()
        {
            using (StandIn device = new StandIn(1))
            using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
            {
                form.SetDefaults();
                UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
                Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf3"), 1);
                Ui.Find<RadioButton>(outputs, "radioButtonRf3").Checked = true;
                TextBox codeBox = Ui.Find<TextBox>(outputs, "textBoxRfCode3");
                // The code generated for type 1 is kept so the test can show that the copied code
                // replaced it.
                string generated = codeBox.Text;

                // buttonCopy learns a code through the StandIn. The box must then hold a different
                // four-byte code, turn green, and have its prefix registered.
                Learn(Ui.Find<Button>(outputs, "buttonCopy"));
                Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}$", codeBox.Text);
                Assert.NotEqual(generated, codeBox.Text);
                Assert.Equal(Color.Green, codeBox.BackColor);
                Assert.Contains(codeBox.Text.Substring(0, 7), Globals.RfCodes);
                Assert.Null(Ui.Stored(form, IproDevice.ParameterGroup.RF, 0, 0, 1));   // режим обучения выключен

                Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                // BitConverter.ToString writes the stored bytes as upper-case hex joined by
                // dashes, the same form as the box. For example, {0x1A, 0x2B, 0x3C, 0x4D} becomes
                // 1A-2B-3C-4D.
                Assert.Equal(codeBox.Text, BitConverter.ToString(Ui.Stored(form, IproDevice.ParameterGroup.OutRf, 0, 3, 2)));
            }
        }

        [Fact]
        public void WirelessZoneLearnsASensorIntoASlotAndDeletesIt()
        {
            using (StandIn device = new StandIn(7))
            {
                string code;
                using (FormMain form = Ui.Window("ИПРо-3", device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp2WirelessZone zone = Ui.Page<UserControlIp2WirelessZone>(form, 1);
                    // Mode 1 is chosen, and radioButton3 picks slot 3 as the one learning fills.
                    Ui.Choose(Ui.Find<ComboBox>(zone, "comboBoxMode"), 1);
                    Ui.Find<RadioButton>(zone, "radioButton3").Checked = true;
                    Learn(Ui.Find<Button>(zone, "buttonSensorRead"));
                    code = Ui.Find<TextBox>(zone, "textBoxSensorCode3").Text;
                    // The pattern has no $ anchor, so the learned text may run past four bytes.
                    // After reading, only its first eleven characters, XX-XX-XX-XX, come back.
                    Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}", code);
                    Assert.Contains(code.Substring(0, 7), Globals.RfCodes);
                    // Learning fills only the chosen slot; slot 2 stays empty.
                    Assert.Equal("", Ui.Find<TextBox>(zone, "textBoxSensorCode2").Text);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("ИПРо-3", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp2WirelessZone zone = Ui.Page<UserControlIp2WirelessZone>(form, 1);
                    TextBox codeBox = Ui.Find<TextBox>(zone, "textBoxSensorCode3");
                    Assert.Equal(code.Substring(0, 11), codeBox.Text);

                    Ui.Find<RadioButton>(zone, "radioButton3").Checked = true;
                    // Deleting slot 3 clears its code and name and removes its prefix from
                    // Globals.RfCodes. The write then leaves four zero bytes in ZoneRf 2, 3, 2.
                    Ui.Find<Button>(zone, "buttonSensorDelete").PerformClick();
                    Assert.Equal("", codeBox.Text);
                    Assert.Equal("", Ui.Find<TextBox>(zone, "textBoxSensorName3").Text);
                    Assert.DoesNotContain(code.Substring(0, 7), Globals.RfCodes);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    Assert.Equal(new byte[4], Ui.Stored(form, IproDevice.ParameterGroup.ZoneRf, 2, 3, 2));
                }
            }
        }

        // Подсказка модели датчика, нарисованная страницей: картинка слева, описание справа
        private static Bitmap DrawTooltip(Control page, string text)
        {
            // The handlers draw onto a white 500 by 300 bitmap. The popup handler must size the
            // tip to exactly that, starting from the 10 by 10 given here.
            Bitmap bmp = new Bitmap(500, 300);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // Wired pages have comboBoxModel and wireless pages have comboBoxSensorType1.
                // Whichever exists becomes the tip's target, and First throws if neither does.
                ComboBox box = page.Controls.Find("comboBoxModel", true).Concat(page.Controls.Find("comboBoxSensorType1", true)).OfType<ComboBox>().First();
                PopupEventArgs popup = new PopupEventArgs(page, box, false, new Size(10, 10));
                // Both handlers are private and are reached through reflection with a null sender.
                // If either is renamed, GetMethod returns null and the call throws.
                MethodInfo onPopup = page.GetType().GetMethod("tipButtons_Popup", BindingFlags.NonPublic | BindingFlags.Instance);
                onPopup.Invoke(page, new object[] { null, popup });
                Assert.Equal(new Size(500, 300), popup.ToolTipSize);
                // The text passed in decides the drawing: a sensor name draws a picture and a
                // description, while other text must leave the bitmap white.
                DrawToolTipEventArgs e = new DrawToolTipEventArgs(g, page, box, new Rectangle(0, 0, 500, 300), text, Color.White, Color.Black, page.Font);
                page.GetType().GetMethod("tipButtons_Draw", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, e });
            }
            return bmp;
        }

        private static int CountPixels(Bitmap bmp, Rectangle area, Func<Color, bool> match)
        {
            // Counts the pixels in the area that match the predicate, with the right and bottom
            // edges excluded. A 200 by 100 area tests 20000 pixels.
            int n = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (match(bmp.GetPixel(x, y))) n++;
            return n;
        }

        [Fact]
        public void SensorModelTooltipsShowAPictureAndTheDescription()
        {
            using (FormMain form = Ui.Window("ИПРо-2"))
            {
                foreach (Control page in new Control[] { Ui.Page<UserControlIp2WirelessZone>(form), Ui.Page<UserControlIp2WiredZone>(form) })
                {
                    ComboBox box = page.Controls.Find("comboBoxModel", true).Concat(page.Controls.Find("comboBoxSensorType1", true)).OfType<ComboBox>().First();
                    // Item 2 of the page's list supplies a name that the handler treats as a
                    // sensor.
                    string name = (string)box.Items[2];
                    using (Bitmap bmp = DrawTooltip(page, name))
                    {
                        // Picture check: more than 50 pixels below 200 on some channel in the 200
                        // by 100 area at 5, 5.
                        Assert.True(CountPixels(bmp, new Rectangle(5, 5, 200, 100), c => c.R < 200 || c.G < 200 || c.B < 200) > 50, name + ": нет картинки");
                        // Description check: more than 20 distinctly green pixels (G over 60, R
                        // and B under 60) in the right strip from x 210 to 500.
                        Assert.True(CountPixels(bmp, new Rectangle(210, 0, 290, 300), c => c.G > 60 && c.R < 60 && c.B < 60) > 20, name + ": нет описания");
                    }
                    // For "не датчик", no pixel anywhere in the 500 by 300 bitmap may differ from
                    // white.
                    using (Bitmap bmp = DrawTooltip(page, "не датчик"))
                        Assert.Equal(0, CountPixels(bmp, new Rectangle(0, 0, 500, 300), c => c.ToArgb() != Color.White.ToArgb()));
                }
            }
        }

        [Fact]
        public void WiredSensorModelFixesTheSensorType()
        {
            using (StandIn device = new StandIn(1))
            {
                using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp2WiredZone zone = Ui.Page<UserControlIp2WiredZone>(form);
                    ComboBox model = Ui.Find<ComboBox>(zone, "comboBoxModel");
                    ComboBox type = Ui.Find<ComboBox>(zone, "comboBoxSensorType");
                    // Models are looked up by item text. The normally closed opening sensor fixes
                    // type 0 and locks the type combo, Другой unlocks it, and the panic button
                    // fixes type 1.
                    Ui.Choose(model, model.Items.IndexOf("Датчик открытия (НЗ)"));
                    Assert.Equal(0, type.SelectedIndex);
                    Assert.False(type.Enabled);
                    Ui.Choose(model, model.Items.IndexOf("Другой"));
                    Assert.True(type.Enabled);
                    Ui.Choose(model, model.Items.IndexOf("Тревожная кнопка (НРЗ)"));
                    Assert.Equal(1, type.SelectedIndex);
                    Assert.False(type.Enabled);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
                {
                    // After a read, the model and its fixed, locked type must both come back.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp2WiredZone zone = Ui.Page<UserControlIp2WiredZone>(form);
                    Assert.Equal("Тревожная кнопка (НРЗ)", Ui.Find<ComboBox>(zone, "comboBoxModel").SelectedItem);
                    Assert.Equal(1, Ui.Find<ComboBox>(zone, "comboBoxSensorType").SelectedIndex);
                    Assert.False(Ui.Find<ComboBox>(zone, "comboBoxSensorType").Enabled);
                }
            }
        }

        [Fact]
        public void WiredZoneRefusesTheSameOutputTwice()
        {
            using (StandIn device = new StandIn(1))
            using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
            {
                form.SetDefaults();
                UserControlIp2WiredZone zone = Ui.Page<UserControlIp2WiredZone>(form, 1);
                // Output 1 takes relay index 2. Choosing the same index for output 2 is refused
                // with one message naming the relay and output 1, and out2 returns to 0.
                Ui.Choose(Ui.Find<ComboBox>(zone, "comboBoxOut1"), 2);
                ComboBox out2 = Ui.Find<ComboBox>(zone, "comboBoxOut2");
                Assert.Equal(new[] { "\"Реле 2\" используется для выхода №1" }, Ui.Answering(() => Ui.Choose(out2, 2)));
                Assert.Equal(0, out2.SelectedIndex);

                Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                // Only one of the two written records carries non-zero bytes. The other is five
                // zeros because output 2 kept index 0.
                Assert.Equal(new byte[] { 0, 2, 0, 1, 0 }, Ui.Stored(form, IproDevice.ParameterGroup.ZoneWr, 2, 0, 3));
                Assert.Equal(new byte[5], Ui.Stored(form, IproDevice.ParameterGroup.ZoneWr, 2, 0, 4));
            }
        }

        [Fact]
        public void ThermometerModeOfAWiredZoneOnlyOnMultizoneModels()
        {
            // ИПРо-2's mode list must have no Термодатчик entry at all.
            using (FormMain form = Ui.Window("ИПРо-2"))
                Assert.DoesNotContain("Термодатчик", Ui.Find<ComboBox>(Ui.Page<UserControlIp2WiredZone>(form), "comboBoxMode").Items.Cast<string>());

            using (StandIn device = new StandIn(7))
            {
                using (FormMain form = Ui.Window("ИПРо-3", device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp2WiredZone zone = Ui.Page<UserControlIp2WiredZone>(form);
                    // Mode 3 hides the control panel and shows the thermometer panel in its place.
                    Ui.Choose(Ui.Find<ComboBox>(zone, "comboBoxMode"), 3);
                    Assert.True(Ui.Find<Panel>(zone, "panelTM").Visible);
                    Assert.False(Ui.Find<Panel>(zone, "panelControl").Visible);
                    Ui.Find<NumericUpDown>(zone, "numericUpDownCriticalBottom").Value = 12;
                    Ui.Find<NumericUpDown>(zone, "numericUpDownCriticalTop").Value = 28;
                    Ui.Find<CheckBox>(zone, "checkBoxNotify2").Checked = false;
                    // The write must store the thermometer settings under ThermWr. The read below
                    // must restore the mode, both limits and notify 2, while notify 3 keeps its
                    // checked state.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    Assert.Equal(new byte[] { 1 }, Ui.Stored(form, IproDevice.ParameterGroup.ThermWr, 0, 1, 0));
                    Assert.Equal(new byte[] { 0 }, Ui.Stored(form, IproDevice.ParameterGroup.ThermWr, 0, 2, 0));
                    Assert.Equal(new byte[] { 0x1D }, Ui.Stored(form, IproDevice.ParameterGroup.ThermWr, 0, 1, 1));
                }
                using (FormMain form = Ui.Window("ИПРо-3", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp2WiredZone zone = Ui.Page<UserControlIp2WiredZone>(form);
                    Assert.Equal(3, Ui.Find<ComboBox>(zone, "comboBoxMode").SelectedIndex);
                    Assert.Equal(12, Ui.Find<NumericUpDown>(zone, "numericUpDownCriticalBottom").Value);
                    Assert.Equal(28, Ui.Find<NumericUpDown>(zone, "numericUpDownCriticalTop").Value);
                    Assert.False(Ui.Find<CheckBox>(zone, "checkBoxNotify2").Checked);
                    Assert.True(Ui.Find<CheckBox>(zone, "checkBoxNotify3").Checked);
                }
            }
        }

        [Fact]
        public void RemoteIsLearnedIntoASlotWithItsTypeAndDeleted()
        {
            using (StandIn device = new StandIn(11))
            {
                string code;
                using (FormMain form = Ui.Window("ИПРо-3A", device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp7Remotes remotes = Ui.Page<UserControlIp7Remotes>(form);
                    // radioButton4 picks remote slot 4. The learned remote's type, PT2262, appears
                    // in labelRm4 and survives write and read, while slot 3 stays empty.
                    Ui.Find<RadioButton>(remotes, "radioButton4").Checked = true;
                    Learn(Ui.Find<Button>(remotes, "buttonRead"));
                    code = Ui.Find<TextBox>(remotes, "textBox4").Text;
                    Assert.Matches("^[0-9A-F]{2}(-[0-9A-F]{2}){3}$", code);
                    Assert.Equal("PT2262", Ui.Find<Label>(remotes, "labelRm4").Text);
                    Assert.Contains(code.Substring(0, 7), Globals.RfCodes);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("ИПРо-3A", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7Remotes remotes = Ui.Page<UserControlIp7Remotes>(form);
                    Assert.Equal(code, Ui.Find<TextBox>(remotes, "textBox4").Text);
                    Assert.Equal("PT2262", Ui.Find<Label>(remotes, "labelRm4").Text);
                    Assert.Equal("", Ui.Find<TextBox>(remotes, "textBox3").Text);

                    Ui.Find<RadioButton>(remotes, "radioButton4").Checked = true;
                    // Delete empties slot 4's code and type label and removes its prefix from
                    // Globals.RfCodes. The write then leaves four zero bytes in Remotes 0, 4, 1.
                    Ui.Find<Button>(remotes, "buttonDelete").PerformClick();
                    Assert.Equal("", Ui.Find<TextBox>(remotes, "textBox4").Text);
                    Assert.Equal("", Ui.Find<Label>(remotes, "labelRm4").Text);
                    Assert.DoesNotContain(code.Substring(0, 7), Globals.RfCodes);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    Assert.Equal(new byte[4], Ui.Stored(form, IproDevice.ParameterGroup.Remotes, 0, 4, 1));
                }
            }
        }

        [Fact]
        public void RemoteButtonsThreeAndFourKeepTheirActions()
        {
            using (StandIn device = new StandIn(14))
            {
                using (FormMain form = Ui.Window("ИПРо-3M", device.PortName))
                {
                    form.SetDefaults();
                    UserControlIp7Outputs outputs = Ui.Page<UserControlIp7Outputs>(form);
                    // Output 2 gets type 1 and the name Ворота. TurnPage then passes that name to
                    // the remotes page before its lists are used.
                    Ui.Choose(Ui.Find<ComboBox>(outputs, "comboBoxRf2"), 1);
                    Ui.Find<TextBox>(outputs, "textBoxRfName2").Text = "Ворота";
                    Ui.TurnPage(form);
                    UserControlIp7Remotes remotes = Ui.Page<UserControlIp7Remotes>(form);
                    Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxAction3"), 1);
                    // Button 3 gets action 1, output list index 5 and value 10, and button 4 gets
                    // action 2. These settings yield the six bytes in Remotes 0, 0, 4 and {1} in
                    // 0, 0, 5.
                    Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxOut3"), 5);
                    Ui.Find<NumericUpDown>(remotes, "numericUpDown3").Value = 10;
                    Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxAction4"), 2);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    Assert.Equal(new byte[] { 0, 1, 2, 0, 10, 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Remotes, 0, 0, 4));
                    Assert.Equal(new byte[] { 1 }, Ui.Stored(form, IproDevice.ParameterGroup.Remotes, 0, 0, 5));
                }
                using (FormMain form = Ui.Window("ИПРо-3M", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlIp7Remotes remotes = Ui.Page<UserControlIp7Remotes>(form);
                    Assert.Equal(1, Ui.Find<ComboBox>(remotes, "comboBoxAction3").SelectedIndex);
                    // Button 3's output reads back as the text Ворота, which ties list index 5 to
                    // output 2's name.
                    Assert.Equal("Ворота", Ui.Find<ComboBox>(remotes, "comboBoxOut3").Text);
                    Assert.Equal(10, Ui.Find<NumericUpDown>(remotes, "numericUpDown3").Value);
                    Assert.Equal(2, Ui.Find<ComboBox>(remotes, "comboBoxAction4").SelectedIndex);

                    // "Не использовать" при выбранном выходе: выход не передаётся и не сохраняется
                    Ui.Choose(Ui.Find<ComboBox>(remotes, "comboBoxAction3"), 0);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    // With action 0 the record is six zeros, even though an output is still
                    // selected in the list.
                    Assert.Equal(new byte[6], Ui.Stored(form, IproDevice.ParameterGroup.Remotes, 0, 0, 4));
                    // The saved XML must also hold device 0 for button 3's output, found by the
                    // nested section names under Remotes.
                    string file = Path.GetTempFileName();
                    form.SaveConfig(file);
                    XmlDocument doc = new XmlDocument();
                    doc.Load(file);
                    Assert.Equal("0", doc.SelectSingleNode("//section[@name='Remotes']/section[@name='button-3']/section[@name='output']/param[@name='device']").InnerText);
                }
            }
        }

        [Fact]
        public void GsmPageShowsTheSignalLevel()
        {
            using (StandIn device = new StandIn(1))
            using (FormMain form = Ui.Window("ИПРо-2", device.PortName))
            {
                UserControlKtGsm gsm = Ui.Page<UserControlKtGsm>(form);
                Assert.Equal("нет информации", Ui.Find<Label>(gsm, "labelRssi").Text);
                // The RSSI query shows no dialog and changes the label from нет информации to 70%.
                // panelTop must be enabled again afterwards.
                Assert.Empty(Ui.Answering(() => Ui.Find<Button>(gsm, "buttonRssi").PerformClick()));
                Assert.Equal("70%", Ui.Find<Label>(gsm, "labelRssi").Text);
                Assert.True(Ui.Find<Panel>(form, "panelTop").Enabled);
            }
        }

        [Fact]
        public void GsmOperatorPresetFillsTheFieldsAndOtherOperatorIsTypedIn()
        {
            using (StandIn device = new StandIn(7))
            {
                using (FormMain form = Ui.Window("ИПРо-3", device.PortName))
                {
                    form.SetDefaults();
                    UserControlKtGsm gsm = Ui.Page<UserControlKtGsm>(form);
                    ComboBox provider = Ui.Find<ComboBox>(gsm, "comboBoxOperator");
                    TextBox apn = Ui.Find<TextBox>(gsm, "textBoxApn");
                    // Preset index 2 fills the APN and balance and locks the APN.
                    Ui.Choose(provider, 2);
                    Assert.Equal("internet.beeline.ru", apn.Text);
                    Assert.Equal("*102#", Ui.Find<TextBox>(gsm, "textBoxBalance").Text);
                    Assert.False(apn.Enabled);
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("ИПРо-3", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlKtGsm gsm = Ui.Page<UserControlKtGsm>(form);
                    ComboBox provider = Ui.Find<ComboBox>(gsm, "comboBoxOperator");
                    TextBox apn = Ui.Find<TextBox>(gsm, "textBoxApn");
                    Assert.Equal(2, provider.SelectedIndex);
                    Assert.Equal("internet.beeline.ru", apn.Text);
                    Assert.Equal("beeline", Ui.Find<TextBox>(gsm, "textBoxUser").Text);
                    // Reading alone also fills in the signal level, 70% from the StandIn.
                    Assert.Equal("70%", Ui.Find<Label>(gsm, "labelRssi").Text);

                    // Index 0 clears and unlocks the APN so that a typed value can be written.
                    Ui.Choose(provider, 0);
                    Assert.Equal("", apn.Text);
                    Assert.True(apn.Enabled);
                    apn.Text = "m2m.local";
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                    // Gsm 0, 1, 0 holds operator index 0. Gsm 0, 1, 2 holds the APN in code page
                    // 1251 followed by one zero byte, so m2m.local arrives as ten bytes.
                    Assert.Equal(new byte[] { 0 }, Ui.Stored(form, IproDevice.ParameterGroup.Gsm, 0, 1, 0));
                    Assert.Equal("m2m.local\0", System.Text.Encoding.GetEncoding(1251).GetString(Ui.Stored(form, IproDevice.ParameterGroup.Gsm, 0, 1, 2)));
                }
            }
        }

        [Fact]
        public void InfoPageWritesTheSimNumberAfterChangeAndTheNameAndPassword()
        {
            using (StandIn device = new StandIn(11))
            {
                using (FormMain form = Ui.Window("ИПРо-3A", device.PortName))
                {
                    // The first read fills the type and the StandIn's name, Стенд.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlKtInfo info = Ui.Page<UserControlKtInfo>(form);
                    Assert.Equal("ИПРо-3A", Ui.Find<TextBox>(info, "textBoxDeviceType").Text);
                    Assert.Equal("Стенд", Ui.Find<TextBox>(info, "textBoxDeviceName").Text);
                    // The SIM number stays read-only until the изменить link is clicked.
                    TextBox sim = Ui.Find<TextBox>(info, "textBoxSimNum");
                    Assert.True(sim.ReadOnly);
                    LinkLabel link = Ui.Find<LinkLabel>(info, "linkLabelSim1");
                    Assert.Equal("изменить", link.Text);
                    Ui.Click(link);
                    Assert.False(sim.ReadOnly);
                    sim.Text = "+79161234567";
                    Ui.Find<TextBox>(info, "textBoxDeviceName").Text = "Дом";
                    Ui.Find<TextBox>(info, "textBoxDevicePass").Text = "9999";
                    // The SIM number, name and password are written together in one WriteDevice
                    // call.
                    Assert.Empty(Ui.Answering(() => Assert.True(form.WriteDevice())));
                }
                using (FormMain form = Ui.Window("ИПРо-3A", device.PortName))
                {
                    Assert.Empty(Ui.Answering(() => Assert.True(form.ReadDevice())));
                    UserControlKtInfo info = Ui.Page<UserControlKtInfo>(form);
                    Assert.Equal("+79161234567", Ui.Find<TextBox>(info, "textBoxSimNum").Text);
                    // After a fresh read in a new window, the SIM number is read-only again.
                    Assert.True(Ui.Find<TextBox>(info, "textBoxSimNum").ReadOnly);
                    Assert.Equal("Дом", Ui.Find<TextBox>(info, "textBoxDeviceName").Text);
                    Assert.Equal("9999", Ui.Find<TextBox>(info, "textBoxDevicePass").Text);
                }
            }
        }
    }
}
