using System;
using System.IO;
using System.Reflection;
using System.Data;

namespace expensesbook
{
    public class Settings: DataExpb
    {
        public Settings()
        {
            string nombreDB_def = StringDecoder.Decode("");
            string passDB_def = StringDecoder.Decode("");
            string AppDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            AppDir += StringDecoder.Decode("");
            AppDir = AppDir.Replace(StringDecoder.Decode(""), StringDecoder.Decode(""));
            Open(nombreDB_def, passDB_def, AppDir);
            DataColumn[] PKC = new DataColumn[1];
            PKC[0] = table.Columns[StringDecoder.Decode("")];
            table.PrimaryKey = PKC;
        }
        public Settings(string path)
        {
            string nombreDB_def = StringDecoder.Decode("");
            string passDB_def = StringDecoder.Decode("");
            Open(nombreDB_def, passDB_def, path);
            DataColumn[] PKC = new DataColumn[1];
            PKC[0] = table.Columns[StringDecoder.Decode("")];
            table.PrimaryKey = PKC;
        }

        public int GetInt(string nmbr)
        {
            return (int)GetValue(nmbr, StringDecoder.Decode(""));
        }

        public Int64 GetInt64(string nmbr)
        {
            return (Int64)GetValue(nmbr, StringDecoder.Decode(""));
        }
        public double GetDouble(string nmbr)
        {
            return (double)GetValue(nmbr, StringDecoder.Decode(""));
        }
        public string GetString(string nmbr)
        {
            return (string)GetValue(nmbr, StringDecoder.Decode(""));
        }
        public bool GetBool(string nmbr)
        {
            return (bool)GetValue(nmbr, StringDecoder.Decode(""));
        }
        public void SetInt(string nmbr, Int64 value)
        {
            SetValue(nmbr, StringDecoder.Decode(""), value);
        }
        public void SetInt64(string nmbr, Int64 value)
        {
            SetValue(nmbr, StringDecoder.Decode(""), value);
        }
        public void SetDouble(string nmbr, double value)
        {
            SetValue(nmbr, StringDecoder.Decode(""), value);
        }
        public void SetString(string nmbr, string value)
        {
            SetValue(nmbr, StringDecoder.Decode(""), value);
        }
        public void SetBool(string nmbr, bool value)
        {
            SetValue(nmbr, StringDecoder.Decode(""), value);
        }
        private void SetValue(string nmbr, string column, object value)
        {
            DataRow DR;
            DR = GetDR(nmbr);
            DR[column] = value;
            Save();
        }
        private object GetValue(string nmbr, string column)
        {
            DataRow DR;
            DR = GetDR(nmbr);
            return DR[column];
        }
        private DataRow GetDR(string asKey)
        {
            DataRow DR;
            DR = table.Rows.Find(asKey);
            if(DR == null)
            {
                DR = table.NewRow();
                DR[StringDecoder.Decode("")] = asKey;
                DR[StringDecoder.Decode("")] = 0;
                DR[StringDecoder.Decode("")] = 0;
                DR[StringDecoder.Decode("")] = StringDecoder.Decode("");
                DR[StringDecoder.Decode("")] = 0;
                table.Rows.Add(DR);
                Save();
                DR = table.Rows.Find(asKey);
            }
            return DR;
        }
    }
}
