using System;
using System.Windows.Forms;

namespace NorveVio
{
    /// <summary>
    /// Таблица результатов. Rows are 24 px high, so the 10-pt cell text is drawn under Mono too,
    /// and values past the last column are dropped on Add, as .NET drops them: every results row
    /// ends in ';' and so splits into one value more than there are columns.
    /// </summary>
    public class CustomDataGrivView : DataGridView
    {
        public CustomDataGrivView()
        {
            RowTemplate.Height = 24;
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new ResultsRowCollection(this);
        }

        private class ResultsRowCollection : DataGridViewRowCollection
        {
            public ResultsRowCollection(DataGridView dataGridView) : base(dataGridView)
            {
            }

            public override int Add(params object[] values)
            {
                if (values != null && values.Length > DataGridView.Columns.Count)
                    Array.Resize(ref values, DataGridView.Columns.Count);
                return base.Add(values);
            }
        }
    }
}
