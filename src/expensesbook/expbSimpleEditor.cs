/*
 * A row editor that delegates to an InputRowDialog. InitDialog stores the table, the view and a
 * row, creating a new detached row in its two-argument form. AddNew or Edit creates a fresh dialog
 * each time, sets its caption from a resource string with "{0}" replaced by the table name, hands
 * it the same table, view and row, subscribes to its events, and starts its add or edit. The
 * dialog's add and error events are re-raised with this editor as sender. InitDialog must come
 * first, because both calls read the table name.
 */
using System;
using System.Text;
using System.Data;
using System.Resources;
using EXPB.Resources;

namespace expensesbook
{
    public class expbSimpleEditor:expbAbstractRowEditor
    {
         InputRowDialog ir;
        DataTable dt;
        DataView dv;
        DataRow dr;
        ResourceManager rs = new ResourceManager("expensesbook.Resource1", typeof(CommonData).Assembly);
        public expbSimpleEditor()
        {
            // AddNew and Edit both replace this dialog with a new one before use.
            ir = new InputRowDialog();
        }
        public override void AddNew()
        {
            ir = new InputRowDialog();
            // If the resource text reads "New {0}" and the table is named "Accounts", the caption
            // becomes "New Accounts".
            ir.Text = rs.GetString("strCaptionNew").Replace("{0}",dt.TableName);
            
            
            // The same DataRow object is set on the dialog here and passed again through
            // InitDialog.
            ir.row = dr;
            ir.InitDialog(dt, dv,dr);
            
            ir.OnAddOccured +=new expensesbook.InputRowDialog.AddOccured(ir_OnAddOccured);
            ir.OnErrorOccured +=new InputRowDialog.ErrorOccured(ir_OnErrorOccured);
            
            ir.AddNew();      
            

            
            
        }

        void ir_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {
            OnErrorOccured(this, e);
        }

        void ir_OnAddOccured(object sender, ExpbMessageEventArgs e)
        {
            OnAddOccured(this, e);
            
        }
        public override void Edit()
        {
            ir = new InputRowDialog();
            ir.Text = rs.GetString("strCaptionEdit").Replace("{0}", dt.TableName);
            ir.row = dr;
            ir.InitDialog(dt, dv, dr);
            ir.OnAddOccured += new InputRowDialog.AddOccured(ir_OnAddOccured);
            ir.OnErrorOccured += new InputRowDialog.ErrorOccured(ir_OnErrorOccured);
            ir.Edit();

        }
        public override void InitDialog(System.Data.DataTable dt, System.Data.DataView dv)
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
        public override  DataRow row
        {
            get
            {
                return dr;
            }
            set
            {
                dr = value;
            }
        }
        public override event AddOccured OnAddOccured;

        public override event ErrorOccured OnErrorOccured;
        
    }
}
