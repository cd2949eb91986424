/*
 * Switches a control's cursor to the wait cursor and back to the default.
 */
using System.Windows.Forms;

namespace PRIRINO
{
	/// <summary>
	/// myCursur เปลี่ยนรูปเมาส์ระหว่างรอการทำงาน
	/// </summary>
	class myCursur
	{
		public static void Wait(Control ctl)
		{
			ctl.Cursor = Cursors.WaitCursor;
		}

		public static void Default(Control ctl)
		{
			ctl.Cursor = Cursors.Default;
		}
	}
}
