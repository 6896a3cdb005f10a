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
        public System.Collections.ArrayList GetColInfo(string tableName)
        {
            System.Collections.ArrayList r = new System.Collections.ArrayList();
            try
            {
                //CONSIGUES DE LAS COLUMNAS DE LA TABLA DE MANERA SIMPLE
                DataTable sampleTable = GetTableSample(tableName);
                //CONSIGUES LA METADATA DE LA TABLA
                DataView DV = new DataView(table);
                DV.RowFilter = StringDecoder.Decode("") + tableName + StringDecoder.Decode("");
                for (int j = 0; j < DV.Count; j++)
                {
                    if(DV[j][StringDecoder.Decode("")].ToString() != StringDecoder.Decode(""))
                    {
                        ColInfo COL = new ColInfo();
                        COL.ColName = DV[j][StringDecoder.Decode("")].ToString();
                        COL.ColDisplayName = DV[j][StringDecoder.Decode("")].ToString();
                        COL.ColType = sampleTable.Columns[DV[j][StringDecoder.Decode("")].ToString()].DataType;
                        COL.isEditable = ToBool(DV[j][StringDecoder.Decode("")]);
                        COL.isSystem = ToBool(DV[j][StringDecoder.Decode("")]);
                        COL.Position = (Int32)DV[j][StringDecoder.Decode("")];
                        COL.Visible = ToBool(DV[j][StringDecoder.Decode("")]);
                        COL.isSelectable = ToBool(DV[j][StringDecoder.Decode("")]);
                        r.Add(COL);
                    }
                }
            }
            catch(Exception x)
            {
                String trash = x.Message;
                r = new System.Collections.ArrayList();
            }
            return r;
        }
        private bool ToBool(object value)
        {
            bool r = false;
            try
            {
                r = (bool)value;
            }
            catch (Exception x)
            {
                Object trash = x.Message;
            }
            return r;
        }
        public DataTable GetTableSample(string tableName)
        {
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(StringDecoder.Decode("") + tableName + StringDecoder.Decode(""), CONN);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, tableName);
            return dataSet.Tables[tableName];
        }
        #endregion

    }

}
