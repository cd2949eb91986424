using System.Windows.Forms;

namespace PRIRINO
{
	/// <summary>
	/// myTextBoxControl ล้างและตรวจสอบ TextBox ใน GroupBox
	/// </summary>
	class myTextBoxControl
	{
		public static void ClearTextBox(GroupBox gBox)
		{
			foreach (Control ctl in gBox.Controls)
			{
				if (ctl is TextBox)
					ctl.Text = "";
			}
		}

		/// <summary>
		/// true when a TextBox of the group is still empty (the input is incomplete).
		/// </summary>
		public static bool checkGropBox(GroupBox gBox)
		{
			foreach (Control ctl in gBox.Controls)
			{
				if (ctl is TextBox && ctl.Text.Trim() == "")
					return true;
			}
			return false;
		}
	}
}
