/*
 * Declares a second MySQL schema with a single table, Cly_License, exposed through a getter.
 */
using cyraVel.Library;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
	[MysqlSchema]
	 public class cubicLicense
	 {
		 private Cly_License mCly_License;

		 public Cly_License ClyLicense
		 {
			 get { return mCly_License; }
		 }
	 }
}
