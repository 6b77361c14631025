using System.Windows.Forms;

namespace SolvoRio.uCustomsHse.House_Inquiry
{
	/// <summary>
	/// Inquiry screen opened by a menu entry; it leaves initView as given, so it always opens.
	/// </summary>
	public class House_SubmitStatus : Form
	{
		public House_SubmitStatus(ref bool initView)
		{
			Text = "House_SubmitStatus";
		}
	}
}
