using System;
using System.Data.Common;

namespace TorroVel.Data
{
	/// <summary>
	/// Base of the record classes a DataBrowser fills: the table it is read from and the copy of
	/// one row into the record's own fields.
	/// </summary>
	public abstract class DataRecord
	{
		public String m_TableName;

		public abstract void ReadData(DbDataReader reader);
	}
}
