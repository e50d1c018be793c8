/*
 * Represents one row of the Verteilung table: a share (Anteil) of a distribution schema, assigned
 * to a cost center with a remark and a cost type. Load reads a row by ID through the NULL-tolerant
 * BaseDataObject readers. Save writes the fields back by ID, Insert adds a new row and reads back
 * the generated ID, and Delete removes the row. GetAll lists one schema's rows into a DataTable.
 * Clone copies the values without the ID so the copy can be inserted as a new row, which
 * VerteilungsSchema.Clone uses.
 */
using System;
using System.Data.OleDb;
using WelriFen.Common;
using System.Data;

namespace WelriFen.DataModel
{
    public class Verteilung : BaseDataObject, ICloneable
    {
        /// <summary>
        /// Stays 0 until Load or Insert sets it; Save and Delete use it as the row key.
        /// </summary>
        private int m_Id;
        /// <summary>
        /// The string fields start empty rather than null, so a new object writes empty strings.
        /// </summary>
        private string m_Kostenstelle="";
        private string m_Bemerkung="";
        private int m_Anteil;
        private string m_Kostenart="";
        /// <summary>
        /// ID of the owning VerteilungsSchema row; GetAll filters on this column.
        /// </summary>
        private int m_VerteilungsSchema;

        public int ID
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        public string Kostenstelle
        {
            get
            {
                return m_Kostenstelle;
            }
            set
            {
                m_Kostenstelle = value;
            }
        }
        public string Bemerkung
        {
            get
            {
                return m_Bemerkung;
            }
            set
            {
                m_Bemerkung = value;
            }
        }

        public int Anteil
        {
            get
            {
                return m_Anteil;
            }
            set
            {
                m_Anteil = value;
            }
        }

        public string Kostenart
        {
            get
            {
                return m_Kostenart;
            }
            set
            {
                m_Kostenart = value;
            }
        }

        public int VerteilungsSchema
        {
            get
            {
                return m_VerteilungsSchema;
            }
            set
            {
                m_VerteilungsSchema = value;
            }
        }

        /// <summary>
        /// If no row has this ID, Read returns false and the fields keep their previous values.
        /// </summary>
        public override void Load(object ID)
        {
            using (OleDbCommand cmd = new OleDbCommand(@"SELECT ID, VerteilungsSchema, Kostenstelle, Bemerkung, Anteil, Kostenart
                FROM Verteilung
                WHERE ID = [_ID];",
            WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_ID", ID);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // Columns are read by position, so index must advance in the SELECT order:
                        // ID, VerteilungsSchema, Kostenstelle, Bemerkung, Anteil, Kostenart.
                        int index = 0;
                        m_Id = GetInt32(reader, index++);
                        m_VerteilungsSchema = GetInt32(reader, index++);
                        m_Kostenstelle = GetString(reader, index++);
                        m_Bemerkung = GetString(reader, index++);
                        // A NULL Anteil loads as 0, and a NULL Bemerkung or Kostenart loads as an
                        // empty string.
                        m_Anteil = GetInt32(reader, index++);
                        m_Kostenart = GetString(reader, index++);
                    }
                }
            }
        }


        public override void Save()
        {
            using (OleDbCommand cmd = new OleDbCommand(@"UPDATE Verteilung SET
                VerteilungsSchema = [_VerteilungsSchema], Kostenstelle = [_Kostenstelle],
                Bemerkung = [_Bemerkung], Anteil = [_Anteil], Kostenart = [_Kostenart]
                WHERE ID = [_ID];",
                WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                // OLE DB binds parameters by position, so they are added in placeholder order,
                // with _ID last for the WHERE clause.
                cmd.Parameters.AddWithValue("_VerteilungsSchema", m_VerteilungsSchema);
                cmd.Parameters.AddWithValue("_Kostenstelle", m_Kostenstelle);
                cmd.Parameters.AddWithValue("_Bemerkung", m_Bemerkung);
                cmd.Parameters.AddWithValue("_Anteil", m_Anteil);
                cmd.Parameters.AddWithValue("_Kostenart", m_Kostenart);
                cmd.Parameters.AddWithValue("_ID", m_Id);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ID is left out of the INSERT so the database assigns it.
        /// </summary>
        public override void Insert()
        {
            using (OleDbCommand cmd = new OleDbCommand(@"INSERT INTO Verteilung
                (VerteilungsSchema, Kostenstelle, Bemerkung, Anteil, Kostenart)
                VALUES ([_VerteilungsSchema], [_Kostenstelle], [_Bemerkung], [_Anteil],  [_Kostenart]);",
                WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_VerteilungsSchema", m_VerteilungsSchema);
                cmd.Parameters.AddWithValue("_Kostenstelle", m_Kostenstelle);
                cmd.Parameters.AddWithValue("_Bemerkung", m_Bemerkung);
                cmd.Parameters.AddWithValue("_Anteil", m_Anteil);
                cmd.Parameters.AddWithValue("_Kostenart", m_Kostenart);
                cmd.ExecuteNonQuery();
            }

            // @@IDENTITY on the same connection returns the last generated key; storing it in m_Id
            // lets a later Save or Delete target the new row.
            using (OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY;", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                m_Id = Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Uses m_Id, so an object that was never loaded or inserted deletes by ID 0.
        /// </summary>
        public override void Delete()
        {
            using (OleDbCommand cmd = new OleDbCommand("DELETE FROM Verteilung WHERE ID = [_ID];", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_ID", m_Id);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills the table with one schema's rows, ID first, and makes ID the primary key; the
        /// VerteilungsSchema column itself is not selected.
        /// </summary>
        public static void GetAll(int schema, DataTable dt)
        {
            using (OleDbCommand cmd = new OleDbCommand(@"SELECT ID, Kostenstelle, Bemerkung, Anteil, Kostenart
                FROM Verteilung
                WHERE VerteilungsSchema = [_Schema];", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_Schema", schema);
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            dt.PrimaryKey = new DataColumn[1] { dt.Columns[0] };
        }

        /// <summary>
        /// Copies every value except the ID, which stays 0 so the copy can be inserted as a new
        /// row; callers must cast the result back to Verteilung.
        /// </summary>
        public object Clone()
        {
            Verteilung item = new Verteilung();
            item.m_Anteil = this.m_Anteil;
            item.m_Bemerkung = this.m_Bemerkung;
            item.m_Kostenart = this.m_Kostenart;
            item.m_Kostenstelle = this.m_Kostenstelle;
            item.m_VerteilungsSchema = this.m_VerteilungsSchema;
            return item;
        }

    }
}
