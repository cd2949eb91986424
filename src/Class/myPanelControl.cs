using System.Windows.Forms;

namespace PRIRINO
{
	/// <summary>
	/// myPanelControl จัด panel ให้อยู่กลางฟอร์ม
	/// </summary>
	class myPanelControl
	{
		public static void setCenterPos(Panel pn)
		{
			pn.Left = (pn.Parent.ClientSize.Width - pn.Width) / 2;
			pn.Top = (pn.Parent.ClientSize.Height - pn.Height) / 2;
		}
	}
}
