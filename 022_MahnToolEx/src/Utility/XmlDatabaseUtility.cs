using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using MahnToolEx.Model;

namespace MahnToolEx.Utility
{
    /// <summary>
    /// Reads the dunning data blob (GZip-compressed XML without schema, as Controller.SaveDS writes
    /// it) back into the typed DataSet.
    /// </summary>
    public static class XmlDatabaseUtility
    {
        public static void FillDataset(byte[] blob, DataSet dataset)
        {
            if (blob.Length == 0)
            {
                return;
            }
            using (GZipStream zs = new GZipStream(new MemoryStream(blob), CompressionMode.Decompress))
            {
                dataset.ReadXml(zs, XmlReadMode.IgnoreSchema);
            }
        }

        /// <summary>Policy ID to policy name.</summary>
        public static IDictionary<int, string> GetMahnverfahren(MahnData dataset)
        {
            Dictionary<int, string> result = new Dictionary<int, string>();
            foreach (MahnData.VerfahrenRow row in dataset.Verfahren)
            {
                result[row.ID] = row.Verfahren;
            }
            return result;
        }
    }
}
