/*
 * Reads column metadata for a named table and returns one ColInfo per metadata row. GetColInfo
 * first loads a sample of that table through GetTableSample so that each column's .NET type comes
 * from real data. It then filters the metadata rows held in the table field with a DataView and
 * maps their fields, turning flag values into bools through ToBool.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace expensesbook
{
    public class DataExpbSettings: DataExpb
    {
        #region constructores

        public DataExpbSettings(SQLiteConnection connection):
            base(connection)
        {
        }
        #endregion

        #region metodos
        /// <summary>
        /// Any exception while sampling or mapping throws away the rows built so far and returns an
        /// empty list, so a caller cannot tell a failure from a table with no metadata.
        /// </summary>
        public System.Collections.ArrayList GetColInfo(string tableName)
        {
            System.Collections.ArrayList r = new System.Collections.ArrayList();
            try
            {
                //CONSIGUES DE LAS COLUMNAS DE LA TABLA DE MANERA SIMPLE
                DataTable sampleTable = GetTableSample(tableName);
                //CONSIGUES LA METADATA DE LA TABLA
                DataView DV = new DataView(table);
                // The filter is decoded text with tableName joined into it, so the view keeps only
                // the metadata rows for that table.
                DV.RowFilter = StringDecoder.Decode("Y\u016d\u0269\u0366\u046c\u0546\u0666\u076b\u0860\u0924\u0a3e\u0b22\u0c26") + tableName + StringDecoder.Decode("&");
                for (int j = 0; j < DV.Count; j++)
                {
                    if(DV[j][StringDecoder.Decode("I\u0166\u0264\u0372\u046b\u056b\u064a\u0762\u086f\u0964")].ToString() != StringDecoder.Decode(""))
                    {
                        ColInfo COL = new ColInfo();
                        COL.ColName = DV[j][StringDecoder.Decode("I\u0166\u0264\u0372\u046b\u056b\u064a\u0762\u086f\u0964")].ToString();
                        COL.ColDisplayName = DV[j][StringDecoder.Decode("N\u0160\u0265\u0367\u0467\u0573")].ToString();
                        // The column name from the metadata row also indexes the sample's columns;
                        // a name the sample lacks gives a null column, and the exception empties
                        // the whole result.
                        COL.ColType = sampleTable.Columns[DV[j][StringDecoder.Decode("I\u0166\u0264\u0372\u046b\u056b\u064a\u0762\u086f\u0964")].ToString()].DataType;
                        COL.isEditable = ToBool(DV[j][StringDecoder.Decode("M\u0163\u026f\u0371\u0465\u0561\u066e\u0764")]);
                        COL.isSystem = ToBool(DV[j][StringDecoder.Decode("U\u017c\u0277\u0377\u0467\u056c")]);
                        // Unlike the flags, Position is a direct unboxing cast, so DBNull or a
                        // non-Int32 value throws and empties the result.
                        COL.Position = (Int32)DV[j][StringDecoder.Decode("X\u0168\u0275\u036c\u0470\u056a\u066d\u076f")];
                        COL.Visible = ToBool(DV[j][StringDecoder.Decode("Q\u016f\u0276\u036d\u0461\u056e\u0664")]);
                        COL.isSelectable = ToBool(DV[j][StringDecoder.Decode("Y\u016c\u0264\u0362\u0465\u0571\u0665\u0761\u086e\u0964")]);
                        r.Add(COL);
                    }
                }
            }
            catch(Exception)
            {
                r = new System.Collections.ArrayList();
            }
            return r;
        }
        /// <summary>
        /// Unboxes a bool; any other value, DBNull included, yields false instead of throwing.
        /// </summary>
        private bool ToBool(object value)
        {
            bool r = false;
            try
            {
                r = (bool)value;
            }
            catch (Exception)
            {
            }
            return r;
        }
        public DataTable GetTableSample(string tableName)
        {
            // The query is built by joining tableName between decoded strings, and the DataSet
            // table is given that same name so the lookup below finds it.
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(StringDecoder.Decode("\u005c\u014b\u0241\u0349\u0448\u055e\u0629\u0722\u0827\u0940\u0a57\u0b4b\u0c4e\u0d22\u0e5a") + tableName + StringDecoder.Decode("T\u0128\u024b\u034f\u0448\u054d\u0657\u0722\u0831"), CONN))
            {
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet, tableName);
                return dataSet.Tables[tableName];
            }
        }
        #endregion

    }

}
