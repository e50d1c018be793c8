/*
 * Base for table-backed records that load themselves by key and save, insert or delete themselves.
 * Its two reader helpers turn database NULLs into 0 or an empty string, so subclasses can read
 * columns by position without checking for NULL.
 */
using System.Text;
using System.Data.OleDb;
using System.Data;

namespace WelriFen.DataModel
{
    public abstract class BaseDataObject
    {
        public abstract void Load(object key);
        public abstract void Save();
        public abstract void Insert();
        public abstract void Delete();

        internal int GetInt32(OleDbDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return 0;
            }
            return reader.GetInt32(index);
        }

        internal string GetString(OleDbDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return "";
            }
            return reader.GetString(index);
        }
    }
}
