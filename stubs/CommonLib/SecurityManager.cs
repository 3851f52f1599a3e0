// Replacement for Belvirix.Mars.CommonLib's SecurityManager (the maker's library is not to be had here):
// the accesses that the host program's user holds.
using System;
using System.Collections.Generic;

namespace Belvirix.Mars.CommonLib
{
	public class SecurityManager : ICloneable
	{
		private List<eSecurityAccess> m_accesses;

		public SecurityManager(params eSecurityAccess[] accesses)
		{
			m_accesses = new List<eSecurityAccess>(accesses);
		}

		public bool hasAccess(eSecurityAccess access)
		{
			return m_accesses.Contains(access);
		}

		public object Clone()
		{
			return new SecurityManager(m_accesses.ToArray());
		}
	}
}
