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


        public linkData(expbDataViewControl viewCtrl, DataExpb expbData)
        {
            viewControl = viewCtrl;
            expbDataExpenses = expbData;
        }
        public void InitLink()
        {
            expbDataSettings = new DataExpbSettings(expbDataExpenses.CONN);
            expbDataSettings.OnErrorOccured += new DataExpb.ErrorOccured(OnErrorOccuredHandle);
            expbDataSettings.Open("");
            expbDataSettings.Filter = "" + expbDataExpenses.TableName + "&";

            expbDataSettingsDisplay = new DataExpb(expbDataExpenses.CONN);
            expbDataSettingsDisplay.OnErrorOccured += new DataExpb.ErrorOccured(OnErrorOccuredHandle);
            expbDataSettingsDisplay.Open("");
            expbDataSettingsDisplay.Filter = "" + expbDataExpenses.TableName + "&";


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
            viewControl.CommitDisplaySettings(expbDataSettings.DataViewExpDB, expbDataSettingsDisplay.DataViewExpDB);
        }

        private void OnRowChangedHandle(object sender, DataRowChangeEventArgs e)
        {
            viewControl.RefreshView(e.Row, e);
        }

        private void OnColumnsSettingsChangedHandle(object sender, ExpbMessageEventArgs eMsg)
        {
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
            
            OnErrorOccured(this, errPara);
        }
        void OnFilterChangedHandle(object sender, ExpbFilterEventArgs eFilter)
        {
            expbDataExpenses.Filter = eFilter.FilterString;
        }
        public void Save()
        {
            expbDataExpenses.Save();
        }
    }
}
