using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace expensesbook
{
    /// <summary>
    /// Dialog of one row: a field (belretixField) for each column that the
    /// column settings let the user edit
    /// </summary>
    public class InputRowDialog : Form
    {
        public delegate void AddOccured(object sender, ExpbMessageEventArgs e);
        public delegate void ErrorOccured(object sender, ExpbErrorEventArgs e);
        public event AddOccured OnAddOccured;
        public event ErrorOccured OnErrorOccured;

        public DataRow row;
        private DataTable dt;
        private Hashtable fields = new Hashtable();
        private bool isNew;
        private Button btnOK;
        private Button btnCancel;

        public InputRowDialog()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(400, 60);
            btnOK = new Button();
            btnOK.Text = "Готово";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new Button();
            btnCancel.Text = "Отмена";
            btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Builds the fields: dv holds the column settings of the table
        /// </summary>
        public void InitDialog(DataTable dt, DataView dv, DataRow dr)
        {
            this.dt = dt;
            this.row = dr;
            this.Controls.Clear();
            fields.Clear();
            int top = 12;
            foreach (DataColumn col in dt.Columns)
            {
                string caption = col.ColumnName;
                // ID and auto-increment columns never get a field, so btnOK_Click never writes
                // them.
                if (col.ColumnName == "ID" || col.AutoIncrement)
                {
                    continue;
                }
                if (dv != null)
                {
                    DataRow settings = null;
                    // There is no break, so if several settings rows share a column name, the last
                    // one wins.
                    foreach (DataRowView rv in dv)
                    {
                        if (rv["ColumnName"].ToString() == col.ColumnName)
                        {
                            settings = rv.Row;
                        }
                    }
                    if (settings != null)
                    {
                        // Equals on the boxed values means a DBNull in Editable or System keeps
                        // the column. Only an explicit false Editable or a true System hides it.
                        if (false.Equals(settings["Editable"]) || true.Equals(settings["System"]))
                        {
                            continue;
                        }
                        // An empty Header leaves the column name as the caption.
                        if (settings["Header"].ToString() != "")
                        {
                            caption = settings["Header"].ToString();
                        }
                    }
                }
                Label label = new Label();
                label.Text = caption;
                label.SetBounds(12, top + 3, 130, 20);
                belretixField field = new belretixField();
                // CreateControl may swap FieldControl for a DateTimePicker, so FieldControl is
                // read only after this call.
                field.CreateControl(col.DataType);
                field.FieldControl.SetBounds(150, top, 238, 20);
                this.Controls.Add(label);
                this.Controls.Add(field.FieldControl);
                // The key is the column name, used later to read from and write back to row.
                fields[col.ColumnName] = field.FieldControl;
                // Each field takes 28 pixels. For example, three fields leave top at 96, put the
                // buttons at 104 and make the client height 144.
                top += 28;
            }
            btnOK.SetBounds(150, top + 8, 115, 28);
            btnCancel.SetBounds(273, top + 8, 115, 28);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.ClientSize = new Size(400, top + 48);
        }

        public void AddNew()
        {
            ShowRow(true);
        }

        public void Edit()
        {
            ShowRow(false);
        }

        private void ShowRow(bool newRow)
        {
            isNew = newRow;
            foreach (DictionaryEntry field in fields)
            {
                SetFieldValue((Control)field.Value, row[(string)field.Key]);
            }
            // Blocks until OK succeeds or Cancel is pressed.
            this.ShowDialog();
        }

        private void SetFieldValue(Control control, object value)
        {
            // A DateTimePicker cannot hold null, so a missing date shows the current time and is
            // saved as that time on OK.
            if (control is DateTimePicker)
            {
                ((DateTimePicker)control).Value = value is DateTime ? (DateTime)value : DateTime.Now;
            }
            else
            {
                control.Text = value.ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit is opened so that a failed conversion below can be rolled back with
                // CancelEdit.
                row.BeginEdit();
                foreach (DictionaryEntry field in fields)
                {
                    Control control = (Control)field.Value;
                    string name = (string)field.Key;
                    if (control is DateTimePicker)
                    {
                        row[name] = ((DateTimePicker)control).Value;
                    }
                    else if (control.Text == "" && dt.Columns[name].DataType != typeof(string))
                    {
                        row[name] = DBNull.Value;
                    }
                    else
                    {
                        // ChangeType uses the current culture and throws on unparsable text, which
                        // lands in the catch.
                        row[name] = Convert.ChangeType(control.Text, dt.Columns[name].DataType);
                    }
                }
                row.EndEdit();
                if (isNew)
                {
                    // A new row is added only after every value converted. It must be a detached
                    // row of dt, or Add throws.
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // The dialog stays open after an error so the user can correct the input.
                row.CancelEdit();
                if (OnErrorOccured != null)
                {
                    OnErrorOccured(this, new ExpbErrorEventArgs(ex, ex.Message));
                }
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Hide();
            // Raised after edits as well as additions.
            if (OnAddOccured != null)
            {
                OnAddOccured(this, new ExpbMessageEventArgs(row.Table.TableName));
            }
        }
    }
}
