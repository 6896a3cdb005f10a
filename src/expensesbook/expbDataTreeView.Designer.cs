using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace expensesbook
{
    /// <summary>
    /// Отображает в виде структуры дерева простые таблицы, в которых имеется
    /// поле "ParentId"
    /// </summary>
    public partial class expbDataTreeView
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctxTreeCatalog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxTreeCatalog.SuspendLayout();
            this.ctsAddOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsAddOnly.Name = "ctsAddOnly";
            this.ctsAddOnly.Size = new System.Drawing.Size(163, 22);
            this.ctsAddOnly.Text = this.cResources.GetString("ctsAddOnly");
            this.ctsAddOnly.Click += new System.EventHandler(this.ctsAdd_Click);
            this.ctsAddChild = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsAddChild.Name = "ctsAddChild";
            this.ctsAddChild.Size = new System.Drawing.Size(163, 22);
            this.ctsAddChild.Text = this.cResources.GetString("ctsAddChild");
            this.ctsAddChild.Click += new System.EventHandler(this.ctsSubAdd_Click);
            this.ctsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsDelete.Name = "ctsDelete";
            this.ctsDelete.Size = new System.Drawing.Size(163, 22);
            this.ctsDelete.Text = this.cResources.GetString("ctsDelete");
            this.ctsDelete.Click += new System.EventHandler(this.ctsDelete_Click);
            this.ctsEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsEdit.Name = "ctsEdit";
            this.ctsEdit.Size = new System.Drawing.Size(163, 22);
            this.ctsEdit.Text = this.cResources.GetString("ctsEdit");
            this.ctsEdit.Click += new System.EventHandler(this.ctsEdit_Click);
            this.ctsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ctsSeparator1.Name = "ctsSeparator1";
            this.ctsSeparator1.Size = new System.Drawing.Size(160, 6);
            this.ctsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ctsSeparator2.Name = "ctsSeparator2";
            this.ctsSeparator2.Size = new System.Drawing.Size(160, 6);
            this.tsAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddItem.Name = "tsAddItem";
            this.tsAddItem.Size = new System.Drawing.Size(163, 22);
            this.tsAddItem.Text = this.cResources.GetString("tsAddItem");
            this.tsAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAdd.Name = "tsAdd";
            this.tsAdd.Size = new System.Drawing.Size(163, 22);
            this.tsAdd.Text = this.cResources.GetString("tsAdd");
            this.tsAdd.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsAddItem,
            this.ctsSeparator2});
            this.ctxTreeCatalog.Items.AddRange(new ToolStripItem[] {
            this.ctsAddOnly,
            this.ctsAddChild,
            this.ctsEdit,
            this.ctsDelete,
            this.ctsSeparator1,
            this.tsAdd});
            this.ctxTreeCatalog.Name = "ctxTreeCatalog";
            this.ctxTreeCatalog.Size = new System.Drawing.Size(164, 98);
            this.ctxTreeCatalog.ResumeLayout(false);
            this.ctxTreeCatalog.Opening += new System.ComponentModel.CancelEventHandler(this.ctxTreeCatalog_Opening);
            this.cTreeView.ContextMenuStrip = this.ctxTreeCatalog;
        }

        #endregion
        // --- Правая кнопка на дереве ---
        private System.Windows.Forms.ContextMenuStrip ctxTreeCatalog;
        private System.Windows.Forms.ToolStripMenuItem tsAdd;
        private System.Windows.Forms.ToolStripMenuItem tsAddItem;
        private System.Windows.Forms.ToolStripSeparator ctsSeparator1;
        private System.Windows.Forms.ToolStripSeparator ctsSeparator2;
        // --- Правая кнопка на поле ---
        private System.Windows.Forms.ToolStripMenuItem ctsAddOnly;
        private System.Windows.Forms.ToolStripMenuItem ctsAddChild;
        private System.Windows.Forms.ToolStripMenuItem ctsEdit;
        private System.Windows.Forms.ToolStripMenuItem ctsDelete;
    }
}
