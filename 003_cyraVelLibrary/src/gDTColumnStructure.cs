/*
 * Holds one data table column's settings: null allowance, name, type, default value, maximum
 * length and read-only flag, all set through one positional constructor.
 */
using System;

namespace cyraVel.Library
{
	public struct gDTColumnStructure
	{
		public bool		allowDBNull ;
		public string	columnName ;
		public Type		datatype ;
		public object	defaultValue ;
		public int		maxLength ;
		public bool		readonlyfield ;


		public gDTColumnStructure(bool adn, string cn, Type dtype, object defVal, int maxl, bool read)
		{
			this.allowDBNull	= adn ;
			this.columnName		= cn ;
			this.datatype		= dtype ;
			this.defaultValue	= defVal ;
			this.maxLength		= maxl ;
			this.readonlyfield	= read ;
		}
	}
}
