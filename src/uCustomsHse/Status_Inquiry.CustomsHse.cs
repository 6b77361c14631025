/*
 * Each method here follows the same steps as the EMS_House menu class: show a wait form, build the
 * screen, open it as a tab if allowed, and close the wait form. This class covers three entries.
 * Cancel_House builds the Rectify_SubmitStatus screen, and only its wait text and tab title say
 * Cancel House Status.
 */
using DevExpress.XtraSplashScreen;
using SolvoRio.RA_Resources;
using SolvoRio.Library_Resources;
using System.Windows.Forms;

namespace SolvoRio.RA_Menu.uCustomsHse
{
	public class Status_Inquiry
	{
		public static void Submit_Status(object frmMain)
		{
			// Throws on a non-Form argument before any wait form is shown.
			Form form = (Form)frmMain;
			SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
			SplashScreenManager.Default.SetWaitFormDescription("Opening  House Submit Status ");
			bool initView = true;
			try
			{
				// Setting initView to false inside the constructor is how the screen cancels its
				// own display; the tab is then skipped and only the finally block runs.
				Form screen = new SolvoRio.uCustomsHse.House_Inquiry.House_SubmitStatus(ref initView);
				if (initView)
				{
					Win_Form.Open_TabForm(form, " House Submit Status ", ref screen, WinForm_Style.TabForm);
				}
			}
			finally
			{
				// Runs whether or not the tab opened, so the wait form is always closed, even when
				// the screen constructor or Open_TabForm throws.
				SplashScreenManager.CloseForm(false);
			}
		}

		public static void Cancel_House(object frmMain)
		{
			Form form = (Form)frmMain;
			SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
			SplashScreenManager.Default.SetWaitFormDescription("Opening  Cancel House Status ");
			// initView starts true, so the tab opens unless the constructor clears it.
			bool initView = true;
			try
			{
				Form screen = new SolvoRio.uCustomsHse.Status_Inquiry.Rectify_SubmitStatus(ref initView);
				if (initView)
				{
					Win_Form.Open_TabForm(form, " Cancel House Status ", ref screen, WinForm_Style.TabForm);
				}
			}
			finally
			{
				SplashScreenManager.CloseForm(false);
			}
		}

		public static void Error_Status(object frmMain)
		{
			Form form = (Form)frmMain;
			SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
			SplashScreenManager.Default.SetWaitFormDescription("Opening  House Submit Status ");
			bool initView = true;
			try
			{
				Form screen = new SolvoRio.uCustomsHse.House_Inquiry.Error_Status(ref initView);
				if (initView)
				{
					Win_Form.Open_TabForm(form, " House Submit Status ", ref screen, WinForm_Style.TabForm);
				}
			}
			finally
			{
				SplashScreenManager.CloseForm(false);
			}
		}
	}
}
