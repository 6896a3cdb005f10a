using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using EXPB.Resources;
using expensesbook;

namespace ExpensesBook.Forms
{
	/// <summary>
	/// Choice of the expenses database: an existing file, or a new one made from the schema shipped with the program
	/// </summary>
	public class DatabaseSelectForm : Form
	{
		public Button cancelButton;
		private Button openButton;
		private Button createButton;
		private Label lblInfo;
		private string selectedBase = CommonData.C_EMPTYSTR;
		private ResourceManager oResManager = new ResourceManager(typeof(CommonData));

		public DatabaseSelectForm()
		{
			this.Text = oResManager.GetString("DB_SELECT_CAPTION");
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ClientSize = new Size(420, 150);
			lblInfo = new Label();
			lblInfo.Text = oResManager.GetString("DB_SELECT_INFO");
			lblInfo.SetBounds(12, 12, 396, 40);
			openButton = new Button();
			openButton.Text = oResManager.GetString("DB_SELECT_OPEN");
			openButton.SetBounds(12, 60, 396, 30);
			openButton.Click += new EventHandler(openButton_Click);
			createButton = new Button();
			createButton.Text = oResManager.GetString("DB_SELECT_CREATE");
			createButton.SetBounds(12, 96, 250, 30);
			createButton.Click += new EventHandler(createButton_Click);
			cancelButton = new Button();
			cancelButton.Text = oResManager.GetString("DB_SELECT_CANCEL");
			cancelButton.SetBounds(270, 96, 138, 30);
			// Closes the dialog as Cancel with SelectedBase left empty.
			cancelButton.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { lblInfo, openButton, createButton, cancelButton });
		}

		/// <summary>
		/// The chosen database file, empty while none is chosen
		/// </summary>
		public string SelectedBase
		{
			get { return selectedBase; }
		}

		private void openButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = oResManager.GetString("DB_FILE_FILTER");
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				selectedBase = dialog.FileName;
				// Setting DialogResult closes this dialog; a cancelled file dialog leaves it open
				// for another choice.
				this.DialogResult = DialogResult.OK;
			}
		}

		private void createButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = oResManager.GetString("DB_FILE_FILTER");
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				if (CreateBase(dialog.FileName))
				{
					// The path is kept only when the new file was built, so a failed create leaves
					// SelectedBase unchanged.
					selectedBase = dialog.FileName;
					this.DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// Creates a new database file from the schema shipped beside the program
		/// </summary>
		public static bool CreateBase(string fileName)
		{
			// The schema script is looked up in the folder of the running assembly.
			string schema = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "expensesbook.sql");
			// Creates the file, or truncates an existing one picked in the save dialog, to zero
			// bytes; SQLite opens an empty file as an empty database.
			File.WriteAllBytes(fileName, new byte[0]);
			DataExpb data = new DataExpb();
			data.Open("sqlite_master", fileName);
			bool created = data.ExecuteNonQuery(File.ReadAllText(schema));
			data.Close();
			// A failed schema run leaves no partial file behind.
			if (!created)
			{
				File.Delete(fileName);
			}
			return created;
		}
	}
}
