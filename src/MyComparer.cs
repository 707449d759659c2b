using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace NorveVio
{
    /// <summary>
    /// Сравнивает строки таблицы результатов по одному столбцу. Values that are numbers, with '.'
    /// or ',' as decimal mark, compare as numbers, so 9.5 comes before 10.2; other values compare
    /// as text. Direction 0 sorts ascending, 1 descending.
    /// </summary>
    class MyComparer : IComparer
    {
        private int column;
        private int direction;

        public MyComparer(int column, int direction)
        {
            this.column = column;
            this.direction = direction;
        }

        public int Compare(object x, object y)
        {
            string first = Convert.ToString(((DataGridViewRow)x).Cells[column].Value);
            string second = Convert.ToString(((DataGridViewRow)y).Cells[column].Value);
            float firstNumber;
            float secondNumber;
            int result;
            if (float.TryParse(first.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out firstNumber) &&
                float.TryParse(second.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out secondNumber))
                result = firstNumber.CompareTo(secondNumber);
            else
                result = String.Compare(first, second, StringComparison.CurrentCulture);
            return direction == 0 ? result : -result;
        }
    }
}
