using System.Collections;
using System.Data;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    /// The Sage100 set as one object: its constructor builds the supplier table and the list of
    /// company databases (dossiers) that the engine knows.
    /// </summary>
    public partial class Sage100
    {
        private IInfoList mInfoList;

        public Sage100()
        {
            this.DataSetName = "Sage100";
            this.Namespace = "http://tempuri.org/Sage100.xsd";
            ((System.Data.DataSet)this).Tables.Add(new SupplierDataTable());
            ((System.Data.DataSet)this).Tables.Add(new DossierListDataTable());
        }

        public Sage100(IInfoList pInfoList) : this()
        {
            this.mInfoList = pInfoList;
        }

        public partial class SupplierDataTable
        {
            public SupplierDataTable()
            {
                this.TableName = "Supplier";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }

        /// <summary>
        /// One row for each company database: its folder, its dossier (file) name, whether it is
        /// on this machine or on a server, and its path.
        /// </summary>
        public partial class DossierListDataTable : DataTable, IEnumerable
        {
            public DossierListDataTable()
            {
                this.TableName = "DossierList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            private void InitClass()
            {
                this.CaptionDE = "Mandanten";
                this.PluralName = "DossierList";
                this.Documentation = "List the company databases";
                foreach (string name in new[] { "folder", "Dossier", "LocationType", "Path" })
                {
                    DataColumn column = new DataColumn(name, typeof(global::System.String), null, MappingType.Element);
                    column.CaptionDE = name;
                    this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)column);
                }
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["folder"], this.Columns["Dossier"] };
            }

            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }
    }
}
