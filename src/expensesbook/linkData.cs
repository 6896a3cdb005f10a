/*
 * Connects a view control to the expenses data and to two settings tables opened on the same
 * connection. Filter changes and edits in the view are saved or applied to the matching data
 * object. Row changes and updates in the expenses data refresh the view. Errors are passed on
 * through this class's own event. InitLink must run before any handler fires.
 */
using System;
using System.Data;
namespace expensesbook{
    public class linkData
    {
        private expbDataViewControl viewControl;
        private DataExpb expbDataExpenses;
        private DataExpb expbDataSettings;
        private DataExpb expbDataSettingsDisplay;
       
        public event ErrorOccured OnErrorOccured;
        public delegate void ErrorOccured(object sender, ExpbErrorEventArgs errPara);


        /// <summary>
        /// Only stores references; both settings fields stay null until InitLink runs.
        /// </summary>
        public linkData(expbDataViewControl viewCtrl, DataExpb expbData)
        {
            viewControl = viewCtrl;
            expbDataExpenses = expbData;
        }
        public void InitLink()
        {
            // Reuses the expenses connection, so the expenses data must already be connected.
            expbDataSettings = new DataExpbSettings(expbDataExpenses.CONN);
            expbDataSettings.OnErrorOccured += new DataExpb.ErrorOccured(OnErrorOccuredHandle);
            expbDataSettings.Open(StringDecoder.Decode("M\u0162\u0260\u037e\u0467\u0567\u065b\u0762\u0872\u0971\u0a6d\u0b6d\u0c65\u0d72"));
            // The filter text puts the expenses table's name between two decoded fragments.
            expbDataSettings.Filter = StringDecoder.Decode("Y\u016d\u0269\u0366\u046c\u0546\u0666\u076b\u0860\u0924\u0a3e\u0b22\u0c26") + expbDataExpenses.TableName + StringDecoder.Decode("&");

            expbDataSettingsDisplay = new DataExpb(expbDataExpenses.CONN);
            expbDataSettingsDisplay.OnErrorOccured += new DataExpb.ErrorOccured(OnErrorOccuredHandle);
            expbDataSettingsDisplay.Open(StringDecoder.Decode("Y\u016d\u0269\u0366\u046c\u055b\u0662\u0772\u0871\u096d\u0a6d\u0b65\u0c72"));
            expbDataSettingsDisplay.Filter = StringDecoder.Decode("F\u0166\u026b\u0360\u0424\u053e\u0622\u0726") + expbDataExpenses.TableName + StringDecoder.Decode("&");


            viewControl.DataSource = expbDataExpenses.BindingSourceExpDB;
            viewControl.DataViewExpDB = expbDataExpenses.DataViewExpDB;
            viewControl.OnErrorOccured += new expbDataViewControl.ErrorOccured(OnErrorOccuredHandle);
            viewControl.OnFilterChanged += new expbDataViewControl.FilterChanged(OnFilterChangedHandle);
            viewControl.OnColumnsSettingsChanged +=new expbDataViewControl.ColumnsSettingsChanged( OnColumnsSettingsChangedHandle);
            viewControl.OnTableSettingsChanged += new expbDataViewControl.TableSettingsChanged(OnTableSettingsChangedHandle);
            viewControl.OnDataChanged += new expbDataViewControl.DataChanged(OnDataChangedHandle);
          
            viewControl.ColumnsInfo = ((DataExpbSettings)expbDataSettings).GetColInfo(expbDataExpenses.TableName);
            viewControl.OnFilterChanged += new expbDataViewControl.FilterChanged(OnFilterChangedHandle);

            expbDataExpenses.OnDataUpdated += new DataExpb.DataUpdated(OnDataUpdatedHandle);
            expbDataExpenses.OnRowChanged += new DataExpb.RowChanged(OnRowChangedHandle);
            // Comes last, after both settings tables are opened and filtered and all handlers are
            // attached.
            viewControl.CommitDisplaySettings(expbDataSettings.DataViewExpDB, expbDataSettingsDisplay.DataViewExpDB);
        }

        private void OnRowChangedHandle(object sender, DataRowChangeEventArgs e)
        {
            viewControl.RefreshView(e.Row, e);
        }

        private void OnColumnsSettingsChangedHandle(object sender, ExpbMessageEventArgs eMsg)
        {
            // Column changes are saved to the first settings table and table changes to the
            // display table.
            expbDataSettings.Save();
        }
        private void OnTableSettingsChangedHandle(object sender, ExpbMessageEventArgs eMsg)
        {
            expbDataSettingsDisplay.Save();
        }
        private void OnDataUpdatedHandle(object sender, EventArgs e)
        {
            viewControl.RefreshView();
        }
     

        private void OnDataChangedHandle(object sender, ExpbMessageEventArgs eMsg)
        {
            expbDataExpenses.Save();
        }

        void OnErrorOccuredHandle(object sender, ExpbErrorEventArgs errPara)
        {
            
            // Raised without a null check, so a subscriber must be attached before any error can
            // arise.
            OnErrorOccured(this, errPara);
        }
        void OnFilterChangedHandle(object sender, ExpbFilterEventArgs eFilter)
        {
            // Replaces the whole expenses filter with the view's string.
            expbDataExpenses.Filter = eFilter.FilterString;
        }
        public void Save()
        {
            expbDataExpenses.Save();
        }
    }
}
