/*
 * Serializable container for a Mst_Staff array, empty rather than null by default so callers can
 * iterate it at once.
 */
using System;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using System.Windows.Forms;

using cs0607 = cyraVel.Library.cs0607;

namespace cyraVel.Library {
	[Serializable]
	public class StaffInfo {
		public Mst_Staff[] Staffs = new Mst_Staff[] { };
	}
}
