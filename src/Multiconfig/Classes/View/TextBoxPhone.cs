using System;
using System.Windows.Forms;


namespace Multiconfig
{
    class TextBoxPhone : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

            string keyInput = e.KeyChar.ToString();

            //признак вставки из буфера КОПИРОВАНИЯ
            bool isCopyKey = e.KeyChar == 3;
            //признак вставки из буфера ВСТАВКА
            bool isPasteKey = e.KeyChar == 22;

            if (SelectionStart == 0)
            {
                if (Text == null || Text == "" || Text[0] != '+')  //можно вводить первым только +
                {
                    if (keyInput.Equals("+"))
                        return;
                    else
                    //если первым введена цифра, то вставляем + в начало
                    if (Char.IsDigit(keyInput, 0))
                    {
                        Text = "+";
                        SelectionStart = 1;
                        return;
                    }
                }
            }
            else
              if (Char.IsDigit(keyInput, 0))
                return;

            if ((isCopyKey || isPasteKey) && ((Control.ModifierKeys & Keys.Control) == Keys.Control))
                return;

            if (e.KeyChar == 8) // backspace
                return;

            e.Handled = true;

        }

        protected override void WndProc(ref Message m)
        {
            const int WM_PASTE = 0x0302; // получили сообщение вставки
            // перехватим сообщение вставки в данный контрол 
            if (m.Msg == WM_PASTE)
            {
                string s = Clipboard.GetText();
                if (string.IsNullOrEmpty(s))
                    return;  

                //проверка на "+" запрещает вставлять +, если ПЛЮС стоит НЕ В НАЧАЛЕ
                if (s.IndexOf('+') > 0)
                    return;

                //вставка + разрешена только в начало
                if (s.IndexOf('+') == 0 && SelectionStart > 0)
                    return;

                //проверка позиции курсора
                if (SelectionStart == 0 && Text != null && Text!= "")
                    return;

                long number;
                //парсим числа, преобразуя строку в long
                if (!long.TryParse(s, out number))
                    return;

                if (number < 0)
                    return;
            }

            base.WndProc(ref m);
        }
    }
}
