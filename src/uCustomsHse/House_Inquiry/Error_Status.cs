using System.Windows.Forms;

namespace SolvoRio.uCustomsHse.House_Inquiry
{
	/// <summary>
	/// Inquiry screen opened by a menu entry; it leaves initView as given, so it always opens.
	/// </summary>
	public class Error_Status : Form
	{
		public Error_Status(ref bool initView)
		{
			Text = "Error_Status";
		}
	}
}
