/*
 * Moves one record between a source data object, the first table of a DataSet and an XML
 * data-packet text, in both directions. Each method walks the table's columns and looks up the
 * external field name for the calling application in the field definitions. Columns whose name
 * comes out empty are skipped. Values are converted by the column's type: string, int, double,
 * DateTime, bool, or text for anything else. FillXMLFromRecSet first refills the table through
 * FillRecSetFromSource and then renders it, while FillSourceFromRecSet and FillRecSetFromXML copy
 * data back and report 0 for success or -1 after logging an exception.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

namespace ElnoLix
{
    /// <summary>
    /// Has no fields, so each call works only on the SesamDataSet passed in, and the methods can be
    /// called in any order as long as the table holds the row they expect.
    /// </summary>
    class DataFillClass
    {
        //***************************************************************************
        // Class Name:      DataFillClass
        // Klassen-Typ:     Internal
        // Funktion:        This Class will fill a recordset with XML-Data or data from the source
        // Erstellt:        19.11.2007
        //***************************************************************************

        //***************************************************************************
        //  Name:        FillRecSetFromSource
        //  Funktion:    This routine will fill a recordset from the source
        //
        //  Params       DataSet          Object with Data- and DataDefClass
        //               with_Data        Include data in structure for further use as return
        //
        public void FillRecSetFromSource(SesamDataSet DataSet, bool with_Data)
        {
            // Fld only decides whether a column is filled; the value itself is read from the
            // source by the column name, not by the external name.
            string Fld;
            DataRow DRow;

            Fld = "";
            // The table is emptied and the row is always added, even when with_Data is false. In
            // that case every column keeps its default value, so the table holds one row after
            // every call.
            DataSet.PDataSet.Tables[0].Rows.Clear();
            DRow = DataSet.PDataSet.Tables[0].NewRow();
            
            // Nothing here catches exceptions, so a failing source read or row assignment reaches
            // the caller, and the cleared table is then left without a row.
            if(with_Data)
            {
                //get each column 
                foreach (DataColumn dc in DataSet.PDataSet.Tables[0].Columns)
                {
                    switch (DataSet.PDataObj.PDataAccess.CallingApp)
                    {
                        case Apps.WaWi:
                            Fld = DataSet.PDataDefClass.Field(dc.ColumnName).WaWiName;
                            break;

                        case Apps.ReWe:
                            Fld = DataSet.PDataDefClass.Field(dc.ColumnName).ReWeName;
                            break;

                        // Any other calling application yields an empty name for every column, so
                        // the new row keeps its default values throughout.
                        default:
                            Fld = "";
                            break;
                    }
                    if (Fld != "")
                    {
                        if (dc.DataType.Equals(typeof(string)))
                        {
                            string result = DataSet.PDataObj.Field(dc.ColumnName).AsText;
                            // The column comes from the same collection, so IndexOf finds it and
                            // its MaxLength can be read.
                            int pos = DataSet.PDataSet.Tables[0].Columns.IndexOf(dc);
                            if (pos >= 0)
                            {
                                int maxLength = DataSet.PDataSet.Tables[0].Columns[pos].MaxLength;
                                // Text longer than the column limit is cut to fit. For example, a
                                // 12-character value in a column with MaxLength 10 keeps its first
                                // 10 characters, so the row assignment passes the column's length
                                // rule.
                                if (maxLength < result.Length)
                                {
                                    result = result.Substring(0, maxLength);
                                }
                            }
                            DRow[dc.ColumnName] = result;
                        }
                        else if (dc.DataType.Equals(typeof(int)))
                        {
                            // Integer, double, date and bool columns take the typed accessor of
                            // the source field of the same name, so no text parsing happens here.
                            DRow[dc.ColumnName] = DataSet.PDataObj.Field(dc.ColumnName).AsGanzzahl;
                        }
                        else if (dc.DataType.Equals(typeof(double)))
                        {
                            DRow[dc.ColumnName] = DataSet.PDataObj.Field(dc.ColumnName).AsZahl;
                        }
                        else if (dc.DataType.Equals(typeof(DateTime)))
                        {
                            DRow[dc.ColumnName] = DataSet.PDataObj.Field(dc.ColumnName).AsDatum;
                        }
                        else if (dc.DataType.Equals(typeof(bool)))
                        {
                            DRow[dc.ColumnName] = DataSet.PDataObj.Field(dc.ColumnName).AsBoolean;
                        }
                        else
                        {
                            // Any other column type receives the text form, and DataRow converts
                            // it to the column type on assignment.
                            DRow[dc.ColumnName] = DataSet.PDataObj.Field(dc.ColumnName).AsText;
                        }
                    } 
                }
            }
            // The row is added only after all its columns are set, so it joins the table complete.
            DataSet.PDataSet.Tables[0].Rows.Add(DRow);
        } 

        //***************************************************************************
        //  Name:        FillSourceFromRecSet
        //  Funktion:    Fill the source with the adodb-recordset
        //
        public int FillSourceFromRecSet(SesamDataSet DataSet)
        {
            string Dta;
            string Fld;
            // Result stays 0 unless the outer catch runs. The typed copies below have their own
            // empty catches, so a value that does not cast is skipped and the remaining columns
            // are still copied.
            int Result=0;

            Fld = "";
            Dta = "";
            try
            {
                // Every copy reads Rows[0], so the table is expected to hold the row left by
                // FillRecSetFromSource or FillRecSetFromXML.
                foreach (DataColumn dc in DataSet.PDataSet.Tables[0].Columns)
                {
                    switch (DataSet.PDataObj.PDataAccess.CallingApp)
                    {
                        case Apps.WaWi:
                            Fld = DataSet.PDataDefClass.Field(dc.ColumnName).WaWiName;
                            break;

                        case Apps.ReWe:
                            Fld = DataSet.PDataDefClass.Field(dc.ColumnName).ReWeName;
                            break;

                        default:
                            Fld = "";
                            break;
                    }
                    if (Fld != "")
                    {
                        // Dta is the definition's own field name, used to address the source field
                        // that receives the value. It also goes into the error text if the copy
                        // fails.
                        Dta = DataSet.PDataDefClass.Field(dc.ColumnName).Name;
                        if (Dta != "")
                        {
                            if (dc.DataType.Equals(typeof(string)))
                            {
                                // This copy has no inner try, so a failure here, such as an empty
                                // table, ends the loop and the method returns -1. A DBNull value
                                // becomes empty text through ToString.
                                DataSet.PDataObj.Field(Dta).AsText = DataSet.PDataSet.Tables[0].Rows[0][dc.ColumnName].ToString();
                            }
                            else if (dc.DataType.Equals(typeof(int)))
                            {
                                try
                                {
                                    // The unboxing cast works only when the stored value is a
                                    // boxed int. DBNull or any other type throws, and the field
                                    // keeps its old value.
                                    DataSet.PDataObj.Field(Dta).AsGanzzahl = (int)DataSet.PDataSet.Tables[0].Rows[0][dc.ColumnName];
                                }
                                catch (System.Exception)
                                {
                                    
                                }
                                
                            }
                            else if (dc.DataType.Equals(typeof(double))) 
                            {
                                try
                                {
                                    DataSet.PDataObj.Field(Dta).AsZahl = (double)DataSet.PDataSet.Tables[0].Rows[0][dc.ColumnName];
                                }
                                catch (System.Exception)
                                {

                                }
                                
                            }
                            else if (dc.DataType.Equals(typeof(DateTime))) 
                            {
                                try
                                {
                                    // Convert.ToDateTime also accepts a string or other
                                    // convertible value, where a direct cast would need a boxed
                                    // DateTime.
                                    DateTime date = Convert.ToDateTime(DataSet.PDataSet.Tables[0].Rows[0][dc.ColumnName]);
                                    DataSet.PDataObj.Field(Dta).AsDatum = date;
                                }
                                catch (System.Exception)
                                {

                                }
                            }
                            else if (dc.DataType.Equals(typeof(bool)))
                            {
                                try
                                {
                                    DataSet.PDataObj.Field(Dta).AsBoolean = (bool)DataSet.PDataSet.Tables[0].Rows[0][dc.ColumnName];
                                }
                                catch (System.Exception)
                                {

                                }
                            }
                            else 
                            {
                                try
                                {
                                    DataSet.PDataObj.Field(Dta).AsText = DataSet.PDataSet.Tables[0].Rows[0][dc.ColumnName].ToString();
                                }
                                catch (System.Exception)
                                { }
                            }
                        }
                    }
                }
            }
            catch (System.Exception Exc)
            {
                ErrHandler scErr = new ErrHandler();
                // The log text names Dta, the last source field name reached, which is empty if
                // the failure came before the first one was read.
                scErr.WriteErr(Exc,"DataFillClass.FillSourceFromRecSet Fld:"+Dta);
                Result = -1;
            }
            // Both branches return the value Result already holds: 0 after a full pass, -1 after a
            // logged exception.
            if(Result == 0)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        //***************************************************************************
        //  Name:        FillXMLFromRecSet
        //  Funktion:    Fill a XML-String with the adodb-recordset
        //
        public string FillXMLFromRecSet(SesamDataSet DataSet, bool with_Data)
        {
            // The table is filled from the source first, so the packet always describes data that
            // was just read. The table then holds only that row, and with with_Data every row in
            // the table is written as a ROW.
            FillRecSetFromSource(DataSet, with_Data);

            string XML;
            string TagLine;
            string Fld;

            // This scratch document is used only to escape text values, by writing them as
            // InnerText and reading them back as InnerXml.
            XmlDocument SesamDocument = new XmlDocument();
            SesamDocument.LoadXml("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><PARSE></PARSE>");

            string quote = "\"";

            // The packet is built as a plain string: the XML declaration, then the DATAPACKET root
            // with version 2.0, then the METADATA and FIELDS openings.
            XML = "<?xml version=" + quote + "1.0" + quote +
                " encoding=" + quote + "ISO-8859-1" + quote +
                " standalone=" + quote + "yes" + quote + "?>\n" +
                "<DATAPACKET Version=" + quote + "2.0" + quote + ">\n" +
                "    <METADATA>\n" +
                "        <FIELDS>\n";
            //get each column 
            foreach (DataColumn dc in DataSet.PDataSet.Tables[0].Columns)
            {
                switch (DataSet.PDataObj.PDataAccess.CallingApp)
                {
                    case Apps.WaWi:
                        Fld = DataSet.PDataDefClass.Field(dc.ColumnName).WaWiName;
                        break;

                    case Apps.ReWe:
                        Fld = DataSet.PDataDefClass.Field(dc.ColumnName).ReWeName;
                        break;

                    default:
                        Fld = "";
                        break;
                }
                if (Fld != "")
                {
                    // Each mapped column becomes one FIELD entry named by its external name. The
                    // type codes are i4 for int, r8 for double, date, boolean, and string with a
                    // WIDTH for everything else.
                    TagLine = "            <FIELD attrname=";
                    if (dc.DataType.Equals(typeof(string)))
                    {
                        // For example, a string column mapped to NAME with MaxLength 40 gives
                        // <FIELD attrname="NAME" fieldtype="string" WIDTH="40" />.
                        TagLine = TagLine + quote + Fld + quote +
                            " fieldtype=" + quote + "string" + quote +
                            " WIDTH=" + quote + dc.MaxLength + quote +
                            " />\n";
                    }
                    else if (dc.DataType.Equals(typeof(int)))
                    {
                        TagLine = TagLine + quote + Fld + quote +
                            " fieldtype=" + quote + "i4" + quote +
                            " />\n";
                    }
                    else if (dc.DataType.Equals(typeof(double)))
                    {
                        TagLine = TagLine + quote + Fld + quote +
                            " fieldtype=" + quote + "r8" + quote +
                            " />\n";
                    }
                    else if (dc.DataType.Equals(typeof(DateTime)))
                    {
                        TagLine = TagLine + quote + Fld + quote +
                            " fieldtype=" + quote + "date" + quote +
                            " />\n";
                    }
                    else if (dc.DataType.Equals(typeof(bool)))
                    {
                        TagLine = TagLine + quote + Fld + quote +
                            " fieldtype=" + quote + "boolean" + quote +
                            " />\n";
                    }
                    else
                    {
                        TagLine = TagLine + quote + Fld + quote +
                            " fieldtype=" + quote + "string" + quote +
                            " WIDTH=" + quote + dc.MaxLength + quote +
                            " />\n";
                    }
                    XML = XML + TagLine;
                }
            }

            // The PARAMS line and its CHANGE_LOG value are written unchanged for every packet.
            XML = XML +
                "        </FIELDS>\n" +
                "        <PARAMS CHANGE_LOG=" + quote + "1 0 4" + quote + "/>\n" +
                "    </METADATA>\n";

            //
            // Data
            //
            XML = XML + "    <ROWDATA>\n";
            // Because FillRecSetFromSource left exactly one row, this loop writes exactly one ROW.
            if (with_Data)
            {
                foreach (DataRow dr in DataSet.PDataSet.Tables[0].Rows)
                {
                    // Every row is marked with RowState 4. FillRecSetFromXML skips a leading row
                    // only when its state is 5.
                    TagLine = "        <ROW RowState=" + quote + "4" + quote;

                    foreach (DataColumn dc in DataSet.PDataSet.Tables[0].Columns)
                    {
                        switch (DataSet.PDataObj.PDataAccess.CallingApp)
                        {
                            case Apps.WaWi:
                                Fld = DataSet.PDataDefClass.Field(dc.ColumnName).WaWiName;
                                break;

                            case Apps.ReWe:
                                Fld = DataSet.PDataDefClass.Field(dc.ColumnName).ReWeName;
                                break;

                            default:
                                Fld = "";
                                break;
                        }
                        if (Fld != "")
                        {
                            if (dc.DataType.Equals(typeof(DateTime)))
                            {
                                // Dates go out as yyyyMMdd, so 19 Nov 2007 becomes 20071119. A
                                // date of 30 Dec 1899 is written as an empty value instead.
                                if (((DateTime)dr[dc]).ToString("yyyyMMdd") != "18991230")
                                {
                                    TagLine = TagLine + " " + Fld + "=" + quote + ((DateTime)dr[dc]).ToString("yyyyMMdd") + quote;
                                }
                                else
                                {
                                    TagLine = TagLine + " " + Fld + "=" + quote + quote;
                                }
                            }
                            else
                            {
                                // Non-date values are written in their ToString form. A DBNull
                                // value gives empty text.
                                string DBStr = dr[dc].ToString();

                                // Double quotes are swapped for NUL before escaping so that the
                                // XmlDocument round trip turns them into "&#x0;", which is then
                                // rewritten to "&quot;". This keeps the value from closing the
                                // attribute it is placed in, which is always delimited by double
                                // quotes. A value that already holds a NUL character will come out
                                // as "&quot;" too.
                                DBStr = DBStr.Replace("\"", "\0");

                                // Besides the quote handling, this round trip escapes markup
                                // characters, so a value such as a<b & c is written as a&lt;b
                                // &amp; c.
                                SesamDocument.SelectSingleNode("/PARSE").InnerText = DBStr;
                                DBStr = SesamDocument.SelectSingleNode("/PARSE").InnerXml;
                                DBStr = DBStr.Replace("&#x0;", "&quot;");

                                TagLine = TagLine + " " + Fld + "=" + quote + DBStr + quote;
                            }
                        }
                    }
                    XML = XML + TagLine + "/>\n";
                }
            }
            else
            {
                // Without data, a single ROW is written whatever the table holds, with an empty
                // value for each mapped column.
                TagLine = "        <ROW RowState=" + quote + "4" + quote;
                foreach (DataColumn dc in DataSet.PDataSet.Tables[0].Columns)
                {
                    switch (DataSet.PDataObj.PDataAccess.CallingApp)
                    {
                        case Apps.WaWi:
                            Fld = DataSet.PDataDefClass.Field(dc.ColumnName).WaWiName;
                            break;

                        case Apps.ReWe:
                            Fld = DataSet.PDataDefClass.Field(dc.ColumnName).ReWeName;
                            break;

                        default:
                            Fld = "";
                            break;
                    }
                    if (Fld != "")
                    {
                        TagLine = TagLine + " " + Fld + "=" + quote + quote;
                    }
                }
                XML = XML + TagLine + "/>\n";
            }

            // The closing tags complete the packet, which is returned as one string with
            // newline-separated, indented lines.
            XML = XML +
                "    </ROWDATA>\n" +
                "</DATAPACKET>";

            return XML;
        }

        //***************************************************************************
        //  Name:        FillRecSetFromXML
        //  Funktion:    Fill the adodb-recordset from the given XML-string
        //
        public int FillRecSetFromXML(string XMLData, SesamDataSet DataSet)
        {
            // Result becomes -1 only in the catch below. Any parse or conversion failure abandons
            // the whole row and leaves the table emptied.
            int Result=0;
            string Fld = "";

            try
            {
                Fld = "";
                XmlDocument SesamDocument = new XmlDocument();
                // Everything up to and including the first "?>" is replaced by a fixed
                // declaration, so input with or without its own declaration parses. Input with no
                // "?>" is used whole. For example, <?xml version="1.0"?><DATAPACKET ...> keeps
                // only the part from <DATAPACKET.
                SesamDocument.LoadXml("<?xml version=\"1.0\" encoding=\"ISO-8859-1\" standalone=\"yes\"?>" + XMLData.Substring(XMLData.IndexOf("?>") < 0 ? 0 : XMLData.IndexOf("?>") + 2));

                // A missing DATAPACKET or ROWDATA element, or an empty ROWDATA, gives null here,
                // and the next access throws into the catch.
                XmlNode aktnodeD = SesamDocument["DATAPACKET"]["ROWDATA"].FirstChild; //Erste Zeile

                // Only one leading row is skipped. A row without a RowState attribute throws into
                // the catch.
                if (aktnodeD.Attributes["RowState"].Value.ToString() == "5")
                {
                    // Wenn etwas gelöscht wurde nehmen wir die zweite Zeile
                    aktnodeD = aktnodeD.NextSibling;
                }

                // All rows are removed from the Rows collection, whatever their state, so Rows[0]
                // refers to the new row after the Add below.
                if (DataSet.PDataSet.Tables[0].Rows.Count > 0)
                    DataSet.PDataSet.Tables[0].Rows.Clear();

                // NewRow starts every column at its default, so columns that are unmapped or get
                // no value keep it.
                DataRow Data = DataSet.PDataSet.Tables[0].NewRow();

                foreach (DataColumn dc in DataSet.PDataSet.Tables[0].Columns)
                {
                    switch (DataSet.PDataObj.PDataAccess.CallingApp)
                    {
                        case Apps.WaWi:
                            Fld = DataSet.PDataDefClass.Field(dc.ColumnName).WaWiName;
                            break;

                        case Apps.ReWe:
                            Fld = DataSet.PDataDefClass.Field(dc.ColumnName).ReWeName;
                            break;

                        default:
                            Fld = "";
                            break;
                    }
                    // An unmapped column or an attribute absent from the row yields no attribute,
                    // and the column is left unset.
                    XmlAttribute Attrib = aktnodeD.Attributes[Fld];

                    if (Fld != "" && Attrib != null)
                    {
                        if (dc.DataType.Equals(typeof(string)))
                        {
                            // String, int, double and bool columns all receive the raw attribute
                            // text, except that empty text leaves an int, double or bool column
                            // unset, and DataRow converts it to the column type. Text that does not
                            // convert throws and aborts the whole method with -1.
                            Data[dc.ColumnName] = aktnodeD.Attributes[Fld].Value;
                        }
                        // The type checks are separate ifs rather than else-ifs, but a column has
                        // one type, so at most one of them applies.
                        if (dc.DataType.Equals(typeof(int)))
                        {
                            if (aktnodeD.Attributes[Fld].Value != "")
                            {
                                Data[dc.ColumnName] = aktnodeD.Attributes[Fld].Value;
                            }
                        }
                        if (dc.DataType.Equals(typeof(double)))
                        {
                            if (aktnodeD.Attributes[Fld].Value != "")
                            {
                                Data[dc.ColumnName] = aktnodeD.Attributes[Fld].Value;
                            }
                        }
                        if (dc.DataType.Equals(typeof(DateTime)))
                        {
                            string DateWert = aktnodeD.Attributes[Fld].Value;
                            if (DateWert != "")
                            {
                                // The yyyyMMdd text is rearranged to dd.MM.yyyy and parsed with
                                // the de-CH date format, so 20071119 becomes 19.11.2007, which is
                                // 19 Nov 2007. A value shorter than eight characters makes
                                // Substring throw.
                                DateWert = DateWert.Substring(6, 2) + "." + DateWert.Substring(4, 2) + "." + DateWert.Substring(0, 4);
                                DateTimeFormatInfo DateInfo = new CultureInfo("de-CH", false).DateTimeFormat;
                                Data[dc.ColumnName] = Convert.ToDateTime(DateWert, DateInfo);
                            }
                        }
                        if (dc.DataType.Equals(typeof(bool)))
                        {
                            if (aktnodeD.Attributes[Fld].Value != "")
                            {
                                Data[dc.ColumnName] = aktnodeD.Attributes[Fld].Value;
                            }
                        }
                    }
                }
                // The row is added after all columns are set, and it becomes the Rows[0] that
                // FillSourceFromRecSet reads.
                DataSet.PDataSet.Tables[0].Rows.Add(Data);
            }
            catch (System.Exception Exc)
            {
                ErrHandler scErr = new ErrHandler();
                // The log text names Fld, the last external field name looked up before the
                // failure.
                scErr.WriteErr(Exc, "DataFillClass.FillRecSetFromXML Fld:" + Fld);
                Result = -1;
            }
            return Result;
        }
    }
}
