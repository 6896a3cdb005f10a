/*
 * Imports expense rows from one table of a database file, opened through the Jet OLE DB 4.0
 * provider, into the application's lookup tables and its general table. The user picks a file,
 * names a table and reads it with Read_MDB, which opens the shared dbCon through File_verify. The
 * user then moves source column names from lst_columns into the read-only target boxes with the
 * assign and clear buttons. Import validates that mapping, queries each mapped lookup column and
 * checks every row's amount and date. Generate_MDB then fills the lookups first and the general
 * rows last, because Fill_general finds lookup ids by matching text against rows already added.
 * All of this runs on the UI thread, with Application.DoEvents keeping the status strip
 * repainting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using expensesbook;
using EXPB.Resources;

namespace ExpensesBook.Forms
{
	public class BalanceDialog : Form
	{
		/// <summary>
		/// Looks up every message and status string by key; the base name is decoded at run time
		/// and resolved against the assembly that holds CommonData.
		/// </summary>
		private ResourceManager		res_man = new ResourceManager(StringDecoder.Decode("\u005c\u0140\u0247\u0354\u043b\u0546\u0676\u0761\u087e\u0965\u0a7d\u0b6d\u0c68\u0d7f\u0e25\u0f49\u1066\u1165\u126a\u1369\u146b\u1540\u1662\u1776\u1860"), typeof(EXPB.Resources.CommonData).Assembly);    // declare Resource manager to access to specific cultureinfo   
		/// <summary>
		/// One connection shared by Read_MDB and every query in Import_data; File_verify replaces
		/// it on each read, and Closing_form closes it.
		/// </summary>
		OleDbConnection dbCon;
		/// <summary>
		/// Source table as read by Read_MDB; the validation, import and Fill_general steps all
		/// index it by the column names held in the target text boxes.
		/// </summary>
		System.Data.DataTable dt_mdb_general;
		System.Data.DataTable dt_mdb_gastos;
		System.Data.DataTable dt_mdb_categorias;
		System.Data.DataTable dt_mdb_subcategorias;
		System.Data.DataTable dt_mdb_proveedores; 
		/// <summary>
		/// The five DataExpb objects are handed in by the caller; this dialog adds rows to their
		/// Table and calls Save on them, so the changes land in the caller's objects.
		/// </summary>
		DataExpb dt_db_proveedores; 
		DataExpb dt_db_subcategorias; 
		DataExpb dt_db_gasto_subcategorias; 
		DataExpb dt_db_categorias; 
		DataExpb dt_db_general;

		private System.ComponentModel.IContainer components = null;
		private ToolStripProgressBar progressBar1;
		private ListBox lst_info;
		private TextBox txt_mdb_general;
		private Button btn_read_mdb;
		private Label lbl_mdb_general;
		private OpenFileDialog openFileDialog_mdb_location;
		private TextBox txt_mdb_location;
		private Button btn_search_mdb;
		private DataGridView dgv_mdb;
		private ListBox lst_columns;
		private Button btn_assign_proveedor;
		private Button btn_assign_fecha;
		private Button btn_assign_concepto;
		private Button btn_assign_importe;
		private Button btn_assign_subcategoria;
		private Button btn_assign_gasto_subcategoria;
		private Button btn_assign_categoria;
		private Button btn_clear_proveedor;
		private Button btn_clear_fecha;
		private Button btn_clear_concepto;
		private Button btn_clear_importe;
		private Button btn_clear_subcategoria;
		private Button btn_clear_gasto_subcategoria;
		private Button btn_clear_categoria;
		private TextBox txt_col_name_proveedor;
		private TextBox txt_col_name_fecha_g;
		private TextBox txt_col_name_concepto;
		private TextBox txt_col_name_importe_g;
		private TextBox txt_col_name_subcategoria;
		private TextBox txt_col_name_gasto_subcategoria;
		private TextBox txt_col_name_categoria;
		private Button btn_import;
		private TextBox txt_separator;
		private Label lbl_separator;
		private ToolStripStatusLabel lbl_processdata;
		private StatusStrip statusStrip1;
		private Label lbl_columns;
		
		public BalanceDialog(DataExpb xdt_db_proveedores, DataExpb xdt_db_categorias, DataExpb xdt_db_subcategorias, DataExpb xdt_db_gasto_subcategorias, DataExpb xdt_db_general)
		{			 
 
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// Only stores the references; nothing is loaded or copied here.
			dt_db_categorias = xdt_db_categorias ;
			dt_db_subcategorias = xdt_db_subcategorias  ;
			dt_db_gasto_subcategorias = xdt_db_gasto_subcategorias  ;
			dt_db_proveedores = xdt_db_proveedores;
			dt_db_general = xdt_db_general;
	        
		}
		 
		void SetEventsFalse(object sender, EventArgs e)
		{
        }
	 	void SearchMDBFile(object sender, EventArgs e)
	 	{
 			// The path box changes only when the user confirms with OK; cancelling leaves the
 			// previous path in place.
 			DialogResult result = openFileDialog_mdb_location.ShowDialog(); // Show the dialog.         
		    if(result == DialogResult.OK)
		    {
		        txt_mdb_location.Text = openFileDialog_mdb_location.FileName; 
		    }
	 	} 
	 		
		/// <summary>
		/// Returns true only when the file exists and a fresh connection opened; on either failure
		/// it shows a warning and returns false, so callers may use dbCon only after a true result.
		/// </summary>
		bool File_verify()
		{
			// VERIFIES MDB FILE EXISTS
	        bool Exists = System.IO.File.Exists(txt_mdb_location.Text);
			if (!Exists)
			{
				MessageBox.Show(res_man.GetString("_DBNOTEXISTSMDB") + StringDecoder.Decode(",") +  txt_mdb_location.Text ,res_man.GetString("_DBNOTEXISTS"),MessageBoxButtons.OK,MessageBoxIcon.Warning);         
				return false;
			}
			else   
			{ 
				try
				{
					string connectionString;
					// GENERATES THE CONNECTION STRING
					connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + txt_mdb_location.Text + "";
				    // Closes the connection of an earlier read and creates the OleDb Connection
					if(dbCon != null)
					{
						// Closes the connection from an earlier read so that two connections to
						// the file are never left open from this dialog.
						dbCon.Close();
					}
					// dbCon is replaced before Open runs, so if Open throws, dbCon still refers to
					// the new, closed connection; Read_MDB's error path checks its State for that
					// reason.
					dbCon = new OleDbConnection();
					// Gives the specified connection string to the OleDb connection
					dbCon.ConnectionString = connectionString;
					// Opens the database connection 
					dbCon.Open();

					return true;
				}
				catch (Exception)
				{					 
					MessageBox.Show(res_man.GetString("_DBNOTCONNECTS") + StringDecoder.Decode(",") + txt_mdb_location.Text ,res_man.GetString("_DBNOTEXISTS"),MessageBoxButtons.OK,MessageBoxIcon.Warning);         
					return false;
				} 	
			} 
		}
					
		    
		 /// <summary>
		 /// Loads every row of the named table, shows it in the grid and offers its column names
		 /// for assignment; it does nothing unless File_verify succeeded.
		 /// </summary>
		 void Read_MDB(object sender, EventArgs e)
		 {
		 	if(File_verify())
			{
		 		try
		     	{
		 	       // The table name from txt_mdb_general is wrapped in brackets, so names with
		 	       // spaces can be used; the closing part of the query is decoded at run time.
		 	       OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT * FROM [" + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);  
		                        	            
		            DataSet dataSet = new DataSet();
		           	// The DataSet table name passed to Fill is the same decoded key used on the
		           	// next line to fetch it back.
		           	dataAdapter.Fill(dataSet, StringDecoder.Decode("[Ŏɒ"));
		           	dt_mdb_general = dataSet.Tables[StringDecoder.Decode("[Ŏɒ")]; 
		           	
		           	// The grid is read-only and shows the rows as loaded, before any conversion.
		           	dgv_mdb.DataSource = dt_mdb_general;
		           	
		           	// the sheet's columns are offered to be assigned
		           	lst_columns.Items.Clear();
		           	// Only the list is refilled; the target boxes keep their names, so after a
		           	// second read a name already assigned from the first read can also show up in
		           	// the list again.
		           	foreach (DataColumn column in dt_mdb_general.Columns)
		           	{
		           		lst_columns.Items.Add(column.ColumnName);
		           	}
		        }
				catch(Exception err)
		     	{
			    	// On a failed query the connection is closed, so the next read starts again
			    	// from File_verify.
			    	MessageBox.Show(err.Message, res_man.GetString("CON_DB"), MessageBoxButtons.OK ,MessageBoxIcon.Warning );	      
			    	if(dbCon.State == System.Data.ConnectionState.Open)
			    	{dbCon.Close();}
			    }				
			}
		 }
		 
		 /// <summary>
		 /// Any exception is swallowed, including the one raised when no file was ever read and
		 /// dbCon is still null, so closing the form is never stopped here.
		 /// </summary>
		 void Closing_form(object sender, FormClosingEventArgs e)
		 {		 	
		    try
	  		{	 	
			   if(dbCon.State == System.Data.ConnectionState.Open)
					{dbCon.Close();}
			}
			catch
			{ 
			}		 	
		 }
		 
		 void Btn_assign_proveedor_Click(object sender, EventArgs e)
		 {
		 	Assign_column(txt_col_name_proveedor);
		 }
		 
		 /// <summary>
		 /// Swaps the selected list entry with the box's current content. Example: list [A, B, C],
		 /// box holds X and B is selected; afterwards the list is [A, C, X] and the box holds B. A
		 /// returned name goes to the end of the list, so list order is not kept.
		 /// </summary>
		 void Assign_column(TextBox txt_column)
		 {
		 	// moves the selected column of the list into the text box and gives the previous one back to the list
		 	if(lst_columns.SelectedIndex >= 0)
		 	{
		 		// The name is read before RemoveAt, because removing shifts SelectedIndex to
		 		// another item.
		 		string column = lst_columns.Items[lst_columns.SelectedIndex].ToString();
		 		lst_columns.Items.RemoveAt(lst_columns.SelectedIndex);
		 		// An empty box puts nothing back into the list; the test compares against the
		 		// run-time decoded value.
		 		if(txt_column.Text != StringDecoder.Decode(""))
		 		{
		 			lst_columns.Items.Add(txt_column.Text);
		 		}
		 		txt_column.Text = column;
		 	}
		 }
		 
		 void Btn_assign_fecha_Click(object sender, EventArgs e)
		 {
		 	Assign_column(txt_col_name_fecha_g);
		 }
		 
		 void Btn_assign_concepto_Click(object sender, EventArgs e)
		 {
		 	Assign_column(txt_col_name_concepto);
		 }
		 
		 void Btn_assign_importe_Click(object sender, EventArgs e)
		 {
		 	Assign_column(txt_col_name_importe_g);
		 }
		 
		 void Btn_assign_subcategoria_Click(object sender, EventArgs e)
		 {
		 	Assign_column(txt_col_name_subcategoria);
		 }
		 
		 void Btn_assign_gasto_subcategoria_Click(object sender, EventArgs e)
		 {
		 	Assign_column(txt_col_name_gasto_subcategoria);
		 }
		 
		 void Btn_assign_categoria_Click(object sender, EventArgs e)
		 {
		 	Assign_column(txt_col_name_categoria);
		 }
		 
		 void Btn_clear_proveedor_Click(object sender, EventArgs e)
		 {
		 	Clear_column(txt_col_name_proveedor);
		 }
		 
		 /// <summary>
		 /// Undo of Assign_column: the name returns to the end of the list and the box is reset to
		 /// the decoded value, which the other checks treat as unassigned.
		 /// </summary>
		 void Clear_column(TextBox txt_column)
		 {
		 	// gives the assigned column back to the list
		 	if(txt_column.Text != StringDecoder.Decode(""))
		 	{
		 		lst_columns.Items.Add(txt_column.Text);
		 		txt_column.Text = StringDecoder.Decode("");
		 	}
		 }
		 
		 void Btn_clear_fecha_Click(object sender, EventArgs e)
		 {
		 	Clear_column(txt_col_name_fecha_g);
		 }
		 
		 void Btn_clear_concepto_Click(object sender, EventArgs e)
		 {
		 	Clear_column(txt_col_name_concepto);
		 }
		 
		 void Btn_clear_importe_Click(object sender, EventArgs e)
		 {
		 	Clear_column(txt_col_name_importe_g);
		 }
		 
		 void Btn_clear_subcategoria_Click(object sender, EventArgs e)
		 {
		 	Clear_column(txt_col_name_subcategoria);
		 }
		 
		 void Btn_clear_gasto_subcategoria_Click(object sender, EventArgs e)
		 {
		 	Clear_column(txt_col_name_gasto_subcategoria);
		 }
		 
		 void Btn_clear_categoria_Click(object sender, EventArgs e)
		 {
		 	Clear_column(txt_col_name_categoria);
		 }
		 
		 /// <summary>
		 /// Import_data runs only after the mapping passes every check in Validate_columns.
		 /// </summary>
		 void Btn_import_Click(object sender, EventArgs e)
		 {
		 	if(Validate_columns())
		 	{
		 		Import_data();
		 	}
		 }
		 
		 /// <summary>
		 /// Checks run in a fixed order and stop at the first failure with one warning. Date must
		 /// be assigned and typed as a date column, amount must be assigned, and provider must be
		 /// assigned. The other four mappings are optional.
		 /// </summary>
		 bool Validate_columns()
		 {
		 	if(txt_col_name_fecha_g.Text == StringDecoder.Decode(""))
		 	{
		 		MessageBox.Show(res_man.GetString(StringDecoder.Decode("_\u0142\u0257\u0350\u0440\u0542\u0653\u074f\u084b\u095d\u0a4d\u0b58\u0c45\u0d4a\u0e48\u0f56\u104f\u114f")), res_man.GetString(StringDecoder.Decode("E\u014a\u024a\u035c\u0446\u0543")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		 		// Focus returns to the list so the user can pick the missing column at once.
		 		lst_columns.Focus();
		 		return false;
		 	}
		 	// Tests the column's type as the provider reported it when filling the table, not the
		 	// content of each cell. It needs dt_mdb_general from Read_MDB and a name that is still
		 	// a column of that table.
		 	if(dt_mdb_general.Columns[txt_col_name_fecha_g.Text].DataType != typeof(DateTime))
		 	{
		 		MessageBox.Show(res_man.GetString(StringDecoder.Decode("\u005c\u0143\u0248\u0351\u0449\u054d\u065f\u074f\u0856\u0946\u0a48\u0b52\u0c5a\u0d40\u0e42\u0f56\u1044")), res_man.GetString(StringDecoder.Decode("E\u014a\u024a\u035c\u0446\u0543")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		 		return false;
		 	}
		 	if(txt_col_name_importe_g.Text == StringDecoder.Decode(""))
		 	{
		 		MessageBox.Show(res_man.GetString(StringDecoder.Decode("Y\u0140\u0255\u034e\u045e\u0540\u0651\u074c\u0841\u0944\u0a5f\u0b47\u0c5c\u0d58\u0e45\u0f4a\u1048\u1156\u124f\u134f")), res_man.GetString(StringDecoder.Decode("E\u014a\u024a\u035c\u0446\u0543")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		 		lst_columns.Focus();
		 		return false;
		 	}
		 	if(txt_col_name_proveedor.Text == StringDecoder.Decode(""))
		 	{
		 		MessageBox.Show(res_man.GetString(StringDecoder.Decode("[\u0146\u0253\u034c\u045c\u055e\u064f\u075c\u085b\u095d\u0a5c\u0b47\u0c43\u0d4c\u0e5a\u0f58\u1045\u114a\u1248\u1356\u144f\u154f")), res_man.GetString(StringDecoder.Decode("E\u014a\u024a\u035c\u0446\u0543")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		 		lst_columns.Focus();
		 		return false;
		 	}
		 	return true;
		 }
		 
		 /// <summary>
		 /// First reads each mapped lookup column through its own query and logs counts. Then it
		 /// checks every row and counts the bad cells, and finally calls Generate_MDB, asking the
		 /// user first when errors were found. Any exception in these steps is shown and the status
		 /// label is reset.
		 /// </summary>
		 bool Import_data()
		 {
		 	try
		 	{
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("[\u0153\u0259\u0356\u0450\u0542\u0650\u0755"));
		 		// DoEvents lets the new label text paint. It also processes any queued clicks, so
		 		// other handlers of this form can run while the import is in progress.
		 		Application.DoEvents();
		 		lst_info.Items.Clear();
		 		
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("_\u015f\u0255\u035a\u045d\u0557\u0656\u0749\u084d\u0946\u0a50\u0b52"));
		 		Application.DoEvents();
		 		// Query built from decoded fragments around the provider column name and the
		 		// source table name. The same pattern is reused below for each of the other lookup
		 		// columns.
		 		OleDbDataAdapter dataAdapter = new OleDbDataAdapter(StringDecoder.Decode("B\u0155\u0243\u034b\u044e\u0558\u062b\u074e\u0840\u095b\u0a53\u0b4f\u0c4b\u0d47\u0e57\u0f22\u105a") + txt_col_name_proveedor.Text + StringDecoder.Decode("U\u0127\u0240\u0357\u044b\u054e\u0622\u075a") + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);
		 		DataSet dataSet = new DataSet();
		 		dataAdapter.Fill(dataSet, StringDecoder.Decode("z\u017d\u0277\u0376\u0469\u056d\u0666\u0770\u0872"));
		 		dt_mdb_proveedores = dataSet.Tables[StringDecoder.Decode("z\u017d\u0277\u0376\u0469\u056d\u0666\u0770\u0872")];
		 		// Providers and categories are logged by row count, while the two subcategory
		 		// columns are logged through Count_items, which counts the separated pieces.
		 		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("D\u0142\u024d\u0355\u045a\u055d\u0657\u0756\u0849\u094d\u0a46\u0b50\u0c52")) + dt_mdb_proveedores.Rows.Count);
		 		
		 		// Each optional lookup is queried only when its box differs from the decoded
		 		// value; otherwise its dt_mdb_ table keeps whatever an earlier import left in it.
		 		if(txt_col_name_gasto_subcategoria.Text != StringDecoder.Decode(""))
		 		{
		 			lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("K\u0143\u0249\u0350\u044c\u0543\u0657\u075f\u0843\u094a\u0a51\u0b5e\u0c59\u0d49\u0e49\u0f48\u105c\u1142\u1241\u134a\u1456\u154a\u1647\u1752"));
		 			Application.DoEvents();
		 			dataAdapter = new OleDbDataAdapter(StringDecoder.Decode("B\u0155\u0243\u034b\u044e\u0558\u062b\u074e\u0840\u095b\u0a53\u0b4f\u0c4b\u0d47\u0e57\u0f22\u105a") + txt_col_name_gasto_subcategoria.Text + StringDecoder.Decode("U\u0127\u0240\u0357\u044b\u054e\u0622\u075a") + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);
		 			dataSet = new DataSet();
		 			dataAdapter.Fill(dataSet, StringDecoder.Decode("p\u016c\u0263\u0377\u047f\u0563\u066a\u0751\u087e\u0979\u0a69\u0b69\u0c68\u0d7c\u0e62\u0f61\u106a\u1176\u126a\u1367\u1472"));
		 			dt_mdb_gastos = dataSet.Tables[StringDecoder.Decode("p\u016c\u0263\u0377\u047f\u0563\u066a\u0751\u087e\u0979\u0a69\u0b69\u0c68\u0d7c\u0e62\u0f61\u106a\u1176\u126a\u1367\u1472")];
		 			lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("P\u0156\u0251\u0349\u0450\u054c\u0643\u0757\u085f\u0943\u0a4a\u0b51\u0c5e\u0d59\u0e49\u0f49\u1048\u115c\u1242\u1341\u144a\u1556\u164a\u1747\u1852")) + Count_items(dt_mdb_gastos));
		 		}
		 		
		 		if(txt_col_name_subcategoria.Text != StringDecoder.Decode(""))
		 		{
		 			lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("C\u015b\u0251\u035e\u0459\u0549\u0649\u0748\u085c\u0942\u0a41\u0b4a\u0c56\u0d4a\u0e47\u0f52"));
		 			Application.DoEvents();
		 			dataAdapter = new OleDbDataAdapter(StringDecoder.Decode("B\u0155\u0243\u034b\u044e\u0558\u062b\u074e\u0840\u095b\u0a53\u0b4f\u0c4b\u0d47\u0e57\u0f22\u105a") + txt_col_name_subcategoria.Text + StringDecoder.Decode("U\u0127\u0240\u0357\u044b\u054e\u0622\u075a") + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);
		 			dataSet = new DataSet();
		 			dataAdapter.Fill(dataSet, StringDecoder.Decode("~\u0179\u0269\u0369\u0468\u057c\u0662\u0761\u086a\u0976\u0a6a\u0b67\u0c72"));
		 			dt_mdb_subcategorias = dataSet.Tables[StringDecoder.Decode("~\u0179\u0269\u0369\u0468\u057c\u0662\u0761\u086a\u0976\u0a6a\u0b67\u0c72")];
		 			lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("X\u015e\u0249\u0351\u045e\u0559\u0649\u0749\u0848\u095c\u0a42\u0b41\u0c4a\u0d56\u0e4a\u0f47\u1052")) + Count_items(dt_mdb_subcategorias));
		 		}
		 		
		 		if(txt_col_name_categoria.Text != StringDecoder.Decode(""))
		 		{
		 			lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("^\u0158\u0254\u0349\u0448\u055c\u0642\u0741\u084a\u0956\u0a4a\u0b47\u0c52"));
		 			Application.DoEvents();
		 			dataAdapter = new OleDbDataAdapter(StringDecoder.Decode("B\u0155\u0243\u034b\u044e\u0558\u062b\u074e\u0840\u095b\u0a53\u0b4f\u0c4b\u0d47\u0e57\u0f22\u105a") + txt_col_name_categoria.Text + StringDecoder.Decode("U\u0127\u0240\u0357\u044b\u054e\u0622\u075a") + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);
		 			dataSet = new DataSet();
		 			dataAdapter.Fill(dataSet, StringDecoder.Decode("i\u0168\u027c\u0362\u0461\u056a\u0676\u076a\u0867\u0972"));
		 			dt_mdb_categorias = dataSet.Tables[StringDecoder.Decode("i\u0168\u027c\u0362\u0461\u056a\u0676\u076a\u0867\u0972")];
		 			lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("G\u0143\u024a\u0354\u0449\u0548\u065c\u0742\u0841\u094a\u0a56\u0b4a\u0c47\u0d52")) + dt_mdb_categorias.Rows.Count);
		 		}
		 		lst_info.Items.Add(StringDecoder.Decode(""));
		 		
		 		// Counts bad cells, not bad rows. A row with a non-numeric amount and a non-date
		 		// date adds 2.
		 		int con_error = 0;
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("[\u0153\u0259\u0346\u044c\u0546\u0641\u074a"));
		 		Application.DoEvents();
		 		
		        progressBar1.Minimum = 0 ;
		        // Maximum equals the row count while Value only reaches Count - 1, so the bar
		        // stops one step short of full.
		        progressBar1.Maximum = dt_mdb_general.Rows.Count ;
		        progressBar1.Value = 0 ;
		        progressBar1.Visible = true;
		        	
		        for (int i = 0; i < dt_mdb_general.Rows.Count; i++)  
		        {	            
		           	progressBar1.Value = i;
		           	Application.DoEvents();
		            	
		           	try
		           	{	// If cantidad cell is not a number it will generate an error
		           		double importe = Convert.ToDouble(dt_mdb_general.Rows[i][txt_col_name_importe_g.Text]);
		           	}
		           	catch
		           	{
		           		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("G\u0143\u024a\u0354\u0448\u0548\u064c\u0758\u0847\u0948\u0a4b\u0b56\u0c4c\u0d55")) + dt_mdb_general.Rows[i][txt_col_name_importe_g.Text].ToString());
		           		con_error = con_error + 1; 
		           	}
		           	try
		           	{	// If the date cell is not a date it will generate an error
		           		// A direct unbox: the cast fails unless the cell holds a DateTime, so
		           		// DBNull or text dates are reported.
		           		DateTime fecha = (DateTime)dt_mdb_general.Rows[i][txt_col_name_fecha_g.Text];
		           	}
		           	catch
		           	{
		           		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("E\u0145\u024c\u0356\u044a\u0546\u0642\u075a\u0840\u0942\u0a56\u0b44")) + dt_mdb_general.Rows[i][txt_col_name_fecha_g.Text].ToString());
		           		con_error = con_error + 1; 
		           	}
		        }  
		          
		        progressBar1.Visible = false;
		            	
				// With no errors the data is written straight away. Otherwise the user decides,
				// and Fill_general later skips the same rows that failed here.
				if(con_error == 0)
				{
					Generate_MDB();
					MessageBox.Show(res_man.GetString("MES_BD") , res_man.GetString("CON_DB"));	
				}
				else
				{
				    DialogResult response =	 MessageBox.Show(res_man.GetString("HD_CON_ERRORS") , res_man.GetString("CON_DB") , MessageBoxButtons.YesNo, MessageBoxIcon.Question );
					if (response == DialogResult.Yes)
					{ 
						Generate_MDB();
						MessageBox.Show(res_man.GetString("MES_BD") , res_man.GetString("CON_DB"));	
					}
				}
		 	}
		 	catch(Exception err)
		 	{
		 		MessageBox.Show(err.Message, res_man.GetString("CON_DB"), MessageBoxButtons.OK ,MessageBoxIcon.Warning );	      
		 		lbl_processdata.Text = res_man.GetString("CON_DB"); 
		 		Application.DoEvents();	
		 	}
		 	return false;
		 }
		 
		 /// <summary>
		 /// Sums how many pieces each row's first column splits into. Example with ";" in the
		 /// separator box: rows "A;B" and "C" give 2 + 1 = 3. An empty cell still counts 1, and an
		 /// empty separator box makes Split break on white space.
		 /// </summary>
		 int Count_items(System.Data.DataTable table)
		 {
		 	// counts the separated values of the first column of every row
		 	int count = 0;
		 	char[] separators = txt_separator.Text.ToCharArray();
		 	for (int i = 0; i < table.Rows.Count; i++)
		 	{
		 		count += table.Rows[i][0].ToString().Split(separators).Length;
		 	}
		 	return count;
		 }
		 
		 /// <summary>
		 /// Order matters: providers and categories, then the two hierarchies, then the general
		 /// rows. Fill_general can only resolve ids for lookup rows that already exist.
		 /// </summary>
		 bool Generate_MDB()
		 {
		 	bool result = false;
		 	
		 	lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("C\u015b\u0251\u034c\u0448\u054f\u0655\u075a\u085d\u0957\u0a56\u0b49\u0c4d\u0d46\u0e50\u0f52"));
		 	Application.DoEvents();
		 	// Every lookup table is matched and written through the same decoded column name,
		 	// which FindRow and Fill_general use as well.
		 	Procesa_Filtra_MDB(dt_mdb_proveedores, dt_db_proveedores.Table, txt_col_name_proveedor.Text, StringDecoder.Decode("Jłɏ\u0344"));
		 	dt_db_proveedores.Save();
		 	
		 	if(txt_col_name_categoria.Text != StringDecoder.Decode(""))
		 	{
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("B\u0144\u0250\u034f\u0449\u0548\u0654\u0749\u0848\u095c\u0a42\u0b41\u0c4a\u0d56\u0e4a\u0f47\u1052"));
		 		Application.DoEvents();
		 		Procesa_Filtra_MDB(dt_mdb_categorias, dt_db_categorias.Table, txt_col_name_categoria.Text, StringDecoder.Decode("Jłɏ\u0344"));
		 		dt_db_categorias.Save();
		 	}
		 	
		 	if(txt_col_name_subcategoria.Text != StringDecoder.Decode(""))
		 	{
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("G\u0147\u024d\u0350\u0454\u054b\u0651\u075e\u0859\u0949\u0a49\u0b48\u0c5c\u0d42\u0e41\u0f4a\u1056\u114a\u1247\u1352"));
		 		Application.DoEvents();
		 		// Hierarchy rows are saved one by one inside Procesa_Filtra_Jerarquia, so no Save
		 		// call follows here.
		 		Procesa_Filtra_Jerarquia(dt_mdb_subcategorias, dt_db_subcategorias, txt_col_name_subcategoria.Text, StringDecoder.Decode("Jłɏ\u0344"));
		 	}
		 	if(txt_col_name_gasto_subcategoria.Text != StringDecoder.Decode(""))
		 	{
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("O\u014f\u0245\u0358\u045c\u0553\u0649\u0750\u084c\u0943\u0a57\u0b5f\u0c43\u0d4a\u0e51\u0f5e\u1059\u1149\u1249\u1348\u145c\u1542\u1641\u174a\u1856\u194a\u1a47\u1b52"));
		 		Application.DoEvents();
		 		Procesa_Filtra_Jerarquia(dt_mdb_gastos, dt_db_gasto_subcategorias, txt_col_name_gasto_subcategoria.Text, StringDecoder.Decode("Jłɏ\u0344"));
		 	}
		 	
		 	lbl_processdata.Text = res_man.GetString(StringDecoder.Decode("\u005c\u015a\u0252\u034d\u044f\u054e\u0656\u074d\u085f\u0956\u0a40\u0b4a\u0c50\u0d47\u0e52"));
		 	Application.DoEvents();
		 	Fill_general();
		 	// Save persists the new general rows, and Reload runs after it.
		 	dt_db_general.Save();
		 	dt_db_general.Reload();
		 	return result;
		 }
		 
		 /// <summary>
		 /// Adds each sheet value not yet present in tb_exportar, one row at a time. Duplicate
		 /// values inside the sheet are added only once, because rows added earlier in the loop are
		 /// found by FindRow on later passes. FindRow scans the whole table, so the cost grows with
		 /// rows × table size.
		 /// </summary>
		 void Procesa_Filtra_MDB( System.Data.DataTable dt_mdb, System.Data.DataTable tb_exportar, string in_mdb_col, string out_db_col)
		{ // Appends every value of the sheet column that does not exist yet in the table
		    
			progressBar1.Minimum = 0 ;
		    progressBar1.Maximum = dt_mdb.Rows.Count ;
		    progressBar1.Value = 0 ;
		    progressBar1.Visible = true;
		 	 	
			for (int i = 0; i < dt_mdb.Rows.Count; i++)  
		    {
		    	progressBar1.Value = i;
		    	
				try
			    {		    	 
			    	System.Data.DataRow getrow;	
			    	// The match is by ToString text, so the number 5 and the string "5" count as
			    	// the same value.
			    	getrow = FindRow( tb_exportar, out_db_col, dt_mdb.Rows[i][in_mdb_col]);	 
			    	if(getrow == null )
			    	{  // Create if doesn't exist		    		
			    		System.Data.DataRow newrow = tb_exportar.NewRow();		    		
			    		newrow[out_db_col] =  dt_mdb.Rows[i][in_mdb_col];	    								
			    		tb_exportar.Rows.Add(newrow);		    		
			    	}	
			    }
			    catch
			    {
			    	// A failing row is logged with its value and both table names, and the loop
			    	// continues with the next row.
			    	lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("@\u0146\u0241\u0359\u0440\u0556\u0651\u074d\u0853")) + StringDecoder.Decode("!")
			    	                   + res_man.GetString(StringDecoder.Decode("Bűɭͬ")) + StringDecoder.Decode("!") + dt_mdb.TableName
			    	                   + StringDecoder.Decode("\"ĩ") + res_man.GetString(StringDecoder.Decode("@\u0146\u0241\u0359\u0453\u0545\u064f\u0757\u0844")) + StringDecoder.Decode("<")
			    	                   + dt_mdb.Rows[i][in_mdb_col].ToString() + StringDecoder.Decode("+ġ")
			    	                   + res_man.GetString(StringDecoder.Decode("VŮ")) + StringDecoder.Decode("!") + tb_exportar.TableName);
				}
		 	}
		 	
		 	// Clears any primary key set on the target table once all rows are added.
		 	tb_exportar.PrimaryKey = null;
		    progressBar1.Visible = false;
		}
		
		/// <summary>
		/// Splits each cell into levels and stores every prefix path as its own row, linked to the
		/// row of the previous level. Example with ";": "Home;Light" stores "Home" with parent 0,
		/// then "Home;Light" with parent set to the id of the "Home" row.
		/// </summary>
		void Procesa_Filtra_Jerarquia( System.Data.DataTable dt_mdb, DataExpb tb_exportar, string in_mdb_col, string out_db_col)
		{ // Appends every level of the separated values as a row that points to its parent level
			System.Data.DataTable table = tb_exportar.Table;
			
			progressBar1.Minimum = 0 ;
		    progressBar1.Maximum = dt_mdb.Rows.Count ;
		    progressBar1.Value = 0 ;
		    progressBar1.Visible = true;
		    
		    char[] separators = txt_separator.Text.ToCharArray();
		    
		    for (int i = 0; i < dt_mdb.Rows.Count; i++)  
		    {
		    	progressBar1.Value = i;
		    	Application.DoEvents();
		    	
		    	try
		    	{
		    		// Cells whose text equals the decoded value are skipped, and no row is created
		    		// for them.
		    		if(dt_mdb.Rows[i][in_mdb_col].ToString() != StringDecoder.Decode(""))
		    		{
		    			long parent_id = 0;
		    			string[] levels = dt_mdb.Rows[i][in_mdb_col].ToString().Split(separators);
		    			for (int level = 0; level < levels.Length; level++)
		    			{
		    				// The path is rebuilt from the pieces with the whole separator text.
		    				// For a one-character separator the full path matches the original
		    				// cell, which Fill_general relies on. A leading separator is dropped,
		    				// because the first empty piece adds nothing to the path.
		    				string path = StringDecoder.Decode("");
		    				for (int j = 0; j <= level; j++)
		    				{
		    					if(path != StringDecoder.Decode(""))
		    					{
		    						path += txt_separator.Text;
		    					}
		    					path += levels[j];
		    				}
		    				
		    				System.Data.DataRow getrow = FindRow(table, out_db_col, path);
		    				if(getrow == null)
		    				{  // Create if doesn't exist
		    					System.Data.DataRow newrow = table.NewRow();
		    					newrow[out_db_col] = path;
		    					newrow[StringDecoder.Decode("X\u0166\u0274\u0360\u046a\u0577\u064b\u0745")] = parent_id;
		    					table.Rows.Add(newrow);
		    					// Saved right after each insert, so the row can be found again
		    					// with its id before the next level needs it as parent.
		    					tb_exportar.Save();
		    					
		    					System.Data.DataRow addedrow = FindRow(table, out_db_col, path);
		    					if(addedrow != null)
		    					{
		    						// If the saved row cannot be found again, parent_id keeps the
		    						// previous level's id for the next level.
		    						parent_id = (long)addedrow[StringDecoder.Decode("KŅ")];
		    					}
		    				}
		    				else
		    				{
		    					// An existing path reuses its id, so shared prefixes such as
		    					// "Home" are stored only once across all rows.
		    					parent_id = (long)getrow[StringDecoder.Decode("KŅ")];
		    				}
		    			}
		    		}
		    	}
		    	catch
		    	{
		    		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("@\u0146\u0241\u0359\u0440\u0556\u0651\u074d\u0853")) + StringDecoder.Decode("!")
		    		                   + res_man.GetString(StringDecoder.Decode("Bűɭͬ")) + StringDecoder.Decode("!") + dt_mdb.TableName
		    		                   + StringDecoder.Decode("\"ĩ") + res_man.GetString(StringDecoder.Decode("@\u0146\u0241\u0359\u0453\u0545\u064f\u0757\u0844")) + StringDecoder.Decode("<")
		    		                   + dt_mdb.Rows[i][in_mdb_col].ToString() + StringDecoder.Decode("+ġ")
		    		                   + res_man.GetString(StringDecoder.Decode("VŮ")) + StringDecoder.Decode("!") + table.TableName);
		    	}
		    }
		    
		    progressBar1.Visible = false;
		}
		
		/// <summary>
		/// Adds one general row per valid sheet row, filling the lookup ids from the lookup tables
		/// written just before.
		/// </summary>
		void Fill_general()
		{ // Appends every row of the sheet to the general table with the ids of its lookups
			progressBar1.Minimum = 0 ;
			progressBar1.Value = 0 ;
			progressBar1.Maximum = dt_mdb_general.Rows.Count ;
			progressBar1.Visible = true;
			
			for (int i = 0; i < dt_mdb_general.Rows.Count; i++)
			{
				progressBar1.Value = i;
				Application.DoEvents();
				// the rows listed as bad by Import_data are left out
				double importe;
				// Same amount test as in Import_data, so a row reported there is silently skipped
				// here.
				try
				{
					importe = Convert.ToDouble(dt_mdb_general.Rows[i][txt_col_name_importe_g.Text]);
				}
				catch
				{
					continue;
				}
				// Same date rule as the cast in Import_data: only a boxed DateTime passes.
				if(!(dt_mdb_general.Rows[i][txt_col_name_fecha_g.Text] is DateTime))
				{
					continue;
				}
				
				// An id stays 0 when its column is unassigned or its text is not found, and the
				// two cases cannot be told apart afterwards.
				long subcategoria_id = 0;
				long gasto_subcategoria_id = 0;
				long categoria_id = 0;
				long proveedor_id = 0;
				
				if(txt_col_name_subcategoria.Text != StringDecoder.Decode(""))
				{
					// The lookup uses the whole cell text, which matches the deepest path stored
					// by Procesa_Filtra_Jerarquia.
					subcategoria_id = GetRowId(dt_db_subcategorias.Table, StringDecoder.Decode("Jłɏ\u0344"), dt_mdb_general.Rows[i][txt_col_name_subcategoria.Text]);
				}
				if(txt_col_name_gasto_subcategoria.Text != StringDecoder.Decode(""))
				{
					gasto_subcategoria_id = GetRowId(dt_db_gasto_subcategorias.Table, StringDecoder.Decode("Jłɏ\u0344"), dt_mdb_general.Rows[i][txt_col_name_gasto_subcategoria.Text]);
				}
				if(txt_col_name_categoria.Text != StringDecoder.Decode(""))
				{
					categoria_id = GetRowId(dt_db_categorias.Table, StringDecoder.Decode("Jłɏ\u0344"), dt_mdb_general.Rows[i][txt_col_name_categoria.Text]);
				}
				if(txt_col_name_proveedor.Text != StringDecoder.Decode(""))
				{
					proveedor_id = GetRowId(dt_db_proveedores.Table, StringDecoder.Decode("Jłɏ\u0344"), dt_mdb_general.Rows[i][txt_col_name_proveedor.Text]);
				}
				
				System.Data.DataRow newrow = dt_db_general.Table.NewRow();
				if(txt_col_name_concepto.Text != StringDecoder.Decode(""))
				{
					// Concept is copied as the raw cell object, with no conversion.
					newrow[StringDecoder.Decode("O\u016f\u027a\u036b\u0475\u056f\u0675\u0770\u086a\u096d\u0a6f")] = dt_mdb_general.Rows[i][txt_col_name_concepto.Text];
				}
				if(txt_col_name_fecha_g.Text != StringDecoder.Decode(""))
				{
					newrow[StringDecoder.Decode("I\u0163\u0262\u035a\u0440\u0562\u0676\u0764")] = (DateTime)dt_mdb_general.Rows[i][txt_col_name_fecha_g.Text];
				}
				newrow[StringDecoder.Decode("K\u0166\u0272\u0360\u0463\u056c\u0670\u0778")] = subcategoria_id;
				newrow[StringDecoder.Decode("W\u0174\u026a\u036e\u0466\u0561\u0675")] = gasto_subcategoria_id;
				newrow[StringDecoder.Decode("B\u014e\u0256\u034b\u0472\u0574\u0677\u0761\u086d\u0961\u0a78")] = categoria_id;
				newrow[StringDecoder.Decode("F\u0165\u0266\u036b\u0476\u056c\u0675")] = proveedor_id;
				newrow[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")] = importe;
				dt_db_general.Table.Rows.Add(newrow);
			}
			
			progressBar1.Visible = false;
		}
		
		/// <summary>
		/// Returns the id of the first row whose column text matches, or 0 when none does.
		/// </summary>
		long GetRowId(System.Data.DataTable table, string column, object value)
		{
			System.Data.DataRow getrow = FindRow(table, column, value);
			if(getrow != null)
			{
				return (long)getrow[StringDecoder.Decode("KŅ")];
			}
			return 0;
		}
		
		/// <summary>
		/// Linear scan with ordinal, case-sensitive comparison of ToString text. The first match
		/// wins, and DBNull cells compare as empty text.
		/// </summary>
		System.Data.DataRow FindRow(System.Data.DataTable table, string column, object value)
		{
			for (int i = 0; i < table.Rows.Count; i++)
			{
				if(table.Rows[i][column].ToString() == value.ToString())
				{
					return table.Rows[i];
				}
			}
			return null;
		}
		
		/// <summary>
		/// Releases the designer components before the base form's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds and places every control and wires the click handlers and the FormClosing
		/// handler. The progress bar starts hidden, and the target boxes are read-only, so names
		/// change only through the assign and clear buttons.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanceDialog));
			this.txt_mdb_location = new System.Windows.Forms.TextBox();
			this.btn_search_mdb = new System.Windows.Forms.Button();
			this.dgv_mdb = new System.Windows.Forms.DataGridView();
			this.lst_columns = new System.Windows.Forms.ListBox();
			this.lbl_columns = new System.Windows.Forms.Label();
			this.btn_assign_proveedor = new System.Windows.Forms.Button();
			this.btn_assign_fecha = new System.Windows.Forms.Button();
			this.btn_assign_concepto = new System.Windows.Forms.Button();
			this.btn_assign_importe = new System.Windows.Forms.Button();
			this.btn_assign_subcategoria = new System.Windows.Forms.Button();
			this.btn_assign_gasto_subcategoria = new System.Windows.Forms.Button();
			this.btn_assign_categoria = new System.Windows.Forms.Button();
			this.btn_clear_proveedor = new System.Windows.Forms.Button();
			this.btn_clear_fecha = new System.Windows.Forms.Button();
			this.btn_clear_concepto = new System.Windows.Forms.Button();
			this.btn_clear_importe = new System.Windows.Forms.Button();
			this.btn_clear_subcategoria = new System.Windows.Forms.Button();
			this.btn_clear_gasto_subcategoria = new System.Windows.Forms.Button();
			this.btn_clear_categoria = new System.Windows.Forms.Button();
			this.txt_col_name_proveedor = new System.Windows.Forms.TextBox();
			this.txt_col_name_fecha_g = new System.Windows.Forms.TextBox();
			this.txt_col_name_concepto = new System.Windows.Forms.TextBox();
			this.txt_col_name_importe_g = new System.Windows.Forms.TextBox();
			this.txt_col_name_subcategoria = new System.Windows.Forms.TextBox();
			this.txt_col_name_gasto_subcategoria = new System.Windows.Forms.TextBox();
			this.txt_col_name_categoria = new System.Windows.Forms.TextBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.lbl_processdata = new System.Windows.Forms.ToolStripStatusLabel();
			this.btn_import = new System.Windows.Forms.Button();
			this.lbl_separator = new System.Windows.Forms.Label();
			this.txt_separator = new System.Windows.Forms.TextBox();
			this.openFileDialog_mdb_location = new System.Windows.Forms.OpenFileDialog();
			this.txt_mdb_general = new System.Windows.Forms.TextBox();
			this.lbl_mdb_general = new System.Windows.Forms.Label();
			this.btn_read_mdb = new System.Windows.Forms.Button();
			this.lst_info = new System.Windows.Forms.ListBox();
			((System.ComponentModel.ISupportInitialize)(this.dgv_mdb)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txt_mdb_location
			// 
			this.txt_mdb_location.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_mdb_location.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_mdb_location.Location = new System.Drawing.Point(5, 6);
			this.txt_mdb_location.Name = StringDecoder.Decode("");
			this.txt_mdb_location.Size = new System.Drawing.Size(510, 26);
			this.txt_mdb_location.TabIndex = 0;
			// 
			// btn_search_mdb
			// 
			this.btn_search_mdb.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_search_mdb.Location = new System.Drawing.Point(521, 6);
			this.btn_search_mdb.Name = StringDecoder.Decode("");
			this.btn_search_mdb.Size = new System.Drawing.Size(93, 26);
			this.btn_search_mdb.TabIndex = 1;
			this.btn_search_mdb.Text = StringDecoder.Decode("-\u012c\u022f");
			this.btn_search_mdb.UseVisualStyleBackColor = true;
			this.btn_search_mdb.Click += new System.EventHandler(this.SearchMDBFile);
			// 
			// dgv_mdb
			// 
			this.dgv_mdb.AllowUserToAddRows = false;
			this.dgv_mdb.AllowUserToDeleteRows = false;
			this.dgv_mdb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_mdb.Location = new System.Drawing.Point(5, 80);
			this.dgv_mdb.Name = StringDecoder.Decode("");
			this.dgv_mdb.ReadOnly = true;
			this.dgv_mdb.Size = new System.Drawing.Size(609, 129);
			this.dgv_mdb.TabIndex = 2;
			// 
			// lst_columns
			// 
			this.lst_columns.FormattingEnabled = true;
			this.lst_columns.Location = new System.Drawing.Point(5, 259);
			this.lst_columns.Name = StringDecoder.Decode("");
			this.lst_columns.Size = new System.Drawing.Size(211, 212);
			this.lst_columns.TabIndex = 3;
			// 
			// lbl_columns
			// 
			this.lbl_columns.Location = new System.Drawing.Point(5, 241);
			this.lbl_columns.Name = StringDecoder.Decode("");
			this.lbl_columns.Size = new System.Drawing.Size(210, 18);
			this.lbl_columns.TabIndex = 4;
			this.lbl_columns.Text = StringDecoder.Decode("\u040a\u0531\u0635\u07331\u0131\u0232\u0729\u0c4a\u0d37\u0e37\u0f3e\u083c\u0945\u0a49\u0f3b");
			// 
			// btn_assign_proveedor
			// 
			this.btn_assign_proveedor.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_proveedor.Location = new System.Drawing.Point(222, 259);
			this.btn_assign_proveedor.Name = StringDecoder.Decode("");
			this.btn_assign_proveedor.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_proveedor.TabIndex = 5;
			this.btn_assign_proveedor.Text = StringDecoder.Decode("\u0416\u0536\u0646\u07445\u0136\u024a\u033a\u0c3b");
			this.btn_assign_proveedor.UseVisualStyleBackColor = true;
			this.btn_assign_proveedor.Click += new System.EventHandler(this.Btn_assign_proveedor_Click);
			// 
			// btn_assign_fecha
			// 
			this.btn_assign_fecha.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_fecha.Location = new System.Drawing.Point(222, 291);
			this.btn_assign_fecha.Name = StringDecoder.Decode("");
			this.btn_assign_fecha.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_fecha.TabIndex = 6;
			this.btn_assign_fecha.Text = StringDecoder.Decode("@Ţɶͤ");
			this.btn_assign_fecha.UseVisualStyleBackColor = true;
			this.btn_assign_fecha.Click += new System.EventHandler(this.Btn_assign_fecha_Click);
			// 
			// btn_assign_concepto
			// 
			this.btn_assign_concepto.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_concepto.Location = new System.Drawing.Point(222, 323);
			this.btn_assign_concepto.Name = StringDecoder.Decode("");
			this.btn_assign_concepto.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_concepto.TabIndex = 7;
			this.btn_assign_concepto.Text = StringDecoder.Decode("\u0416\u0538\u063e\u07444\u013e\u023a\u0334");
			this.btn_assign_concepto.UseVisualStyleBackColor = true;
			this.btn_assign_concepto.Click += new System.EventHandler(this.Btn_assign_concepto_Click);
			// 
			// btn_assign_importe
			// 
			this.btn_assign_importe.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_importe.Location = new System.Drawing.Point(222, 355);
			this.btn_assign_importe.Name = StringDecoder.Decode("");
			this.btn_assign_importe.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_importe.TabIndex = 8;
			this.btn_assign_importe.Text = StringDecoder.Decode("\u0424\u0547\u063f\u073e1");
			this.btn_assign_importe.UseVisualStyleBackColor = true;
			this.btn_assign_importe.Click += new System.EventHandler(this.Btn_assign_importe_Click);
			// 
			// btn_assign_subcategoria
			// 
			this.btn_assign_subcategoria.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_subcategoria.Location = new System.Drawing.Point(222, 387);
			this.btn_assign_subcategoria.Name = StringDecoder.Decode("");
			this.btn_assign_subcategoria.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_subcategoria.TabIndex = 9;
			this.btn_assign_subcategoria.Text = StringDecoder.Decode("\u0413\u0535\u063e\u07338\u0145\u0233\u0336\u0c3a\u0d43\u0e3a\u0f4e");
			this.btn_assign_subcategoria.UseVisualStyleBackColor = true;
			this.btn_assign_subcategoria.Click += new System.EventHandler(this.Btn_assign_subcategoria_Click);
			// 
			// btn_assign_gasto_subcategoria
			// 
			this.btn_assign_gasto_subcategoria.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_gasto_subcategoria.Location = new System.Drawing.Point(222, 419);
			this.btn_assign_gasto_subcategoria.Name = StringDecoder.Decode("");
			this.btn_assign_gasto_subcategoria.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_gasto_subcategoria.TabIndex = 10;
			this.btn_assign_gasto_subcategoria.Text = StringDecoder.Decode("\u040b\u052d\u0626\u072b \u014d\u023b\u033e\u0c32\u0d4b\u0e32\u0f46\u0c28\u0947\u0a36\u0b44\u1441\u153d\u1636\u1731");
			this.btn_assign_gasto_subcategoria.UseVisualStyleBackColor = true;
			this.btn_assign_gasto_subcategoria.Click += new System.EventHandler(this.Btn_assign_gasto_subcategoria_Click);
			// 
			// btn_assign_categoria
			// 
			this.btn_assign_categoria.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_categoria.Location = new System.Drawing.Point(222, 451);
			this.btn_assign_categoria.Name = StringDecoder.Decode("");
			this.btn_assign_categoria.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_categoria.TabIndex = 11;
			this.btn_assign_categoria.Text = StringDecoder.Decode("\u0413\u0538\u0645\u07336\u013a\u0243\u033a\u0c4e");
			this.btn_assign_categoria.UseVisualStyleBackColor = true;
			this.btn_assign_categoria.Click += new System.EventHandler(this.Btn_assign_categoria_Click);
			// 
			// btn_clear_proveedor
			// 
			this.btn_clear_proveedor.Location = new System.Drawing.Point(327, 259);
			this.btn_clear_proveedor.Name = StringDecoder.Decode("");
			this.btn_clear_proveedor.Size = new System.Drawing.Size(31, 26);
			this.btn_clear_proveedor.TabIndex = 12;
			this.btn_clear_proveedor.Text = StringDecoder.Decode("=");
			this.btn_clear_proveedor.UseVisualStyleBackColor = true;
			this.btn_clear_proveedor.Click += new System.EventHandler(this.Btn_clear_proveedor_Click);
			// 
			// btn_clear_fecha
			// 
			this.btn_clear_fecha.Location = new System.Drawing.Point(327, 291);
			this.btn_clear_fecha.Name = StringDecoder.Decode("");
			this.btn_clear_fecha.Size = new System.Drawing.Size(31, 26);
			this.btn_clear_fecha.TabIndex = 13;
			this.btn_clear_fecha.Text = StringDecoder.Decode("=");
			this.btn_clear_fecha.UseVisualStyleBackColor = true;
			this.btn_clear_fecha.Click += new System.EventHandler(this.Btn_clear_fecha_Click);
			// 
			// btn_clear_concepto
			// 
			this.btn_clear_concepto.Location = new System.Drawing.Point(327, 323);
			this.btn_clear_concepto.Name = StringDecoder.Decode("");
			this.btn_clear_concepto.Size = new System.Drawing.Size(31, 26);
			this.btn_clear_concepto.TabIndex = 14;
			this.btn_clear_concepto.Text = StringDecoder.Decode("=");
			this.btn_clear_concepto.UseVisualStyleBackColor = true;
			this.btn_clear_concepto.Click += new System.EventHandler(this.Btn_clear_concepto_Click);
			// 
			// btn_clear_importe
			// 
			this.btn_clear_importe.Location = new System.Drawing.Point(327, 355);
			this.btn_clear_importe.Name = StringDecoder.Decode("");
			this.btn_clear_importe.Size = new System.Drawing.Size(31, 26);
			this.btn_clear_importe.TabIndex = 15;
			this.btn_clear_importe.Text = StringDecoder.Decode("=");
			this.btn_clear_importe.UseVisualStyleBackColor = true;
			this.btn_clear_importe.Click += new System.EventHandler(this.Btn_clear_importe_Click);
			// 
			// btn_clear_subcategoria
			// 
			this.btn_clear_subcategoria.Location = new System.Drawing.Point(327, 387);
			this.btn_clear_subcategoria.Name = StringDecoder.Decode("");
			this.btn_clear_subcategoria.Size = new System.Drawing.Size(31, 26);
			this.btn_clear_subcategoria.TabIndex = 16;
			this.btn_clear_subcategoria.Text = StringDecoder.Decode("=");
			this.btn_clear_subcategoria.UseVisualStyleBackColor = true;
			this.btn_clear_subcategoria.Click += new System.EventHandler(this.Btn_clear_subcategoria_Click);
			// 
			// btn_clear_gasto_subcategoria
			// 
			this.btn_clear_gasto_subcategoria.Location = new System.Drawing.Point(327, 419);
			this.btn_clear_gasto_subcategoria.Name = StringDecoder.Decode("");
			this.btn_clear_gasto_subcategoria.Size = new System.Drawing.Size(31, 26);
			this.btn_clear_gasto_subcategoria.TabIndex = 17;
			this.btn_clear_gasto_subcategoria.Text = StringDecoder.Decode("=");
			this.btn_clear_gasto_subcategoria.UseVisualStyleBackColor = true;
			this.btn_clear_gasto_subcategoria.Click += new System.EventHandler(this.Btn_clear_gasto_subcategoria_Click);
			// 
			// btn_clear_categoria
			// 
			this.btn_clear_categoria.Location = new System.Drawing.Point(327, 451);
			this.btn_clear_categoria.Name = StringDecoder.Decode("");
			this.btn_clear_categoria.Size = new System.Drawing.Size(31, 26);
			this.btn_clear_categoria.TabIndex = 18;
			this.btn_clear_categoria.Text = StringDecoder.Decode("=");
			this.btn_clear_categoria.UseVisualStyleBackColor = true;
			this.btn_clear_categoria.Click += new System.EventHandler(this.Btn_clear_categoria_Click);
			// 
			// txt_col_name_proveedor
			// 
			this.txt_col_name_proveedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_proveedor.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_proveedor.Location = new System.Drawing.Point(368, 259);
			this.txt_col_name_proveedor.Name = StringDecoder.Decode("");
			this.txt_col_name_proveedor.ReadOnly = true;
			this.txt_col_name_proveedor.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_proveedor.TabIndex = 19;
			// 
			// txt_col_name_fecha_g
			// 
			this.txt_col_name_fecha_g.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_fecha_g.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_fecha_g.Location = new System.Drawing.Point(368, 291);
			this.txt_col_name_fecha_g.Name = StringDecoder.Decode("");
			this.txt_col_name_fecha_g.ReadOnly = true;
			this.txt_col_name_fecha_g.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_fecha_g.TabIndex = 20;
			// 
			// txt_col_name_concepto
			// 
			this.txt_col_name_concepto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_concepto.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_concepto.Location = new System.Drawing.Point(368, 323);
			this.txt_col_name_concepto.Name = StringDecoder.Decode("");
			this.txt_col_name_concepto.ReadOnly = true;
			this.txt_col_name_concepto.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_concepto.TabIndex = 21;
			// 
			// txt_col_name_importe_g
			// 
			this.txt_col_name_importe_g.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_importe_g.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_importe_g.Location = new System.Drawing.Point(368, 355);
			this.txt_col_name_importe_g.Name = StringDecoder.Decode("");
			this.txt_col_name_importe_g.ReadOnly = true;
			this.txt_col_name_importe_g.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_importe_g.TabIndex = 22;
			// 
			// txt_col_name_subcategoria
			// 
			this.txt_col_name_subcategoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_subcategoria.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_subcategoria.Location = new System.Drawing.Point(368, 387);
			this.txt_col_name_subcategoria.Name = StringDecoder.Decode("");
			this.txt_col_name_subcategoria.ReadOnly = true;
			this.txt_col_name_subcategoria.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_subcategoria.TabIndex = 23;
			// 
			// txt_col_name_gasto_subcategoria
			// 
			this.txt_col_name_gasto_subcategoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_gasto_subcategoria.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_gasto_subcategoria.Location = new System.Drawing.Point(368, 419);
			this.txt_col_name_gasto_subcategoria.Name = StringDecoder.Decode("");
			this.txt_col_name_gasto_subcategoria.ReadOnly = true;
			this.txt_col_name_gasto_subcategoria.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_gasto_subcategoria.TabIndex = 24;
			// 
			// txt_col_name_categoria
			// 
			this.txt_col_name_categoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_categoria.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_categoria.Location = new System.Drawing.Point(368, 451);
			this.txt_col_name_categoria.Name = StringDecoder.Decode("");
			this.txt_col_name_categoria.ReadOnly = true;
			this.txt_col_name_categoria.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_categoria.TabIndex = 25;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.progressBar1,
			this.lbl_processdata});
			this.statusStrip1.Location = new System.Drawing.Point(0, 652);
			this.statusStrip1.Name = StringDecoder.Decode("");
			this.statusStrip1.Size = new System.Drawing.Size(620, 22);
			this.statusStrip1.TabIndex = 26;
			this.statusStrip1.Text = StringDecoder.Decode("");
			// 
			// progressBar1
			// 
			this.progressBar1.Name = StringDecoder.Decode("");
			this.progressBar1.Size = new System.Drawing.Size(300, 16);
			this.progressBar1.Visible = false;
			// 
			// lbl_processdata
			// 
			this.lbl_processdata.Name = StringDecoder.Decode("");
			this.lbl_processdata.Size = new System.Drawing.Size(0, 17);
			// 
			// btn_import
			// 
			this.btn_import.Location = new System.Drawing.Point(176, 485);
			this.btn_import.Name = StringDecoder.Decode("");
			this.btn_import.Size = new System.Drawing.Size(232, 25);
			this.btn_import.TabIndex = 27;
			this.btn_import.Text = StringDecoder.Decode("\u041e\u0539\u063b\u073dB\u0143");
			this.btn_import.UseVisualStyleBackColor = true;
			this.btn_import.Click += new System.EventHandler(this.Btn_import_Click);
			// 
			// lbl_separator
			// 
			this.lbl_separator.Location = new System.Drawing.Point(5, 221);
			this.lbl_separator.Name = StringDecoder.Decode("");
			this.lbl_separator.Size = new System.Drawing.Size(210, 20);
			this.lbl_separator.TabIndex = 28;
			this.lbl_separator.Text = StringDecoder.Decode("\u0434\u0523\u0625\u0725%\u0134\u0236\u034f\u0c39\u0d30\u0e46\u0b29\u084b\u0947\u0a38\u0b37\u1439\u1536\u163b\u133b");
			// 
			// txt_separator
			// 
			this.txt_separator.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_separator.Location = new System.Drawing.Point(222, 221);
			this.txt_separator.Name = StringDecoder.Decode("");
			this.txt_separator.Size = new System.Drawing.Size(136, 20);
			this.txt_separator.TabIndex = 29;
			this.txt_separator.Text = StringDecoder.Decode(";");
			this.txt_separator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// openFileDialog_mdb_location
			// 
			this.openFileDialog_mdb_location.FileName = StringDecoder.Decode("");
			this.openFileDialog_mdb_location.Filter = StringDecoder.Decode("\u0426\u0506\u0602\u0704\u0413\u0106\u0201\u030d\u0c12\u0d65\u0e68\u0b0c\u0c03\u0d00\u0e07\u0f4c\u1045\u111d\u120f\u130a\u144e\u1546\u1643\u1709\u1863\u1934\u1a33\u1b78\u1c79\u1d21\u1e33\u1f36\u207a\u2172\u2277\u2368\u2001\u2153\u2224\u2730\u2c4b\u2d3e\u2e34\u2f37\u2840\u2d2a\u2e21\u2f22\u3029\u312c\u322c\u3378\u3429\u352c\u362b");
			// 
			// txt_mdb_general
			// 
			this.txt_mdb_general.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_mdb_general.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_mdb_general.Location = new System.Drawing.Point(79, 38);
			this.txt_mdb_general.Name = StringDecoder.Decode("");
			this.txt_mdb_general.Size = new System.Drawing.Size(436, 26);
			this.txt_mdb_general.TabIndex = 30;
			// 
			// lbl_mdb_general
			// 
			this.lbl_mdb_general.Location = new System.Drawing.Point(8, 42);
			this.lbl_mdb_general.Name = StringDecoder.Decode("");
			this.lbl_mdb_general.Size = new System.Drawing.Size(65, 18);
			this.lbl_mdb_general.TabIndex = 31;
			this.lbl_mdb_general.Text = StringDecoder.Decode("\u042a\u0537\u0637\u073e<\u0145\u0232\u073b");
			// 
			// btn_read_mdb
			// 
			this.btn_read_mdb.Font = new System.Drawing.Font(StringDecoder.Decode("Y\u017a\u0271\u0363\u047f\u057c\u0661\u076b\u0878\u092b\u0a59\u0b68\u0c66\u0d74\u0e26\u0f56\u1061\u1171\u126b\u1367"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_read_mdb.Location = new System.Drawing.Point(521, 38);
			this.btn_read_mdb.Name = StringDecoder.Decode("");
			this.btn_read_mdb.Size = new System.Drawing.Size(93, 26);
			this.btn_read_mdb.TabIndex = 32;
			this.btn_read_mdb.Text = StringDecoder.Decode("Kųɧͯ");
			this.btn_read_mdb.UseVisualStyleBackColor = true;
			this.btn_read_mdb.Click += new System.EventHandler(this.Read_MDB);
			// 
			// lst_info
			// 
			this.lst_info.FormattingEnabled = true;
			this.lst_info.Location = new System.Drawing.Point(5, 516);
			this.lst_info.Name = StringDecoder.Decode("");
			this.lst_info.Size = new System.Drawing.Size(607, 121);
			this.lst_info.TabIndex = 33;
			// 
			// BalanceDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(620, 674);
			this.Controls.Add(this.lst_info);
			this.Controls.Add(this.btn_read_mdb);
			this.Controls.Add(this.lbl_mdb_general);
			this.Controls.Add(this.txt_mdb_general);
			this.Controls.Add(this.txt_separator);
			this.Controls.Add(this.lbl_separator);
			this.Controls.Add(this.btn_import);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.txt_col_name_categoria);
			this.Controls.Add(this.txt_col_name_gasto_subcategoria);
			this.Controls.Add(this.txt_col_name_subcategoria);
			this.Controls.Add(this.txt_col_name_importe_g);
			this.Controls.Add(this.txt_col_name_concepto);
			this.Controls.Add(this.txt_col_name_fecha_g);
			this.Controls.Add(this.txt_col_name_proveedor);
			this.Controls.Add(this.btn_clear_categoria);
			this.Controls.Add(this.btn_clear_gasto_subcategoria);
			this.Controls.Add(this.btn_clear_subcategoria);
			this.Controls.Add(this.btn_clear_importe);
			this.Controls.Add(this.btn_clear_concepto);
			this.Controls.Add(this.btn_clear_fecha);
			this.Controls.Add(this.btn_clear_proveedor);
			this.Controls.Add(this.btn_assign_categoria);
			this.Controls.Add(this.btn_assign_gasto_subcategoria);
			this.Controls.Add(this.btn_assign_subcategoria);
			this.Controls.Add(this.btn_assign_importe);
			this.Controls.Add(this.btn_assign_concepto);
			this.Controls.Add(this.btn_assign_fecha);
			this.Controls.Add(this.btn_assign_proveedor);
			this.Controls.Add(this.lbl_columns);
			this.Controls.Add(this.lst_columns);
			this.Controls.Add(this.dgv_mdb);
			this.Controls.Add(this.btn_search_mdb);
			this.Controls.Add(this.txt_mdb_location);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecoder.Decode(""))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringDecoder.Decode("");
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringDecoder.Decode("\u0417\u0532\u0632\u0732K\u0148\u0629\u0348\u0c37\u0d47\u0e40\u0f3a\u0837\u093c\u0a33");
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Closing_form);
			((System.ComponentModel.ISupportInitialize)(this.dgv_mdb)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
