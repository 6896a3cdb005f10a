using System;
using System.Windows.Forms;

namespace expensesbook
{
	public class belretixField
	{
		public Control FieldControl;
		public belretixField()
		{
			FieldControl = new TextBox();
			((TextBox)FieldControl).BorderStyle=BorderStyle.FixedSingle;
			FieldControl.Name = "bbNot";
			((TextBox)FieldControl).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		}
		public void CreateControl(Type tt)
		{
			if (tt==typeof(System.DateTime))
			{
				this.FieldControl = new DateTimePicker();
				((DateTimePicker)FieldControl).Name = "bbNot";
				((DateTimePicker)FieldControl).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			}
		}
	}
}
