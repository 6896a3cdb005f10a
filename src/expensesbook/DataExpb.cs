/*
 * Binds one SQLite table or query result to Windows Forms. Open decrypts the stored password
 * through Crypt, opens the database file, and fills a DataSet through an adapter. From the filled
 * columns it builds the INSERT, UPDATE and DELETE commands that Save uses, and it exposes a
 * filterable DataView through a BindingSource. Filter, Save, Reload and the Table-dependent
 * members rely on the fields Open sets, so Open must run first. Most failures surface as
 * ErrorOccured events instead of exceptions. DataExpbReportQuery opens a plain query read-only,
 * with its own events, and forwards base errors to them.
 */
using System;
using System.Text;
using System.Data.SQLite;
using System.Data;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using EXPB.Resources;
using System.Resources;

namespace expensesbook
{
    public class DataExpb
    {
        #region events
        /// <summary>
        /// Backing delegates for the two overridable events. Base methods invoke them directly, so
        /// they rely on Init adding a no-op handler to stay non-null.
        /// </summary>
        private ErrorOccured m_errorOccured;
        private MessageSend m_messageSend;

        /// <summary>
        /// The explicit accessors let a subclass override the event. An override stores its own
        /// subscribers, and they miss what base methods raise through m_errorOccured unless errors
        /// are forwarded.
        /// </summary>
        public virtual event ErrorOccured OnErrorOccured
        {
            add
            {
                m_errorOccured += value;
            }
            remove
            {
                m_errorOccured -= value;
            }
        }

        public virtual event MessageSend OnMessageSend
        {
            add
            {
                m_messageSend += value;
            }
            remove
            {
                m_messageSend -= value;
            }
        }

        public event DataUpdated OnDataUpdated;
        public event RowChanged OnRowChanged;
        #endregion

        #region delegates
        public delegate void ErrorOccured(object sender, ExpbErrorEventArgs e);
        public delegate void MessageSend(object sender, ExpbMessageEventArgs e);
        public delegate void DataUpdated(object sender, EventArgs e);
        public delegate void RowChanged(object sender, DataRowChangeEventArgs e);
        #endregion

        #region members
        private ResourceManager RM = new ResourceManager(CommonData.RESOURCE_NAME, typeof(EXPB.Resources.CommonData).Assembly);

        protected SQLiteDataAdapter adapter;
        protected DataSet dataSet;
        protected DataTable table;
        protected DataView dataView;
        protected BindingSource bindingSource;
        /// <summary>
        /// Public so callers can share the connection. The file-opening Open overloads replace
        /// whatever connection was passed to the constructor.
        /// </summary>
        public SQLiteConnection CONN;
        protected SQLiteCommand command;
        protected string tableName;
        private string m_fixtablename;
        protected String selectQuery;
        private string COMMAND_INSERT;
        private string COMMAND_UPDATE;
        private string COMMAND_DELETE;
        /// <summary>
        /// Holds one parameter per column of the filled table, in column order. Each parameter is
        /// cloned into the adapter commands.
        /// </summary>
        private SQLiteParameter[] m_params;
        /// <summary>
        /// Name of the key column. It is left out of the INSERT and the SET list, and it is the
        /// only value in the UPDATE and DELETE WHERE clauses.
        /// </summary>
        private string PK_name;
        /// <summary>
        /// Ciphertext that Crypt.DecryptData turns into the connection password. It is protected so
        /// the report subclass opens files with the same password.
        /// </summary>
        protected byte[] encryptedPassword = new byte[] { 0xAD, 0xC3, 0x74, 0x6C, 0x3D, 0xB9, 0xBC, 0xC3 };

        /// <summary>
        /// Fixed part of the row filter. setFilter puts it before the user Filter with AND.
        /// </summary>
        private string m_start_filter;
        private string m_filter;
        #endregion

        #region constructors
        /// <summary>
        /// Open(string) and Save only do work when this connection is already open.
        /// </summary>
        public DataExpb(SQLiteConnection conn)
        {
            CONN = conn;
            Init();
        }

        /// <summary>
        /// The connection is left unconfigured. Only an Open overload that takes a file name makes
        /// the object usable.
        /// </summary>
        public DataExpb()
        {
            CONN = new SQLiteConnection();
            Init();
        }

        private void Init()
        {
            PK_name = "ID";
            m_start_filter = "";
            m_filter = "";

            //DEFAULT HANDLERS TO PEVENT NULL SENDING TO HANDLERS:
            m_errorOccured += new ErrorOccured(DataExpb_OnErrorOccured);
            m_messageSend += new MessageSend(DataExpb_OnMessageSend);
            this.OnDataUpdated += new DataUpdated(DataExpb_OnDataUpdated);
            this.OnRowChanged += new RowChanged(DataExpb_OnRowChanged);

        }

        /// <summary>
        /// dummy handler
        /// </summary>
        void DataExpb_OnRowChanged(object sender, DataRowChangeEventArgs e)
        {

        }

        /// <summary>
        /// dummy handler
        /// </summary>
        void DataExpb_OnDataUpdated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// dummy handler
        /// </summary>
        void DataExpb_OnMessageSend(object sender, ExpbMessageEventArgs e)
        {

        }

        /// <summary>
        /// dummy handler
        /// </summary>
        void DataExpb_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {
            
        }
        #endregion

        #region TableChangeHandler
        void m_table_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            
        }

        void m_table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            
        }

        void m_table_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
           
        }
        #endregion

        #region properties

        /// <summary>
        /// Filter for output data
        /// </summary>
        public string Filter
        {
            get
            {
                return m_filter;
            }
            set
            {
                // If DataView.RowFilter rejects the expression, the previous value is restored and
                // reapplied before the error event fires, so the view keeps its last working
                // filter. For example, setting "Sum >" raises the event and leaves the old filter
                // in place. The dataView must exist, which requires Open to have run.
                string old_filter = m_filter;
                try
                {
                    m_filter = value;
                    setFilter();
                }
                catch (Exception ex)
                {
                    m_filter = old_filter;
                    setFilter();
                    m_errorOccured(this, new ExpbErrorEventArgs(ex, CommonData.EXPB_FILTER_EXEPTION_TXT));
                }
            }
        }

        /// <summary>
        /// Start Filter for output data
        /// </summary>
        public string StartFilter
        {
            get
            {
                return m_start_filter;
            }
            set
            {
                // Same rollback as Filter, applied to the fixed part of the combined filter.
                string old_filter = m_start_filter;
                try
                {
                    m_start_filter = value;
                    setFilter();
                }
                catch (Exception ex)
                {
                    m_start_filter = old_filter;
                    setFilter();
                    m_errorOccured(this, new ExpbErrorEventArgs(ex, CommonData.EXPB_FILTER_EXEPTION_TXT));
                }
            }
        }

        /// <summary>
        /// Binding source for controls (readonly)
        /// </summary>
        public BindingSource BindingSourceExpDB
        {
            get
            {
                return bindingSource;
            }
        }

        /// <summary>
        /// Data view for output data (readonly)
        /// </summary>
        public DataView DataViewExpDB
        {
            get
            {
                return dataView;
            }
        }

        /// <summary>
        /// Output table name (actual table name)
        /// </summary>
        public string TableName
        {
            get
            {
                return tableName;
            }
        }

        /// <summary>
        /// Output data table (takes table name from data table witch was set)
        /// </summary>
        public DataTable Table
        {
            get
            {
                return table;
            }
            set
            {
                // Replacing the table builds a new view and binding source with no RowFilter
                // applied. The adapter commands stay as OpenTable built them. A null value throws
                // here.
                table = value;
                tableName = table.TableName;
                dataView = new DataView(table);
                bindingSource = new BindingSource();
                bindingSource.DataSource = dataView;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Set filter for data output
        /// </summary>
        private void setFilter()
        {
            // Example: with a start filter of "Cat=1" and a filter of "Sum>5", the view gets
            // "Cat=1 AND Sum>5". With an empty start filter, only the user filter applies, and ""
            // clears it.
            if (m_start_filter == "")
            {
                dataView.RowFilter = m_filter;
                return;
            }

            dataView.RowFilter = m_start_filter;
            if (m_filter != "")
            {
                dataView.RowFilter += " AND " + m_filter;
            }
        }

        /// <summary>
        /// Conver size of col default (bug in sqlite provider)
        /// </summary>
        private int convColSize(DataColumn col)
        {
            // Parameter size by column type. Types not listed here, bool included, get 0.
            int size = 0;

            if (col.DataType == typeof(string))
            {
                size = 250;
            }
            else if (col.DataType == typeof(long))
            {
                size = 8;
            }
            else if (col.DataType == typeof(int))
            {
                size = 4;
            }
            else if (col.DataType == typeof(double))
            {
                size = 8;
            }
            else if (col.DataType == typeof(DateTime))
            {
                size = 8;
            }
            return size;
        }

        /// <summary>
        /// Conver type of col default (bug in sqlite provider)
        /// </summary>
        private DbType convColType(DataColumn col)
        {
            // Column types not listed here fall back to AnsiString.
            DbType dbtype = DbType.AnsiString;


            if (col.DataType == typeof(string))
            {
                dbtype = System.Data.DbType.String;
            }
            else if (col.DataType == typeof(long))
            {
                dbtype = System.Data.DbType.Int64;
            }
            else if (col.DataType == typeof(int))
            {
                dbtype = System.Data.DbType.Int32;
            }
            else if (col.DataType == typeof(double))
            {
                dbtype = System.Data.DbType.Double;
            }
            else if (col.DataType == typeof(DateTime))
            {
                dbtype = System.Data.DbType.DateTime;
            }
            else if (col.DataType == typeof(bool))
            {
                dbtype = System.Data.DbType.Boolean;
            }
            return dbtype;
        }

        /// <summary>
        /// Select the data and make default fill parameters for command
        /// </summary>
        public virtual void Open(string select_query, string fileName)
        {
            // Uses the query text as the name of the table to write too, so generated commands
            // target the same name.
            Open(select_query, select_query, fileName);
        }

        /// <summary>
        /// Select the data and make default fill parameters for command
        /// </summary>
        public virtual void Open(string select_query)
        {
            // No file is opened. CONN must already be open, because OpenTable runs commands on it.
            OpenTable(select_query, select_query);
        }

        /// <summary>
        /// Open the db file, select the data and make default fill parameters for command
        /// </summary>
        public virtual void Open(string select_query, string tbl_name, string fileName)
        {
            try
            {
                // A missing file only raises the error event and leaves CONN untouched.
                if (File.Exists(fileName))
                {
                    CONN = new SQLiteConnection();
                    Crypt m_crypt = new Crypt();
                    string m_Password = m_crypt.DecryptData(encryptedPassword);

                    CONN.ConnectionString = String.Format("Data Source={0};Password={1}", fileName, m_Password);
                    CONN.Open();
                    // The success message fires before the table loads. OpenTable reports its own
                    // errors separately.
                    m_messageSend(this, new ExpbMessageEventArgs(CommonData.EXPB_DB_OPEN_SUCCESSFUL_TXT));
                    OpenTable(select_query, tbl_name);
                }
                else
                { 
                    m_errorOccured(this, new ExpbErrorEventArgs(new Exception(), RM.GetString(CommonData.EXPB_CANT_OPEN_DB_TXT)));
                }
            }
            catch (Exception ex)
            {
                m_errorOccured(this, new ExpbErrorEventArgs(ex, CommonData.EXPB_CANT_OPEN_DB_TXT));
            }
        }

        private void OpenTable(string select_query, string tbl_name)
        {
            try
            {
                // select_query is both the piece spliced into the SELECT text and the DataSet
                // table name. tbl_name only names the table written by the generated commands.
                selectQuery = CommonData.EXPB_SELECT_COMMAND + select_query + CommonData.EXPB_REPLACE_TRUE;
                adapter = new SQLiteDataAdapter(selectQuery, CONN);
                dataSet = new DataSet();
                // Fill names the result table select_query, and the next line fetches it under
                // that name.
                adapter.Fill(dataSet, select_query);

                table = dataSet.Tables[select_query];
                tableName = select_query;
                m_fixtablename = tbl_name;
                table.RowDeleted += new DataRowChangeEventHandler(m_table_RowDeleted);
                table.RowChanged += new DataRowChangeEventHandler(m_table_RowChanged);
                table.TableNewRow += new DataTableNewRowEventHandler(m_table_TableNewRow);

                m_params = new SQLiteParameter[table.Columns.Count];
                //PARAMETERS FOR COMMANDS INIT

                int i = 0;
                foreach (DataColumn col in table.Columns)
                {
                    // The source column equals the column name, so the adapter reads each row's
                    // value from the column with the same name.
                    m_params[i] = new SQLiteParameter(col.ColumnName, convColType(col), convColSize(col), col.ColumnName);
                    i++;
                }

                //SQL COMMAND REPLACE INIT:
                string col_names = "";
                string col_values = "";
                // Builds the column list and the @-placeholder list for editable, non-key columns,
                // joined by the separator StringDecoder returns. For example, columns ID, Name and
                // Sum with both non-key columns editable give Name and Sum as names, and @Name and
                // @Sum as values.
                foreach (SQLiteParameter par in m_params)
                {
                    if (par.ParameterName != PK_name)
                    {
                        // isEditable queries the database once per call, so each column is checked
                        // here and again in the UPDATE loop.
                        if (isEditable(par.ParameterName))
                        {
                            if (col_names != "")
                            {
                                col_names += StringDecoder.Decode("-");
                            }
                            if (col_values != "")
                            {
                                col_values += StringDecoder.Decode("-");
                            }
                            col_names += par.ParameterName;
                            col_values += "@" + par.ParameterName;
                        }
                    }
                }

                COMMAND_INSERT = CommonData.EXPB_INSERT_COMMAND + m_fixtablename + CommonData.EXPB_OPEN_BRKT + col_names + CommonData.EXPB_CLOSE_BRKT + CommonData.N_VALUES
                                                               + CommonData.EXPB_OPEN_BRKT + col_values + CommonData.EXPB_CLOSE_BRKT;
                adapter.InsertCommand = new SQLiteCommand(COMMAND_INSERT, CONN);

                // Parameters are added for every non-key column, including columns isEditable left
                // out of the command text.
                foreach (SQLiteParameter par in m_params)
                {
                    if (par.ParameterName != PK_name)
                    {
                        adapter.InsertCommand.Parameters.Add(par.Clone());
                    }
                }

                // After each insert, the adapter copies the first returned record, if any, back
                // into the DataRow.
                adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

                COMMAND_UPDATE = CommonData.EXPB_UPDATE_COMMAND + m_fixtablename + CommonData.EXPB_SET;
                string colup_names = "";
                foreach (SQLiteParameter par in m_params)
                {
                    if (par.ParameterName != PK_name)
                    {
                        if (isEditable(par.ParameterName))
                        {
                            if (colup_names != "")
                            {
                                colup_names += StringDecoder.Decode("-");
                            }
                            colup_names += "[" + par.ParameterName + "]" + "=@" + par.ParameterName;
                        }
                    }
                }
                // Example for columns ID, Name and Sum: the SET list is [Name]=@Name and
                // [Sum]=@Sum, followed by the WHERE keyword constant and ID=@ID.
                COMMAND_UPDATE += colup_names + CommonData.EXPB_WHERE + PK_name + "=@" + PK_name;
                adapter.UpdateCommand = new SQLiteCommand(COMMAND_UPDATE, CONN);

                // Unlike INSERT, UPDATE gets the key parameter too, because its WHERE clause needs
                // @ID.
                foreach (SQLiteParameter par in m_params)
                {
                    adapter.UpdateCommand.Parameters.Add(par.Clone());
                }

                COMMAND_DELETE = CommonData.EXPB_DELETE_COMMAND + m_fixtablename + CommonData.EXPB_WHERE + PK_name + "=@" + PK_name;
                adapter.DeleteCommand = new SQLiteCommand(COMMAND_DELETE, CONN);

                // DELETE needs only the key, so only that parameter is cloned.
                foreach (SQLiteParameter par in m_params)
                {
                    if (par.ParameterName == PK_name)
                    {
                        adapter.DeleteCommand.Parameters.Add(par.Clone());
                    }
                }

                //VIEW for output:
                dataView = new DataView(table);
                bindingSource = new BindingSource();
                bindingSource.DataSource = dataView;
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the fields set so far in place. For example, the
                // adapter may exist without its update commands.
                m_errorOccured(this, new ExpbErrorEventArgs(ex, CommonData.EXPB_UNKNOWN_EXEPTION_ERROR));
            }
        }

        private bool isEditable(string param_name)
        {
            bool res = false;
            // If the count query on EXPB_EDITABLE_CHECK finds rows, a per-column flag is looked
            // up. Otherwise every column counts as editable. m_count sits outside the try, so its
            // exceptions reach the caller's catch.
            if (m_count(CommonData.EXPB_EDITABLE_CHECK))
            {
                SQLiteDataReader reader = null;
                try
                {
                    string query = CommonData.EXPB_EDITABLE_SELECT + tableName + CommonData.EXPB_EDITABLE_WHERE + param_name + "'" + CommonData.EXPB_CLOSE_BRKT;
                    SQLiteCommand cmd = new SQLiteCommand(query, CONN);
                    reader = cmd.ExecuteReader();
                    // The first column of the first row is the flag, and a column with no row
                    // counts as editable. If the query throws, res stays false and the column is
                    // left out of the commands.
                    if (reader.Read())
                    {
                        res = reader.GetBoolean(0);
                    }
                    else
                    {
                        res = true;
                    }
                }
                catch (Exception ex)
                {
                    m_errorOccured(this, new ExpbErrorEventArgs(ex));
                }
                try
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
                catch (Exception ex)
                {
                    m_errorOccured(this, new ExpbErrorEventArgs(ex));
                }
            }
            else
            {
                res = true;
            }
            return res;
        }

        private bool m_count(string query)
        {
            bool m_check = false;
            
            string replace_query = CommonData.EXPB_SELECT_COUNT_COMMAND + query + CommonData.EXPB_CLOSE_BRKT;
            SQLiteCommand m_command = new SQLiteCommand(replace_query, CONN);

            // ExecuteScalar is cast straight to long, so the query must return an integer count.
            // Any nonzero count gives true.
            long scalar = (long)m_command.ExecuteScalar();
            if (scalar != 0)
            { 
                m_check = true;
            }
            return m_check;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Save changes to db file
        /// </summary>
        public virtual void Save()
        {
            // With the connection closed, nothing is saved and no event fires.
            if (CONN.State == ConnectionState.Open)
            {
                try
                {
                    // Sends added, changed and deleted rows through the generated commands.
                    adapter.Update(dataSet, table.TableName);

                    // When the query name differs from the written table, the table is refilled so
                    // the view shows what was stored through the query.
                    if (m_fixtablename != tableName)
                    { 
                        table.Clear();
                        adapter.Fill(dataSet, tableName);
                    }
                    OnDataUpdated(this, new EventArgs());
                }
                catch (Exception ex)
                {
                    m_errorOccured(this, new ExpbErrorEventArgs(ex, CommonData.EXPB_SAVE_EXEPTION));
                }
            }
        }

        /// <summary>
        /// Reload
        /// </summary>
        public virtual void Reload()
        {
            if (CONN.State == ConnectionState.Open)
            {
                try
                {
                    // Clearing before Fill drops unsaved edits; without it, Fill would merge new
                    // rows into the old ones.
                    table.Clear();
                    adapter.Fill(dataSet, tableName);
                    OnDataUpdated(this, new EventArgs());
                }
                catch (Exception ex)
                {
                    m_errorOccured(this, new ExpbErrorEventArgs(ex, CommonData.EXPB_SAVE_EXEPTION));
                }
            }
        }

        /// <summary>
        /// Close DB
        /// </summary>
        public void Close()
        {
            try
            {
                // The close message is sent only if the connection was open.
                if (CONN.State == ConnectionState.Open)
                {
                    CONN.Close();
                    m_messageSend(this, new ExpbMessageEventArgs(CommonData.EXPB_CLOSE_SUCCESSFUL_TXT));
                }
            }
            catch (Exception ex)
            {
                m_errorOccured(this, new ExpbErrorEventArgs(ex, CommonData.EXPB_CLOSE_EXEPTION));
            }
        }

        /// <summary>
        /// Execute nonquery sql
        /// </summary>
        public bool ExecuteNonQuery(string query)
        {
            // Returns false when the connection is closed or the command throws. Neither case
            // raises an event.
            bool m_success = false;
            if (CONN.State == ConnectionState.Open)
            {
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand(query, CONN);
                    cmd.ExecuteNonQuery();
                    m_success = true;
                }
                catch (Exception)
                {
                }
            }
            return m_success;
        }
        #endregion

    }

    public class DataExpbReportQuery:DataExpb
    {
        /// <summary>
        /// These overrides hold their own subscribers. Base methods still raise m_errorOccured,
        /// which the constructor forwards, while base messages such as the one from Close are not
        /// forwarded.
        /// </summary>
        public override event ErrorOccured OnErrorOccured;
        public override event MessageSend OnMessageSend;

        /// <summary>
        /// Constructor
        /// </summary>
        public DataExpbReportQuery()
        {
            // The no-op handlers keep both events non-null when this class invokes them.
            OnMessageSend += new MessageSend(DataExpbReportQuery_OnMessageSend);
            OnErrorOccured += new ErrorOccured(DataExpbReportQuery_OnErrorOccured);
            // errors of the base class (Filter, Save, Close) go to the subscribers of this class too
            base.OnErrorOccured += delegate(object sender, ExpbErrorEventArgs e) { OnErrorOccured(sender, e); };
        }

        void DataExpbReportQuery_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {
            
        }

        void DataExpbReportQuery_OnMessageSend(object sender, ExpbMessageEventArgs e)
        {
 
        }

        /* No data updatings and changings in this class! Evereithing can be readonly: */

        /// <summary>
        /// Open the db file and select the data (readonly)
        /// </summary>
        public override void Open(string select_query, string fileName)
        {
            // Режим только для чтения
            try
            {
                // Unlike the base overload, this one makes no file-existence check before opening.
                CONN = new SQLiteConnection();
                Crypt m_crypt = new Crypt();
                string m_Password = m_crypt.DecryptData(encryptedPassword);
                CONN.ConnectionString = String.Format("Data Source={0};Password={1}", fileName, m_Password);
                CONN.Open();
                OnMessageSend(this, new ExpbMessageEventArgs(CommonData.EXPB_DB_OPEN_SUCCESSFUL_TXT));

                // The query is used as complete SQL without CommonData wrapping, and no insert,
                // update or delete commands are built.
                selectQuery = select_query;
                adapter = new SQLiteDataAdapter(selectQuery, CONN);
                dataSet = new DataSet();
                // The result table gets a fixed name from StringDecoder. Reload refills the table
                // under the same name.
                tableName = StringDecoder.Decode("T\u0160\u0274\u036c\u0470\u0575");
                adapter.Fill(dataSet, tableName);
                table = dataSet.Tables[tableName];

                //VIEW for output:
                dataView = new DataView(table);
                bindingSource = new BindingSource();
                bindingSource.DataSource = dataView;
            }
            catch (Exception ex)
            {
                // Errors go only to this class's subscribers, not through the base delegate.
                OnErrorOccured(this, new ExpbErrorEventArgs(ex, CommonData.EXPB_UNKNOWN_EXEPTION_ERROR));
            }

        }
    }
}
