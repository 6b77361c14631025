using System.Windows.Forms;

namespace SolvoRio.uCustomsHse.Status_Inquiry
{
	/// <summary>
	/// Inquiry screen opened by a menu entry; it leaves initView as given, so it always opens.
	/// </summary>
	public class Submit_BySCN : Form
	{
		public Submit_BySCN(ref bool initView)
		{
			Text = "Submit_BySCN";
		}
	}
}
