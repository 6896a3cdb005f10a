/*
 * Stores typed settings as rows keyed by name in a table opened through the DataExpb base. Each
 * constructor opens the database with the same decoded name and password, then makes the key
 * column the primary key that GetDR's Rows.Find needs. Every getter and setter picks one decoded
 * value column and passes it to GetValue or SetValue, and both of those fetch the row through
 * GetDR. A missing key gets a default row that is created and saved, so reading an unknown name
 * also writes to storage.
 */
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
            string nombreDB_def = StringDecoder.Decode("_\u016e\u027e\u037d\u0461\u0569\u0661\u0776\u0852\u096a\u0a67\u0b76");
            string passDB_def = StringDecoder.Decode("[\u0162\u0272\u0371\u046d\u056d\u0665\u0772");
            // CodeBase is a URI-style location, so decoded text is appended to its directory and a
            // decoded substring is replaced before the path reaches Open.
            string AppDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            AppDir += StringDecoder.Decode("#\u0178\u026f\u037d\u047c\u056e\u0668\u0762\u0877\u092d\u0a66\u0b63");
            AppDir = AppDir.Replace(StringDecoder.Decode("c\u016d\u026f\u0367\u043b"), StringDecoder.Decode(""));
            Open(nombreDB_def, passDB_def, AppDir);
            DataColumn[] PKC = new DataColumn[1];
            PKC[0] = table.Columns[StringDecoder.Decode("J\u0162\u026f\u0364")];
            // This must follow Open, which loads the table; without a primary key, Rows.Find
            // throws.
            table.PrimaryKey = PKC;
        }
        /// <summary>
        /// Does the same setup as the parameterless constructor, but the caller supplies the
        /// directory passed to Open.
        /// </summary>
        public Settings(string path)
        {
            string nombreDB_def = StringDecoder.Decode("_\u016e\u027e\u037d\u0461\u0569\u0661\u0776\u0852\u096a\u0a67\u0b76");
            string passDB_def = StringDecoder.Decode("[\u0162\u0272\u0371\u046d\u056d\u0665\u0772");
            Open(nombreDB_def, passDB_def, path);
            DataColumn[] PKC = new DataColumn[1];
            PKC[0] = table.Columns[StringDecoder.Decode("J\u0162\u026f\u0364")];
            table.PrimaryKey = PKC;
        }

        public int GetInt(string name)
        {
            // Reads the same column as GetInt64, and the cast unboxes whatever type that column
            // holds, so a type mismatch throws InvalidCastException.
            return (int)GetValue(name, StringDecoder.Decode("A\u0169\u0272\u0353\u0465\u056f\u0677\u0764"));
        }

        public Int64 GetInt64(string name)
        {
            return (Int64)GetValue(name, StringDecoder.Decode("A\u0169\u0272\u0353\u0465\u056f\u0677\u0764"));
        }
        public double GetDouble(string name)
        {
            return (double)GetValue(name, StringDecoder.Decode("O\u0165\u027c\u036a\u046b\u0563\u0653\u0765\u086f\u0977\u0a64"));
        }
        public string GetString(string name)
        {
            return (string)GetValue(name, StringDecoder.Decode("X\u017e\u027b\u0361\u0469\u0561\u0653\u0765\u086f\u0977\u0a64"));
        }
        public bool GetBool(string name)
        {
            return (bool)GetValue(name, StringDecoder.Decode("K\u0167\u0268\u036a\u0453\u0565\u066f\u0777\u0864"));
        }
        /// <summary>
        /// Takes an Int64 and writes the same column as SetInt64.
        /// </summary>
        public void SetInt(string name, Int64 value)
        {
            SetValue(name, StringDecoder.Decode("A\u0169\u0272\u0353\u0465\u056f\u0677\u0764"), value);
        }
        public void SetInt64(string name, Int64 value)
        {
            SetValue(name, StringDecoder.Decode("A\u0169\u0272\u0353\u0465\u056f\u0677\u0764"), value);
        }
        public void SetDouble(string name, double value)
        {
            SetValue(name, StringDecoder.Decode("O\u0165\u027c\u036a\u046b\u0563\u0653\u0765\u086f\u0977\u0a64"), value);
        }
        public void SetString(string name, string value)
        {
            SetValue(name, StringDecoder.Decode("X\u017e\u027b\u0361\u0469\u0561\u0653\u0765\u086f\u0977\u0a64"), value);
        }
        public void SetBool(string name, bool value)
        {
            SetValue(name, StringDecoder.Decode("K\u0167\u0268\u036a\u0453\u0565\u066f\u0777\u0864"), value);
        }
        /// <summary>
        /// Each set calls Save at once, so every call writes to storage.
        /// </summary>
        private void SetValue(string name, string column, object value)
        {
            DataRow DR;
            DR = GetDR(name);
            DR[column] = value;
            Save();
        }
        private object GetValue(string name, string column)
        {
            DataRow DR;
            DR = GetDR(name);
            return DR[column];
        }
        /// <summary>
        /// Looks the row up by primary key. On a miss it adds a row holding the key and defaults
        /// for all four value columns, saves it, and looks the key up again, so the row returned is
        /// the one found in the table after Save.
        /// </summary>
        private DataRow GetDR(string asKey)
        {
            DataRow DR;
            DR = table.Rows.Find(asKey);
            if(DR == null)
            {
                DR = table.NewRow();
                DR[StringDecoder.Decode("J\u0162\u026f\u0364")] = asKey;
                DR[StringDecoder.Decode("A\u0169\u0272\u0353\u0465\u056f\u0677\u0764")] = 0;
                DR[StringDecoder.Decode("O\u0165\u027c\u036a\u046b\u0563\u0653\u0765\u086f\u0977\u0a64")] = 0;
                DR[StringDecoder.Decode("X\u017e\u027b\u0361\u0469\u0561\u0653\u0765\u086f\u0977\u0a64")] = StringDecoder.Decode("");
                DR[StringDecoder.Decode("K\u0167\u0268\u036a\u0453\u0565\u066f\u0777\u0864")] = 0;
                table.Rows.Add(DR);
                Save();
                DR = table.Rows.Find(asKey);
            }
            return DR;
        }
    }
}
