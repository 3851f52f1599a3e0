// Replacement for UtilityLibrary's wizard control (the real library is not to be had here):
// a working wizard written from what ConnWizForm calls and how its handlers read the events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibrary.Wizards
{
	/// <summary>
	/// Shows one page of Pages at a time, under a header band with the page's title, description and
	/// image, and above a bar with the Back, Next (Finish on a finish page) and Cancel buttons.
	/// </summary>
	public class WizardForm : UserControl
	{
		public class EventNextArgs : EventArgs
		{
			private WizardPageBase m_currentPage;
			private int m_step;

			public EventNextArgs(WizardPageBase currentPage, int step)
			{
				m_currentPage = currentPage;
				m_step = step;
			}

			public WizardPageBase CurrentPage
			{
				get
				{
					return m_currentPage;
				}
			}

			/// <summary>
			/// How many pages the wizard moves once the handlers return; 0 stays on the page.
			/// </summary>
			public int Step
			{
				get
				{
					return m_step;
				}

				set
				{
					m_step = value;
				}
			}
		}

		public class EventWizardCancelArgs : EventArgs
		{
		}

		public delegate void WizardNextEventHandler(object sender, EventNextArgs e);
		public delegate void WizardCancelEventHandler(object sender, EventWizardCancelArgs e);

		public event WizardNextEventHandler Next;
		public event WizardNextEventHandler Back;
		public event WizardNextEventHandler Finish;
		public event WizardNextEventHandler PageShown;
		public event WizardCancelEventHandler Cancel;
		public event EventHandler WizardClosed;

		private List<WizardPageBase> m_pages = new List<WizardPageBase>();
		private int m_pageIndex = 0;
		private bool mbShowCancelConfirm = false;
		private string m_nextText = "&Next >";
		private Panel pnlHeader;
		private Label lblTitle;
		private Label lblDescription;
		private PictureBox picHeader;
		private Panel pnlPage;
		private Panel pnlButtons;
		private Button cmdBack;
		private Button cmdNext;
		private Button cmdCancel;

		public WizardForm()
		{
			pnlHeader = new Panel();
			pnlHeader.Dock = DockStyle.Top;
			pnlHeader.Height = 50;
			pnlHeader.BackColor = Color.White;
			picHeader = new PictureBox();
			picHeader.Dock = DockStyle.Right;
			picHeader.Width = 64;
			picHeader.SizeMode = PictureBoxSizeMode.Zoom;
			lblTitle = new Label();
			lblTitle.Name = "lblTitle";
			lblTitle.Location = new Point(12, 6);
			lblTitle.AutoSize = true;
			lblTitle.Font = new Font(Font, FontStyle.Bold);
			lblDescription = new Label();
			lblDescription.Name = "lblDescription";
			lblDescription.Location = new Point(24, 26);
			lblDescription.AutoSize = true;
			pnlHeader.Controls.Add(lblTitle);
			pnlHeader.Controls.Add(lblDescription);
			pnlHeader.Controls.Add(picHeader);

			pnlButtons = new Panel();
			pnlButtons.Dock = DockStyle.Bottom;
			pnlButtons.Height = 47;
			cmdBack = addButton("cmdBack", "< &Back", 3, new EventHandler(cmdBack_Click));
			cmdNext = addButton("cmdNext", m_nextText, 2, new EventHandler(cmdNext_Click));
			cmdCancel = addButton("cmdCancel", "&Cancel", 1, new EventHandler(cmdCancel_Click));

			pnlPage = new Panel();
			pnlPage.Dock = DockStyle.Fill;

			Controls.Add(pnlPage);
			Controls.Add(pnlButtons);
			Controls.Add(pnlHeader);
		}

		private Button addButton(string name, string text, int fromRight, EventHandler onClick)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.Size = new Size(75, 23);
			button.Anchor = AnchorStyles.Right | AnchorStyles.Top;
			button.Location = new Point(pnlButtons.Width - fromRight * 87, 12);
			button.Click += onClick;
			pnlButtons.Controls.Add(button);
			return button;
		}

		public List<WizardPageBase> Pages
		{
			get
			{
				return m_pages;
			}
		}

		/// <summary>
		/// The page shown. An index past the pages held is not kept.
		/// </summary>
		public int PageIndex
		{
			get
			{
				return m_pageIndex;
			}

			set
			{
				if (value >= 0 && value < m_pages.Count)
				{
					m_pageIndex = value;
					showPage();
				}
			}
		}

		public bool BackButtonEnabled
		{
			get
			{
				return cmdBack.Enabled;
			}

			set
			{
				cmdBack.Enabled = value;
			}
		}

		public bool NextButtonEnabled
		{
			get
			{
				return cmdNext.Enabled;
			}

			set
			{
				cmdNext.Enabled = value;
			}
		}

		public string BackText
		{
			get
			{
				return cmdBack.Text;
			}

			set
			{
				cmdBack.Text = value;
			}
		}

		public string NextText
		{
			get
			{
				return m_nextText;
			}

			set
			{
				m_nextText = value;
				if (!isFinishPage())
				{
					cmdNext.Text = value;
				}
			}
		}

		public string CancelText
		{
			get
			{
				return cmdCancel.Text;
			}

			set
			{
				cmdCancel.Text = value;
			}
		}

		/// <summary>
		/// When true, Cancel first asks Yes/No.
		/// </summary>
		public bool ShowCancelConfirm
		{
			get
			{
				return mbShowCancelConfirm;
			}

			set
			{
				mbShowCancelConfirm = value;
			}
		}

		private WizardPageBase currentPage()
		{
			return m_pages.Count > 0 ? m_pages[m_pageIndex] : null;
		}

		private bool isFinishPage()
		{
			return currentPage() != null && currentPage().FinishPage;
		}

		/// <summary>
		/// Opens on the page of PageIndex (the first when none was kept) and raises PageShown for it.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			showPage();
			raisePageShown(0);
		}

		/// <summary>
		/// Sender and e.CurrentPage are the page now shown: ConnWizForm keeps the sender as the last
		/// page shown, and reads it at the next move as the page just left.
		/// </summary>
		private void raisePageShown(int step)
		{
			if (PageShown != null && currentPage() != null)
			{
				PageShown(currentPage(), new EventNextArgs(currentPage(), step));
			}
		}

		private void showPage()
		{
			WizardPageBase page = currentPage();
			if (page == null)
			{
				return;
			}
			pnlPage.SuspendLayout();
			foreach (Control c in pnlPage.Controls)
			{
				if (c != page)
				{
					c.Visible = false;
				}
			}
			if (!pnlPage.Controls.Contains(page))
			{
				pnlPage.Controls.Add(page);
				page.Changed += new EventHandler(page_Changed);
			}
			page.Visible = true;
			page.BringToFront();
			pnlPage.ResumeLayout();

			WizardWelcomePage welcome = page as WizardWelcomePage;
			pnlHeader.Visible = (welcome == null || !welcome.WelcomePage);
			updateHeader();
			cmdBack.Enabled = m_pageIndex > 0;
			cmdNext.Enabled = true;
			cmdNext.Text = page.FinishPage ? "&Finish" : m_nextText;
		}

		private void updateHeader()
		{
			WizardPageBase page = currentPage();
			lblTitle.Text = page.Title;
			lblDescription.Text = page.Description;
			picHeader.Image = page.HeaderImage;
		}

		private void page_Changed(object sender, EventArgs e)
		{
			if (sender == currentPage())
			{
				updateHeader();
			}
		}

		/// <summary>
		/// Moves step pages (back when negative) and raises PageShown. A move past either end stays on
		/// the page.
		/// </summary>
		private void move(int step)
		{
			int index = m_pageIndex + step;
			if (step == 0 || index < 0 || index >= m_pages.Count)
			{
				return;
			}
			m_pageIndex = index;
			showPage();
			raisePageShown(step);
		}

		private void closeWizard()
		{
			Form form = FindForm();
			if (form != null)
			{
				form.Close();
			}
			if (WizardClosed != null)
			{
				WizardClosed(this, EventArgs.Empty);
			}
		}

		private void cmdNext_Click(object sender, EventArgs e)
		{
			WizardPageBase page = currentPage();
			if (page == null)
			{
				return;
			}
			EventNextArgs args = new EventNextArgs(page, 1);
			if (page.FinishPage)
			{
				if (Finish != null)
				{
					Finish(page, args);
				}
				closeWizard();
				return;
			}
			if (Next != null)
			{
				Next(page, args);
			}
			move(args.Step);
		}

		private void cmdBack_Click(object sender, EventArgs e)
		{
			WizardPageBase page = currentPage();
			if (page == null)
			{
				return;
			}
			EventNextArgs args = new EventNextArgs(page, 1);
			if (Back != null)
			{
				Back(page, args);
			}
			move(-args.Step);
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			if (mbShowCancelConfirm && MessageBox.Show("Are you sure you want to cancel?", FindForm() != null ? FindForm().Text : "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			if (Cancel != null)
			{
				Cancel(currentPage(), new EventWizardCancelArgs());
			}
			closeWizard();
		}
	}
}
