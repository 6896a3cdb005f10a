/*
 * Holds one input control for a field: a bordered text box by default, which CreateControl
 * replaces with a date picker when it is given DateTime.
 */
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
			FieldControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		}
		public void CreateControl(Type type)
		{
			if (type==typeof(System.DateTime))
			{
				// Any other type keeps the existing text box, and the date picker gets the same
				// name and anchoring as the text box.
				this.FieldControl = new DateTimePicker();
				FieldControl.Name = "bbNot";
				FieldControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			}
		}
	}
}
