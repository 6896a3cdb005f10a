namespace EXPB.Resources
{
    /// <summary>
    /// Common constants: the name of the string resource set, the SQL pieces
    /// that DataExpb builds its commands from, message keys and settings keys
    /// </summary>
    public class CommonData
    {
        /// <summary>
        /// Equals the full name of this type, which ResourceManager(typeof(CommonData)) also
        /// resolves to, so both lookups reach the same resource set.
        /// </summary>
        public const string RESOURCE_NAME = "EXPB.Resources.CommonData";

        // SQL pieces
        public const string EXPB_SELECT_COMMAND = "SELECT * FROM [";
        /// <summary>
        /// Closes the bracketed table name that EXPB_SELECT_COMMAND opens.
        /// </summary>
        public const string EXPB_REPLACE_TRUE = "]";
        public const string EXPB_INSERT_COMMAND = "INSERT INTO ";
        public const string EXPB_OPEN_BRKT = " (";
        public const string EXPB_CLOSE_BRKT = ")";
        public const string N_VALUES = " VALUES";
        public const string EXPB_UPDATE_COMMAND = "UPDATE ";
        public const string EXPB_SET = " SET ";
        public const string EXPB_WHERE = " WHERE ";
        public const string EXPB_DELETE_COMMAND = "DELETE FROM ";
        public const string EXPB_SELECT_COUNT_COMMAND = "SELECT COUNT(*) FROM (";
        /// <summary>
        /// Callers test for the EditableColumns table with this before querying it with the two
        /// pieces below.
        /// </summary>
        public const string EXPB_EDITABLE_CHECK = "SELECT name FROM sqlite_master WHERE type='table' AND name='EditableColumns'";
        public const string EXPB_EDITABLE_SELECT = "SELECT Editable FROM EditableColumns WHERE (TableName='";
        /// <summary>
        /// Ends the quoted table name and opens the quoted column name, so the caller must close
        /// the column name with a quote and EXPB_CLOSE_BRKT.
        /// </summary>
        public const string EXPB_EDITABLE_WHERE = "' AND ColumnName='";

        // message keys of the resource set
        public const string EXPB_DB_OPEN_SUCCESSFUL_TXT = "EXPB_DB_OPEN_SUCCESSFUL_TXT";
        /// <summary>
        /// Each key must match a resource entry exactly, or GetString finds nothing for it.
        /// </summary>
        public const string EXPB_CANT_OPEN_DB_TXT = "EXPB_CANT_OPEN_DB_TXT";
        public const string EXPB_CLOSE_SUCCESSFUL_TXT = "EXPB_CLOSE_SUCCESSFUL_TXT";
        public const string EXPB_FILTER_EXEPTION_TXT = "EXPB_FILTER_EXEPTION_TXT";
        public const string EXPB_SAVE_EXEPTION = "EXPB_SAVE_EXEPTION";
        public const string EXPB_CLOSE_EXEPTION = "EXPB_CLOSE_EXEPTION";
        public const string EXPB_UNKNOWN_EXEPTION_ERROR = "EXPB_UNKNOWN_EXEPTION_ERROR";

        // settings keys
        public const string S_BD_NAME = "dataBase";
        public const string S_BD_CREATED = "start";
        public const string C_EMPTYSTR = "";
    }
}
