/*
 * Polls the device on a timer for a received radio code until an answer arrives, the device call
 * throws, or the given number of seconds passes after the form is shown. Each outcome sets
 * DialogResult, which closes the modal form, and closing stops the timer.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;


namespace Multiconfig
{
    // Ожидание радиокода: опрашивает устройство, пока оно не поймает код или не выйдет время.
    // Режим обучения включают и выключают вызывающие.
    public partial class FormWaitingCode : Form
    {
        private readonly IproDevice dev;
        private readonly int seconds;
        private readonly Stopwatch watch = new Stopwatch();

        // Ответ устройства как есть: [тип, код0..код3], младший байт кода первым
        public byte[] Code { get; private set; }
        public byte Type { get; private set; }

        public FormWaitingCode(string text, int seconds, IproDevice dev)
        {
            InitializeComponent();
            labelText.Text = text;
            this.seconds = seconds;
            this.dev = dev;
            // The stopwatch has not started yet, so this shows the full time, e.g. 30 for seconds
            // = 30.
            UpdateCountdown();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            watch.Start();
            timerPoll.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timerPoll.Stop();
            base.OnFormClosed(e);
        }

        private void UpdateCountdown()
        {
            // Elapsed time is truncated to whole seconds: with seconds = 30 and 12,400 ms elapsed,
            // this gives 30 - 12 = 18.
            int left = Math.Max(0, seconds - (int)(watch.ElapsedMilliseconds / 1000));
            labelCountdown.Text = "Осталось " + left.ToString() + " с";
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            // Stopped while the blocking device call runs so ticks do not pile up; it restarts
            // only when waiting continues.
            timerPoll.Stop();
            byte[] answer;
            try
            {
                answer = dev.GetParameter(IproDevice.ParameterGroup.RF, 0, 0, 1);
            }
            catch
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            // Any non-empty answer counts as a caught code, and its first byte is taken as the
            // type.
            if (answer != null && answer.Length > 0)
            {
                Code = answer;
                Type = answer[0];
                DialogResult = DialogResult.OK;
            }
            else if (watch.ElapsedMilliseconds >= seconds * 1000L)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                UpdateCountdown();
                timerPoll.Start();
            }
        }
    }
}
