/*
 * Drives the main form's menus as a user would, then checks the resulting tab, its screen and the
 * shared wait-form state. SplashScreenManager.Default is static and shared. If a wait form is left
 * open, a later ShowForm call returns without showing anything, or it throws.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using SolvoRio.RA_Menu;
using SolvoRio.uCustomsHse.House_Inquiry;
using SolvoRio.uCustomsHse.Status_Inquiry;
using Xunit;

namespace Tests
{
	public class StatusInquiryTests
	{
		/// <summary>
		/// Single throws if the menu or item text is missing or appears twice. PerformClick runs
		/// the entry before the tab control is returned.
		/// </summary>
		private static TabControl ClickMenuItem(frmMain main, string menu, string item)
		{
			ToolStripMenuItem menuItem = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == menu);
			menuItem.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
			return main.Controls.OfType<TabControl>().Single();
		}

		/// <summary>
		/// Each row gives the menu and item text, the exact tab caption expected with its
		/// surrounding spaces, and the screen type placed in the tab.
		/// </summary>
		[Theory]
		[InlineData("EMS House", "House Submit Status", " House Submit Status ", typeof(House_SubmitStatus))]
		[InlineData("EMS House", "Hse Status By Journey", " Hse Status By Journey ", typeof(Submit_BySCN))]
		[InlineData("EMS House", "Rectify House Status", " Rectify House Status ", typeof(Rectify_SubmitStatus))]
		[InlineData("EMS House", "Error Status", " House Submit Status ", typeof(Error_Status))]
		[InlineData("EMS House", "Rectify Trx Status", " Rectify House Status ", typeof(Rectify_SubmitStatus_New))]
		[InlineData("uCustoms House", "House Submit Status", " House Submit Status ", typeof(House_SubmitStatus))]
		[InlineData("uCustoms House", "Cancel House", " Cancel House Status ", typeof(Rectify_SubmitStatus))]
		[InlineData("uCustoms House", "Error Status", " House Submit Status ", typeof(Error_Status))]
		public void MenuItemOpensItsScreenInASelectedTab(string menu, string item, string caption, Type screen)
		{
			using (frmMain main = new frmMain())
			{
				TabPage tabPage = ClickMenuItem(main, menu, item).SelectedTab;
				Assert.Equal(caption, tabPage.Text);
				Assert.IsType(screen, tabPage.Controls.Cast<Control>().Single());
				// Null shows that the entry closed its wait form before the click returned.
				Assert.Null(SplashScreenManager.Default);
			}
		}

		[Fact]
		public void SecondEntryAddsASecondTabAndSelectsIt()
		{
			using (frmMain main = new frmMain())
			{
				ClickMenuItem(main, "EMS House", "House Submit Status");
				TabControl tabControl = ClickMenuItem(main, "uCustoms House", "Cancel House");
				// The tabs are not reused: the second entry appends a tab at index 1 and selects
				// it.
				Assert.Equal(2, tabControl.TabCount);
				Assert.Same(tabControl.TabPages[1], tabControl.SelectedTab);
			}
		}

		[Fact]
		public void EntryHandedNoFormThrowsBeforeTheWaitFormShows()
		{
			// A string in place of the form makes the entry throw, and no wait form is left
			// behind.
			Assert.Throws<InvalidCastException>(() => SolvoRio.RA_Menu.EMS_House.Status_Inquiry.Submit_Status("frmMain"));
			Assert.Throws<InvalidCastException>(() => SolvoRio.RA_Menu.uCustomsHse.Status_Inquiry.Submit_Status("frmMain"));
			Assert.Null(SplashScreenManager.Default);
		}

		[Fact]
		public void EntryWhoseTabFailsToOpenStillClosesTheWaitForm()
		{
			using (Form form = new Form())
			{
				// A bare Form holds no TabControl, so Enumerable.First in Open_TabForm throws
				// InvalidOperationException. The wait form must still be closed.
				Assert.Throws<InvalidOperationException>(() => SolvoRio.RA_Menu.EMS_House.Status_Inquiry.Error_Status(form));
				Assert.Null(SplashScreenManager.Default);
			}
		}
	}
}
