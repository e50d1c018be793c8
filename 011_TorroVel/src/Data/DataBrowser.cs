/*
 * Builds a SELECT statement from a filter, an order and a base record's table name, then runs it
 * on a caller's connection and passes each row to the base record and to ReadRecord subscribers.
 * The setters only store text in fields. ProcessData runs whatever statement and parameters are
 * current when it is called, so the setters must come first. Static helpers read columns with
 * DBNull mapped to defaults, and quote string literals.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;


namespace TorroVel.Data
{
	public class DataBrowser
	{
		protected String m_PrimaryKey;
		protected DataRecord m_BaseData;
		protected String m_OrderBy;
		protected String m_SelectCommand;
		protected String m_Filter;
		protected Object[] m_CommandParameters;

		public DataBrowser(String primaryKey)
		{
			m_PrimaryKey = primaryKey;
			// Ordering defaults to the primary key, so a browser built with "Id" sorts by Id
			// unless SetOrderBy replaces it.
			m_OrderBy = primaryKey;
		}

		public void SetOrderBy(String orderBy)
		{
			SetOrderBy(orderBy, true);
		}

		/// <summary>
		/// Passing false lets a caller set both order and filter and rebuild once.
		/// </summary>
		public void SetOrderBy(String orderBy, Boolean bRebuildStatement)
		{
			m_OrderBy = orderBy;

			if(bRebuildStatement)
			{
				CreateSelectCommand();
			}
		}

		/// <summary>
		/// Filter goes before ORDER BY, e.g. table T, filter "A=1", order "B" gives "SELECT * FROM
		/// [T] WHERE A=1 ORDER BY B". Without a base record (public constructor) no table is named, so
		/// the statement stays as SetSelectCommand set it.
		/// </summary>
		public virtual void CreateSelectCommand()
		{
			if(m_BaseData == null)
			{
				return;
			}

			String orderBy = "";
			if(!String.IsNullOrEmpty(m_OrderBy))
			{
				orderBy = String.Format(" ORDER BY {0}", m_OrderBy);
			}

			String filter = "";
			if(!String.IsNullOrEmpty(m_Filter))
			{
				filter = String.Format(" WHERE {0}", m_Filter);
			}
			m_SelectCommand = String.Format("SELECT * FROM [{0}]{1}{2}", m_BaseData.m_TableName, filter, orderBy);
		}

		/// <summary>
		/// A later SetFilter or SetOrderBy with rebuild overwrites this text when a base record names the table.
		/// </summary>
		public void SetSelectCommand(String selectCommand)
		{
			m_SelectCommand = selectCommand;
		}

		public void SetFilter(String filter)
		{
			SetFilter(filter, true);
		}

		public void SetFilter(String filter, Boolean bRebuildStatement)
		{
			m_Filter = filter;

			if(bRebuildStatement)
			{
				CreateSelectCommand();
			}
		}

		public void SetCommandParameters(Object[] parameters)
		{
			m_CommandParameters = parameters;
		}

		//
		// ReadRecord event handler
		//

		public delegate void ReadRecordDelegate(DataBrowser sender, DbDataReader reader, Object customData);
		public event ReadRecordDelegate ReadRecord;

		/// <summary>
		/// The base record reads the row before the event fires, so subscribers see it already
		/// filled.
		/// </summary>
		protected virtual void OnReadRecord(DbDataReader reader, Object customData)
		{
			if(m_BaseData != null)
			{
				m_BaseData.ReadData(reader);
			}

			if(ReadRecord != null)
			{
				ReadRecord(this, reader, customData);
			}
		}

		public int ProcessData(DbConnection connection, Object customData)
		{
			return ProcessData(connection, customData, -1);
		}

		/// <summary>
		/// The counter only stops the loop on reaching exactly zero. For example, 3 ends after the
		/// third row. -1 goes to -2, -3 and so on, so every row is read. 0 becomes -1 on the first
		/// row, so it also reads every row.
		/// </summary>
		public int ProcessData(DbConnection connection, Object customData, int numberOfRecords)
		{
			int totalRecords = 0;
			using(DbCommand sqlCommand = connection.CreateCommand())
			{
				sqlCommand.CommandText = m_SelectCommand;
				if(m_CommandParameters != null)
				{
					// Each element goes to the provider's parameter collection as given.
					sqlCommand.Parameters.AddRange(m_CommandParameters);
				}
				// SingleResult reads only the first result set, even if the text holds several
				// statements.
				using(DbDataReader reader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.SingleResult))
				{
					while(reader.Read())
					{
						OnReadRecord(reader, customData);
						// The count returned is the number of rows handed to OnReadRecord.
						totalRecords++;
						numberOfRecords--;
						if(numberOfRecords == 0)
						{
							break;
						}
					}
				}
			}
			return totalRecords;
		}

		//
		// Helpers methods
		//

		public static String GetSafeString(DbDataReader reader, String fieldName)
		{
			// Every helper reads the column by name and returns a type default for DBNull instead
			// of throwing.
			Object value = reader[fieldName];
			if(value is System.DBNull)
			{
				return "";
			}
			else
			{
				return value.ToString();
			}
		}

		public static Int32 GetSafeInt(DbDataReader reader, String fieldName)
		{
			Object value = reader[fieldName];
			if(value is System.DBNull)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(value);
			}
		}

		public static Decimal GetSafeDecimal(DbDataReader reader, String fieldName)
		{
			Object value = reader[fieldName];
			if(value is System.DBNull)
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(value);
			}
		}

		public static Boolean GetSafeBoolean(DbDataReader reader, String fieldName)
		{
			Object value = reader[fieldName];
			if(value is System.DBNull)
			{
				return false;
			}
			else
			{
				return Convert.ToBoolean(value);
			}
		}

		public static DateTime GetSafeDateTime(DbDataReader reader, String fieldName)
		{
			Object value = reader[fieldName];
			if(value is System.DBNull)
			{
				// Tick zero is midnight, 1 January 0001, the same as DateTime.MinValue.
				return new DateTime(0);
			}
			else
			{
				return Convert.ToDateTime(value);
			}
		}

		public static String PrepareStringParameter(String s)
		{
			if(s == null)
			{
				return "''";
			}
			// Embedded quotes are doubled and the whole is wrapped, e.g. it's becomes 'it''s'. A
			// null becomes the empty literal ''.
			return "'" + s.Replace("'", "''") + "'";
		}
	}
}
