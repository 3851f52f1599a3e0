// Replacement for UtilityLibrary's check combo (the real library is not to be had here). It sits on a
// page that no wizard shows, so a plain combo box holding the two values the designer sets is enough.
using System.Windows.Forms;

namespace UtilityLibrary.Combos
{
	public class CheckCombo : ComboBox
	{
		private bool mbDropDownHotTracking = false;
		private ImageList m_treeImageList;

		public bool DropDownHotTracking
		{
			get
			{
				return mbDropDownHotTracking;
			}

			set
			{
				mbDropDownHotTracking = value;
			}
		}

		public ImageList TreeImageList
		{
			get
			{
				return m_treeImageList;
			}

			set
			{
				m_treeImageList = value;
			}
		}
	}
}
