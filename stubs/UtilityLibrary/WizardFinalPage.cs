// Replacement for UtilityLibrary's final page (the real library is not to be had here):
// the welcome-style closing page with one check box option.
using System;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace UtilityLibrary.Wizards
{
	/// <summary>
	/// The last page: a welcome-style page with one check box option near its bottom.
	/// </summary>
	public class WizardFinalPage : WizardWelcomePage
	{
		private CheckBox chkFinalOption;
		private eProductFamily m_productFamily;

		public WizardFinalPage()
		{
			chkFinalOption = new CheckBox();
			chkFinalOption.Name = "chkFinalOption";
			chkFinalOption.AutoSize = true;
			chkFinalOption.BackColor = System.Drawing.Color.Transparent;
			chkFinalOption.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
			chkFinalOption.Location = new System.Drawing.Point(TextLeft, Height - 60);
			Controls.Add(chkFinalOption);
		}

		public string FinalOptionText
		{
			get
			{
				return chkFinalOption.Text;
			}

			set
			{
				chkFinalOption.Text = value;
			}
		}

		public bool FinalOptionVisible
		{
			get
			{
				return chkFinalOption.Visible;
			}

			set
			{
				chkFinalOption.Visible = value;
			}
		}

		public bool FinalOptionEnabled
		{
			get
			{
				return chkFinalOption.Enabled;
			}

			set
			{
				chkFinalOption.Enabled = value;
			}
		}

		public bool FinalOptionChecked
		{
			get
			{
				return chkFinalOption.Checked;
			}

			set
			{
				chkFinalOption.Checked = value;
			}
		}

		public eProductFamily ProductFamily
		{
			get
			{
				return m_productFamily;
			}

			set
			{
				m_productFamily = value;
			}
		}
	}
}
