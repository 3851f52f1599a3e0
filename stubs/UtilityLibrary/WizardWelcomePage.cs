// Replacement for UtilityLibrary's welcome page (the real library is not to be had here):
// a page that draws its own title and texts, with its image down the left side.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibrary.Wizards
{
	/// <summary>
	/// A page without the wizard's header band: it draws HeaderImage on its left, then Title,
	/// Description and Description2.
	/// </summary>
	public class WizardWelcomePage : WizardPageBase
	{
		protected const int TextLeft = 180;
		private string m_description2;
		private bool mbWelcomePage = true;

		public WizardWelcomePage()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
		}

		public string Description2
		{
			get
			{
				return m_description2;
			}

			set
			{
				m_description2 = value;
				onChanged();
			}
		}

		/// <summary>
		/// When true the wizard hides its header band for this page.
		/// </summary>
		public bool WelcomePage
		{
			get
			{
				return mbWelcomePage;
			}

			set
			{
				mbWelcomePage = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			if (HeaderImage != null)
			{
				g.DrawImage(HeaderImage, new Rectangle(0, 0, TextLeft - 16, Height));
			}
			int width = Width - TextLeft - 16;
			using (Font titleFont = new Font(Font.FontFamily, 14F, FontStyle.Bold))
			{
				g.DrawString(Title ?? "", titleFont, Brushes.Black, new RectangleF(TextLeft, 20, width, 60));
			}
			g.DrawString(Description ?? "", Font, Brushes.Black, new RectangleF(TextLeft, 90, width, 40));
			g.DrawString(Description2 ?? "", Font, Brushes.Black, new RectangleF(TextLeft, 130, width, Height - 200));
		}
	}
}
