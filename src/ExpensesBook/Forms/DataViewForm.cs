using System;
using System.Drawing;
using System.Windows.Forms;
using expensesbook;

namespace ExpensesBook.Forms
{
	/// <summary>
	/// Selector window: shows a table as a tree, its Select button hands on the chosen row
	/// </summary>
	public class DataViewForm : Form
	{
		public delegate void RowSelectedHandler(object sender, SelectedValueEventArgs e);
		public event RowSelectedHandler OnRowSelected;

		private expbDataViewControl dataView;
		private linkData link;

		public DataViewForm()
		{
			this.dataView = new expbDataViewControl();
			this.dataView.Dock = DockStyle.Fill;
			this.dataView.OnRowSelected += new expbDataViewControl.RowSelected(dataView_OnRowSelected);
			this.Controls.Add(this.dataView);
			this.ClientSize = new Size(400, 450);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ShowInTaskbar = false;
			this.FormClosing += new FormClosingEventHandler(DataViewForm_FormClosing);
		}

		public void BindData(DataExpb data)
		{
			this.Text = data.TableName;
			this.dataView.AbstractDataView = new expbDataTreeView();
			this.link = new linkData(this.dataView, data);
			this.link.InitLink();
			this.dataView.SetSelectButton(true);
		}

		/// <summary>
		/// Passes on the inner control's selection with this form as sender; the null check skips
		/// the raise while no one has subscribed.
		/// </summary>
		private void dataView_OnRowSelected(object sender, SelectedValueEventArgs e)
		{
			if (OnRowSelected != null)
			{
				OnRowSelected(this, e);
			}
		}

		/// <summary>
		/// A close by the user only hides the form, so its bound data stays for the next Show;
		/// other close reasons, such as application exit, still close it.
		/// </summary>
		private void DataViewForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Hide();
			}
		}
	}
}
