/*
 * A user control that places a borderless text box beside a small flat square button inside a thin
 * bordered frame; the code here sets only layout and appearance and attaches no handler to the
 * button.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace expensesbook
{
	public class TextBoxWithLink : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button buttonLink;
		private System.Windows.Forms.TextBox textBox1;

		public TextBoxWithLink()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the child controls in Controls are
			// disposed by the base UserControl.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonLink = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(198, 16);
			this.textBox1.TabIndex = 0;
			// 
			// buttonLink
			// 
			this.buttonLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonLink.BackColor = System.Drawing.Color.White;
			this.buttonLink.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonLink.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.buttonLink.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.buttonLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonLink.Location = new System.Drawing.Point(198, 0);
			this.buttonLink.Name = "buttonLink";
			this.buttonLink.Size = new System.Drawing.Size(16, 16);
			this.buttonLink.TabIndex = 1;
			this.buttonLink.UseVisualStyleBackColor = false;
			// 
			// TextBoxWithLink
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.buttonLink);
			this.Controls.Add(this.textBox1);
			this.Name = "TextBoxWithLink";
			this.Size = new System.Drawing.Size(214, 14);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
