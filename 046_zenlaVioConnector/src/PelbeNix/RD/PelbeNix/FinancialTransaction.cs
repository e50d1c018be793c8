/*
 * Adapts a generic data access layer to a financial transaction resource. Its header rows and
 * FinancialTransactionLine rows share one DataSet, mData, and are linked by HeaderId. Change
 * extraction for Insert and Update, filtering and paging each copy a header row and then every
 * line that its HeaderId selects, so a header does not travel without its lines. GenParamXMLString
 * and AddChildParams turn the relation tree in mData into a request parameter document, and
 * GetXmlGenDepth asks for child depth on Insert, Update and Delete. PrepareTargetForMerge and
 * SetRowStates commit deletions in mData before a merge, so removed rows leave the tables. The
 * simulation methods write a fixed sample of two headers with three lines each.
 */
#region Using Directives

using zenlaVio.Connector.PelbeNix.RD.PelbeNix.Params;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Helper;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using DataRow = System.Data.DataRow;
using DataRelation = System.Data.DataRelation;
using DataColumn = System.Data.DataColumn;

#endregion

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
    /// <summary>
    /// Implementierung der PelbeNix Logik für die FinancialTransaction.
    /// </summary>
    public class FinancialTransaction : XMLHeaderSpecial
    {
        private static readonly System.Globalization.NumberFormatInfo mAmountFormat =
            new System.Globalization.NumberFormatInfo { NumberGroupSeparator = "'", NumberDecimalSeparator = "." };

        #region Internals

        /// <summary>
        /// Generiert ein DataSet mit den Parent-Tabellen, mit deren Inhalt das DataSet aufgefüllt wird (eine
        /// Ressource kann mehrere Tabellen besitzen); wird verwendet, um Parent-Tabellen mit neuen
        /// Werten auf zu füllen.
        /// </summary>
        /// <returns>Gibt ein Dataset mit den Parent-Tabellen zurück.</returns>
        internal override IDataSet GetParentTables()
        {
            // The header and line tables sit in one DataSet, so the parent set is all of mData,
            // and changes made through the result land directly in mData.
            return this.mData;
        }
        internal override IDataSet GetChildTables()
        {
            // Returns the same instance as GetParentTables, because the line table lies beside the
            // header table rather than in a separate set.
            return this.mData;
        }

        /// <summary>
        /// Liefert ein DataSet mit den geänderten (veränderten, neuen oder gelöschten) Daten, die an ein internes Teilsystem
        /// übergeben oder an ein internes Teilsystem zurück gegeben werden sollen.
        /// </summary>
        /// <param name="pCommand">Steuert, die zu ermittelnde Änderungsmenge</param>
        /// <returns>Gibt ein DataSet mit den Änderungen zurück.</returns>
        internal override IDataSet GetChangedData(XMLAccess.CommandType pCommand)
        {
            // Stays null for any command other than Insert, Update and Delete, for example Select,
            // and also when an exception is thrown before the first assignment.
            IDataSet returnData = null;
            try
            {
                switch (pCommand)
                {
                    case XMLAccess.CommandType.Insert:
                        // Fresh set that is expected to hold tables named this.Name and
                        // FinancialTransactionLine. Rows are added to it by value through
                        // ItemArray, so they arrive in the Added state while mData keeps its own
                        // rows and states.
                        returnData = new zenlaVio.SDK.RD.Data.PelbeNix(this.mInfoList);
                        // Only headers in the Added state are sent here. An unchanged header with
                        // newly added lines is not part of the Insert set; the Update branch picks
                        // it up through its added line check.
                        foreach (DataRow dr in mData.Tables[this.Name].Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                ((System.Data.DataSet) returnData).Tables[this.Name].Rows.Add(dr.ItemArray);
                                
                                // Built from the raw value, for example HeaderId 7 gives
                                // "HeaderId=7". The value is not quoted, which suits a numeric
                                // key.
                                string filterFTL = "HeaderId=" + dr["HeaderId"].ToString();
                                                                
                                // Select with only a filter returns current rows, so deleted lines
                                // are left out and every other line of the new header is copied,
                                // whatever its own state.
                                foreach (DataRow ftlDr in ((System.Data.DataSet) mData).Tables["FinancialTransactionLine"].Select(filterFTL))
                                {
                                    ((System.Data.DataSet) returnData).Tables["FinancialTransactionLine"].Rows.Add(ftlDr.ItemArray);
                                }
                            }
                        }
                        break;
                    case XMLAccess.CommandType.Update:
                        // Starting set used only when no row in mData is Modified; otherwise the
                        // GetChanges copy replaces it on the next lines.
                        returnData = new zenlaVio.SDK.RD.Data.Sage100(mInfoList);

                        // A null result means no table in mData holds a Modified row; GetChanges
                        // is evaluated twice, once for this test and once to keep the copy.
                        if (((System.Data.DataSet) mData).GetChanges(DataRowState.Modified) != null)
                        {
                            // The copy holds the modified headers and modified lines, keeping
                            // their Modified state; the loop below adds the remaining headers and
                            // lines next to them.
                            returnData = (IDataSet) ((System.Data.DataSet) mData).GetChanges(DataRowState.Modified);
                        }

                        // Every header in the table is tested for a reason to resend its whole
                        // transaction, not only the modified ones.
                        foreach (DataRow dr in mData.Tables[this.Name].Rows)
                        {
                            string filterFTL = "HeaderId=" + dr["HeaderId"].ToString();
                            bool isAddedFTL = false;
                            // Select with DataViewRowState.Added finds lines created since the
                            // last AcceptChanges; Count() is the LINQ count over the returned
                            // array.
                            if (((System.Data.DataSet)mData).Tables["FinancialTransactionLine"].Select(filterFTL, "", DataViewRowState.Added).Count() > 0)
                            {
                                isAddedFTL = true; 
                            }
                            bool isDeletedFTL = false;
                            // For deleted rows Select evaluates the filter against their original
                            // values, so a deleted line still matches its former HeaderId.
                            if (((System.Data.DataSet) mData).Tables["FinancialTransactionLine"].Select(filterFTL, "", DataViewRowState.Deleted).Count() > 0)
                            {
                                isDeletedFTL = true;
                            }
                            // Example: a header whose text changed while its lines stayed
                            // untouched sets only this flag, and the whole transaction with all
                            // its current lines is still sent.
                            bool isModified = dr.RowState == DataRowState.Modified;

                            //Add entire fin transaction if one of the lines were added, deleted or financial transaction itseld was modified
                            if (isAddedFTL | isDeletedFTL | isModified)
                            {
                                // Rows.Contains searches the primary key of the header table in
                                // returnData, which must be the single HeaderId column; a header
                                // already copied by GetChanges is not added a second time.
                                if (!((System.Data.DataSet) returnData).Tables[this.Name].Rows.Contains(dr["HeaderId"]))
                                {
                                    ((System.Data.DataSet) returnData).Tables[this.Name].Rows.Add(dr.ItemArray);                                    
                                }                                
                                
                                //Use all rows except the modified ones
                                foreach (DataRow ftlDr in ((System.Data.DataSet)mData).Tables["FinancialTransactionLine"].Select(filterFTL, "", DataViewRowState.CurrentRows))
                                {
                                    // Modified lines are already in returnData from the GetChanges
                                    // copy, so adding them here would put the same line in twice.
                                    // Added and unchanged lines are copied and arrive in the Added
                                    // state, and deleted lines are not returned by CurrentRows.
                                    if (ftlDr.RowState != DataRowState.Modified)
                                    {
                                        ((System.Data.DataSet)returnData).Tables["FinancialTransactionLine"].Rows.Add(ftlDr.ItemArray);
                                    }
                                }
                            }
                        }
                        break;
                    case XMLAccess.CommandType.Delete:
                        // Delete uses the change extraction of the base class as it is.
                        returnData = base.GetChangedData(pCommand);
                        break;
                }
            }
            catch (Exception exc)
            {
                ((ICollection<IInfo>) this.mInfoList).Add(
                    new Info(InfoTypes.Unknown, DateTime.Now,
                             "Systemexception: " + exc.Message + " / " + (exc.InnerException != null ? exc.InnerException.Message : string.Empty), "FinancialTransaction",
                             "GetChangedData(...)"));
            }

            // After a failure the partly filled set built so far, or null, is returned; the error
            // text goes only into mInfoList.
            return returnData;
        }

        /// <summary>
        /// Führt eine Filterung innerhalb der Daten durch, wenn clientseitig das Filter- und/oder Sortierkrit
        /// definiert wurden.
        /// </summary>
        /// <param name="pDataSet">Dataset in dem gefiltert werden soll.</param>
        /// <returns>Gibt ein gefilterten und sortierte Dataset zurück.</returns>
        internal override zenlaVio.SDK.RD.Data.DataSet FilteringData(zenlaVio.SDK.RD.Data.DataSet pDataSet)
        {
            // Nothing happens unless a filter or a sort is set. With a sort and an empty filter,
            // Select returns all headers in the new order.
            if (!string.IsNullOrEmpty(this.mFilter) || !string.IsNullOrEmpty(this.mSort))
            {
                try
                {
                    // The filter and the sort apply to the header table only; lines are never
                    // filtered on their own and simply follow their header.
                    DataRow[] filteredRows = ((System.Data.DataSet) pDataSet).Tables[this.Name].Select(this.mFilter, this.mSort);
                    // Clone copies the template's schema without rows, so the result starts empty
                    // and follows the connector layout rather than the layout of pDataSet.
                    zenlaVio.SDK.RD.Data.DataSet filteredDataSet = (zenlaVio.SDK.RD.Data.DataSet) this.mConnectorDataSetTemplate.Clone();
                    // When no header matches, the empty clone is returned, not the unfiltered
                    // input.
                    if (filteredRows.Count() > 0)
                    {
                        foreach (DataRow dr in filteredRows)
                        {
                            ((System.Data.DataSet) filteredDataSet).Tables[this.Name].Rows.Add(dr.ItemArray);
                            // Headers are copied in the sorted order of filteredRows, each
                            // directly followed by its lines in the line table's own order.
                            string filterFTL = "HeaderId=" + dr["HeaderId"].ToString();
                            foreach (DataRow ftlDr in ((System.Data.DataSet) pDataSet).Tables["FinancialTransactionLine"].Select(filterFTL))
                            {
                                ((System.Data.DataSet) filteredDataSet).Tables["FinancialTransactionLine"].Rows.Add(ftlDr.ItemArray);
                            }
                        }  
                    }

                    // The input set itself is not changed; only copies of its rows go into the
                    // result.
                    return filteredDataSet;
                }
                catch (Exception exc)
                {
                    ((ICollection<IInfo>) this.mInfoList).Add(
                        new Info(InfoTypes.Unknown, DateTime.Now, "Systemexception: " + exc.Message + " / " + exc.InnerException,
                                 "FinancialTransaction", "FilteringData(...)"));
                }
            }
            // Reached when no filter or sort is set, or after a logged exception, in which case
            // the caller gets the input unfiltered.
            return pDataSet;
        }

        /// <summary>
        /// Liefert die Kopfzeilen seitenweise samt den zugehörigen FinancialTransactionLine-Zeilen, wenn
        /// clientseitig ein Paging definiert wurde.
        /// </summary>
        /// <param name="pDataSet">Dataset in dem gepaged werden soll.</param>
        /// <returns>Gibt eine Data Zeilen gepaged zurück.</returns>
        internal override zenlaVio.SDK.RD.Data.DataSet PagingData(zenlaVio.SDK.RD.Data.DataSet pDataSet)
        {
            // Paging is skipped when no paging is set or the header table is empty; the input is
            // then returned as it is.
            if (this.mPaging != null && pDataSet.Tables[this.Name].Rows.Count > 0)
            {
                try
                {
                    // Empty copy of the template schema that receives only the rows of the
                    // requested page.
                    zenlaVio.SDK.RD.Data.DataSet pagedData = (zenlaVio.SDK.RD.Data.DataSet) this.mConnectorDataSetTemplate.Clone();
                    int count = 0;

                    // Without a Count the page runs from Start to the end of the header table.
                    if (!this.mPaging.Count.HasValue)
                    {
                        count = pDataSet.Tables[this.Name].Rows.Count;
                    }
                    else
                    {
                        // Count is taken as given; a Count of 0 makes the loop run zero times and
                        // yields an empty page.
                        count = this.mPaging.Count.Value;
                    }

                    // Start is a zero based header index. Example with 10 headers, Start 8 and
                    // Count 5: i runs from 8 to 12, and only rows 8 and 9 pass the bound check, so
                    // the page holds two headers.
                    for (int i = this.mPaging.Start; i < this.mPaging.Start + count; i++)
                    {
                        // Indexes past the last header are skipped instead of failing, so a page
                        // that overshoots the table just comes back short or empty.
                        if (pDataSet.Tables[this.Name].Rows.Count > i)
                        {
                            ((System.Data.DataSet) pagedData).Tables[this.Name].Rows.Add(((System.Data.DataSet) pDataSet).Tables[this.Name].Rows[i].ItemArray);
                            // Same HeaderId filter as in the other methods; string concatenation
                            // converts the value with its ToString.
                            string filterFTL = "HeaderId=" + pDataSet.Tables[this.Name].Rows[i]["HeaderId"];
                            foreach (DataRow ftlDr in ((System.Data.DataSet) pDataSet).Tables["FinancialTransactionLine"].Select(filterFTL))
                            {
                                ((System.Data.DataSet) pagedData).Tables["FinancialTransactionLine"].Rows.Add(ftlDr.ItemArray);
                            }
                        }
                    }

                    // Lines never count towards Count; a page of two headers carries all of their
                    // lines, however many there are.
                    return pagedData;
                }
                catch (Exception exc)
                {
                    ((ICollection<IInfo>) this.mInfoList).Add(
                        new Info(InfoTypes.Unknown, DateTime.Now, "Systemexception: " + exc.Message + " / " + exc.InnerException, "XMLAccess",
                                 "PagingData(...)"));
                }
            }
            // Also returned after a logged exception, so the caller then sees the whole set
            // without paging.
            return pDataSet;
        }

        /// <summary>
        /// Liefert die Tiefe der XML-Generierung für die PelbeNix Resource
        /// </summary>
        /// <param name="pResourceName">Name der Resource</param>
        /// <param name="pCommandType">Kommandotyp</param>
        /// <returns></returns>
        internal override XMLAccess.XmlGenDepth GetXmlGenDepth(string pResourceName, XMLAccess.CommandType pCommandType)
        {
            // Single stays the result for Select and for any command not listed in the switch.
            var returnXmlGenDepth = XMLAccess.XmlGenDepth.Single;

            switch (pCommandType)
            {
                case XMLAccess.CommandType.Insert:
                    // Insert, Update and Delete all return Child, so the depth only separates
                    // these write commands from the rest.
                    returnXmlGenDepth = XMLAccess.XmlGenDepth.Child;
                    break;
                case XMLAccess.CommandType.Update:
                    returnXmlGenDepth = XMLAccess.XmlGenDepth.Child;
                    break;
                case XMLAccess.CommandType.Delete:
                    returnXmlGenDepth = XMLAccess.XmlGenDepth.Child;
                    break;
            }

            return returnXmlGenDepth;
        }
        
        /// <summary>
        /// Generiert XMLString aus der Parameterkonfiguration (siehe Dokumentation der Methode innerhalb der Klasse
        /// XMLAccess). Diese Methode ist hier System spezifisch für PelbeNix überschrieben worden, so dass beim
        /// Select ohne Felder die Child-Resourcen mit übertragen werden.
        /// </summary>
        /// <param name="pCommandType">Übergibt den Zugriffstyp</param>
        /// <param name="pFillFields">Übergibt die Felder, ggf. NULL</param>
        /// <returns>XMLString für den Zugriff auf den WebSDK</returns>
        internal override string GenParamXMLString(XMLAccess.CommandType pCommandType, List<string> pFillFields)
        {
            // Holds string.Empty only until the serializer result is assigned below.
            string returnXML = string.Empty;

            var parameters = new Params.Params();
            // The command is sent by its enum name, for example CommandType.Select becomes
            // "Select".
            parameters.Command = pCommandType.ToString();
            var resources = new Resources();

            var resourceItem = new Resource();
            // The main resource is added first to ResourceList; child resources, if any, follow
            // it.
            resourceItem.Name = this.Name;
            #region Felder

            // A null or empty list leaves Fields unset on the resource. Otherwise the fields are
            // added in the given order, with duplicates kept.
            if (pFillFields != null && pFillFields.Count > 0)
            {
                var fields = new Fields();
                foreach (var fieldname in pFillFields)
                {
                    var field = new Field();
                    field.Name = fieldname;
                    fields.FieldList.Add(field);
                }
                resourceItem.Fields = fields;
            }

            #endregion

            // Added before the child resources so that it stays the first entry of the list.
            resources.ResourceList.Add(resourceItem);

            #region Nur beim Select Child-Resourcen setzen, da ansonsten nur die Fields der Child-Resourcen übertragen werden.

            // Child resources are added only for a Select without fields; a Select with fields,
            // and every other command, names the main resource alone.
            if (pCommandType == XMLAccess.CommandType.Select)
            {
                if (pFillFields == null || pFillFields.Count == 0)
                {
                    // Passing this.Name lets AddChildParams walk the relations down from the
                    // header table while skipping the header table itself, which was added above.
                    this.AddChildParams(this.Name, resources);
                }
            }

            #endregion

            // The resources, the command and any fields now form one Params object graph.
            parameters.Resources = resources;

            // Serializes that whole graph into the returned string and hands mInfoList to the
            // serializer as well.
            returnXML = Serializer.GetStringFromObject(typeof (Params.Params), parameters, this.mInfoList);
            return returnXML;
        }

        /// <summary>
        /// In diesem Falle ist die Delete-Logik angepasst worden. d.h. beim
        /// Deleten wird das komplette DataSet entsprechend der Merge-Logik und im Falle des Updates der Relations
        /// vorbereitet. Diese Methode kann nur beim "Update" und "Delete" angewendet werden (macht bei "Insert" wenig
        /// Sinn).
        /// </summary>
        /// <param name="pCommandType">Übergibt den Zugriffstyp</param>
        /// <param name="pTabName">Die zu verarbeitende Tabelle</param>
        /// <param name="pInDataDS"></param>
        internal override void PrepareTargetForMerge(XMLAccess.CommandType pCommandType, string pTabName, zenlaVio.SDK.RD.Data.DataSet pInDataDS)
        {
            // Insert and Select leave mData untouched here.
            if (pCommandType == XMLAccess.CommandType.Delete || pCommandType == XMLAccess.CommandType.Update)
            {
                // Children are handled before the table itself, depth first along the relations of
                // mData, so rows of child tables are removed before the rows of their parent
                // table.
                foreach (DataRelation relation in ((zenlaVio.SDK.RD.Data.DataTable) this.mData.Tables[pTabName]).ChildRelations)
                {
                    // Each child table must also exist in pInDataDS under the same name, since its
                    // incoming rows are read from there.
                    this.PrepareTargetForMerge(pCommandType, relation.ChildTable.TableName, pInDataDS);
                }
                foreach (DataRow pRow in pInDataDS.Tables[pTabName].Rows)
                {
                    // The key array follows the primary key columns of the incoming table, and
                    // Find expects the same key layout on the mData table, column for column.
                    // Example: a single key column HeaderId with value 3 gives keysArray {3}.
                    object[] keysArray = new object[((System.Data.DataSet) pInDataDS).Tables[pTabName].PrimaryKey.Count()];
                    int counter = 0;
                    foreach (DataColumn column in ((System.Data.DataSet) pInDataDS).Tables[pTabName].PrimaryKey)
                    {
                        // Values are read from the current version of the incoming row.
                        keysArray[counter] = pRow[column];
                        counter++;
                    }

                    // Find looks the row up by primary key in mData. A row with no match is only
                    // logged below and the loop goes on.
                    DataRow deleteAbleRow = ((System.Data.DataSet) this.mData).Tables[pTabName].Rows.Find(keysArray);
                    if (deleteAbleRow != null)
                    {
                        //Bei BulkInsert wird AcceptCanges() Commitet --> Zeilen sind nicht mehr als Deleted gekennzeichnet - daher auf Deleted filtern
                        deleteAbleRow.Delete();
                        
                        // Calling Delete on a row in the Added state detaches it at once, so its
                        // state is no longer Deleted and no AcceptChanges is needed. For any other
                        // row, AcceptChanges removes it from the table completely.
                        if (deleteAbleRow.RowState == DataRowState.Deleted)
                        {
                            // Only the row deleted in this pass is committed. Other rows that
                            // already wait in the Deleted state keep their pending delete.
                            deleteAbleRow.AcceptChanges();
                        }
                    }
                    else
                    {
                        ((ICollection<IInfo>) this.mInfoList).Add(new Info(InfoTypes.Unknown, DateTime.Now, "Err: Old Data can not delete in Resource " + pTabName + ". Recordkey:" + keysArray.ToString(), "FinancialTransaction", "PrepareTargetForMerge(...)"));
                    }
                }
            }
        }

        /// <summary>
        /// For Update, commits the pending deletion of child rows that belong to each incoming
        /// parent row, then calls the base implementation for every command.
        /// </summary>
        internal override void SetRowStates(XMLAccess.CommandType pCommandType, string pTabName, zenlaVio.SDK.RD.Data.DataSet pInDataDS)
        {
            // Only Update has this extra step; every other command goes straight to the base call.
            if (pCommandType == XMLAccess.CommandType.Update)
            {
                foreach (DataRow pRow in pInDataDS.Tables[pTabName].Rows)
                {
                    foreach (DataRelation relation in ((zenlaVio.SDK.RD.Data.DataTable) this.mData.Tables[pTabName]).ChildRelations)
                    {
                        // Rebuilt for each relation. filterChar is empty, so values are written
                        // without quotes.
                        string filter = string.Empty;
                        int j = 0;
                        foreach (DataColumn column in relation.ParentColumns)
                        {
                            string filterChar = string.Empty;
                            // Example: a relation on HeaderId with an incoming value of 5 gives
                            // "(HeaderId=5) and ".
                            filter += "(" + relation.ChildColumns[j].ColumnName + "=" + filterChar + pRow[column.ColumnName].ToString() +
                                      filterChar + ") and ";
                        }
                        // Cuts the trailing "and " at its last position, so "(HeaderId=5) and "
                        // becomes "(HeaderId=5) ", which Select accepts with the trailing space.
                        filter = filter.Remove(filter.LastIndexOf("and"), 4);
                        // Only rows in the Deleted state are searched, and they are matched
                        // against their original values.
                        DataRow[] nestedRows = ((System.Data.DataSet) this.mData).Tables[relation.ChildTable.TableName].Select(filter, "",
                                                                                                                   DataViewRowState.Deleted);
                        if (nestedRows != null)
                        {
                            foreach (DataRow nestedRow in nestedRows)
                            {
                                // AcceptChanges on a Deleted row removes it from the child table,
                                // so these lines no longer show up as pending deletions in mData.
                                nestedRow.AcceptChanges();
                            }
                        }
                    }
                }
            }

            // Runs for every command, after any child deletions above have been committed.
            base.SetRowStates(pCommandType, pTabName, pInDataDS);
        }

        #endregion

        #region Privates

        /// <summary>
        /// Walks the relations of mData depth first and adds one resource without fields for each
        /// table reached, skipping this.Name. Example: a header table whose only child is
        /// FinancialTransactionLine yields a single added resource, for the line table.
        /// </summary>
        private void AddChildParams(string pTabName, Resources pResources)
        {
            foreach (DataRelation relation in ((zenlaVio.SDK.RD.Data.DataTable) this.mData.Tables[pTabName]).ChildRelations)
            {
                // The recursion runs before the table adds itself, so a table's descendants come
                // before it in ResourceList.
                this.AddChildParams(relation.ChildTable.TableName, pResources);
            }
            // The starting table is skipped because the caller has already added it with its
            // fields.
            if (pTabName != this.Name)
            {
                var resource = new Resource();
                resource.Name = pTabName;
                pResources.ResourceList.Add(resource);
            }
        }
        #endregion

        #region SimulationValues - relevant for the creating connector only

        /// <summary>
        /// Simualation XML-String for Insert command
        /// </summary>
        /// <param name="pXmlWriter"></param>
        internal override void FillInsertData(XmlWriter pXmlWriter)
        {
            // The Insert simulation data is the select sample unchanged.
            this.FillSelectData(pXmlWriter);
        }

        internal override void FillSelectData(XmlWriter pXmlWriter)
        {
            // Writes two headers with HeaderId 1 and 2, each followed by three lines. Each header
            // element is closed before its lines start, so the lines are siblings of the header
            // and tied to it only through their HeaderId element. Because several sibling elements
            // are written, pXmlWriter must already be inside an open element or accept fragments.
            pXmlWriter.WriteStartElement("FinancialTransaction");
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderId");
            // WriteValue with an int writes its plain text, here "1".
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("ValutaDate");
            // Day and month are both 01, so the invariant culture's month first reading and a day
            // first reading give the same value; WriteValue then writes it in XML date time
            // format.
            pXmlWriter.WriteValue(Convert.ToDateTime("01.01.2010", System.Globalization.CultureInfo.InvariantCulture));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VoucherNbr");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderText");
            pXmlWriter.WriteValue("Eröffnungsbuchungen");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("TotalInclVatBc");
            // Parsed through mAmountFormat to 6000 and written as "6000". It equals both the two
            // DebiCredi 1 lines below (1000 plus 5000) and the single DebiCredi 2 line (6000).
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("TotalInclVatMc");
            // Carries the same figure as the Bc total above.
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("Currency");
            pXmlWriter.WriteValue("CHF");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("CreatedBy");
            pXmlWriter.WriteValue(100);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("RateBc");
            // "1.00" parses to 1 with mAmountFormat.
            pXmlWriter.WriteValue(Convert.ToDouble("1.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("FinancialTransactionLine");
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineId");
            // LineId values repeat under each header, so in this sample only LineId together with
            // HeaderId tells the lines apart.
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderId");
            // Links the line to the header with HeaderId 1 written above.
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCode");
            pXmlWriter.WriteValue("1000");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCurrency");
            pXmlWriter.WriteValue("CHF");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineText");
            pXmlWriter.WriteValue("Eröffnungsbuchung 1000");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatBc");
            // The Incl and Excl amounts match in every line of the sample, and the VAT amounts
            // below are 0.
            pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountBc");
            // "0.0" parses to 0.
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountMc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("DebiCredi");
            // Under each header the first two lines carry DebiCredi 1 and the third carries 2.
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("KstCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAccount");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("FinancialTransactionLine");
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineId");
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderId");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCode");
            pXmlWriter.WriteValue("1010");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCurrency");
            pXmlWriter.WriteValue("CHF");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineText");
            pXmlWriter.WriteValue("Eröffnungsbuchung 1010");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatBc");
            // 5000 on account 1010; together with the 1000 on account 1000, it matches the 6000 on
            // account 2000.
            pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountBc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountMc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("DebiCredi");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("KstCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAccount");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("FinancialTransactionLine");
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineId");
            pXmlWriter.WriteValue(3);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderId");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCode");
            pXmlWriter.WriteValue("2000");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCurrency");
            pXmlWriter.WriteValue("CHF");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineText");
            pXmlWriter.WriteValue("Eröffnungsbuchung 2000");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountBc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountMc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("DebiCredi");
            // The only line of each header with DebiCredi 2.
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("KstCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAccount");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteEndElement();
            //------------------------------------//
            pXmlWriter.WriteStartElement("FinancialTransaction");
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderId");
            // The second header repeats the first one's values except for HeaderId, including
            // VoucherNbr 1.
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("ValutaDate");
            // Same value as for the first header.
            pXmlWriter.WriteValue(Convert.ToDateTime("01.01.2010", System.Globalization.CultureInfo.InvariantCulture));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VoucherNbr");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderText");
            pXmlWriter.WriteValue("Eröffnungsbuchungen");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("TotalInclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("TotalInclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("Currency");
            pXmlWriter.WriteValue("CHF");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("CreatedBy");
            pXmlWriter.WriteValue(100);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("RateBc");
            pXmlWriter.WriteValue(Convert.ToDouble("1.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("FinancialTransactionLine");
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineId");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderId");
            // These three lines point to HeaderId 2 and otherwise repeat the lines of the first
            // header.
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCode");
            pXmlWriter.WriteValue("1000");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCurrency");
            pXmlWriter.WriteValue("CHF");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineText");
            pXmlWriter.WriteValue("Eröffnungsbuchung 1000");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountBc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountMc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("DebiCredi");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("KstCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAccount");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("FinancialTransactionLine");
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineId");
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderId");
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCode");
            pXmlWriter.WriteValue("1010");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCurrency");
            pXmlWriter.WriteValue("CHF");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineText");
            pXmlWriter.WriteValue("Eröffnungsbuchung 1010");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountBc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountMc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("DebiCredi");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("KstCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAccount");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("FinancialTransactionLine");
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineId");
            pXmlWriter.WriteValue(3);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("HeaderId");
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCode");
            pXmlWriter.WriteValue("2000");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AccountCurrency");
            pXmlWriter.WriteValue("CHF");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("LineText");
            pXmlWriter.WriteValue("Eröffnungsbuchung 2000");
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatBc");
            // Again 6000, matching the 1000 and 5000 of the two lines above.
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatBc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountInclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("AmountExclVatMc");
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountBc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAmountMc");
            pXmlWriter.WriteValue(Convert.ToDouble("0.0", mAmountFormat));
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("DebiCredi");
            // DebiCredi 2 again sets the last line apart from the two before it.
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("KstCode");
            pXmlWriter.WriteValue(string.Empty);
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteStartElement("VatAccount");
            pXmlWriter.WriteValue(string.Empty);
            // Closes VatAccount; the next call closes the last line, which leaves pXmlWriter at
            // the depth it had on entry.
            pXmlWriter.WriteEndElement();
            //--------------------------------------
            pXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// SimulationXMLString for Update command
        /// </summary>
        /// <param name="pXmlWriter"></param>
        internal override void FillUpdateData(XmlWriter pXmlWriter)
        {
            // The Update simulation data is the same select sample, so Insert, Select and Update
            // all produce the same six lines under two headers.
            this.FillSelectData(pXmlWriter);
        }

        #endregion
    }

}
