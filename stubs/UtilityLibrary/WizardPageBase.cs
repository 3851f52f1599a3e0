// Replacement for UtilityLibrary's wizard page (the real library is not to be had here):
// one page of a WizardForm, written from what ConnWizForm calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibrary.Wizards
{
	/// <summary>
	/// One page of a WizardForm. The wizard shows Title, Description and HeaderImage in its header band.
	/// </summary>
	public class WizardPageBase : UserControl
	{
		private string m_title;
		private string m_description;
		private Image m_headerImage;
		private bool mbShowWatermark = true;
		private bool mbFinishPage = false;
		private int m_index = 0;
		private WizardForm m_parent;

		public event EventHandler Changed;

		public string Title
		{
			get
			{
				return m_title;
			}

			set
			{
				m_title = value;
				onChanged();
			}
		}

		public string Description
		{
			get
			{
				return m_description;
			}

			set
			{
				m_description = value;
				onChanged();
			}
		}

		public Image HeaderImage
		{
			get
			{
				return m_headerImage;
			}

			set
			{
				m_headerImage = value;
				onChanged();
			}
		}

		/// <summary>
		/// Whether the page shows its background image.
		/// </summary>
		public bool ShowWatermark
		{
			get
			{
				return mbShowWatermark;
			}

			set
			{
				mbShowWatermark = value;
				Invalidate();
			}
		}

		/// <summary>
		/// On a finish page the wizard's Next button reads Finish.
		/// </summary>
		public bool FinishPage
		{
			get
			{
				return mbFinishPage;
			}

			set
			{
				mbFinishPage = value;
			}
		}

		public int Index
		{
			get
			{
				return m_index;
			}

			set
			{
				m_index = value;
			}
		}

		public WizardForm WizardPageParent
		{
			get
			{
				return m_parent;
			}

			set
			{
				m_parent = value;
			}
		}

		protected void onChanged()
		{
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (mbShowWatermark)
			{
				base.OnPaintBackground(e);
				return;
			}
			using (Brush brush = new SolidBrush(BackColor))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
		}
	}
}
