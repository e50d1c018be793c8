/*
 * Recreates a demo company, creates the Supplier and SupplierDocument resources by reflection, and
 * drives them through Execute with one shared Connection and one InfoList that collects messages
 * from every call. Each call works on the data set that the resource itself handed out, so rows
 * are added or changed there before an operation, and the table is printed after a Select. Errors
 * and warnings from all steps are printed at the end.
 */
using System;
using System.Data;
using System.IO;
using zenlaVio.SDK.RD.Access;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;

// The host platform's part: it creates the connector's resources by name for a company folder,
// checks the login, and runs Select (filter, sort, paging), Insert, Update and Delete on them.
class Program
{
    /// <summary>
    /// Namespace prefix; Create appends the resource name and the assembly name to form the type
    /// name.
    /// </summary>
    const string Resources = "zenlaVio.Connector.PelbeNix.RD.PelbeNix.";

    static int Main(string[] args)
    {
        // Without an argument the company lives under the temp folder; an existing Demo company
        // there is deleted first.
        string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "zenlaVio.Example");
        // The engine side: a new company Demo whose resources follow the PelbeNix contract.
        if (Directory.Exists(Path.Combine(folder, "Demo")))
            Directory.Delete(Path.Combine(folder, "Demo"), true);
        // Replace changes every occurrence of "PelbeNix" in the schema text, not just one.
        string schema = new zenlaVio.SDK.RD.Data.PelbeNix().GetXmlSchema().Replace("PelbeNix", "Sage100");
        obsaNexEngine.EngineCompany.Create(folder, "Demo", "admin", "secret", schema);
        // Folder, Dossier, User and Password must match the company just created.
        Connection connection = new Connection("Folder=" + folder + ";Dossier=Demo;User=admin;Password=secret");
        InfoList infos = new InfoList();

        BaseResource supplier = Create("Supplier");
        // On a failed login the collected messages are printed and Main returns 1.
        if (!supplier.CheckLogin(infos, connection))
            return Fail(infos);
        IDataSet data = supplier.GetDataSet();
        DataTable suppliers = (DataTable)data.Tables["Supplier"];
        foreach (string[] s in new[] { new[] { "Berger AG", "Bern" }, new[] { "Alpha GmbH", "Zug" }, new[] { "Brunner SA", "Biel" } })
        {
            DataRow row = suppliers.NewRow();
            row["Name"] = s[0];
            row["Town"] = s[1];
            suppliers.Rows.Add(row);
        }
        // Sends the three added rows; Count then sets TotalRecords, which the paging below uses.
        supplier.Execute(Operation.Insert, connection, data, null, null, null, null, infos);
        supplier.Execute(Operation.Count, connection, data, null, null, null, null, infos);
        Console.WriteLine("Suppliers stored: " + supplier.TotalRecords);

        Paging page = new Paging { Start = 0, Count = 2, TotalRecords = supplier.TotalRecords };
        // Worked example: the filter keeps Berger AG and Brunner SA, and descending order puts
        // Brunner SA first. Start 0 with Count 2 asks for the first two rows.
        supplier.Execute(Operation.Select, connection, data, "Name LIKE 'B%'", "Name DESC", page, null, infos);
        Print("Select Name LIKE 'B%', sorted by Name DESC, page 0/2:", suppliers);

        // Code of the first row is kept so the document header below can refer to this supplier.
        DataRow first = suppliers.Rows[0];
        object supplierCode = first["Code"];
        first["Town"] = "Thun";
        supplier.Execute(Operation.Update, connection, data, null, null, null, null, infos);
        // Marks the second row Deleted; Print skips such rows.
        suppliers.Rows[1].Delete();
        supplier.Execute(Operation.Delete, connection, data, null, null, null, null, infos);
        supplier.Execute(Operation.Select, connection, data, null, "Code", null, null, infos);
        Print("After update and delete:", suppliers);

        BaseResource document = Create("SupplierDocument");
        document.CheckLogin(infos, connection);
        IDataSet docs = document.GetDataSet();
        DataRow header = ((DataTable)docs.Tables["SupplierDocument"]).NewRow();
        // Negative ids serve as provisional keys; both lines pass -1 as their second value, tying
        // them to this header.
        header["HeaderId"] = -1;
        header["DocTypId"] = 1;
        header["SupplierNbr"] = supplierCode;
        header["DocumentNbr"] = "R-100";
        ((DataTable)docs.Tables["SupplierDocument"]).Rows.Add(header);
        DataTable lines = (DataTable)docs.Tables["SupplierDocumentLine"];
        // Values go in the table's column order; the first values -1 and -2 keep the two lines
        // distinct.
        lines.Rows.Add(-1L, -1L, "4200", "Paper", 120.50m, "V77");
        lines.Rows.Add(-2L, -1L, "6500", "Toner", 80m, "V77");
        document.Execute(Operation.Insert, connection, docs, null, null, null, null, infos);
        document.Execute(Operation.Select, connection, docs, null, null, null, null, infos);
        Print("Supplier documents:", (DataTable)docs.Tables["SupplierDocument"]);
        Print("Their lines:", lines);

        // Only errors and warnings are printed; other messages in the list are ignored.
        foreach (var info in infos)
            if (info.InfoType == InfoTypes.Error || info.InfoType == InfoTypes.Warning)
                Console.WriteLine(info);
        supplier.Dispose();
        document.Dispose();
        return 0;
    }

    static BaseResource Create(string pName)
    {
        // With throwOnError true, a missing type raises TypeLoadException, and the cast fails if
        // the type is not a BaseResource.
        return (BaseResource)Activator.CreateInstance(Type.GetType(Resources + pName + ", zenlaVio.Connector", true));
    }

    static void Print(string pTitle, DataTable pTable)
    {
        Console.WriteLine(pTitle);
        foreach (DataRow row in pTable.Rows)
        {
            // Reading a deleted row's values throws DeletedRowInaccessibleException, so such rows
            // are skipped.
            if (row.RowState == DataRowState.Deleted)
                continue;
            string text = "";
            // Null columns are left out; e.g. "Name=Berger AG Town=Bern" plus any other non-null
            // columns, with the trailing space trimmed.
            foreach (DataColumn col in pTable.Columns)
                if (!row.IsNull(col))
                    text += col.ColumnName + "=" + row[col] + " ";
            Console.WriteLine("  " + text.Trim());
        }
    }

    /// <summary>
    /// Prints every collected message and gives exit code 1.
    /// </summary>
    static int Fail(InfoList pInfos)
    {
        foreach (var info in pInfos)
            Console.WriteLine(info);
        return 1;
    }
}
