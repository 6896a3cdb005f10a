using System;

namespace expensesbook
{
    /// <summary>
    /// Display settings of one column of a table (a row of the column settings)
    /// </summary>
    public class ColInfo
    {
        public string ColName;
        public string ColDisplayName;
        public Type ColType;
        public bool isEditable;
        public bool isSystem;
        public int Position;
        public bool Visible;
        public bool isSelectable;

        public override string ToString()
        {
            return ColName;
        }
    }
}
