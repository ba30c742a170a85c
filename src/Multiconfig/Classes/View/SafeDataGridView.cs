/*
 * Routes grid changes made from another thread through Control.Invoke. Safe runs a delegate
 * directly on the owning thread, or marshals it there and returns its result. At creation the grid
 * swaps in its own column and row collections, so their overridden members go through Safe. Only
 * those members and Sort are routed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Multiconfig
{
    // Таблица, которую журнал заполняет из рабочего потока:
    // Columns.Clear/Add, Rows.Add и Sort выполняются в потоке окна
    class SafeDataGridView : DataGridView
    {
        private T Safe<T>(Func<T> action)
        {
            // Invoke waits until the window thread has run the delegate, so the caller gets the
            // real return value, e.g. the new row index.
            return InvokeRequired ? (T)Invoke(action) : action();
        }

        public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            // Void members are wrapped to return a dummy 0 so they fit Safe's Func<T> signature.
            Safe(() => { base.Sort(dataGridViewColumn, direction); return 0; });
        }

        protected override DataGridViewColumnCollection CreateColumnsInstance()
        {
            return new SafeColumns(this);
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new SafeRows(this);
        }

        private class SafeColumns : DataGridViewColumnCollection
        {
            private readonly SafeDataGridView grid;

            public SafeColumns(SafeDataGridView grid) : base(grid)
            {
                this.grid = grid;
            }

            public override int Add(string columnName, string headerText)
            {
                return grid.Safe(() => base.Add(columnName, headerText));
            }

            public override void Clear()
            {
                grid.Safe(() => { base.Clear(); return 0; });
            }
        }

        private class SafeRows : DataGridViewRowCollection
        {
            private readonly SafeDataGridView grid;

            public SafeRows(SafeDataGridView grid) : base(grid)
            {
                this.grid = grid;
            }

            public override int Add(params object[] values)
            {
                return grid.Safe(() => base.Add(values));
            }
        }
    }
}
