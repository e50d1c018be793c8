using System;
using System.Data;
using zenlaVio.SDK.RD.Data.Interface;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    /// The SDK's column: a System.Data.DataColumn with captions in four languages and a help text.
    /// </summary>
    public class DataColumn : System.Data.DataColumn, IDataColumn
    {
        public DataColumn()
        {
        }

        public DataColumn(string columnName, Type dataType) : base(columnName, dataType)
        {
        }

        public DataColumn(string columnName, Type dataType, string expr, MappingType type) : base(columnName, dataType, expr, type)
        {
        }

        public string CaptionFR { get; set; }
        public string CaptionEN { get; set; }
        public string CaptionIT { get; set; }
        public string CaptionDE { get; set; }
        public string Documentation { get; set; }
    }
}
