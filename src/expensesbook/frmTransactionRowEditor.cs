/*
 * A dialog for one transaction, with a description, account, amount, currency, date and two
 * expbDataViewControl pickers. OK runs check, which needs a numeric total and asks for
 * confirmation when the description is empty, then raises OnAddOccured and closes with
 * DialogResult.OK. Message text comes from a ResourceManager over the resources assembly of EXPB.
 * The search button passes the description to Common.Search.SearchPrice, and its tooltip is
 * rebuilt from that text.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace expensesbook
{
	public class frmTransactionRowEditor : System.Windows.Forms.Form
	{
		// Host Variables:
		public event expbAbstractRowEditor.AddOccured OnAddOccured;
		public event expbAbstractRowEditor.ErrorOccured OnErrorOccured;
		// Event Delegates:
		private void OnErrorEvent(object Sender, ExpbErrorEventArgs e)
		{
		}
		private void OnExpbAddEvent(object Sender, ExpbMessageEventArgs e)
		{
		}

		private System.ComponentModel.IContainer components;
		private ResourceManager rm = new ResourceManager("b", typeof(EXPB.Resources.CommonData).Assembly);
		public frmTransactionRowEditor()
		{
			InitializeComponent();
			// Empty handlers are attached so that raising the events in btnOK_Click finds a
			// non-null delegate even when nothing outside subscribes.
			OnAddOccured+=new expbAbstractRowEditor.AddOccured(OnExpbAddEvent);
			OnErrorOccured+=new expbAbstractRowEditor.ErrorOccured(OnErrorEvent);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (check())
			{
				// DialogResult is set only after the event returns, so a handler that throws
				// leaves the dialog open.
				OnAddOccured(this, new ExpbMessageEventArgs("ok3"));
				this.DialogResult = DialogResult.OK;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private bool check()
		{
			double d = 0;
			// Text that does not parse blocks OK and puts focus back in the amount box; negative
			// or zero amounts pass here and are only flagged in lblError.
			if (!double.TryParse(textBoxTotal.Text, out d))
			{
				MessageBox.Show(rm.GetString("cost_invalid"), rm.GetString("fixit"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxTotal.Focus();
				return false;
			}
			if (textBoxDescription.Text=="")
			{
				// An empty description is accepted only when the user answers Yes; any other
				// answer focuses the description box and blocks OK.
				if (MessageBox.Show(rm.GetString("cost_check"), rm.GetString("checkit"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=DialogResult.Yes)
				{textBoxDescription.Focus(); return false;}
			}

			return true;
		}

		private void textBoxTotal_TextChanged(object sender, System.EventArgs e)
		{
			double d = 0;
			// Text that does not parse leaves lblError unchanged; positive, negative and zero
			// values each pick a different resource string, so "-5" shows costneg.
			if (double.TryParse(textBoxTotal.Text, out d))
			{
				if (d > 0) lblError.Text = rm.GetString("");
				else if (d < 0) lblError.Text = rm.GetString("costneg");
				else lblError.Text = rm.GetString("costnull");
			}
		}

		private void btnSearchPrice_Click(object sender, System.EventArgs e)
		{
			Common.Search.SearchPrice(textBoxDescription.Text);
		}

		private void btnSearchPrice_MouseEnter(object sender, System.EventArgs e)
		{
			// This handler also runs on form Load, so the tooltip exists before the first hover.
			toolTip2.SetToolTip(this.btnSearchPrice, rm.GetString("SearchInternet")+textBoxDescription.Text);
		}

		private void btnSearchPrice_MouseLeave(object sender, System.EventArgs e)
		{
			// This handler is also wired to textBoxDescription.TextChanged, so each edit rebuilds
			// the tooltip with the description quoted on its own line.
			toolTip2.RemoveAll();
			toolTip2.SetToolTip(this.btnSearchPrice, rm.GetString("SearchInternet")+"\n\r\n\r'"+textBoxDescription.Text+"'");
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		internal System.Windows.Forms.TextBox textBoxDescription;
		internal System.Windows.Forms.DateTimePicker dateTimePickerDate;

		internal System.Windows.Forms.TextBox textBoxTotal;
		internal System.Windows.Forms.ComboBox comboBoxCurrency;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		internal expbDataViewControl expbDataViewControlCategory;
		internal expbDataViewControl expbDataViewControlProject;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.Button btnSearchPrice;
		private System.Windows.Forms.ToolTip toolTip2;
		internal System.Windows.Forms.ComboBox comboBoxAccounts;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ContextMenuStrip cMenu;
		private System.Windows.Forms.ToolStripMenuItem mView;
		private System.Windows.Forms.ToolStripMenuItem mEdit;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mGoTo;
		private System.Windows.Forms.ToolStripMenuItem mGoToExpense;
		/// <summary>
		/// Each picker gets its own expbDataGridView and expbSimpleEditor with null data, and its
		/// Selectors are loaded from the form resources.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			expbDataGridView _fromview = new expbDataGridView();
			expbSimpleEditor _fromedit = new expbSimpleEditor();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTransactionRowEditor));
			expbDataGridView _intoview = new expbDataGridView();
			expbSimpleEditor _intoedit = new expbSimpleEditor();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
			this.expbDataViewControlCategory = new expbDataViewControl();
			this.expbDataViewControlProject = new expbDataViewControl();
			this.textBoxTotal = new System.Windows.Forms.TextBox();
			this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.comboBoxAccounts = new System.Windows.Forms.ComboBox();
			this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mView = new System.Windows.Forms.ToolStripMenuItem();
			this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mGoTo = new System.Windows.Forms.ToolStripMenuItem();
			this.mGoToExpense = new System.Windows.Forms.ToolStripMenuItem();
			this.lblError = new System.Windows.Forms.Label();
			this.btnSearchPrice = new System.Windows.Forms.Button();
			this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
			this.cMenu.SuspendLayout();
			this.SuspendLayout();
			this.textBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDescription.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.textBoxDescription.Location = new System.Drawing.Point(12, 47);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.Size = new System.Drawing.Size(582, 95);
			this.textBoxDescription.TabIndex = 0;
			this.textBoxDescription.TextChanged += new System.EventHandler(this.btnSearchPrice_MouseLeave);
			this.dateTimePickerDate.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.dateTimePickerDate.Location = new System.Drawing.Point(275, 148);
			this.dateTimePickerDate.Name = "dateTimePickerDate";
			this.dateTimePickerDate.Size = new System.Drawing.Size(319, 29);
			this.dateTimePickerDate.TabIndex = 5;
			_fromview.currentRow = null;
			_fromview.DataSource = null;
			_fromview.dvExpbData = null;
			_fromview.dvSet = null;
			_fromview.FilterCurrentRow = null;
			this.expbDataViewControlCategory.AbstractDataView = _fromview;
			_fromedit.row = null;
			this.expbDataViewControlCategory.AbstractRowEditor = _fromedit;
			this.expbDataViewControlCategory.BackColor = System.Drawing.SystemColors.Control;
			this.expbDataViewControlCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.expbDataViewControlCategory.DataSource = null;
			this.expbDataViewControlCategory.DataViewExpDB = null;
			this.expbDataViewControlCategory.Location = new System.Drawing.Point(314, 196);
			this.expbDataViewControlCategory.Name = "expbDataViewControlCategory";
			this.expbDataViewControlCategory.Selectors = ((System.Collections.ArrayList)(resources.GetObject("expbDataViewControlCategory.Selectors")));
			this.expbDataViewControlCategory.Size = new System.Drawing.Size(280, 190);
			this.expbDataViewControlCategory.TabIndex = 6;
			_intoview.currentRow = null;
			_intoview.DataSource = null;
			_intoview.dvExpbData = null;
			_intoview.dvSet = null;
			_intoview.FilterCurrentRow = null;
			this.expbDataViewControlProject.AbstractDataView = _intoview;
			_intoedit.row = null;
			this.expbDataViewControlProject.AbstractRowEditor = _intoedit;
			this.expbDataViewControlProject.BackColor = System.Drawing.SystemColors.Control;
			this.expbDataViewControlProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.expbDataViewControlProject.DataSource = null;
			this.expbDataViewControlProject.DataViewExpDB = null;
			this.expbDataViewControlProject.Location = new System.Drawing.Point(12, 196);
			this.expbDataViewControlProject.Name = "expbDataViewControlProject";
			this.expbDataViewControlProject.Selectors = ((System.Collections.ArrayList)(resources.GetObject("expbDataViewControlProject.Selectors")));
			this.expbDataViewControlProject.Size = new System.Drawing.Size(280, 190);
			this.expbDataViewControlProject.TabIndex = 6;
			this.textBoxTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTotal.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.textBoxTotal.Location = new System.Drawing.Point(110, 149);
			this.textBoxTotal.Name = "textBoxTotal";
			this.textBoxTotal.Size = new System.Drawing.Size(86, 29);
			this.textBoxTotal.TabIndex = 3;
			this.textBoxTotal.Text = "0";
			this.textBoxTotal.TextChanged += new System.EventHandler(this.textBoxTotal_TextChanged);
			this.comboBoxCurrency.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.comboBoxCurrency.FormattingEnabled = true;
			this.comboBoxCurrency.Location = new System.Drawing.Point(202, 148);
			this.comboBoxCurrency.Name = "comboBoxCurrency";
			this.comboBoxCurrency.Size = new System.Drawing.Size(67, 32);
			this.comboBoxCurrency.TabIndex = 4;
			this.label4.Location = new System.Drawing.Point(12, 180);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(143, 15);
			this.label4.TabIndex = 6;
			this.label4.Text = "Откуда";
			this.label3.Location = new System.Drawing.Point(314, 180);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(143, 15);
			this.label3.TabIndex = 7;
			this.label3.Text = "Куда";
			this.label1.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 21);
			this.label1.TabIndex = 8;
			this.label1.Text = "Описание :";
			this.btnCancel.Location = new System.Drawing.Point(412, 394);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(180, 32);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Отмена";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnOK.Location = new System.Drawing.Point(12, 394);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(180, 32);
			this.btnOK.TabIndex = 9;
			this.btnOK.Text = "Готово";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.comboBoxAccounts.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.comboBoxAccounts.FormattingEnabled = true;
			this.comboBoxAccounts.Location = new System.Drawing.Point(110, 9);
			this.comboBoxAccounts.Name = "comboBoxAccounts";
			this.comboBoxAccounts.Size = new System.Drawing.Size(445, 32);
			this.comboBoxAccounts.TabIndex = 1;
			this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mView, this.mEdit, this.toolStripMenuItem1, this.mGoTo});
			this.cMenu.Name = "cMenu";
			this.cMenu.Size = new System.Drawing.Size(164, 98);
			this.mView.Name = "mView";
			this.mView.Size = new System.Drawing.Size(163, 22);
			this.mView.Text = "Просмотр";
			this.mEdit.Name = "mEdit";
			this.mEdit.Size = new System.Drawing.Size(163, 22);
			this.mEdit.Text = "Редактировать";
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 6);
			this.mGoTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mGoToExpense});
			this.mGoTo.Name = "mGoTo";
			this.mGoTo.Size = new System.Drawing.Size(163, 22);
			this.mGoTo.Text = "Перейти";
			this.mGoToExpense.Name = "mGoToExpense";
			this.mGoToExpense.Size = new System.Drawing.Size(96, 22);
			this.mGoToExpense.Text = "расход";
			this.lblError.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.lblError.Location = new System.Drawing.Point(13, 151);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(97, 25);
			this.lblError.TabIndex = 10;
			this.btnSearchPrice.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btnSearchPrice.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.btnSearchPrice.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchPrice.Image")));
			this.btnSearchPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSearchPrice.Location = new System.Drawing.Point(561, 8);
			this.btnSearchPrice.Name = "btnSearchPrice";
			this.btnSearchPrice.Size = new System.Drawing.Size(33, 33);
			this.btnSearchPrice.TabIndex = 11;
			this.btnSearchPrice.UseVisualStyleBackColor = true;
			this.btnSearchPrice.Click += new System.EventHandler(this.btnSearchPrice_Click);
			this.toolTip2.AutomaticDelay = 1000;
			this.toolTip2.AutoPopDelay = 5000;
			this.toolTip2.InitialDelay = 1000;
			this.toolTip2.IsBalloon = true;
			this.toolTip2.ReshowDelay = 200;
			this.toolTip2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip2.ToolTipTitle = "Уточняющий поиск в интернете";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(606, 437);
			this.Controls.Add(this.lblError);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.comboBoxAccounts);
			this.Controls.Add(this.btnSearchPrice);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comboBoxCurrency);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.expbDataViewControlProject);
			this.Controls.Add(this.expbDataViewControlCategory);
			this.Controls.Add(this.textBoxTotal);
			this.Controls.Add(this.dateTimePickerDate);
			this.Controls.Add(this.textBoxDescription);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmTransactionRowEditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Редактировать расход";
			this.Load += new System.EventHandler(this.btnSearchPrice_MouseEnter);
			this.cMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
