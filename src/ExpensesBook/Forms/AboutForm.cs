using System;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using EXPB.Resources;

namespace ExpensesBook.Forms
{
	/// <summary>
	/// About box: the program's name, its version and its site
	/// </summary>
	public class AboutForm : Form
	{
		/// <summary>
		/// Uses the same base name as CommonData.RESOURCE_NAME, so this form reads its texts from
		/// the shared resource set.
		/// </summary>
		private ResourceManager oResManager = new ResourceManager(typeof(CommonData));

		public AboutForm()
		{
			this.Text = oResManager.GetString("ABOUT_CAPTION");
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new Size(360, 150);
			Label lblName = new Label();
			lblName.Text = Application.ProductName;
			lblName.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
			lblName.SetBounds(12, 12, 336, 28);
			Label lblVer = new Label();
			lblVer.Text = oResManager.GetString("VERSION") + ":" + Application.ProductVersion;
			lblVer.SetBounds(12, 44, 336, 20);
			LinkLabel lnkSite = new LinkLabel();
			lnkSite.Text = Common.Params.SitePath;
			lnkSite.SetBounds(12, 70, 336, 20);
			lnkSite.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSite_LinkClicked);
			Button btnOK = new Button();
			btnOK.Text = "OK";
			// When the form is shown with ShowDialog, this result closes it, and AcceptButton lets
			// Enter do the same.
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(248, 108, 100, 28);
			this.AcceptButton = btnOK;
			this.Controls.AddRange(new Control[] { lblName, lblVer, lnkSite, btnOK });
		}

		private void lnkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(Common.Params.SitePath);
		}
	}
}
