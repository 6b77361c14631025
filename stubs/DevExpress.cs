// Stand-in for DevExpress, which no registry here serves: only the wait-form members that the entries call.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
	/// <summary>
	/// Base of a wait form: a Form that is told what is being waited for.
	/// </summary>
	public class WaitForm : Form
	{
		public virtual void SetDescription(string description)
		{
		}
	}
}

namespace DevExpress.XtraSplashScreen
{
	/// <summary>
	/// Shows one wait form at a time over a parent form; Default refers to it while it is shown.
	/// </summary>
	public class SplashScreenManager
	{
		private readonly DevExpress.XtraWaitForm.WaitForm waitForm;

		private SplashScreenManager(DevExpress.XtraWaitForm.WaitForm waitForm)
		{
			this.waitForm = waitForm;
		}

		public static SplashScreenManager Default { get; private set; }

		public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
		{
			if (Default != null)
			{
				if (throwExceptionIfAlreadyOpened)
				{
					throw new InvalidOperationException("A wait form is already shown.");
				}
				return;
			}
			DevExpress.XtraWaitForm.WaitForm waitForm = (DevExpress.XtraWaitForm.WaitForm)Activator.CreateInstance(formType);
			waitForm.Show(parentForm);
			Default = new SplashScreenManager(waitForm);
		}

		/// <summary>
		/// The wait form runs on the caller's thread here, so it is painted now, before the caller's slow work.
		/// </summary>
		public void SetWaitFormDescription(string description)
		{
			waitForm.SetDescription(description);
			Application.DoEvents();
		}

		public static void CloseForm(bool throwExceptionIfAlreadyClosed)
		{
			if (Default == null)
			{
				if (throwExceptionIfAlreadyClosed)
				{
					throw new InvalidOperationException("No wait form is shown.");
				}
				return;
			}
			Default.waitForm.Close();
			Default = null;
		}
	}
}
