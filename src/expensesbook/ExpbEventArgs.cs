using System;
using System.Data;
using System.Resources;
using EXPB.Resources;

namespace expensesbook
{
    /// <summary>
    /// Error of the data layer or of a control: the exception and its message
    /// (a key of the CommonData resource set or a text)
    /// </summary>
    public class ExpbErrorEventArgs : EventArgs
    {
        private static ResourceManager RM = new ResourceManager(CommonData.RESOURCE_NAME, typeof(CommonData).Assembly);
        private Exception m_exception;
        private string m_message;

        public ExpbErrorEventArgs(Exception ex)
            : this(ex, ex.Message)
        {
        }

        public ExpbErrorEventArgs(Exception ex, string message)
        {
            m_exception = ex;
            m_message = (message == "" ? null : RM.GetString(message)) ?? message;
        }

        public Exception ExpbException
        {
            get { return m_exception; }
        }

        public string Message
        {
            get { return m_message; }
        }
    }

    /// <summary>
    /// Message of the data layer or of a control
    /// </summary>
    public class ExpbMessageEventArgs : EventArgs
    {
        private string m_message;

        public ExpbMessageEventArgs(string message)
        {
            m_message = message;
        }

        public string Message
        {
            get { return m_message; }
        }
    }

    /// <summary>
    /// A new filter: for the DataView (FilterString) and for SQLite queries (FilterSQLiteString)
    /// </summary>
    public class ExpbFilterEventArgs : EventArgs
    {
        private string m_filter;
        private string m_filterSQLite;

        public ExpbFilterEventArgs(string filter, string filterSQLite)
        {
            m_filter = filter;
            m_filterSQLite = filterSQLite;
        }

        public string FilterString
        {
            get { return m_filter; }
        }

        public string FilterSQLiteString
        {
            get { return m_filterSQLite; }
        }
    }

    /// <summary>
    /// The current row of a data view has changed
    /// </summary>
    public class CurrentRowChangedEventArgs : EventArgs
    {
        private DataRow m_row;

        public CurrentRowChangedEventArgs(DataRow row)
        {
            m_row = row;
        }

        public DataRow CurrentRow
        {
            get { return m_row; }
        }
    }

    /// <summary>
    /// A row was chosen in a selector: the criterion, its filter and the chosen value
    /// </summary>
    public class SelectedValueEventArgs : EventArgs
    {
        private string m_name;
        private string m_filter;
        private string m_value;

        public SelectedValueEventArgs(string name, string filter, string value)
        {
            m_name = name;
            m_filter = filter;
            m_value = value;
        }

        public string CriteriaFilter
        {
            get { return m_filter; }
        }

        public string CriteriaValue
        {
            get { return m_value; }
        }
    }
}
