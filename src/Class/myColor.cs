using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO
{
	/// <summary>
	/// myColor สีพื้นของ panel แสดงข้อมูล
	/// </summary>
	class myColor
	{
		public static void PanelDataColor(Panel pn)
		{
			pn.BackColor = Color.FromArgb(255, 255, 192);
		}
	}
}
