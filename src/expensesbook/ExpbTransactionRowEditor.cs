using System;
using System.Data;
using System.Windows.Forms;
using EXPB.Resources;
using System.Resources;

namespace expensesbook
{
    public class ExpbTransactionRowEditor : expbAbstractRowEditor
    {

        frmTransactionRowEditor obj;
        DataTable dt;
        DataView dv;
        DataRow dr;
        bool isInEdit;
        ResourceManager rs = new ResourceManager("expensesbook.Resource1", typeof(CommonData).Assembly);
        public ExpbTransactionRowEditor()
        {
            obj = new frmTransactionRowEditor();
            obj.OnAddOccured += new expbAbstractRowEditor.AddOccured(obj_OnAddOccured);
            obj.OnErrorOccured += new ErrorOccured(obj_OnErrorOccured);
            OnAddOccured += new AddOccured(ExpbTransactionRowEditor_OnAddOccured);
            OnErrorOccured += new ErrorOccured(ExpbTransactionRowEditor_OnErrorOccured);
            isInEdit = false;

        }

        void obj_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {

            OnErrorOccured(this, e);

        }

        void obj_OnAddOccured(object sender, ExpbMessageEventArgs e)
        {

            dr["Description"] = obj.textBoxDescription.Text;
            double v = 0;
            double.TryParse(obj.textBoxTotal.Text, out v);
            dr["Total"] = v;
            dr["ID_Currency"] = obj.comboBoxCurrency.SelectedValue;
            dr["Add_Date"] = obj.dateTimePickerDate.Value;
            dr["Account"] = obj.comboBoxAccounts.SelectedValue;

            if (!isInEdit)
                dt.Rows.Add(dr);

            if (obj.expbDataViewControlProject.CurrentRow != null)
                dr["Project"] = obj.expbDataViewControlProject.CurrentRow["ID"];
            else
                dr["Project"] = 0;
            if (obj.expbDataViewControlCategory.CurrentRow != null)
                dr["Category"] = obj.expbDataViewControlCategory.CurrentRow["ID"];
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
            obj.textBoxDescription.Text = "";
            obj.textBoxTotal.Text = "1";
            obj.dateTimePickerDate.Value = DateTime.Now;
            obj.expbDataViewControlCategory.SetCurrentID(0);
            obj.expbDataViewControlProject.SetCurrentID(0);
            obj.ShowDialog();

             

        }
        public override void Edit()
        {
            isInEdit = true;
            obj.textBoxDescription.Text = dr["Description"].ToString();
            obj.textBoxTotal.Text = dr["Total"].ToString() ;
            obj.comboBoxCurrency.SelectedValue = dr["ID_Currency"];
            obj.comboBoxAccounts.SelectedValue = dr["Account"];
            obj.dateTimePickerDate.Value = (DateTime)dr["Add_Date"];
            obj.expbDataViewControlCategory.SetCurrentID((int)dr["Category"]);
            obj.expbDataViewControlProject.SetCurrentID((int)dr["Project"]);
            obj.ShowDialog();
            


        }

        public override event AddOccured OnAddOccured;

        public override event ErrorOccured OnErrorOccured;
        public override void InitDialog(DataTable dt, DataView dv)
        {
            this.dt = dt;
            this.dv = dv;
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
        public expbDataViewControl expbDataViewControlCategory
        {
            get
            {
                return obj.expbDataViewControlCategory;
            }
        }
        public expbDataViewControl expbDataViewControlProject
        {
            get
            {
                return obj.expbDataViewControlProject;
            }
        }
        public ComboBox ComboBoxCurrency
        {
            get
            {
                return obj.comboBoxCurrency;
            }
        }
        public ComboBox ComboBoxAccounts
        {
            get
            {
                return obj.comboBoxAccounts;
            }
        }
    }
}
