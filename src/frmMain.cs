/*
 * Builds the main window: two menus whose entries each pass the main form to a Status_Inquiry
 * method, and one tab control that those entries fill. A click runs its entry at once on the UI
 * thread. The tests check that each entry adds a selected tab holding its screen.
 */
using System;
using System.Windows.Forms;

namespace SolvoRio.RA_Menu
{
	/// <summary>
	/// The main window: a menu for each Status_Inquiry class, and the tabs its entries open.
	/// </summary>
	public class frmMain : Form
	{
		public frmMain()
		{
			Text = "RA Menu";
			MenuStrip menuStrip = new MenuStrip();
			ToolStripMenuItem emsHouse = new ToolStripMenuItem("EMS House");
			emsHouse.DropDownItems.Add(MenuItem("House Submit Status", EMS_House.Status_Inquiry.Submit_Status));
			emsHouse.DropDownItems.Add(MenuItem("Hse Status By Journey", EMS_House.Status_Inquiry.SubmitStatus_ByJourney));
			emsHouse.DropDownItems.Add(MenuItem("Rectify House Status", EMS_House.Status_Inquiry.RectifyHouse_Status));
			emsHouse.DropDownItems.Add(MenuItem("Error Status", EMS_House.Status_Inquiry.Error_Status));
			emsHouse.DropDownItems.Add(MenuItem("Rectify Trx Status", EMS_House.Status_Inquiry.RectifyTrx_Status));
			ToolStripMenuItem customsHouse = new ToolStripMenuItem("uCustoms House");
			customsHouse.DropDownItems.Add(MenuItem("House Submit Status", uCustomsHse.Status_Inquiry.Submit_Status));
			customsHouse.DropDownItems.Add(MenuItem("Cancel House", uCustomsHse.Status_Inquiry.Cancel_House));
			customsHouse.DropDownItems.Add(MenuItem("Error Status", uCustomsHse.Status_Inquiry.Error_Status));
			menuStrip.Items.Add(emsHouse);
			menuStrip.Items.Add(customsHouse);
			TabControl tabControl = new TabControl();
			tabControl.Dock = DockStyle.Fill;
			// Win_Form.Open_TabForm takes the first TabControl in Controls, so the main form must
			// keep one.
			Controls.Add(tabControl);
			// The menu strip goes in after the Fill-docked tab control, so it is laid out first
			// and keeps the top edge. The tab control fills the rest of the form.
			Controls.Add(menuStrip);
			MainMenuStrip = menuStrip;
		}

		private ToolStripMenuItem MenuItem(string text, Action<object> entry)
		{
			// The click's sender and arguments are dropped. The entry gets the main form, typed as
			// object, as the parent of its tab.
			return new ToolStripMenuItem(text, null, delegate { entry(this); });
		}

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmMain());
		}
	}
}
