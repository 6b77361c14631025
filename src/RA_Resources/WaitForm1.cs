using System.Windows.Forms;

namespace SolvoRio.RA_Resources
{
	/// <summary>
	/// The program's wait form: shows what is being opened while a screen is built.
	/// </summary>
	public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
	{
		private readonly Label labelDescription = new Label();

		public WaitForm1()
		{
			Text = "Please Wait";
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			ClientSize = new System.Drawing.Size(300, 60);
			labelDescription.Dock = DockStyle.Fill;
			labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			Controls.Add(labelDescription);
		}

		public override void SetDescription(string description)
		{
			labelDescription.Text = description;
		}
	}
}
