/*
 * Each public method opens one status screen as a tab in the main window, and all follow the same
 * steps. Each casts the passed object to a Form and shows a DevExpress wait form over it with a
 * description. It then builds the screen and opens it with Win_Form.Open_TabForm only if the
 * constructor left initView true, and closes the wait form in a finally block. The methods share
 * no state and can be called in any order; they differ only in the screen class and the texts
 * shown.
 */
using DevExpress.XtraSplashScreen;
using SolvoRio.RA_Resources;
using SolvoRio.Library_Resources;
using System.Windows.Forms;

namespace SolvoRio.RA_Menu.EMS_House
{
	public class Status_Inquiry
	{
		public static void Submit_Status(object frmMain)
		{
			// The parameter is typed object but must be a Form; any other type makes this cast
			// throw before the wait form is shown.
			Form form = (Form)frmMain;
			// The final false argument lets ShowForm return without throwing if a wait form is
			// already open.
			SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
			SplashScreenManager.Default.SetWaitFormDescription("Opening  House Submit Status ");
			bool initView = true;
			try
			{
				// The constructor receives initView by reference and can set it to false to signal
				// that the screen should not be shown, in which case no tab is opened.
				Form screen = new SolvoRio.uCustomsHse.House_Inquiry.House_SubmitStatus(ref initView);
				if (initView)
				{
					Win_Form.Open_TabForm(form, " House Submit Status ", ref screen, WinForm_Style.TabForm);
				}
			}
			finally
			{
				// The false argument tells CloseForm not to throw when no wait form is open.
				SplashScreenManager.CloseForm(false);
			}
		}

		public static void SubmitStatus_ByJourney(object frmMain)
		{
			Form form = (Form)frmMain;
			SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
			SplashScreenManager.Default.SetWaitFormDescription("Opening  Hse Status By Journey ");
			bool initView = true;
			try
			{
				Form screen = new SolvoRio.uCustomsHse.Status_Inquiry.Submit_BySCN(ref initView);
				if (initView)
				{
					Win_Form.Open_TabForm(form, " Hse Status By Journey ", ref screen, WinForm_Style.TabForm);
				}
			}
			finally
			{
				SplashScreenManager.CloseForm(false);
			}
		}

		public static void RectifyHouse_Status(object frmMain)
		{
			Form form = (Form)frmMain;
			SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
			SplashScreenManager.Default.SetWaitFormDescription("Opening  Rectify House Status ");
			bool initView = true;
			try
			{
				Form screen = new SolvoRio.uCustomsHse.Status_Inquiry.Rectify_SubmitStatus(ref initView);
				if (initView)
				{
					Win_Form.Open_TabForm(form, " Rectify House Status ", ref screen, WinForm_Style.TabForm);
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

		public static void RectifyTrx_Status(object frmMain)
		{
			Form form = (Form)frmMain;
			SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
			SplashScreenManager.Default.SetWaitFormDescription("Opening  Rectify House Status ");
			bool initView = true;
			try
			{
				Form screen = new SolvoRio.uCustomsHse.Status_Inquiry.Rectify_SubmitStatus_New(ref initView);
				if (initView)
				{
					Win_Form.Open_TabForm(form, " Rectify House Status ", ref screen, WinForm_Style.TabForm);
				}
			}
			finally
			{
				SplashScreenManager.CloseForm(false);
			}
		}
	}
}
