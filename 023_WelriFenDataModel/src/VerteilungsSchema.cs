/*
 * Represents one distribution schema row and its links to the Verteilung share rows and the
 * KostenstelleZuSchema assignments. Load, Save, Insert and Delete map the fields to the
 * VerteilungsSchema table by ID in the same way Verteilung does, storing both enums as their int
 * values. IsUsed counts assignments in KostenstelleZuSchema, and VertAnteileTotal sums this
 * schema's shares in Verteilung. Clone inserts a copy of the schema, then copies each of its
 * shares under the new ID.
 */
using System;
using System.Data.OleDb;
using WelriFen.Common;
using System.Data;

namespace WelriFen.DataModel
{
    public class VerteilungsSchema : BaseDataObject, ICloneable
    {
        /// <summary>
        /// Stored as an int in the SchemaTyp column, and Load casts the stored number back, so
        /// these numbers must match existing rows.
        /// </summary>
        public enum ESchemaTyp
        {
            Prozentual = 0,
            Ergebnisabhaengig = 1,
            Umsatzabhaenging = 2,
            Kostenart = 3
        }

        public enum EKSTyp
        {
            /// <summary>
            /// Stored as an int in the KSTyp column, and Load casts the stored number back, so
            /// these numbers must match existing rows.
            /// </summary>
            Hilfskostenstelle = 0,
            Kostenstelle = 1
        }

        private int m_Id;
        /// <summary>
        /// The string fields start empty, so a new schema writes empty strings rather than nulls.
        /// </summary>
        private string m_Name = "";
        private string m_Bezeichnung = "";
        private string m_Verteilung = "";
        private ESchemaTyp m_SchemaTyp;
        private EKSTyp m_KSTyp;
        private string m_VerteilKostenart = "";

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

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public string Bezeichnung
        {
            get
            {
                return m_Bezeichnung;
            }
            set
            {
                m_Bezeichnung = value;
            }
        }

        public string Verteilung
        {
            get
            {
                return m_Verteilung;
            }
            set
            {
                m_Verteilung = value;
            }
        }

        public ESchemaTyp SchemaTyp
        {
            get
            {
                return m_SchemaTyp;
            }
            set
            {
                m_SchemaTyp = value;
            }
        }

        public EKSTyp KSTyp
        {
            get
            {
                return m_KSTyp;
            }
            set
            {
                m_KSTyp = value;
            }
        }

        public string VerteilKostenart
        {
            get
            {
                return m_VerteilKostenart;
            }
            set
            {
                m_VerteilKostenart = value;
                // A null assignment is turned into an empty string, so Save and Insert always send
                // a string for VerteilKostenart.
                if (m_VerteilKostenart == null)
                {
                    m_VerteilKostenart = "";
                }
            }
        }

        /// <summary>
        /// Reads by position; a NULL SchemaTyp or KSTyp loads as 0, that is Prozentual or
        /// Hilfskostenstelle, and if no row matches, the fields stay unchanged.
        /// </summary>
        public override void Load(object ID)
        {
            using (OleDbCommand cmd = new OleDbCommand(@"SELECT ID, Name, Bezeichnung, Verteilung, SchemaTyp, KSTyp, VerteilKostenart
                FROM VerteilungsSchema
                WHERE ID = [_ID];",
            WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_ID", ID);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        int index = 0;
                        m_Id = GetInt32(reader, index++);
                        m_Name = GetString(reader, index++);
                        m_Bezeichnung = GetString(reader, index++);
                        m_Verteilung = GetString(reader, index++);
                        // The cast is not checked, so a stored number outside the enum is kept as
                        // an unnamed value.
                        m_SchemaTyp = (ESchemaTyp)GetInt32(reader, index++);
                        m_KSTyp = (EKSTyp)GetInt32(reader, index++);
                        m_VerteilKostenart = GetString(reader, index++);
                    }
                }
            }
        }


        public override void Save()
        {
            using (OleDbCommand cmd = new OleDbCommand(@"UPDATE VerteilungsSchema SET
                Name =[_Name], Bezeichnung = [_Bezeichnung], Verteilung = [_Verteilung], 
                SchemaTyp = [_SchemaTyp], KSTyp = [_KSTyp],
                VerteilKostenart = [_VerteilKostenart]
                WHERE ID = [_ID];",
                WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_Name", m_Name);
                cmd.Parameters.AddWithValue("_Bezeichnung", m_Bezeichnung);
                cmd.Parameters.AddWithValue("_Verteilung", m_Verteilung);
                // Enums go in as int, and the parameters follow placeholder order, with _ID last.
                cmd.Parameters.AddWithValue("_SchemaTyp", (int)m_SchemaTyp);
                cmd.Parameters.AddWithValue("_KSTyp", (int)m_KSTyp);
                cmd.Parameters.AddWithValue("_VerteilKostenart", m_VerteilKostenart);
                cmd.Parameters.AddWithValue("_ID", m_Id);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ID is left out so the database assigns it; the generated key is read back right after.
        /// </summary>
        public override void Insert()
        {
            using (OleDbCommand cmd = new OleDbCommand(@"INSERT INTO VerteilungsSchema
                (Name, Bezeichnung, Verteilung, SchemaTyp, KSTyp, VerteilKostenart)
                VALUES ([_Name], [_Bezeichnung], [_Verteilung], [_SchemaTyp], [_KSTyp], [_VerteilKostenart]);",
                WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_Name", m_Name);
                cmd.Parameters.AddWithValue("_Bezeichnung", m_Bezeichnung);
                cmd.Parameters.AddWithValue("_Verteilung", m_Verteilung);
                cmd.Parameters.AddWithValue("_SchemaTyp", (int)m_SchemaTyp);
                cmd.Parameters.AddWithValue("_KSTyp", (int)m_KSTyp);
                cmd.Parameters.AddWithValue("_VerteilKostenart", m_VerteilKostenart);
                cmd.ExecuteNonQuery();
            }

            // Stores the key just generated on this connection, so the object can later be saved,
            // deleted or cloned.
            using (OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY;", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                m_Id = Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Deletes only the schema row; Verteilung rows and KostenstelleZuSchema entries that refer
        /// to it are not touched here.
        /// </summary>
        public override void Delete()
        {
            using (OleDbCommand cmd = new OleDbCommand("DELETE FROM VerteilungsSchema WHERE ID = [_ID];", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_ID", m_Id);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a query each time it is read; true when at least one KostenstelleZuSchema row holds
        /// this schema's ID, false when the count is 0.
        /// </summary>
        public bool IsUsed
        {
            get
            {
                int nItems;
                using (OleDbCommand cmd = new OleDbCommand("SELECT COUNT(SchemaID) FROM KostenstelleZuSchema WHERE SchemaID = [_ID];", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
                {
                    cmd.Parameters.AddWithValue("_ID", m_Id);
                    nItems = (int)cmd.ExecuteScalar();
                }

                if (nItems > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Lists every schema, ID first, and makes ID the primary key; SchemaTyp and
        /// VerteilKostenart are not selected.
        /// </summary>
        public static void GetAll(DataTable dt)
        {
            using (OleDbCommand cmd = new OleDbCommand(@"SELECT ID, Name, KSTyp, Bezeichnung, Verteilung
                FROM VerteilungsSchema;", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            dt.PrimaryKey = new DataColumn[1] { dt.Columns[0] };
        }

        /// <summary>
        /// SUM over no rows yields NULL, which maps to 0. For example, shares of 30 and 70 give
        /// 100, and a schema with no shares gives 0.
        /// </summary>
        public int VertAnteileTotal()
        {
            int ret = 0;
            using (OleDbCommand cmd = new OleDbCommand("SELECT SUM(Anteil) FROM Verteilung WHERE VerteilungsSchema = [_VerteilungsSchema];",
                    WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_VerteilungsSchema", ID);
                object val = cmd.ExecuteScalar();
                if (val == DBNull.Value)
                {
                    ret = 0;
                }
                else
                {
                    ret = Convert.ToInt32(val);
                }
            }

            return ret;
        }


        /// <summary>
        /// Expects this schema to be stored already, because its ID selects the shares to copy.
        /// </summary>
        public object Clone()
        {
            VerteilungsSchema item = new VerteilungsSchema();
            // The copy's description is the localized KopieVon text, a space, and the original
            // description.
            item.m_Bezeichnung = Resources.KopieVon + " " + this.m_Bezeichnung;
            item.m_KSTyp = this.m_KSTyp;
            item.m_Name = this.m_Name;
            item.m_SchemaTyp = this.m_SchemaTyp;
            item.m_VerteilKostenart = this.m_VerteilKostenart;
            item.m_Verteilung = this.m_Verteilung;
            // Insert must run first, so item.ID holds the new key before the shares are attached
            // to it.
            item.Insert(); // clone items
            DataTable dt = new DataTable();
            // Filters by the source schema's ID, not the copy's.
            WelriFen.DataModel.Verteilung.GetAll(ID, dt);
            foreach (DataRow row in dt.Rows)
            {
                Verteilung obj = new Verteilung();
                // Each share is reloaded by its ID from column 0, cloned without its ID and
                // inserted under the copy; the original rows stay unchanged.
                obj.Load(row[0]);
                Verteilung newObj = obj.Clone() as Verteilung;
                newObj.VerteilungsSchema = item.ID;
                newObj.Insert();
            }
            // Returns the copy already inserted; its shares exist only in the database, not inside
            // the returned object.
            return item;
        }
    }
}
