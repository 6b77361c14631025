using System.Linq;
using System.Windows.Forms;

namespace SolvoRio.Library_Resources
{
	/// <summary>
	/// How a screen is opened in the main form.
	/// </summary>
	public enum WinForm_Style
	{
		TabForm
	}

	public static class Win_Form
	{
		/// <summary>
		/// Opens the screen inside a new tab page of the main form's TabControl and selects it.
		/// </summary>
		public static void Open_TabForm(Form frmMain, string caption, ref Form screen, WinForm_Style style)
		{
			TabControl tabControl = frmMain.Controls.OfType<TabControl>().First();
			TabPage tabPage = new TabPage(caption);
			screen.TopLevel = false;
			screen.FormBorderStyle = FormBorderStyle.None;
			screen.Dock = DockStyle.Fill;
			tabPage.Controls.Add(screen);
			tabControl.TabPages.Add(tabPage);
			tabControl.SelectedTab = tabPage;
			screen.Show();
		}
	}
}
