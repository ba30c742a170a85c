/*
 * Turns a NumericUpDown that holds seconds into a minutes:seconds editor. The displayed text is
 * formatted from the value, and typed text is parsed back before validation or a spin step.
 */
using System;
using System.Windows.Forms;


namespace Multiconfig
{
    class NumericUpDownTime : NumericUpDown
    {
        // Значение в секундах; вне пределов не бросает исключение, а ограничивается
        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public decimal MinutesValue
        {
            get { return Math.Floor(Value / 60); }
            // Keeps the seconds part: with Value 125 (2:05), setting 3 gives 3*60+5 = 185.
            set { Value = value * 60 + SecondsValue; }
        }

        public decimal SecondsValue
        {
            get { return Value % 60; }
            set { Value = MinutesValue * 60 + value; }
        }

        protected override void UpdateEditText()
        {
            int total = (int)base.Value;
            // Seconds are padded to two digits, so 65 shows as 1:05. Setting ChangingText stops
            // the base control from treating this assignment as a user edit.
            string text = (total / 60).ToString() + ":" + (total % 60).ToString("00");
            if (Text != text)
            {
                ChangingText = true;
                Text = text;
            }
        }

        protected override void ValidateEditText()
        {
            ParseTime();
            UpdateEditText();
        }

        public override void UpButton()
        {
            ParseTime();
            base.UpButton();
        }

        public override void DownButton()
        {
            ParseTime();
            base.DownButton();
        }

        // Разбор текста "мм:сс" (или просто секунд); неверный текст игнорируется
        private void ParseTime()
        {
            // Runs only after the user typed. UserEdit is reset before parsing, so rejected text
            // is dropped, and in ValidateEditText the following UpdateEditText shows the old value
            // again. "2:30" gives 150; "90" gives 90 and shows as 1:30; "1:2:3" and "1:x" are
            // ignored.
            if (!UserEdit)
                return;
            UserEdit = false;
            string[] parts = Text.Split(':');
            int minutes = 0, seconds;
            if (parts.Length > 2 || !int.TryParse(parts[parts.Length - 1].Trim(), out seconds) ||
                (parts.Length == 2 && !int.TryParse(parts[0].Trim(), out minutes)))
                return;
            Value = minutes * 60 + seconds;
        }
    }
}
