/*
 * Turns a data-browser configuration into SQL text for the grid: a SELECT with an optional TOP
 * limit, filter, WHERE text and ORDER BY, a schema-only query, a row count and a per-column
 * display-format list. Each public method that builds SQL first copies the configuration's active
 * database type into m_DbType, and that value decides the dialect rewrites done by the private
 * helpers (SQL Express names and functions, date tokens, quote delimiters). Fragments are built by
 * storing a template with :NAME placeholders in m_SQLStatement and calling InterpreteSQLParams
 * once per placeholder, assigning each result back before the next call. The shared WaWiData
 * object runs the lookup queries for formats, column types and counts and is closed after each
 * one. CheckBrowserFieldlist rewrites the dataset field list that GenerateSQLCode reads, so its
 * effect shows only in statements generated after it.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ElnoLix.DataBrowser
{
    /// <summary>
    /// Builds SQL strings and runs its lookup queries through the WaWiData instance given at
    /// construction; each public method that does work catches its own exceptions instead of
    /// throwing them.
    /// </summary>
    [ComVisible(false)]
    public class SqlCmdGenerator
    {
        /// <summary>
        /// Dialect of the current statement. It is unknown until a public method copies
        /// brwConfig.ActiveDbType into it; ReplaceBadNames acts only for SQLExpress, and
        /// ReplaceDatumFormat only for SQLExpress and Pervasive.
        /// </summary>
        private DbType m_DbType;
        /// <summary>
        /// Working template for the placeholder calls: InterpreteSQLParams reads it and callers
        /// assign its result back, so each fragment is built by a chain of calls on this one field.
        /// </summary>
        private string m_SQLStatement;
        /// <summary>
        /// Data access shared by the format lookup, the column-type probe and the row count; each
        /// of them closes it after its query.
        /// </summary>
        private WaWiData m_WaWiData;

        /// <summary>
        /// Only keeps the reference; nothing is written back through the ref parameter, and the
        /// database type stays unknown until a public method sets it.
        /// </summary>
        public SqlCmdGenerator(ref WaWiData waWiData)
        {
            this.m_DbType = DbType.unknown;
            this.m_WaWiData = waWiData;
        }

        /// <summary>
        /// Rebuilds DATASET.FIELDLIST from the grid columns that are visible and enabled, mapping
        /// each column to the full expression it had in the existing field list and putting the
        /// primary key first. Returns false when the database type is unknown or an exception
        /// occurs, after showing its message; the field list is written only on success.
        /// </summary>
        public bool CheckBrowserFieldlist(ref BrowserKonfig brwConfig)
        {
            bool found = false;
            int location = 0;
            List<string> fieldName = new List<string>();
            List<string> fieldAlias = new List<string>();
            string orgFieldName = "";
            string fieldList = "";
            string primeKey = "";
            string remainder = "";
            string separator = "";
            try
            {
                // For an unknown database type nothing is rewritten and the method returns false.
                this.m_DbType = brwConfig.ActiveDbType;
                if (this.m_DbType != DbType.unknown)
                {
                    // With no configured columns the list is taken from brwConfig.FieldList
                    // instead, in the else branch below.
                    if ((brwConfig.KonfigView.GRID.COLUMNS != null) && (brwConfig.KonfigView.GRID.COLUMNS.Length != 0))
                    {
                        primeKey = brwConfig.KonfigView.GRID.PRIMEKEY;
                        found = false;
                        // A leading TOP clause is stripped before splitting; otherwise the first
                        // entry would start with TOP and its count.
                        remainder = brwConfig.KonfigView.GRID.DATASET.FIELDLIST;
                        remainder = remainder.Trim();
                        location = remainder.IndexOf("TOP ", StringComparison.OrdinalIgnoreCase);
                        if (location == 0)
                        {
                            remainder = remainder.Substring(location + 4);
                            remainder = remainder.TrimStart(Array.Empty<char>());
                            location = remainder.IndexOf(" ");
                            // The token after TOP is dropped only when it is at most five
                            // characters long, e.g. "TOP 100 a, b" becomes "a, b"; a longer or
                            // missing token leaves the text after TOP in place.
                            if ((location <= 5) && (location != -1))
                            {
                                remainder = remainder.Substring(location + 1);
                            }
                        }
                        // Empty entries, a bare * and any table.* wildcard are skipped, so they
                        // never get an alias and cannot be matched to a column.
                        foreach (string field in remainder.Split(new char[] { ',' }))
                        {
                            if (((field.Trim() != "") && (field.Trim() != "*")) && (field.IndexOf(".*") == -1))
                            {
                                // fieldName and fieldAlias stay index-aligned; the alias slot
                                // added here is filled in the next loop.
                                fieldName.Add(field.Trim());
                                fieldAlias.Add("");
                            }
                        }
                        if (fieldName.Count > 0)
                        {
                            for (location = 0; location < fieldName.Count; location++)
                            {
                                // Alias rule: the text after " as " in any case; otherwise the
                                // last space-separated word; otherwise the whole entry, always
                                // lowercased. E.g. "t.name AS Title" gives "title", "t.price p"
                                // gives "p", and "t.id" gives "t.id".
                                if (fieldName[location].IndexOf(" as ", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    remainder = fieldName[location].Substring(fieldName[location].IndexOf(" as ", StringComparison.OrdinalIgnoreCase) + 4);
                                    fieldAlias[location] = remainder.Trim().ToLower();
                                }
                                else if (fieldName[location].IndexOf(" ") != -1)
                                {
                                    remainder = fieldName[location].Substring(fieldName[location].IndexOf(" ") + 1);
                                    while (remainder.IndexOf(" ") != -1)
                                    {
                                        remainder = remainder.Substring(remainder.IndexOf(" ") + 1);
                                    }
                                    fieldAlias[location] = remainder.Trim().ToLower();
                                }
                                else
                                {
                                    fieldAlias[location] = fieldName[location].Trim().ToLower();
                                }
                            }
                        }
                        for (location = 0; location < brwConfig.KonfigView.GRID.COLUMNS.Length; location++)
                        {
                            if ((brwConfig.KonfigView.GRID.COLUMNS[location].VISIBLE == "true") && (brwConfig.KonfigView.GRID.COLUMNS[location].ENABLE == "true"))
                            {
                                found = false;
                                // The column name is lowercased before the lookup, so the match
                                // ignores case; a hit takes the original full expression from the
                                // same index.
                                int index = fieldAlias.IndexOf(brwConfig.KonfigView.GRID.COLUMNS[location].DBFIELDNAME.ToLower());
                                if (index != -1)
                                {
                                    orgFieldName = fieldName[index];
                                }
                                else
                                {
                                    orgFieldName = brwConfig.KonfigView.GRID.COLUMNS[location].DBFIELDNAME;
                                    // An unqualified column name with no alias match is resolved
                                    // to the first field-list entry ending in "." plus that name,
                                    // ignoring case; e.g. column "id" picks "t.id". A qualified
                                    // name is kept as configured.
                                    if ((fieldName.Count > 0) && (orgFieldName.IndexOf(".") == -1))
                                    {
                                        index = 0;
                                        while (index < fieldName.Count)
                                        {
                                            // Comparing reversed strings at index 0 is a
                                            // case-insensitive ends-with test.
                                            if (Tools.ReverseString(fieldName[index]).IndexOf(Tools.ReverseString("." + orgFieldName), StringComparison.OrdinalIgnoreCase) == 0)
                                            {
                                                orgFieldName = fieldName[index];
                                                break;
                                            }
                                            index++;
                                        }
                                    }
                                }
                                // Primary-key test: the expression must end with the key and
                                // either start with it or contain "." plus the key, so "t.id"
                                // matches key "id" but "rid" does not.
                                if (Tools.ReverseString(orgFieldName).IndexOf(Tools.ReverseString(primeKey), StringComparison.OrdinalIgnoreCase) == 0)
                                {
                                    if (orgFieldName.IndexOf(primeKey, StringComparison.OrdinalIgnoreCase) == 0 || orgFieldName.IndexOf("." + primeKey, StringComparison.OrdinalIgnoreCase) > 0)
                                    {
                                        found = true;
                                    }
                                }
                                // The key column is put in front and the others are appended in
                                // column order; separator is still empty for the first column
                                // taken, so neither form leaves a stray comma.
                                if (found)
                                {
                                    fieldList = orgFieldName + separator + fieldList;
                                }
                                else
                                {
                                    fieldList = fieldList + separator + orgFieldName;
                                }
                                separator = ", ";
                            }
                        }
                    }
                    else
                    {
                        // Without configured columns the configuration's own field list is used
                        // unchanged.
                        fieldList = brwConfig.FieldList;
                    }
                    // For anything other than a plain *, the primary key is made to lead the list.
                    if (!fieldList.Equals("*"))
                    {
                        primeKey = brwConfig.KonfigView.GRID.PRIMEKEY;
                        location = -1;
                        // An unqualified key is qualified from brwConfig.FieldList: the text up to
                        // the end of "." plus key is cut back to just after the last comma before
                        // it and trimmed. E.g. list "a.x, t.id, t.name" with key "id" gives
                        // "t.id".
                        if (primeKey.IndexOf(".") == -1)
                        {
                            location = brwConfig.FieldList.IndexOf("." + primeKey, StringComparison.OrdinalIgnoreCase);
                        }
                        if (location != -1)
                        {
                            primeKey = brwConfig.FieldList.Substring(0, location + primeKey.Length + 1);
                            location = Tools.ReverseString(primeKey).IndexOf(',');
                            if (location != -1)
                            {
                                primeKey = primeKey.Substring(primeKey.Length - location);
                            }
                            primeKey = primeKey.Trim();
                        }
                        // The key counts as present only when the list starts with it and it is
                        // followed by a comma, a space or the end of the string, so key "t.id" is
                        // not taken as present in "t.idx, a" and gets prepended.
                        if (fieldList.Trim().Length > 0)
                        {
                            found = false;
                            if (fieldList.IndexOf(primeKey, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                if (fieldList.Length > primeKey.Length)
                                {
                                    if (fieldList[primeKey.Length].Equals(',') || fieldList[primeKey.Length].Equals(' '))
                                    {
                                        found = true;
                                    }
                                }
                                else
                                {
                                    found = true;
                                }
                            }
                            if (!found)
                            {
                                fieldList = primeKey + ", " + fieldList;
                            }
                        }
                        else
                        {
                            // An empty list becomes just the key.
                            fieldList = primeKey;
                        }
                    }
                    // Written back on every success path, including when the list is *.
                    brwConfig.KonfigView.GRID.DATASET.FIELDLIST = fieldList;
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds the statement with the record limit applied.
        /// </summary>
        public bool GenerateSQLCode(ref BrowserKonfig brwConfig)
        {
            return this.GenerateSQLCode(true, ref brwConfig);
        }

        /// <summary>
        /// Writes the finished statement to DATASET.COMPLETESTATEMENT. With a table name it is
        /// assembled from field list, optional TOP limit, filter, WHERE text and sort; without one
        /// it reuses the stored complete statement, adding missing configured fields. Returns false
        /// when neither a table name nor a stored statement exists, or on an exception, whose
        /// message is shown.
        /// </summary>
        public bool GenerateSQLCode(bool isPaging, ref BrowserKonfig brwConfig)
        {
            StringBuilder builder = new StringBuilder();
            this.m_SQLStatement = "";
            string str = "";
            try
            {
                this.m_DbType = brwConfig.ActiveDbType;
                CONFIGGRIDDATASET dataSet = brwConfig.KonfigView.GRID.DATASET;
                if (!string.IsNullOrEmpty(brwConfig.TableName))
                {
                    // The configured table name replaces the stored one only when they differ
                    // other than in case.
                    if (!string.Equals(brwConfig.TableName, dataSet.TABLENAME, StringComparison.OrdinalIgnoreCase))
                    {
                        dataSet.TABLENAME = brwConfig.TableName;
                    }
                    if (!string.IsNullOrEmpty(dataSet.TABLENAME))
                    {
                        // An empty field list selects all columns.
                        if (string.IsNullOrEmpty(dataSet.FIELDLIST))
                        {
                            dataSet.FIELDLIST = "*";
                        }
                        str = this.ReplaceBadNames(dataSet.FIELDLIST);
                        // int.Parse throws on a non-numeric limit, which ends in the catch below
                        // and returns false.
                        int recLimit = int.Parse(brwConfig.KonfigView.WINDOW.RECLIMIT);
                        // The limit is applied only when paging is requested, enabled by the
                        // string "true" and positive. E.g. limit 500 turns "a, b" into "TOP 500 a,
                        // b" and "DISTINCT a" into "DISTINCT TOP 500 a", since in T-SQL TOP
                        // follows DISTINCT.
                        if (((isPaging && (brwConfig.KonfigView.WINDOW.RECLIMITENABLED == "true")) && (recLimit > 0)))
                        {
                            if (str.IndexOf("DISTINCT ", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                str = str.Replace("DISTINCT ", "DISTINCT TOP " + recLimit.ToString() + " ");
                            }
                            else
                            {
                                str = "TOP " + recLimit.ToString() + " " + str;
                            }
                        }
                        // Each InterpreteSQLParams call reads m_SQLStatement, so the template has
                        // to be stored first and every result assigned back before the next
                        // placeholder is filled.
                        this.m_SQLStatement = "SELECT :FIELDLIST FROM :TABLENAME";
                        this.m_SQLStatement = this.InterpreteSQLParams(":FIELDLIST", str, TParamValueType.DirectText);
                        this.m_SQLStatement = this.InterpreteSQLParams(":TABLENAME", dataSet.TABLENAME, TParamValueType.DirectText);
                        builder.Append(this.m_SQLStatement);
                    }

                    // Filter values are copied from the configuration into the dataset every time,
                    // so an empty configuration value clears the stored one.
                    dataSet.FILTERFIELD = brwConfig.FilterField;
                    dataSet.FILTERVALUE = brwConfig.FilterValue;
                    if (!string.IsNullOrEmpty(dataSet.FILTERFIELD))
                    {
                        str = this.ReplaceBadNames(dataSet.FILTERFIELD);
                        this.m_SQLStatement = " WHERE (:FILTERFIELD = :FILTERVALUE)";
                        this.m_SQLStatement = this.InterpreteSQLParams(":FILTERFIELD", str, TParamValueType.DirectText);
                        // The filter value is formatted by the column's type, found with a
                        // schema-only query on the table: text becomes double-quoted with its
                        // quotes doubled, an integer column gets a bare number.
                        this.m_SQLStatement = this.InterpreteSQLParams(":FILTERVALUE", dataSet.FILTERVALUE, TParamValueType.DBField, str, dataSet.TABLENAME);
                        builder.Append(this.m_SQLStatement);
                    }

                    dataSet.WHERESTATEMENT = brwConfig.WhereStatement;
                    // The WHERE text is likewise copied over on each call before it is used.
                    if (!string.IsNullOrEmpty(dataSet.WHERESTATEMENT))
                    {
                        str = this.ReplaceBadNames(dataSet.WHERESTATEMENT);
                        // When a filter already produced WHERE, the statement's keyword is turned
                        // into AND; the Substring drops the first six characters, which is the
                        // keyword when the statement begins with "WHERE ".
                        if (!string.IsNullOrEmpty(dataSet.FILTERFIELD) && (str.IndexOf("WHERE ", StringComparison.OrdinalIgnoreCase) != -1))
                        {
                            str = " AND " + str.Substring("WHERE ".Length);
                        }
                        // Date tokens are rewritten before the quote swap, so the double quotes
                        // that the Pervasive and SQL Express date forms emit are turned into
                        // single quotes along with the rest.
                        str = this.ReplaceDatumFormat(str);
                        str = this.ReplaceTextDelimiter(str, "\"", "'");
                        builder.Append(" " + str);
                    }

                    if (!string.IsNullOrEmpty(dataSet.SORTFIELD))
                    {
                        // An unqualified sort field on a qualified table name is replaced by the
                        // first dataset field name containing "." plus it, e.g. "name" becomes
                        // "t.name"; with no match it stays as given.
                        if ((dataSet.SORTFIELD.IndexOf(".") == -1) && (brwConfig.TableName.IndexOf(".") != -1))
                        {
                            for (int kk = 0; kk < dataSet.FIELDS.Length; kk++)
                            {
                                if (dataSet.FIELDS[kk].DBFIELDNAME.IndexOf("." + dataSet.SORTFIELD, StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    dataSet.SORTFIELD = dataSet.FIELDS[kk].DBFIELDNAME;
                                    break;
                                }
                            }
                        }
                        str = this.ReplaceBadNames(dataSet.SORTFIELD);
                        // SORTDIRECTION is inserted as plain text, so an empty value leaves only
                        // the field and the default ascending order.
                        this.m_SQLStatement = " ORDER BY :SORTFIELD :SORTDIRECTION";
                        this.m_SQLStatement = this.InterpreteSQLParams(":SORTFIELD", str, TParamValueType.DirectText);
                        this.m_SQLStatement = this.InterpreteSQLParams(":SORTDIRECTION", dataSet.SORTDIRECTION, TParamValueType.DirectText);
                        builder.Append(this.m_SQLStatement);
                    }
                }
                else if (!string.IsNullOrEmpty(dataSet.COMPLETESTATEMENT))
                {
                    // The configured statement replaces the stored one only when they differ other
                    // than in case.
                    if (!string.Equals(brwConfig.CompleteStatement, dataSet.COMPLETESTATEMENT, StringComparison.OrdinalIgnoreCase))
                    {
                        dataSet.COMPLETESTATEMENT = brwConfig.CompleteStatement;
                    }
                    // Configured fields missing from the SELECT list are added before the dialect
                    // rewrites run over the whole statement.
                    this.CheckCompleteStatementFieldlist(ref dataSet);
                    builder.Append(this.ReplaceBadSQLCode(dataSet.COMPLETESTATEMENT));
                }
                else
                {
                    // No table name and no stored statement: nothing is built and
                    // COMPLETESTATEMENT is left untouched.
                    return false;
                }
                // On both paths the assembled text ends up in COMPLETESTATEMENT, so the table path
                // overwrites any earlier complete statement.
                dataSet.COMPLETESTATEMENT = builder.ToString();
                brwConfig.KonfigView.GRID.DATASET = dataSet;
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Loads per-column display formats once: the list is filled only when it is null or empty
        /// and the configuration has at least one database column. Rows with an empty definition
        /// are skipped; any exception leaves the list null and closes the data access.
        /// </summary>
        public void GetDisplayFormat(ref BrowserKonfig brwConfig)
        {
            try
            {
                if ((brwConfig.dbColumnFormatList == null) || (brwConfig.dbColumnFormatList.Count == 0))
                {
                    int columnCount = -1;
                    if (brwConfig.dbColumn != null)
                    {
                        columnCount = brwConfig.dbColumn.Length;
                    }
                    if (columnCount > 0)
                    {
                        // Keys are built as table, a dot and field, e.g. "t.price", and only rows
                        // whose definition type is Format are read, sorted by that key.
                        string format = "SELECT Tabelle+\".\"+Feld as tblfld, Definition FROM FldDef WHERE (DefTyp = \"Format\") ORDER BY tblfld";
                        // Open returning 0 is treated as success here; the do-while reads the row
                        // that is current right after opening, and GoNext returning nonzero ends
                        // the loop.
                        if (((this.m_WaWiData.Open(format) == 0) && (this.m_WaWiData.RecordCount > 0)))
                        {
                            brwConfig.dbColumnFormatList = new List<DBColumnFormat>();
                            do
                            {
                                DBColumnFormat item;
                                item = new DBColumnFormat
                                {
                                    DBtablefield = this.m_WaWiData.ColValue(0).ToString(),
                                    FormatDefinition = this.m_WaWiData.ColValue(1).ToString()
                                };
                                if (!string.IsNullOrEmpty(item.FormatDefinition))
                                {
                                    brwConfig.dbColumnFormatList.Add(item);
                                }
                            }
                            while (this.m_WaWiData.GoNext() == 0);
                        }
                        // Closed whether or not rows were found; with no rows the list stays as it
                        // was.
                        this.m_WaWiData.Close();
                    }
                }
            }
            catch (Exception)
            {
                // A partly filled list is discarded, so callers see either the full list or null.
                brwConfig.dbColumnFormatList = null;
                this.m_WaWiData.Close();
            }
        }

        /// <summary>
        /// Appends to the SELECT list of COMPLETESTATEMENT every non-wildcard FIELDLIST entry it
        /// lacks. E.g. FIELDLIST "a, b, c" with "SELECT a, b FROM t" gives "SELECT a, b, c FROM t".
        /// An empty field list, a statement without " FROM " and any exception leave the statement
        /// unchanged.
        /// </summary>
        private void CheckCompleteStatementFieldlist(ref CONFIGGRIDDATASET DataSet)
        {
            int location = 0;
            int statementIndex = 0;
            bool found = false;
            List<string> configFields = new List<string>();
            List<string> statementFields = new List<string>();
            string selectPart = "";
            string fieldPart = "";
            string fromPart = "";
            string fieldList = "";
            try
            {
                if (!string.IsNullOrEmpty(DataSet.FIELDLIST))
                {
                    fieldList = DataSet.FIELDLIST.Trim();
                    foreach (string field in fieldList.Split(new char[] { ',' }))
                    {
                        if (((field.Trim() != "") && (field.Trim() != "*")) && (field.IndexOf(".*") == -1))
                        {
                            configFields.Add(field.Trim());
                        }
                    }
                    // A list made only of wildcards adds nothing.
                    if (configFields.Count <= 0)
                    {
                        return;
                    }
                    // fromPart keeps " FROM " with its leading space, so it can be concatenated
                    // back unchanged.
                    location = DataSet.COMPLETESTATEMENT.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
                    if (location != -1)
                    {
                        fieldPart = DataSet.COMPLETESTATEMENT.Substring(0, location);
                        fromPart = DataSet.COMPLETESTATEMENT.Substring(location);
                        // selectPart keeps "SELECT " with everything before it; without SELECT the
                        // whole head is used as the field list and selectPart stays empty.
                        location = fieldPart.IndexOf("SELECT ", StringComparison.OrdinalIgnoreCase);
                        if (location != -1)
                        {
                            selectPart = fieldPart.Substring(0, location + 7);
                            fieldPart = fieldPart.Substring(location + 7);
                        }
                    }
                    else
                    {
                        return;
                    }
                    if ((fieldPart.Trim() == "") && (fieldPart.Trim() == "*") && (fieldPart.IndexOf(".*") != -1))
                    {
                        return;
                    }
                    fieldList = fieldPart.Trim();
                    foreach (string field in fieldList.Split(new char[] { ',' }))
                    {
                        statementFields.Add(field.Trim());
                    }
                    if (statementFields.Count <= 0)
                    {
                        return;
                    }
                    fieldList = "";
                    // A configured field counts as present only on an exact, case-insensitive
                    // match with a whole SELECT entry, so "t.id" and "id" are different entries.
                    for (location = 0; location < configFields.Count; location++)
                    {
                        found = false;
                        for (statementIndex = 0; statementIndex < statementFields.Count; statementIndex++)
                        {
                            if ((configFields[location].IndexOf(statementFields[statementIndex].ToString(), StringComparison.OrdinalIgnoreCase) == 0) &&
                                (configFields[location].Length == statementFields[statementIndex].ToString().Length))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            // Each missing field gets a leading ", " because it is appended after
                            // the existing list.
                            fieldList = fieldList + ", " + configFields[location].ToString();
                        }
                    }
                    if (!string.IsNullOrEmpty(fieldList))
                    {
                        // Rebuilt only when something was missing; fieldPart is the untrimmed
                        // original, so its spacing is kept.
                        DataSet.COMPLETESTATEMENT = selectPart + fieldPart + fieldList + fromPart;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a query that returns no rows but the full column set of the source: the table
        /// name if configured, otherwise the text between the first " FROM " and " WHERE " of the
        /// stored complete statement. E.g. "SELECT a FROM t WHERE x=1" gives "select * from t WHERE
        /// (1=0)". Returns false when no source is found.
        /// </summary>
        public bool GenerateAllColumnSQLCode(ref string strSQL, BrowserKonfig brwConfig)
        {
            try
            {
                this.m_DbType = brwConfig.ActiveDbType;
                string str = "";
                CONFIGGRIDDATASET dataSet = brwConfig.KonfigView.GRID.DATASET;
                if (string.IsNullOrEmpty(brwConfig.TableName))
                {
                    if (!string.IsNullOrEmpty(dataSet.COMPLETESTATEMENT))
                    {
                        int index = dataSet.COMPLETESTATEMENT.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
                        if (index != -1)
                        {
                            // Adding 6 skips " FROM "; without it str stays empty and the WHERE
                            // search below finds nothing.
                            str = dataSet.COMPLETESTATEMENT.Substring(index + 6);
                        }
                        index = str.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase);
                        if (index != -1)
                        {
                            str = str.Substring(0, index);
                        }
                    }
                }
                else
                {
                    // A configured table name is used as it is, ignoring any stored statement.
                    str = brwConfig.TableName.ToString();
                }
                if (!string.IsNullOrEmpty(str))
                {
                    // The condition 1=0 is never true, so only the column layout comes back.
                    strSQL = "select * from " + str + " WHERE (1=0)";
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Counts the rows the browser would show, using the table name or, without one, everything
        /// after " FROM " in the complete statement, plus filter and WHERE text. Returns 0 when no
        /// source exists, when the query yields no column or on any exception.
        /// </summary>
        public int GetTotalRecords(BrowserKonfig brwConfig)
        {
            int totalRecords = 0;
            StringBuilder builder = new StringBuilder();
            string str = "";
            try
            {
                this.m_DbType = brwConfig.ActiveDbType;
                CONFIGGRIDDATASET dataSet = brwConfig.KonfigView.GRID.DATASET;
                if (string.IsNullOrEmpty(brwConfig.TableName))
                {
                    if (string.IsNullOrEmpty(dataSet.COMPLETESTATEMENT))
                    {
                        // An empty stored statement is filled from the configuration first.
                        dataSet.COMPLETESTATEMENT = brwConfig.CompleteStatement;
                    }
                    if (!string.IsNullOrEmpty(dataSet.COMPLETESTATEMENT))
                    {
                        int index = dataSet.COMPLETESTATEMENT.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
                        if (index != -1)
                        {
                            str = dataSet.COMPLETESTATEMENT.Substring(index + 6);
                        }
                    }
                }
                if (string.IsNullOrEmpty(brwConfig.TableName) && string.IsNullOrEmpty(str))
                {
                    return totalRecords;
                }
                bool hasWhere = false;
                if (!string.IsNullOrEmpty(str))
                {
                    // Text taken from a complete statement can carry its own WHERE, which decides
                    // whether the filter starts with AND.
                    if (str.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        hasWhere = true;
                    }
                    // The extracted text replaces brwConfig.TableName and is used as the FROM
                    // target below.
                    brwConfig.TableName = str;
                }

                if (!string.Equals(brwConfig.TableName, dataSet.TABLENAME, StringComparison.OrdinalIgnoreCase))
                {
                    dataSet.TABLENAME = brwConfig.TableName;
                }
                // E.g. table t with filter field a and value 5 on an integer column gives "SELECT
                // count(*) FROM t WHERE (a = 5)".
                this.m_SQLStatement = "SELECT count(*) FROM :TABLENAME";
                this.m_SQLStatement = this.InterpreteSQLParams(":TABLENAME", dataSet.TABLENAME, TParamValueType.DirectText);
                builder.Append(this.m_SQLStatement);
  
                dataSet.FILTERFIELD = brwConfig.FilterField;
                dataSet.FILTERVALUE = brwConfig.FilterValue;
                if (!string.IsNullOrEmpty(dataSet.FILTERFIELD))
                {
                    str = this.ReplaceBadNames(dataSet.FILTERFIELD);
                    if (hasWhere)
                    {
                        this.m_SQLStatement = " AND (:FILTERFIELD = :FILTERVALUE)";
                    }
                    else
                    {
                        this.m_SQLStatement = " WHERE (:FILTERFIELD = :FILTERVALUE)";
                    }
                    this.m_SQLStatement = this.InterpreteSQLParams(":FILTERFIELD", str, TParamValueType.DirectText);
                    this.m_SQLStatement = this.InterpreteSQLParams(":FILTERVALUE", dataSet.FILTERVALUE, TParamValueType.DBField, str, dataSet.TABLENAME);
                    builder.Append(this.m_SQLStatement);
                }

                // Same WHERE handling as in GenerateSQLCode; only the filter clause looks at
                // hasWhere.
                dataSet.WHERESTATEMENT = brwConfig.WhereStatement;
                if (!string.IsNullOrEmpty(dataSet.WHERESTATEMENT))
                {
                    str = this.ReplaceBadNames(dataSet.WHERESTATEMENT);
                    if (!string.IsNullOrEmpty(dataSet.FILTERFIELD) && (str.IndexOf("WHERE ", StringComparison.OrdinalIgnoreCase) != -1))
                    {
                        str = " AND " + str.Substring("WHERE ".Length);
                    }
                    str = this.ReplaceDatumFormat(str);
                    str = this.ReplaceTextDelimiter(str, "\"", "'");
                    builder.Append(" " + str);
                }

                str = builder.ToString();

                try
                {
                    // Any Open result other than 1 with at least one column is read as the count
                    // in the first column.
                    if ((this.m_WaWiData.Open(str) != 1) && (this.m_WaWiData.ColCount > 0))
                    {
                        totalRecords = int.Parse(this.m_WaWiData.ColValue(0).ToString());
                    }
                }
                finally
                {
                    // Runs even when parsing the count fails; the outer catch then returns 0.
                    this.m_WaWiData.Close();
                }

                return totalRecords;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Applies the dialect rewrites in order: names, date tokens, then double to single quotes.
        /// Null or empty input and any exception give back the input unchanged.
        /// </summary>
        private string ReplaceBadSQLCode(string strSource)
        {
            if (!string.IsNullOrEmpty(strSource))
            {
                try
                {
                    string str = this.ReplaceBadNames(strSource);
                    str = this.ReplaceDatumFormat(str);
                    str = this.ReplaceTextDelimiter(str, "\"", "'");
                    return str;
                }
                catch
                {
                    return strSource;
                }
            }
            return strSource;
        }

        /// <summary>
        /// For SQL Express only, rewrites the word timestamp to [timestamp], curdate() to today's
        /// date at midnight, and ifnull to ISNULL. Matching is done on a lowercased copy, so when
        /// anything is replaced the whole returned statement is lowercased; when nothing is, the
        /// original text comes back with its case.
        /// </summary>
        private string ReplaceBadNames(string strSource)
        {
            int index;
            bool replaced = false;
            if (this.m_DbType == DbType.SQLExpress)
            {
                string str = strSource.ToLower();
                string oldValue = "timestamp";
                index = str.IndexOf(oldValue);
                if (index != -1)
                {
                    string newValue = "[" + oldValue + "]";
                    // The bracket check covers the whole statement, so one existing [timestamp]
                    // stops all occurrences from being wrapped.
                    if (str.IndexOf(newValue) == -1)
                    {
                        str = str.Replace(oldValue, newValue);
                        replaced = true;
                    }
                }
                oldValue = "curdate()";
                index = str.IndexOf(oldValue);
                if (index != -1)
                {
                    oldValue = str.Substring(index, 9);
                    // CONVERT style 112 renders the current time as yyyymmdd in eight characters,
                    // dropping the time, and the CAST turns it back into a DATETIME at midnight.
                    str = str.Replace(oldValue, "CAST(CONVERT(CHAR(8),CURRENT_TIMESTAMP,112) AS DATETIME)");
                    replaced = true;
                }

                oldValue = "ifnull";
                index = str.IndexOf(oldValue);
                if (index != -1)
                {
                    oldValue = str.Substring(index, 6);
                    // string.Replace covers every occurrence in the text, not just the one found.
                    str = str.Replace(oldValue, "ISNULL");
                    replaced = true;
                }
                if (replaced)
                {
                    return str;
                }
            }
            return strSource;
        }

        /// <summary>
        /// Doubles each single and each double quote so the value can sit inside a quoted literal,
        /// e.g. it's becomes it''s.
        /// </summary>
        private string ReplaceBadQuotas(string source)
        {
            string str = source;
            if (source.IndexOf("'") != -1)
            {
                str = source.Replace("'", "''");
            }
            if (str.IndexOf("\"") != -1)
            {
                str = str.Replace("\"", "\"\"");
            }
            return str;
        }

        /// <summary>
        /// Replaces each £Datum( token, followed by a ten-character date in dd.mm.yyyy order and a
        /// closing parenthesis, with a dialect date literal: "yyyy-mm-dd" in double quotes for
        /// Pervasive, CONVERT(date,"dd.mm.yyyy",104) for SQL Express, where style 104 is that
        /// dd.mm.yyyy form. For other types the raw ten characters are inserted without quotes.
        /// </summary>
        private string ReplaceDatumFormat(string source)
        {
            int closeIndex, tokenStart, length;
            int prefixLength = "£Datum(".Length;
            // The search restarts from the beginning after each replacement; it ends because every
            // pass removes the token it found and the inserted text holds no token.
            for (tokenStart = source.IndexOf("£Datum("); tokenStart != -1; tokenStart = source.IndexOf("£Datum("))
            {
                int dateStart = tokenStart + prefixLength;
                string str = source.Substring(dateStart, 10);
                int extraLength = 0;
                // For SQL Express only, extra text between the date and the next ) is removed with
                // the token; e.g. a time part " hh:mm" adds six characters. Other types expect the
                // ) right after the date.
                if ((this.m_DbType == DbType.SQLExpress) && (source.Substring(dateStart + 10, 1) != ")"))
                {
                    closeIndex = source.IndexOf(")", dateStart);
                    if (closeIndex != -1)
                    {
                        extraLength = closeIndex - dateStart - 10;
                        if (extraLength < 0)
                        {
                            extraLength = 0;
                        }
                    }
                }
                // Removes prefix (7), date (10) and ) (1) plus any extra, 18 characters for a
                // plain token; the literal is inserted at the same index below.
                source = source.Remove(tokenStart, (prefixLength + 11) + extraLength);
                if (!string.IsNullOrEmpty(str))
                {
                    // Characters 0-1, 3-4 and 6-9 are day, month and year; the separators at 2 and
                    // 5 are not checked.
                    string day = str.Substring(0, 2);
                    string month = str.Substring(3, 2);
                    string year = str.Substring(6, 4);
                    if (this.m_DbType == DbType.Pervasive)
                    {
                        str = "\"" + year + "-" + month + "-" + day + "\"";
                    }
                    if (this.m_DbType == DbType.SQLExpress)
                    {
                        str = "CONVERT(date,\"" + day + "." + month + "." + year + "\",104)";
                    }
                }
                else
                {
                    str = "NULL";
                }
                // Inserting at tokenStart puts the literal exactly where the removed token began.
                source = source.Insert(tokenStart, str);
            }

            return source;
        }

        /// <summary>
        /// Converts delimiters from strOld to strNew; callers pass a double and a single quote. For
        /// text with VALUES and no ALTER TABLE it walks the value list so only the quotes bounding
        /// a value are swapped and strNew characters inside values are doubled; otherwise every
        /// strOld is swapped. E.g. VALUES ("it's", 5) becomes VALUES ('it''s',5).
        /// </summary>
        private string ReplaceTextDelimiter(string source, string strOld, string strNew)
        {
            int state, afterLastParen, pos, valuesIndex, lastIndex;
            bool valuesHandled = false;
            bool copyChar, quoteSeen;
            string str = "";
            string replacement;
            if ((source.IndexOf("VALUES", StringComparison.OrdinalIgnoreCase) != -1) && (source.IndexOf("ALTER TABLE", StringComparison.OrdinalIgnoreCase) == -1))
            {
                pos = 0;
                // Everything up to and including the V of VALUES is copied as is; the scan starts
                // at the character after it.
                valuesIndex = source.IndexOf("VALUES", StringComparison.OrdinalIgnoreCase);
                // Position just past the last ) in the text.
                afterLastParen = source.Length - Tools.ReverseString(source).IndexOf(")");
                while (pos <= valuesIndex)
                {
                    str += source[pos].ToString();
                    pos++;
                }
                // State 0 waits for the opening (, 1 is between values, 2 handles an opening
                // quote, 3 is inside a quoted value, 4 marks the end of a value and 5 the end of
                // the list.
                state = 0;
                lastIndex = source.Length - 1;
                copyChar = true;
                quoteSeen = false;
                replacement = "";
                while (pos <= lastIndex)
                {
                    // Text before the ( is copied unchanged, since copyChar starts true.
                    if (state == 0)
                    {
                        if (source[pos].Equals('('))
                        {
                            state = 1;

                        }
                    }

                    if (state == 1)
                    {
                        copyChar = true;
                        // An opening delimiter is emitted as the ¦ marker instead of itself, so
                        // the later doubling of strNew leaves it alone; spaces between values are
                        // dropped.
                        if (source[pos].ToString().Equals(strOld))
                        {
                            quoteSeen = true;
                            state = 2;
                            replacement = "¦";
                        }
                        if (source[pos].Equals(' '))
                        {
                            copyChar = false;
                        }
                    }
                    if (state == 2)
                    {
                        copyChar = true;
                        if (quoteSeen)
                        {
                            if (source[pos].Equals(','))
                            {
                                replacement = "|";
                            }
                            if (source[pos].ToString().Equals(strOld))
                            {
                                state = 3;
                            }
                        }
                        else
                        {
                            if (source[pos].Equals(','))
                            {
                                state = 4;
                            }
                            if (source[pos].Equals(')'))
                            {
                                state = 5;
                            }
                        }
                    }
                    // A delimiter directly before a , or ) closes the value: the character just
                    // copied is swapped for ¦. A space before a comma is dropped and the character
                    // copied before it is swapped the same way; a delimiter followed by anything
                    // else stays inside the value.
                    if (state == 3)
                    {
                        copyChar = true;
                        if (source[pos].Equals(','))
                        {
                            if (source[pos - 1].ToString().Equals(strOld))
                            {
                                state = 4;
                                str = str.Substring(0, str.Length - 1) + "¦";
                            }
                        }
                        if (source[pos].Equals(' '))
                        {
                            if (source[pos + 1].Equals(','))
                            {
                                copyChar = false;
                                state = 4;
                                str = str.Substring(0, str.Length - 1) + "¦";
                            }
                        }
                        if (source[pos].Equals(')'))
                        {
                            if (source[pos - 1].ToString().Equals(strOld))
                            {
                                state = 5;
                                str = str.Substring(0, str.Length - 1) + "¦";
                            }
                        }
                        if ((source[pos] == ' ') && (source[pos + 1] == ')') && (afterLastParen == (pos + 1)))
                        {
                            copyChar = false;
                            state = 5;
                        }
                    }
                    // State 4 returns straight to 1 in the same step, so the comma itself is
                    // copied and the next value can start.
                    if (state == 4)
                    {
                        state = 1;
                    }
                    if (state == 5)
                    {
                        copyChar = true;
                    }
                    if (copyChar)
                    {
                        if (replacement != "")
                        {
                            str += replacement;
                        }
                        else
                        {
                            str += source[pos].ToString();
                        }
                    }
                    replacement = "";
                    pos++;
                }
                // Post-processing order: | becomes a comma, existing strNew characters are
                // doubled, and only then ¦ becomes strNew, so the real delimiters are not doubled.
                // § becomes a double quote, Ð a comma, and ¿ two single quotes after the doubling,
                // so it is not doubled again.
                str = str.Replace('|', ',');
                replacement = strNew + strNew;
                str = str.Replace(strNew, replacement);
                str = str.Replace("¦", strNew);
                str = str.Replace('§', '"');
                str = str.Replace('Ð', ',');
                replacement = "''";
                str = str.Replace("¿", replacement);
                valuesHandled = true;
            }
            if (valuesHandled)
            {
                return str;
            }
            // Without a VALUES list every strOld is swapped for strNew first and the markers are
            // decoded afterwards, so the double quote from § survives the swap.
            str = source;
            if (str.IndexOf(strOld, StringComparison.OrdinalIgnoreCase) != -1)
            {
                str = str.Replace(strOld, strNew);
            }
            // The entities &gt; and &lt; are turned back into > and <.
            if (str.IndexOf("&gt;") != -1)
            {
                str = str.Replace("&gt;", ">");
            }
            if (str.IndexOf("&lt;") != -1)
            {
                str = str.Replace("&lt;", "<");
            }
            if (str.IndexOf('§') != -1)
            {
                str = str.Replace('§', '"');
            }
            if (str.IndexOf('Ð') != -1)
            {
                str = str.Replace('Ð', ',');
            }
            if (str.IndexOf('¿') != -1)
            {
                replacement = "''";
                str = str.Replace("¿", replacement);
            }
            return str;
        }

        /// <summary>
        /// Fills a placeholder with no column-type lookup; the empty names are passed on but only
        /// the DBField case reads them.
        /// </summary>
        private string InterpreteSQLParams(string param_name, string param_value, TParamValueType value_type)
        {
            return this.InterpreteSQLParams(param_name, param_value, value_type, "", "");
        }

        /// <summary>
        /// Returns m_SQLStatement with the first occurrence of param_name replaced by param_value
        /// formatted per value_type; m_SQLStatement itself is not changed, so the caller has to
        /// assign the result back. DBField looks up the type of db_field_name in db_name and
        /// formats the value for it; a type with no case below returns the statement with the
        /// placeholder still in it.
        /// </summary>
        private string InterpreteSQLParams(string param_name, string param_value, TParamValueType value_type, string db_field_name, string db_name)
        {
            string strSQL = this.m_SQLStatement;
            switch (value_type)
            {
                case TParamValueType.DirectText:
                    this.InterpreteParams(param_name, param_value, ref strSQL);
                    return strSQL;

                case TParamValueType.MarkedText:
                    this.InterpreteParams(param_name, "\"" + param_value + "\"'", ref strSQL);
                    return strSQL;

                case TParamValueType.DBField:
                    {
                        // A null type, from a failed or unmatched lookup, is handled like text.
                        Type dBFieldType = this.getDBFieldType(db_field_name.Trim(), db_name.Trim());
                        if ((dBFieldType == typeof(string)) || (dBFieldType == null))
                        {
                            param_value = this.ReplaceBadQuotas(param_value);
                            this.InterpreteParams(param_name, "\"" + param_value + "\"", ref strSQL);
                            return strSQL;
                        }
                        // Integer-like and decimal columns go through Convert.ToInt32; text that
                        // does not parse as a 32-bit integer becomes 0, e.g. "12" gives 12 and
                        // "abc" gives 0.
                        if (((dBFieldType == typeof(int)) || (dBFieldType == typeof(short))) || ((dBFieldType == typeof(decimal)) || (dBFieldType == typeof(byte))))
                        {
                            int intValue;
                            try
                            {
                                intValue = Convert.ToInt32(param_value);
                            }
                            catch (Exception)
                            {
                                intValue = 0;
                            }
                            this.InterpreteParams(param_name, intValue.ToString(), ref strSQL);
                            return strSQL;
                        }
                        // Long columns follow the same rule with a 64-bit parse, falling back to
                        // 0.
                        if (dBFieldType == typeof(long))
                        {
                            long longValue;
                            try
                            {
                                longValue = Convert.ToInt64(param_value);
                            }
                            catch (Exception)
                            {
                                longValue = 0L;
                            }
                            this.InterpreteParams(param_name, longValue.ToString(), ref strSQL);
                            return strSQL;
                        }
                        if (dBFieldType == typeof(double))
                        {
                            double doubleValue;
                            try
                            {
                                doubleValue = Convert.ToDouble(param_value);
                            }
                            catch (Exception)
                            {
                                doubleValue = 0.0;
                            }
                            this.InterpreteParams(param_name, doubleValue.ToString(), ref strSQL);
                            return strSQL;
                        }
                        if (dBFieldType == typeof(float))
                        {
                            float floatValue;
                            try
                            {
                                floatValue = Convert.ToSingle(param_value);
                            }
                            catch (Exception)
                            {
                                floatValue = 0f;
                            }
                            this.InterpreteParams(param_name, floatValue.ToString(), ref strSQL);
                            return strSQL;
                        }
                        // Dates are parsed with the current culture and printed in an invariant
                        // yyyy-MM-dd form with a T before the time for SQL Express and a space
                        // otherwise; unparsable text is inserted quote-escaped as given, in double
                        // quotes either way.
                        if (dBFieldType == typeof(DateTime))
                        {
                            DateTime time;
                            string dateText;
                            try
                            {
                                time = Convert.ToDateTime(param_value);
                                if (this.m_DbType == DbType.SQLExpress)
                                {
                                    dateText = time.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    dateText = time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                                }
                            }
                            catch (Exception)
                            {
                                dateText = this.ReplaceBadQuotas(param_value);
                            }
                            this.InterpreteParams(param_name, "\"" + dateText + "\"", ref strSQL);
                            return strSQL;
                        }
                        // Booleans become 1 or 0: "1" and any text Convert.ToBoolean reads as
                        // true, in any letter case, give 1; anything else, including parse
                        // failures, gives 0.
                        if (dBFieldType == typeof(bool))
                        {
                            bool boolValue;
                            try
                            {
                                if (param_value == "1")
                                {
                                    boolValue = true;
                                }
                                else
                                {
                                    boolValue = Convert.ToBoolean(param_value);
                                }
                            }
                            catch (Exception)
                            {
                                boolValue = false;
                            }
                            if (boolValue)
                            {
                                this.InterpreteParams(param_name, "1", ref strSQL);
                            }
                            else
                            {
                                this.InterpreteParams(param_name, "0", ref strSQL);
                            }
                        }
                        break;
                    }
            }
            // Reached by the bool case and by types with no case of their own.
            return strSQL;
        }

        /// <summary>
        /// Replaces only the first occurrence of param_name; with no occurrence strSQL is
        /// unchanged. E.g. ":TABLENAME" in "SELECT * FROM :TABLENAME" with value t gives "SELECT *
        /// FROM t".
        /// </summary>
        private void InterpreteParams(string param_name, string param_value, ref string strSQL)
        {
            int index = strSQL.IndexOf(param_name);
            if (index != -1)
            {
                string str = strSQL.Substring(0, index) + param_value;
                strSQL = str + strSQL.Substring(index + param_name.Length);
            }
        }

        /// <summary>
        /// Finds the .NET type of a column by opening a query that returns no rows and reading the
        /// matching column's data type. Returns null when either name is empty, no column matches
        /// or an exception occurs.
        /// </summary>
        private Type getDBFieldType(string fieldname, string tablename)
        {
            int num;
            Type type = null;
            if (!string.IsNullOrEmpty(fieldname) && !string.IsNullOrEmpty(tablename))
            {
                try
                {
                    string str;
                    // Without a JOIN the table's own columns are requested as well; a JOIN text is
                    // used as the FROM part with only the field selected.
                    if (tablename.IndexOf(" JOIN ", StringComparison.OrdinalIgnoreCase) == -1)
                    {
                        str = "SELECT " + fieldname + ", " + tablename + ".* FROM " + tablename + " WHERE (1=0) ";
                    }
                    else
                    {
                        str = "SELECT " + fieldname + " FROM " + tablename + " WHERE (1=0) ";
                    }
                    num = this.m_WaWiData.Open(str);
                    // A return of 1 is treated as failure here, and the query is retried with only
                    // the field.
                    if (num == 1)
                    {
                        str = "SELECT " + fieldname + " FROM " + tablename + " WHERE (1=0) ";
                        num = this.m_WaWiData.Open(str);
                    }
                    // Column names come from the last query that was opened, the retry when there
                    // was one.
                    if ((num != 1) && (this.m_WaWiData.ColCount > 0))
                    {
                        string colName = "";
                        for (num = 0; num < this.m_WaWiData.ColCount; num++)
                        {
                            colName = this.m_WaWiData.ColName(num);
                            // Same ends-with rule as for the primary key: "t.price" matches column
                            // "price", but "tax" does not match "ax".
                            if (Tools.ReverseString(fieldname).IndexOf(Tools.ReverseString(colName), StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                if (fieldname.IndexOf(colName, StringComparison.OrdinalIgnoreCase) == 0 || fieldname.IndexOf("." + colName, StringComparison.OrdinalIgnoreCase) > 0)
                                {
                                    // The first matching column wins; the loop stops there.
                                    type = this.m_WaWiData.ColDataType(num);
                                    this.m_WaWiData.Close();
                                    break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    type = null;
                }
                finally
                {
                    // Closes again on every path, including after the close inside the loop.
                    this.m_WaWiData.Close();
                }
            }
            return type;
        }

        /// <summary>
        /// How InterpreteSQLParams inserts a value: as given, wrapped in quotes, or formatted by
        /// the column's database type.
        /// </summary>
        private enum TParamValueType
        {
            DirectText,
            MarkedText,
            DBField
        }
    }
}
