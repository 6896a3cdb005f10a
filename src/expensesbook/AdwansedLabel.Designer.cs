namespace expensesbook
{
  partial class AdwansedLabel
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
      this.labelText = new System.Windows.Forms.Label();
      this.linkLabelComment = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // labelText
      // 
      this.labelText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.labelText.AutoEllipsis = true;
      this.labelText.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.labelText.Location = new System.Drawing.Point(15, 16);
      this.labelText.Name = "labelText";
      this.labelText.Size = new System.Drawing.Size(631, 119);
      this.labelText.TabIndex = 0;
      this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // linkLabelComment
      // 
      this.linkLabelComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.linkLabelComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.linkLabelComment.Location = new System.Drawing.Point(13, 151);
      this.linkLabelComment.Name = "linkLabelComment";
      this.linkLabelComment.Size = new System.Drawing.Size(632, 36);
      this.linkLabelComment.TabIndex = 1;
      this.linkLabelComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.linkLabelComment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelComment_LinkClicked);
      // 
      // AdwansedLabel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.linkLabelComment);
      this.Controls.Add(this.labelText);
      this.Name = "AdwansedLabel";
      this.Size = new System.Drawing.Size(661, 260);
      this.ResumeLayout(false);

    }

      #endregion

    public System.Windows.Forms.Label labelText;
    public System.Windows.Forms.LinkLabel linkLabelComment;
  }
}
