/*
 * Holds a 7-by-24 table of decimal temperatures that callers load through Set, SetTable or Fill
 * before showing the form. Each time the form becomes visible the grid is refilled from Values.
 * Typed cells accept a comma or a dot as the separator, and OK writes every parsable cell back
 * into Values before closing with DialogResult.OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;


namespace Multiconfig
{
    // Расписание температуры: 7 дней (Пн..Вс) x 24 часа, °C.
    // В таблице правится копия; она сохраняется по "ОК", "Отмена" её отбрасывает.
    public partial class FormSheduleTemp : Form
    {
        private static readonly string[] Days = { "Пн", "Вт", "Ср", "Чт", "Пт", "Сб", "Вс" };

        /// <summary>
        /// Indexed [day, hour] with day 0 as Monday; the grid indexer takes [column, row], so the
        /// same cell is dataGridViewTemp[hour, day].
        /// </summary>
        public decimal[,] Values { get; } = new decimal[7, 24];

        public FormSheduleTemp()
        {
            InitializeComponent();
            for (int hour = 0; hour < 24; hour++)
            {
                int col = dataGridViewTemp.Columns.Add("ColumnHour" + hour.ToString(), hour.ToString());
                dataGridViewTemp.Columns[col].Width = 36;
                dataGridViewTemp.Columns[col].SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewTemp.Columns[col].DefaultCellStyle.Format = "0.0";
            }
            for (int day = 0; day < 7; day++)
            {
                int row = dataGridViewTemp.Rows.Add();
                dataGridViewTemp.Rows[row].HeaderCell.Value = Days[day];
            }
        }

        public void Set(int day, int hour, decimal value)
        {
            Values[day, hour] = value;
        }

        public void SetTable(decimal[,] table)
        {
            // Copies 168 elements in row-major order, so a [7, 24] table lands cell for cell,
            // while a source with fewer elements makes Array.Copy throw.
            Array.Copy(table, Values, Values.Length);
        }

        public void Fill(decimal value)
        {
            for (int day = 0; day < 7; day++)
                for (int hour = 0; hour < 24; hour++)
                    Values[day, hour] = value;
        }

        public void Clear()
        {
            Fill(0);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible)
                return;
            for (int day = 0; day < 7; day++)
                for (int hour = 0; hour < 24; hour++)
                    dataGridViewTemp[hour, day].Value = Values[day, hour];
        }

        private static bool TryParse(object value, out decimal result)
        {
            // Null becomes an empty string, which then fails to parse; after the comma swap,
            // "21,5" and "21.5" both read as 21.5 under the invariant culture.
            string text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
            text = text.Trim().Replace(",", ".");
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result);
        }

        // Неверный ввод возвращает прежнее значение ячейки
        private void dataGridViewTemp_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            decimal value;
            e.Value = TryParse(e.Value, out value) ? value : dataGridViewTemp[e.ColumnIndex, e.RowIndex].Value;
            // Marks the value as already converted so the grid skips its own parsing.
            e.ParsingApplied = true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode so its value passes through CellParsing before it
            // is read.
            dataGridViewTemp.EndEdit();
            for (int day = 0; day < 7; day++)
                for (int hour = 0; hour < 24; hour++)
                {
                    decimal value;
                    // A cell that fails to parse leaves the earlier entry in Values unchanged.
                    if (TryParse(dataGridViewTemp[hour, day].Value, out value))
                        Values[day, hour] = value;
                }
            DialogResult = DialogResult.OK;
        }
    }
}
