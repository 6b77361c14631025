using System.Windows.Forms;

namespace SolvoRio.uCustomsHse.Status_Inquiry
{
	/// <summary>
	/// Inquiry screen opened by a menu entry; it leaves initView as given, so it always opens.
	/// </summary>
	public class Rectify_SubmitStatus : Form
	{
		public Rectify_SubmitStatus(ref bool initView)
		{
			Text = "Rectify_SubmitStatus";
		}
	}
}
