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
		private ResourceManager		res_man = new ResourceManager(StringDecoder.Decode(""), typeof(EXPB.Resources.CommonData).Assembly);    // declare Resource manager to access to specific cultureinfo   
		OleDbConnection dbCon;
		System.Data.DataTable dt_mdb_general;
		System.Data.DataTable dt_mdb_gastos;
		System.Data.DataTable dt_mdb_categorias;
		System.Data.DataTable dt_mdb_subcategorias;
		System.Data.DataTable dt_mdb_proveedores; 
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
 			DialogResult result = openFileDialog_mdb_location.ShowDialog(); // Show the dialog.         
		    if(result == DialogResult.OK)
		    {
		        txt_mdb_location.Text = openFileDialog_mdb_location.FileName; 
		    }
	 	} 
	 		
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
				    // Creates the OleDb Connection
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
					
		    
		 void Read_MDB(object sender, EventArgs e)
		 {
		 	if(File_verify())
			{
		 		try
		     	{
		 	       OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT * FROM [" + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);  
		                        	            
		            DataSet dataSet = new DataSet();
		           	dataAdapter.Fill(dataSet, StringDecoder.Decode("[Ŏɒ"));
		           	dt_mdb_general = dataSet.Tables[StringDecoder.Decode("[Ŏɒ")]; 
		           	
		           	dgv_mdb.DataSource = dt_mdb_general;
		           	
		           	// the sheet's columns are offered to be assigned
		           	lst_columns.Items.Clear();
		           	foreach (DataColumn column in dt_mdb_general.Columns)
		           	{
		           		lst_columns.Items.Add(column.ColumnName);
		           	}
		        }
				catch(Exception err)
		     	{
			    	MessageBox.Show(err.Message, res_man.GetString("CON_DB"), MessageBoxButtons.OK ,MessageBoxIcon.Warning );	      
			    	if(dbCon.State == System.Data.ConnectionState.Open)
			    	{dbCon.Close();}
			    }				
			}
		 }
		 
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
		 
		 void Assign_column(TextBox txt_column)
		 {
		 	// moves the selected column of the list into the text box and gives the previous one back to the list
		 	if(lst_columns.SelectedIndex >= 0)
		 	{
		 		string column = lst_columns.Items[lst_columns.SelectedIndex].ToString();
		 		lst_columns.Items.RemoveAt(lst_columns.SelectedIndex);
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
		 
		 void Btn_import_Click(object sender, EventArgs e)
		 {
		 	if(Validate_columns())
		 	{
		 		Import_data();
		 	}
		 }
		 
		 bool Validate_columns()
		 {
		 	if(txt_col_name_fecha_g.Text == StringDecoder.Decode(""))
		 	{
		 		MessageBox.Show(res_man.GetString(StringDecoder.Decode("")), res_man.GetString(StringDecoder.Decode("")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		 		lst_columns.Focus();
		 		return false;
		 	}
		 	if(dt_mdb_general.Columns[txt_col_name_fecha_g.Text].DataType != typeof(DateTime))
		 	{
		 		MessageBox.Show(res_man.GetString(StringDecoder.Decode("")), res_man.GetString(StringDecoder.Decode("")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		 		return false;
		 	}
		 	if(txt_col_name_importe_g.Text == StringDecoder.Decode(""))
		 	{
		 		MessageBox.Show(res_man.GetString(StringDecoder.Decode("")), res_man.GetString(StringDecoder.Decode("")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		 		lst_columns.Focus();
		 		return false;
		 	}
		 	if(txt_col_name_proveedor.Text == StringDecoder.Decode(""))
		 	{
		 		MessageBox.Show(res_man.GetString(StringDecoder.Decode("")), res_man.GetString(StringDecoder.Decode("")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		 		lst_columns.Focus();
		 		return false;
		 	}
		 	return true;
		 }
		 
		 bool Import_data()
		 {
		 	try
		 	{
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 		Application.DoEvents();
		 		lst_info.Items.Clear();
		 		
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 		Application.DoEvents();
		 		OleDbDataAdapter dataAdapter = new OleDbDataAdapter(StringDecoder.Decode("") + txt_col_name_proveedor.Text + StringDecoder.Decode("") + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);
		 		DataSet dataSet = new DataSet();
		 		dataAdapter.Fill(dataSet, StringDecoder.Decode(""));
		 		dt_mdb_proveedores = dataSet.Tables[StringDecoder.Decode("")];
		 		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("")) + dt_mdb_proveedores.Rows.Count);
		 		
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 		Application.DoEvents();
		 		dataAdapter = new OleDbDataAdapter(StringDecoder.Decode("") + txt_col_name_gasto_subcategoria.Text + StringDecoder.Decode("") + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);
		 		dataSet = new DataSet();
		 		dataAdapter.Fill(dataSet, StringDecoder.Decode(""));
		 		dt_mdb_gastos = dataSet.Tables[StringDecoder.Decode("")];
		 		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("")) + Count_items(dt_mdb_gastos));
		 		
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 		Application.DoEvents();
		 		dataAdapter = new OleDbDataAdapter(StringDecoder.Decode("") + txt_col_name_subcategoria.Text + StringDecoder.Decode("") + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);
		 		dataSet = new DataSet();
		 		dataAdapter.Fill(dataSet, StringDecoder.Decode(""));
		 		dt_mdb_subcategorias = dataSet.Tables[StringDecoder.Decode("")];
		 		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("")) + Count_items(dt_mdb_subcategorias));
		 		
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 		Application.DoEvents();
		 		dataAdapter = new OleDbDataAdapter(StringDecoder.Decode("") + txt_col_name_categoria.Text + StringDecoder.Decode("") + txt_mdb_general.Text + StringDecoder.Decode("\\"), dbCon);
		 		dataSet = new DataSet();
		 		dataAdapter.Fill(dataSet, StringDecoder.Decode(""));
		 		dt_mdb_categorias = dataSet.Tables[StringDecoder.Decode("")];
		 		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("")) + dt_mdb_categorias.Rows.Count);
		 		lst_info.Items.Add(StringDecoder.Decode(""));
		 		
		 		int con_error = 0;
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 		Application.DoEvents();
		 		
		        progressBar1.Minimum = 0 ;
		        progressBar1.Maximum = dt_mdb_general.Rows.Count ;
		        progressBar1.Value = 0 ;
		        progressBar1.Visible = true;
		        	
		        for (int i = 0; i < dt_mdb_general.Rows.Count; i++)  
		        {	            
		           	progressBar1.Value = i;
		           	Application.DoEvents();
		            	
		           	try
		           	{	// If cantidad cell is not a number it will generate an error
		           		double importe = (double)dt_mdb_general.Rows[i][txt_col_name_importe_g.Text];
		           	}
		           	catch
		           	{
		           		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("")) + dt_mdb_general.Rows[i][txt_col_name_importe_g.Text].ToString());
		           		con_error = con_error + 1; 
		           	}
		           	try
		           	{	// If the date cell is not a date it will generate an error
		           		DateTime fecha = (DateTime)dt_mdb_general.Rows[i][txt_col_name_fecha_g.Text];
		           	}
		           	catch
		           	{
		           		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("")) + dt_mdb_general.Rows[i][txt_col_name_fecha_g.Text].ToString());
		           		con_error = con_error + 1; 
		           	}
		        }  
		          
		        progressBar1.Visible = false;
		            	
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
		 
		 bool Generate_MDB()
		 {
		 	bool result = false;
		 	
		 	lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 	Application.DoEvents();
		 	Procesa_Filtra_MDB(dt_mdb_proveedores, dt_db_proveedores.Table, txt_col_name_proveedor.Text, StringDecoder.Decode("Jłɏ̈́"));
		 	dt_db_proveedores.Save();
		 	
		 	lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 	Application.DoEvents();
		 	Procesa_Filtra_MDB(dt_mdb_categorias, dt_db_categorias.Table, txt_col_name_categoria.Text, StringDecoder.Decode("Jłɏ̈́"));
		 	dt_db_categorias.Save();
		 	
		 	if(txt_col_name_subcategoria.Text != StringDecoder.Decode(""))
		 	{
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 		Application.DoEvents();
		 		Procesa_Filtra_Jerarquia(dt_mdb_subcategorias, dt_db_subcategorias, txt_col_name_subcategoria.Text, StringDecoder.Decode("Jłɏ̈́"));
		 	}
		 	if(txt_col_name_gasto_subcategoria.Text != StringDecoder.Decode(""))
		 	{
		 		lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 		Application.DoEvents();
		 		Procesa_Filtra_Jerarquia(dt_mdb_gastos, dt_db_gasto_subcategorias, txt_col_name_gasto_subcategoria.Text, StringDecoder.Decode("Jłɏ̈́"));
		 	}
		 	
		 	lbl_processdata.Text = res_man.GetString(StringDecoder.Decode(""));
		 	Application.DoEvents();
		 	Fill_general();
		 	dt_db_general.Save();
		 	dt_db_general.Reload();
		 	return result;
		 }
		 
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
			    	lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("")) + StringDecoder.Decode("!")
			    	                   + res_man.GetString(StringDecoder.Decode("Bűɭͬ")) + StringDecoder.Decode("!") + dt_mdb.TableName
			    	                   + StringDecoder.Decode("\"ĩ") + res_man.GetString(StringDecoder.Decode("")) + StringDecoder.Decode("<")
			    	                   + dt_mdb.Rows[i][in_mdb_col].ToString() + StringDecoder.Decode("+ġ")
			    	                   + res_man.GetString(StringDecoder.Decode("VŮ")) + StringDecoder.Decode("!") + tb_exportar.TableName);
				}
		 	}
		 	
		 	tb_exportar.PrimaryKey = null;
		    progressBar1.Visible = false;
		}
		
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
		    		if(dt_mdb.Rows[i][in_mdb_col].ToString() != StringDecoder.Decode(""))
		    		{
		    			long parent_id = 0;
		    			string[] levels = dt_mdb.Rows[i][in_mdb_col].ToString().Split(separators);
		    			for (int level = 0; level < levels.Length; level++)
		    			{
		    				string path = StringDecoder.Decode("");
		    				for (int j = 0; j <= level; j++)
		    				{
		    					if(path != StringDecoder.Decode(""))
		    					{
		    						path += StringDecoder.Decode(";");
		    					}
		    					path += levels[j];
		    				}
		    				
		    				System.Data.DataRow getrow = FindRow(table, out_db_col, path);
		    				if(getrow == null)
		    				{  // Create if doesn't exist
		    					System.Data.DataRow newrow = table.NewRow();
		    					newrow[out_db_col] = path;
		    					newrow[StringDecoder.Decode("")] = parent_id;
		    					table.Rows.Add(newrow);
		    					tb_exportar.Save();
		    					
		    					System.Data.DataRow addedrow = FindRow(table, out_db_col, path);
		    					if(addedrow != null)
		    					{
		    						parent_id = (long)addedrow[StringDecoder.Decode("KŅ")];
		    					}
		    				}
		    				else
		    				{
		    					parent_id = (long)getrow[StringDecoder.Decode("KŅ")];
		    				}
		    			}
		    		}
		    	}
		    	catch
		    	{
		    		lst_info.Items.Add(res_man.GetString(StringDecoder.Decode("")) + StringDecoder.Decode("!")
		    		                   + res_man.GetString(StringDecoder.Decode("Bűɭͬ")) + StringDecoder.Decode("!") + dt_mdb.TableName
		    		                   + StringDecoder.Decode("\"ĩ") + res_man.GetString(StringDecoder.Decode("")) + StringDecoder.Decode("<")
		    		                   + dt_mdb.Rows[i][in_mdb_col].ToString() + StringDecoder.Decode("+ġ")
		    		                   + res_man.GetString(StringDecoder.Decode("VŮ")) + StringDecoder.Decode("!") + table.TableName);
		    	}
		    }
		    
		    progressBar1.Visible = false;
		}
		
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
				
				long subcategoria_id = 0;
				long gasto_subcategoria_id = 0;
				long categoria_id = 0;
				long proveedor_id = 0;
				
				if(txt_col_name_subcategoria.Text != StringDecoder.Decode(""))
				{
					subcategoria_id = GetRowId(dt_db_subcategorias.Table, StringDecoder.Decode("Jłɏ̈́"), dt_mdb_general.Rows[i][txt_col_name_subcategoria.Text]);
				}
				if(txt_col_name_gasto_subcategoria.Text != StringDecoder.Decode(""))
				{
					gasto_subcategoria_id = GetRowId(dt_db_gasto_subcategorias.Table, StringDecoder.Decode("Jłɏ̈́"), dt_mdb_general.Rows[i][txt_col_name_gasto_subcategoria.Text]);
				}
				if(txt_col_name_categoria.Text != StringDecoder.Decode(""))
				{
					categoria_id = GetRowId(dt_db_categorias.Table, StringDecoder.Decode("Jłɏ̈́"), dt_mdb_general.Rows[i][txt_col_name_categoria.Text]);
				}
				if(txt_col_name_proveedor.Text != StringDecoder.Decode(""))
				{
					proveedor_id = GetRowId(dt_db_proveedores.Table, StringDecoder.Decode("Jłɏ̈́"), dt_mdb_general.Rows[i][txt_col_name_proveedor.Text]);
				}
				
				System.Data.DataRow newrow = dt_db_general.Table.NewRow();
				if(txt_col_name_concepto.Text != StringDecoder.Decode(""))
				{
					newrow[StringDecoder.Decode("Jłɏ̈́")] = dt_mdb_general.Rows[i][txt_col_name_concepto.Text];
				}
				if(txt_col_name_fecha_g.Text != StringDecoder.Decode(""))
				{
					newrow[StringDecoder.Decode("Qŀɂ͖ф")] = (DateTime)dt_mdb_general.Rows[i][txt_col_name_fecha_g.Text];
				}
				newrow[StringDecoder.Decode("")] = subcategoria_id;
				newrow[StringDecoder.Decode("")] = gasto_subcategoria_id;
				newrow[StringDecoder.Decode("")] = categoria_id;
				newrow[StringDecoder.Decode("")] = proveedor_id;
				newrow[StringDecoder.Decode("")] = (double)dt_mdb_general.Rows[i][txt_col_name_importe_g.Text];
				dt_db_general.Table.Rows.Add(newrow);
			}
			
			progressBar1.Visible = false;
		}
		
		long GetRowId(System.Data.DataTable table, string column, object value)
		{
			System.Data.DataRow getrow = FindRow(table, column, value);
			if(getrow != null)
			{
				return (long)getrow[StringDecoder.Decode("KŅ")];
			}
			return 0;
		}
		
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
			this.txt_mdb_location.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_mdb_location.Location = new System.Drawing.Point(5, 6);
			this.txt_mdb_location.Name = StringDecoder.Decode("");
			this.txt_mdb_location.Size = new System.Drawing.Size(510, 26);
			this.txt_mdb_location.TabIndex = 0;
			// 
			// btn_search_mdb
			// 
			this.btn_search_mdb.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_search_mdb.Location = new System.Drawing.Point(521, 6);
			this.btn_search_mdb.Name = StringDecoder.Decode("");
			this.btn_search_mdb.Size = new System.Drawing.Size(93, 26);
			this.btn_search_mdb.TabIndex = 1;
			this.btn_search_mdb.Text = StringDecoder.Decode("");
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
			this.lbl_columns.Text = StringDecoder.Decode("");
			// 
			// btn_assign_proveedor
			// 
			this.btn_assign_proveedor.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_proveedor.Location = new System.Drawing.Point(222, 259);
			this.btn_assign_proveedor.Name = StringDecoder.Decode("");
			this.btn_assign_proveedor.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_proveedor.TabIndex = 5;
			this.btn_assign_proveedor.Text = StringDecoder.Decode("");
			this.btn_assign_proveedor.UseVisualStyleBackColor = true;
			this.btn_assign_proveedor.Click += new System.EventHandler(this.Btn_assign_proveedor_Click);
			// 
			// btn_assign_fecha
			// 
			this.btn_assign_fecha.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
			this.btn_assign_concepto.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_concepto.Location = new System.Drawing.Point(222, 323);
			this.btn_assign_concepto.Name = StringDecoder.Decode("");
			this.btn_assign_concepto.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_concepto.TabIndex = 7;
			this.btn_assign_concepto.Text = StringDecoder.Decode("");
			this.btn_assign_concepto.UseVisualStyleBackColor = true;
			this.btn_assign_concepto.Click += new System.EventHandler(this.Btn_assign_concepto_Click);
			// 
			// btn_assign_importe
			// 
			this.btn_assign_importe.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_importe.Location = new System.Drawing.Point(222, 355);
			this.btn_assign_importe.Name = StringDecoder.Decode("");
			this.btn_assign_importe.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_importe.TabIndex = 8;
			this.btn_assign_importe.Text = StringDecoder.Decode("");
			this.btn_assign_importe.UseVisualStyleBackColor = true;
			this.btn_assign_importe.Click += new System.EventHandler(this.Btn_assign_importe_Click);
			// 
			// btn_assign_subcategoria
			// 
			this.btn_assign_subcategoria.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_subcategoria.Location = new System.Drawing.Point(222, 387);
			this.btn_assign_subcategoria.Name = StringDecoder.Decode("");
			this.btn_assign_subcategoria.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_subcategoria.TabIndex = 9;
			this.btn_assign_subcategoria.Text = StringDecoder.Decode("");
			this.btn_assign_subcategoria.UseVisualStyleBackColor = true;
			this.btn_assign_subcategoria.Click += new System.EventHandler(this.Btn_assign_subcategoria_Click);
			// 
			// btn_assign_gasto_subcategoria
			// 
			this.btn_assign_gasto_subcategoria.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_gasto_subcategoria.Location = new System.Drawing.Point(222, 419);
			this.btn_assign_gasto_subcategoria.Name = StringDecoder.Decode("");
			this.btn_assign_gasto_subcategoria.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_gasto_subcategoria.TabIndex = 10;
			this.btn_assign_gasto_subcategoria.Text = StringDecoder.Decode("");
			this.btn_assign_gasto_subcategoria.UseVisualStyleBackColor = true;
			this.btn_assign_gasto_subcategoria.Click += new System.EventHandler(this.Btn_assign_gasto_subcategoria_Click);
			// 
			// btn_assign_categoria
			// 
			this.btn_assign_categoria.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_assign_categoria.Location = new System.Drawing.Point(222, 451);
			this.btn_assign_categoria.Name = StringDecoder.Decode("");
			this.btn_assign_categoria.Size = new System.Drawing.Size(106, 26);
			this.btn_assign_categoria.TabIndex = 11;
			this.btn_assign_categoria.Text = StringDecoder.Decode("");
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
			this.txt_col_name_proveedor.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_proveedor.Location = new System.Drawing.Point(368, 259);
			this.txt_col_name_proveedor.Name = StringDecoder.Decode("");
			this.txt_col_name_proveedor.ReadOnly = true;
			this.txt_col_name_proveedor.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_proveedor.TabIndex = 19;
			// 
			// txt_col_name_fecha_g
			// 
			this.txt_col_name_fecha_g.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_fecha_g.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_fecha_g.Location = new System.Drawing.Point(368, 291);
			this.txt_col_name_fecha_g.Name = StringDecoder.Decode("");
			this.txt_col_name_fecha_g.ReadOnly = true;
			this.txt_col_name_fecha_g.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_fecha_g.TabIndex = 20;
			// 
			// txt_col_name_concepto
			// 
			this.txt_col_name_concepto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_concepto.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_concepto.Location = new System.Drawing.Point(368, 323);
			this.txt_col_name_concepto.Name = StringDecoder.Decode("");
			this.txt_col_name_concepto.ReadOnly = true;
			this.txt_col_name_concepto.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_concepto.TabIndex = 21;
			// 
			// txt_col_name_importe_g
			// 
			this.txt_col_name_importe_g.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_importe_g.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_importe_g.Location = new System.Drawing.Point(368, 355);
			this.txt_col_name_importe_g.Name = StringDecoder.Decode("");
			this.txt_col_name_importe_g.ReadOnly = true;
			this.txt_col_name_importe_g.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_importe_g.TabIndex = 22;
			// 
			// txt_col_name_subcategoria
			// 
			this.txt_col_name_subcategoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_subcategoria.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_subcategoria.Location = new System.Drawing.Point(368, 387);
			this.txt_col_name_subcategoria.Name = StringDecoder.Decode("");
			this.txt_col_name_subcategoria.ReadOnly = true;
			this.txt_col_name_subcategoria.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_subcategoria.TabIndex = 23;
			// 
			// txt_col_name_gasto_subcategoria
			// 
			this.txt_col_name_gasto_subcategoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_gasto_subcategoria.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txt_col_name_gasto_subcategoria.Location = new System.Drawing.Point(368, 419);
			this.txt_col_name_gasto_subcategoria.Name = StringDecoder.Decode("");
			this.txt_col_name_gasto_subcategoria.ReadOnly = true;
			this.txt_col_name_gasto_subcategoria.Size = new System.Drawing.Size(246, 26);
			this.txt_col_name_gasto_subcategoria.TabIndex = 24;
			// 
			// txt_col_name_categoria
			// 
			this.txt_col_name_categoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_col_name_categoria.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
			this.btn_import.Text = StringDecoder.Decode("");
			this.btn_import.UseVisualStyleBackColor = true;
			this.btn_import.Click += new System.EventHandler(this.Btn_import_Click);
			// 
			// lbl_separator
			// 
			this.lbl_separator.Location = new System.Drawing.Point(5, 221);
			this.lbl_separator.Name = StringDecoder.Decode("");
			this.lbl_separator.Size = new System.Drawing.Size(210, 20);
			this.lbl_separator.TabIndex = 28;
			this.lbl_separator.Text = StringDecoder.Decode("");
			// 
			// txt_separator
			// 
			this.txt_separator.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
			this.openFileDialog_mdb_location.Filter = StringDecoder.Decode("");
			// 
			// txt_mdb_general
			// 
			this.txt_mdb_general.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_mdb_general.Font = new System.Drawing.Font(StringDecoder.Decode(""), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
			this.lbl_mdb_general.Text = StringDecoder.Decode("");
			// 
			// btn_read_mdb
			// 
			this.btn_read_mdb.Font = new System.Drawing.Font(StringDecoder.Decode(""), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
			this.Text = StringDecoder.Decode("");
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Closing_form);
			((System.ComponentModel.ISupportInitialize)(this.dgv_mdb)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
