/*
 * Contract for a row editor: InitDialog binds it to a table and view, optionally with a row,
 * AddNew or Edit runs it, and errors and additions are reported through its two events.
 */
using System.Data;
using System.Windows.Forms;

namespace expensesbook
{
  public abstract class expbAbstractRowEditor
  {
    public abstract void InitDialog(DataTable refDataTable, DataView refDataView);
    public abstract void InitDialog(DataTable refDataTable, DataView refDataView, DataRow refDataRow);
    public abstract void AddNew();
    public abstract void Edit();
    public abstract DataRow row { get; set; }

    // Обработка ошибки 
    public delegate void ErrorOccured(object sender, ExpbErrorEventArgs e);
    public abstract event ErrorOccured OnErrorOccured;

    // Обработка сообщения 
    public delegate void AddOccured(object sender, ExpbMessageEventArgs e);
    public abstract event AddOccured OnAddOccured;
  }
}
