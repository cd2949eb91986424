/*
 * Key filters for numeric text boxes, meant to be assigned to e.Handled.
 */
using System.Windows.Forms;

namespace PRIRINO
{
	/// <summary>
	/// myInputNumberic ให้ป้อนได้เฉพาะตัวเลข (true = the key is refused, for e.Handled)
	/// </summary>
	class myInputNumberic
	{
		public static bool isTextBoxKeyPressInt(object sender, KeyPressEventArgs e)
		{
			return !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
		}

		public static bool isTextBoxKeyPressIntDash(object sender, KeyPressEventArgs e)
		{
			// A dash is let through. Any other key goes to the digit-or-control check.
			return e.KeyChar != '-' && isTextBoxKeyPressInt(sender, e);
		}

		public static bool isTextBoxKeyPressDouble(object sender, KeyPressEventArgs e)
		{
			// A first dot is accepted, but a second one is refused. The sender must be a Control
			// for the cast.
			if (e.KeyChar == '.')
				return ((Control)sender).Text.Contains(".");
			return isTextBoxKeyPressInt(sender, e);
		}
	}
}
