namespace expensesbook
{
  partial class criteriaFilter
  {
    /// <summary>
    /// Обязательная переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(criteriaFilter));
      this.cmbNameFilter = new System.Windows.Forms.ComboBox();
      this.cmbOperation = new System.Windows.Forms.ComboBox();
      this.cmbCriterion = new System.Windows.Forms.ComboBox();
      this.btnDeleted = new System.Windows.Forms.Button();
      this.btnAdd = new System.Windows.Forms.Button();
      this.txtAuxData = new System.Windows.Forms.TextBox();
      this.dtpAuxDate = new System.Windows.Forms.DateTimePicker();
      this.btnOpenWindow = new System.Windows.Forms.Button();
      this.txtBoxAuxData = new System.Windows.Forms.TextBox();
      this.lblTextBox = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // cmbNameFilter
      // 
      this.cmbNameFilter.BackColor = System.Drawing.SystemColors.Control;
      this.cmbNameFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbNameFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbNameFilter.FormattingEnabled = true;
      this.cmbNameFilter.Location = new System.Drawing.Point(82, 1);
      this.cmbNameFilter.Name = "cmbNameFilter";
      this.cmbNameFilter.Size = new System.Drawing.Size(350, 21);
      this.cmbNameFilter.TabIndex = 0;
      this.cmbNameFilter.SelectedIndexChanged += new System.EventHandler(this.cmbNameFilter_SelectIndexChanged);
      // 
      // cmbOperation
      // 
      this.cmbOperation.BackColor = System.Drawing.SystemColors.Control;
      this.cmbOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbOperation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbOperation.FormattingEnabled = true;
      this.cmbOperation.Items.AddRange(new object[] {
            StringDecoder.Decode("?"),
            StringDecoder.Decode("<ļ"),
            StringDecoder.Decode("="),
            StringDecoder.Decode(">ļ"),
            StringDecoder.Decode("<"),
            StringDecoder.Decode("HŊɉ\u0344")});
      this.cmbOperation.Location = new System.Drawing.Point(435, 1);
      this.cmbOperation.Name = "cmbOperation";
      this.cmbOperation.Size = new System.Drawing.Size(51, 21);
      this.cmbOperation.TabIndex = 1;
      this.cmbOperation.SelectedIndexChanged += new System.EventHandler(this.cmbNameFilter_SelectIndexChanged);
      // 
      // cmbCriterion
      // 
      this.cmbCriterion.BackColor = System.Drawing.SystemColors.Control;
      this.cmbCriterion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCriterion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbCriterion.FormattingEnabled = true;
      this.cmbCriterion.Items.AddRange(new object[] {
            StringDecoder.Decode("BŌɅ"),
            StringDecoder.Decode(""),
            StringDecoder.Decode("Mœ"),
            StringDecoder.Decode("")});
      this.cmbCriterion.Location = new System.Drawing.Point(1, 1);
      this.cmbCriterion.Name = "cmbCriterion";
      this.cmbCriterion.Size = new System.Drawing.Size(75, 21);
      this.cmbCriterion.Sorted = true;
      this.cmbCriterion.TabIndex = 3;
      this.cmbCriterion.SelectedIndexChanged += new System.EventHandler(this.cmbNameFilter_SelectIndexChanged);
      // 
      // btnDelete
      // 
      this.btnDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleted.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
      this.btnDeleted.Location = new System.Drawing.Point(712, 0);
      this.btnDeleted.Name = "btnDelete";
      this.btnDeleted.Size = new System.Drawing.Size(23, 23);
      this.btnDeleted.TabIndex = 4;
      this.btnDeleted.UseVisualStyleBackColor = true;
      this.btnDeleted.Click += new System.EventHandler(this.clickDelete);
      // 
      // btnAdd
      // 
      this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
      this.btnAdd.Location = new System.Drawing.Point(736, 0);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(23, 23);
      this.btnAdd.TabIndex = 5;
      this.btnAdd.UseVisualStyleBackColor = true;
      this.btnAdd.Click += new System.EventHandler(this.clickAdd);
      // 
      // txtAuxData
      // 
      this.txtAuxData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtAuxData.BackColor = System.Drawing.SystemColors.Control;
      this.txtAuxData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtAuxData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.txtAuxData.Location = new System.Drawing.Point(494, 1);
      this.txtAuxData.Name = "txtAuxData";
      this.txtAuxData.Size = new System.Drawing.Size(214, 21);
      this.txtAuxData.TabIndex = 6;
      this.txtAuxData.TextChanged += new System.EventHandler(this.cmbNameFilter_SelectIndexChanged);
      // 
      // dtpAuxDate
      // 
      this.dtpAuxDate.Location = new System.Drawing.Point(495, 1);
      this.dtpAuxDate.Name = "dtpAuxDate";
      this.dtpAuxDate.Size = new System.Drawing.Size(212, 20);
      this.dtpAuxDate.TabIndex = 7;
      this.dtpAuxDate.Visible = false;
      this.dtpAuxDate.ValueChanged += new System.EventHandler(this.cmbNameFilter_SelectIndexChanged);
      // 
      // btnOpenWindow
      // 
      this.btnOpenWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOpenWindow.Location = new System.Drawing.Point(628, 1);
      this.btnOpenWindow.Name = "btnOpenWindow";
      this.btnOpenWindow.Size = new System.Drawing.Size(79, 21);
      this.btnOpenWindow.TabIndex = 8;
      this.btnOpenWindow.Text = "Выбрать";
      this.btnOpenWindow.UseVisualStyleBackColor = true;
      this.btnOpenWindow.Visible = false;
      this.btnOpenWindow.Click += new System.EventHandler(this.clickOpenWindow);
      // 
      // txtBoxAuxData
      // 
      this.txtBoxAuxData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtBoxAuxData.BackColor = System.Drawing.SystemColors.Control;
      this.txtBoxAuxData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtBoxAuxData.Location = new System.Drawing.Point(495, 1);
      this.txtBoxAuxData.Name = "txtBoxAuxData";
      this.txtBoxAuxData.ReadOnly = true;
      this.txtBoxAuxData.Size = new System.Drawing.Size(127, 20);
      this.txtBoxAuxData.TabIndex = 9;
      this.txtBoxAuxData.Visible = false;
      // 
      // lblText
      // 
      this.lblTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblTextBox.Location = new System.Drawing.Point(437, 2);
      this.lblTextBox.Name = "lblTextBox";
      this.lblTextBox.Size = new System.Drawing.Size(38, 19);
      this.lblTextBox.TabIndex = 10;
      this.lblTextBox.Text = StringDecoder.Decode("KŒ");
      // 
      // filterCritBoxEECGGEC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.txtBoxAuxData);
      this.Controls.Add(this.btnOpenWindow);
      this.Controls.Add(this.dtpAuxDate);
      this.Controls.Add(this.txtAuxData);
      this.Controls.Add(this.btnAdd);
      this.Controls.Add(this.btnDeleted);
      this.Controls.Add(this.cmbCriterion);
      this.Controls.Add(this.cmbOperation);
      this.Controls.Add(this.cmbNameFilter);
      this.Controls.Add(this.lblTextBox);
      this.Name = "filterCritBoxEECGGEC";
      this.Size = new System.Drawing.Size(762, 23);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.ComboBox cmbNameFilter;
    private System.Windows.Forms.ComboBox cmbOperation;
    private System.Windows.Forms.ComboBox cmbCriterion;
    private System.Windows.Forms.Button btnDeleted;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.TextBox txtAuxData;
    private System.Windows.Forms.DateTimePicker dtpAuxDate;

    private System.Windows.Forms.Button btnOpenWindow;
    private System.Windows.Forms.TextBox txtBoxAuxData;

    private System.Windows.Forms.Label lblTextBox;
  }
}
