/*
 * Wraps a transaction entry dialog as a row editor. InitDialog supplies the table, the view and
 * either a new detached row or an existing one; AddNew or Edit then fills the dialog's controls
 * and shows it modally. When the dialog raises its add event, the handler copies the control
 * values into the held row, appends the row to the table only when not editing, sets project and
 * category from the selected rows (0 when none), and re-raises the event to this editor's
 * subscribers. Errors from the dialog are forwarded the same way. InitDialog must run before
 * AddNew or Edit, because the add handler writes into the held row and Edit reads from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EXPB.Resources;
using System.Resources;

namespace expensesbook
{
    public class ExpbTransactionRowEditor : expbAbstractRowEditor
    {

        frmTransactionRowEditor form;
        DataTable dt;
        DataView dv;
        DataRow dr;
        /// <summary>
        /// Decides whether the add handler appends the row to the table: AddNew sets it false and
        /// Edit sets it true.
        /// </summary>
        bool isInEdit;
        ResourceManager rs = new ResourceManager("expensesbook.Resource1", typeof(CommonData).Assembly);
        public ExpbTransactionRowEditor()
        {
            form = new frmTransactionRowEditor();
            form.OnAddOccured += new expbAbstractRowEditor.AddOccured(form_OnAddOccured);
            form.OnErrorOccured += new ErrorOccured(form_OnErrorOccured);
            // Empty handlers on this editor's own events keep them non-null, so the forwarding
            // handlers can raise them even when no outside code has subscribed.
            OnAddOccured += new AddOccured(ExpbTransactionRowEditor_OnAddOccured);
            OnErrorOccured += new ErrorOccured(ExpbTransactionRowEditor_OnErrorOccured);
            isInEdit = false;

        }

        void form_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {

            OnErrorOccured(this, e);

        }

        void form_OnAddOccured(object sender, ExpbMessageEventArgs e)
        {

            dr["Description"] = form.textBoxDescription.Text;
            double v = 0;
            // TryParse sets v to 0 when the text does not parse, so a total such as "abc" is
            // stored as 0.
            double.TryParse(form.textBoxTotal.Text, out v);
            dr["Total"] = v;
            dr["ID_Currency"] = form.comboBoxCurrency.SelectedValue;
            dr["Add_Date"] = form.dateTimePickerDate.Value;
            dr["Account"] = form.comboBoxAccounts.SelectedValue;

            // In edit mode the row is not added again; only its fields are overwritten.
            if (!isInEdit)
                dt.Rows.Add(dr);

            // With no current row in the project view, project ID 0 is stored; the category below
            // follows the same rule.
            if (form.expbDataViewControlProject.CurrentRow != null)
                dr["Project"] = form.expbDataViewControlProject.CurrentRow["ID"];
            else
                dr["Project"] = 0;
            if (form.expbDataViewControlCategory.CurrentRow != null)
                dr["Category"] = form.expbDataViewControlCategory.CurrentRow["ID"];
            else
                dr["Category"] = 0;
            
            OnAddOccured(this, e);


        }

        void ExpbTransactionRowEditor_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {
            
        }

        void ExpbTransactionRowEditor_OnAddOccured(object sender, ExpbMessageEventArgs e)
        {
            
        }
        public override void AddNew()
        {
            isInEdit = false;
            form.textBoxDescription.Text = "";
            // New entries start with a total of 1, the current date and time, and category and
            // project ID 0.
            form.textBoxTotal.Text = "1";
            form.dateTimePickerDate.Value = DateTime.Now;
            form.expbDataViewControlCategory.SetCurrentID(0);
            form.expbDataViewControlProject.SetCurrentID(0);
            form.ShowDialog();

             

        }
        public override void Edit()
        {
            isInEdit = true;
            form.textBoxDescription.Text = dr["Description"].ToString();
            form.textBoxTotal.Text = dr["Total"].ToString() ;
            form.comboBoxCurrency.SelectedValue = dr["ID_Currency"];
            form.comboBoxAccounts.SelectedValue = dr["Account"];
            // Add_Date, Category and Project are cast directly, so those columns must hold
            // DateTime and int values; a DBNull in any of them throws InvalidCastException.
            form.dateTimePickerDate.Value = (DateTime)dr["Add_Date"];
            form.expbDataViewControlCategory.SetCurrentID((int)dr["Category"]);
            form.expbDataViewControlProject.SetCurrentID((int)dr["Project"]);
            form.ShowDialog();
            


        }

        public override event AddOccured OnAddOccured;

        public override event ErrorOccured OnErrorOccured;
        public override void InitDialog(DataTable dt, DataView dv)
        {
            this.dt = dt;
            this.dv = dv;
            // The new row has the table's schema but stays detached until the add handler appends
            // it.
            dr = this.dt.NewRow();
        }

        public override void InitDialog(DataTable dt, DataView dv, DataRow dr)
        {
            this.dt = dt;
            this.dv = dv;
            this.dr = dr;
        }

        public override DataRow row
        {
            get
            {
                return dr;
            }
            set
            {
                dr=value;
            }
        }
        /// <summary>
        /// Together with the next three properties, this gives outside code direct access to the
        /// dialog's category and project views and its currency and account combo boxes.
        /// </summary>
        public expbDataViewControl expbDataViewControlCategory
        {
            get
            {
                return form.expbDataViewControlCategory;
            }
        }
        public expbDataViewControl expbDataViewControlProject
        {
            get
            {
                return form.expbDataViewControlProject;
            }
        }
        public ComboBox ComboBoxCurrency
        {
            get
            {
                return form.comboBoxCurrency;
            }
        }
        public ComboBox ComboBoxAccounts
        {
            get
            {
                return form.comboBoxAccounts;
            }
        }
    }
}
