// Stand-in for the framework's MySQL mapping attributes (abstraction.tattva.sql.mysql5): a schema
// class lists its tables as properties; a table class names its schema and engine; its properties
// carry column, primary-key and reference-column attributes.
using System;

namespace abstraction.tattva.sql.mysql5
{
	/// <summary>Engines; the other spellings the data classes use stand for the same engine.</summary>
	public enum DatabaseEngine
	{
		/// <summary>The server's default engine.</summary>
		All,
		/// <summary>The server's default engine.</summary>
		Leased,
		InnoDB,
		INNODB = InnoDB,
		InnoDb = InnoDB,
		MyISAM,
		MyIsam = MyISAM,
		MYISAM = MyISAM
	}

	/// <summary>What a reference does when the referenced row is deleted or its key updated.</summary>
	public enum ReferenceRule
	{
		/// <summary>No rule given: the server's default.</summary>
		None,
		Cascade,
		CASCADE = Cascade,
		Restrict,
		RESTRICT = Restrict,
		NoAction
	}

	/// <summary>Marks a class whose properties name the tables of one database.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class MysqlSchemaAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class MysqlTableAttribute : Attribute
	{
		public MysqlTableAttribute(Type pSchema) : this(pSchema, DatabaseEngine.All) { }

		public MysqlTableAttribute(Type pSchema, DatabaseEngine pEngine) {
			Schema = pSchema;
			Engine = pEngine;
		}

		public Type Schema { get; private set; }
		public DatabaseEngine Engine { get; private set; }
		/// <summary>The name shown to a user; the class name when not given.</summary>
		public string Alias { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class MysqlColumnAttribute : Attribute
	{
		public MysqlColumnAttribute() {
			IncludeInQueryBuilding = true;
		}

		public bool NotNull { get; set; }
		public bool Unique { get; set; }
		public bool PrimaryKey { get; set; }
		/// <summary>The server numbers the column (AUTO_INCREMENT).</summary>
		public bool AutoGenerate { get; set; }
		/// <summary>The name shown to a user; the property name when not given.</summary>
		public string Alias { get; set; }
		/// <summary>Whether the query builder offers the column.</summary>
		public bool IncludeInQueryBuilding { get; set; }
		/// <summary>The table the column refers to; null for a plain column.</summary>
		public virtual Type Reference { get { return null; } }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class MysqlPrimaryKeyColumnAttribute : MysqlColumnAttribute
	{
		public MysqlPrimaryKeyColumnAttribute() {
			PrimaryKey = true;
		}
	}

	/// <summary>A column holding the key of a row of pReference. Columns of one table that refer to
	/// the same table with the same RefId form one foreign key, over the same-named columns there.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class MysqlReferenceColumnAttribute : MysqlColumnAttribute
	{
		private readonly Type mReference;

		public MysqlReferenceColumnAttribute(Type pReference) : this(pReference, ReferenceRule.None, ReferenceRule.None) { }

		public MysqlReferenceColumnAttribute(Type pReference, ReferenceRule pOnDelete, ReferenceRule pOnUpdate) {
			mReference = pReference;
			OnDelete = pOnDelete;
			OnUpdate = pOnUpdate;
		}

		public override Type Reference { get { return mReference; } }
		public ReferenceRule OnDelete { get; private set; }
		public ReferenceRule OnUpdate { get; private set; }
		public int RefId { get; set; }
	}
}
