/*
 * Serializable holder for one staff member's appointments and staff list. SetUserApp swaps in the
 * rows; SetStaffIdCtr then stamps each row with that staff id.
 */
using System;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

using cs0607 = cyraVel.Library.cs0607;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Library {
	[Serializable]
	public class AppntmtInfo {
		public Misc_Appntmnt[] AppMn = new Misc_Appntmnt[] { };
		public Mst_Staff[] Staffs = new Mst_Staff[] { };

		public void SetUserApp(Misc_Appntmnt[] pModul) {
			AppMn = pModul;
		}

		/// <summary>
		/// The counter restarts at 1 on every call, so three rows get A_Ctr 1, 2, 3 in array order,
		/// whatever they held before. An empty array changes nothing.
		/// </summary>
		public void SetStaffIdCtr(long pStaffId) {
			int lAppCtr = 1; ;
			foreach(Misc_Appntmnt x in AppMn) {
				x.Staff_Id = pStaffId;
				x.A_Ctr = lAppCtr++;
			}
		}

		public bool HasData { get { return AppMn.Length > 0; } }
	}
}
