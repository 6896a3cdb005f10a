/*
 * Wraps a DataViewForm so that it can serve as an expbAbstractSelector. Bind hands data to the
 * form and sets the criteria name. Select shows the form without blocking. A row picked in the
 * form comes back as this adapter's OnRowSelected event, which carries the adapter's own criteria
 * name.
 */
using System.Windows.Forms;
using expensesbook;
using expensesbook.Entity;

namespace ExpensesBook.Forms
{
    public class RowSelectorAdapter : expbAbstractSelector
    {
        #region Private Member
        DataViewForm oFrmSelect;
        string sCriteriaName;
        string sCriteriaFilter;
        #endregion
        public RowSelectorAdapter()
        { 
            oFrmSelect = new DataViewForm();
            // The handler is attached once, in the constructor, so the same form instance is
            // reused across every Bind and Select.
            oFrmSelect.OnRowSelected += new DataViewForm.RowSelectedHandler(oFrmSelect_OnRowSelected);
        }

        public void Bind(DataExpb oData, string sCriteriaName)
        {
            oFrmSelect.BindData(oData);
            this.sCriteriaName = sCriteriaName;
            // Each rebind clears the filter left over from an earlier selection.
            this.sCriteriaFilter = Defines.S_EMPTY_STR;
        }
        public void Bind(DataExpb oData)
        {
            oFrmSelect.BindData(oData);
            // With no explicit name given, the table name of the bound data becomes the criteria
            // name.
            this.sCriteriaName = oData.TableName;
            this.sCriteriaFilter = Defines.S_EMPTY_STR;
        }
        void oFrmSelect_OnRowSelected(object sender, SelectedValueEventArgs e)
        {
            sCriteriaFilter = e.CriteriaFilter;
            // The event is raised again with this adapter as sender. It replaces the name the form
            // reported with the adapter's own criteria name, but keeps the form's filter and
            // value.
            SelectedValueEventArgs oEvent = new SelectedValueEventArgs(this.sCriteriaName, e.CriteriaFilter, e.CriteriaValue);
            OnRowSelected(this, oEvent);
            // Hiding rather than closing keeps the form usable for the next Select.
            oFrmSelect.Hide();
        }
        #region Properties
        /// <summary>
        /// Имя критерия по которому можно производить отбор
        /// </summary>
        public override string CriteriaName
        {
            get { return this.sCriteriaName; }
            set { this.sCriteriaName = value; }
        }
        /// <summary>
        /// Порядок сортировки или фильтра записей в выборе (например DESC / >5)
        /// </summary>
        public override string CriteriaFilter
        {
            get { return this.sCriteriaFilter; }
            set { this.sCriteriaFilter = value; }
        }
        #endregion

        #region Methods
        public override void Select()
        {
            oFrmSelect.Show();
        }
        #endregion

        #region Events
        public override event RowSelected OnRowSelected;
        #endregion
    }
}
