using System;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DBConnectLayer.Shared
{
	/// <summary>
	/// What every typed table of the layer shares: its TableName (the name its adapter's mapping
	/// and SqlDataAdapter.Update(DataRow[]) look for), rows created as TRow, and typed access by
	/// index. Each table adds its columns in its constructor.
	/// </summary>
	public abstract class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
	{
		protected TypedTable(String tableName)
		{
			TableName = tableName;
		}

		public Int32 Count
		{
			get { return Rows.Count; }
		}

		public TRow this[Int32 index]
		{
			get { return (TRow)Rows[index]; }
		}

		/// <summary>
		/// A NOT NULL column that new rows never set needs a default value, or adding the row
		/// throws NoNullAllowedException.
		/// </summary>
		protected DataColumn AddColumn(String name, Type type, Boolean allowDBNull = true, Object defaultValue = null)
		{
			DataColumn column = Columns.Add(name, type);
			column.AllowDBNull = allowDBNull;
			if (defaultValue != null)
				column.DefaultValue = defaultValue;
			return column;
		}

		protected void AddColumns(Type type, params String[] names)
		{
			foreach (String name in names)
				AddColumn(name, type);
		}

		protected override Type GetRowType()
		{
			return typeof(TRow);
		}

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// Row classes take the builder in a non-public constructor, as designer-generated rows do.
			return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Object[] { builder }, null);
		}
	}

	/// <summary>
	/// Base of the typed rows: a property reads and writes the column of its own name.
	/// </summary>
	public abstract class TypedRow : DataRow
	{
		protected TypedRow(DataRowBuilder builder) : base(builder)
		{
		}

		/// <summary>
		/// Reading a DBNull throws StrongTypingException, as in designer-generated rows; callers
		/// test IsXNull() first.
		/// </summary>
		protected T Get<T>([CallerMemberName] String column = null)
		{
			Object value = this[column];
			if (value == DBNull.Value)
				throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
			return (T)value;
		}

		protected void Set(Object value, [CallerMemberName] String column = null)
		{
			this[column] = value;
		}

		protected void SetNull(String column)
		{
			this[column] = DBNull.Value;
		}
	}
}
