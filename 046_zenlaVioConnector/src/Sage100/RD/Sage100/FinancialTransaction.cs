/*
 * Handles a financial transaction resource made of a header table, named by Name, and a
 * FinancialTransactionLine table, both held in the shared mData and linked by HeaderId. Change
 * collection for insert and update, filtering and paging each copy a chosen header row into a new
 * data set together with every line row whose HeaderId matches. For update and delete merges,
 * PrepareTargetForMerge first removes the existing rows that incoming rows will replace, child
 * tables before their parent, and SetRowStates then clears pending deleted lines before the base
 * class runs. GenParamXMLString serializes the request parameters, and the three Fill methods all
 * write one fixed sample of two transactions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Helper;
using zenlaVio.SDK.RD.Validating.Interface;
using zenlaVio.Connector.Sage100.RD.Sage100.Params;
using static zenlaVio.Connector.Sage100.RD.Sage100.XMLAccess;
using CommandType = zenlaVio.Connector.Sage100.RD.Sage100.XMLAccess.CommandType;
using DataRow = System.Data.DataRow;
using DataRelation = System.Data.DataRelation;
using DataColumn = System.Data.DataColumn;




namespace zenlaVio.Connector.Sage100.RD.Sage100
{
    /// <summary>
    /// Specializes XMLHeaderSpecial for a resource whose header rows own line rows; the methods
    /// expect mData to contain both the table named by Name and a table named
    /// FinancialTransactionLine, each with a HeaderId column.
    /// </summary>
    public class FinancialTransaction  : XMLHeaderSpecial  
    {
        /// <summary>
        /// Parses the sample amounts with an apostrophe as thousands separator and a dot as decimal
        /// separator, so "6'000.00" gives 6000.0 and "1.00" gives 1.0 whatever the machine culture
        /// is.
        /// </summary>
        private static readonly System.Globalization.NumberFormatInfo SampleNumberFormat = new System.Globalization.NumberFormatInfo { NumberGroupSeparator = "'", NumberDecimalSeparator = "." };

        /// <summary>
        /// Header and line tables live in the same data set, so the parent and child lookups both
        /// return mData itself.
        /// </summary>
        internal override IDataSet GetParentTables()
        {
            return this.mData;
        }

        internal override IDataSet GetChildTables()
        {
            return this.mData;
        }

        /// <summary>
        /// Builds the data set that is sent for pCommand: insert and update start from a new data
        /// set created with mInfoList and copy header rows with their lines, delete uses the base
        /// result, and any other command returns null. Rows are copied by ItemArray, so each copy
        /// enters its target table as a new Added row holding the current values. An exception is
        /// logged to mInfoList and whatever was built so far, possibly null or partial, is
        /// returned.
        /// </summary>
        internal override IDataSet GetChangedData(XMLAccess.CommandType pCommand)
        {
            IDataSet vRetval = null;

            try
            {

                switch (pCommand)
                {
                    case CommandType.Insert:
                        // The new data set must already define both the header table and
                        // FinancialTransactionLine, because rows are added to them by table name.
                        vRetval =  new zenlaVio.SDK.RD.Data.Sage100(this.mInfoList);

                        //Combine Existing and New Data
                        foreach (DataRow dr in this.mData.Tables[this.Name].Rows)
                        {
                            // Only new headers are sent; for each one every current line with the
                            // same HeaderId goes along, whatever that line's own row state is, so
                            // a header added with three lines yields four copied rows.
                            if (dr.RowState == DataRowState.Added)
                            {
                                ((System.Data.DataSet)vRetval).Tables[this.Name].Rows.Add(dr.ItemArray);
                                // The filter compares HeaderId with the unquoted value, for
                                // example HeaderId=7, and Select with a filter alone returns only
                                // current rows, so deleted lines are not copied.
                                string vCompare = "HeaderId=" + dr["HeaderId"].ToString();
                                DataRow[] vRows = ((System.Data.DataSet)this.mData).Tables["FinancialTransactionLine"].Select(vCompare);
                                foreach (DataRow vRow in vRows)
                                {
                                    ((System.Data.DataSet)vRetval).Tables["FinancialTransactionLine"].Rows.Add(vRow.ItemArray);
                                }
                            }
                        }

                      

                        break;

                    case CommandType.Update:
                        // Stays the result only when no row in mData is in the Modified state;
                        // otherwise it is replaced by the modified-rows copy that GetChanges
                        // returns.
                        vRetval =  new zenlaVio.SDK.RD.Data.Sage100(this.mInfoList);
                        if (((System.Data.DataSet)this.mData).GetChanges(DataRowState.Modified) != null)
                        {
                            vRetval = (IDataSet)((System.Data.DataSet)this.mData).GetChanges(DataRowState.Modified);
                        }


                        // Each header is checked against three triggers: a line added under it, a
                        // line deleted under it, or the header itself modified; any one of them
                        // sends the header together with its lines.
                        foreach (DataRow dr in this.mData.Tables[this.Name].Rows)
                        {
                            string vCompare = "HeaderId=" + dr["HeaderId"].ToString();
                            bool vAdded = false;
                            // The Added state filter counts only lines inserted since the last
                            // AcceptChanges.
                            if (((System.Data.DataSet)this.mData).Tables["FinancialTransactionLine"].Select(vCompare, "", DataViewRowState.Added).Count() > 0)
                            {
                                vAdded = true;
                            }
                            bool vDeleted = false;
                            // Deleted lines can only be found through the Deleted row-state
                            // filter, because normal selection skips them.
                            if (((System.Data.DataSet)this.mData).Tables["FinancialTransactionLine"].Select(vCompare, "", DataViewRowState.Deleted).Count() > 0)
                            {
                                vDeleted = true;
                            }

                            bool vModified = (dr.RowState == DataRowState.Modified);

                            if (vAdded || vDeleted || vModified)
                            {

                                // Contains looks the value up in the header table's primary key,
                                // so that table needs a key built on HeaderId; the check stops a
                                // header already present in the GetChanges copy from being added a
                                // second time.
                                if (!((System.Data.DataSet)vRetval).Tables[this.Name].Rows.Contains(dr["HeaderId"]))
                                {
                                    ((System.Data.DataSet)vRetval).Tables[this.Name].Rows.Add(dr.ItemArray);
                                }

                                // Sends every current line of the header, so the receiver gets the
                                // complete line set rather than only the changed lines; deleted
                                // lines are not among the current rows and are left out.
                                DataRow[] vRows = ((System.Data.DataSet)this.mData).Tables["FinancialTransactionLine"].Select(vCompare, "", DataViewRowState.CurrentRows);
                                foreach (DataRow vRow in vRows)
                                {
                                    // Modified lines are skipped because any modified row makes
                                    // GetChanges return a copy that already contains it; if no row
                                    // is modified, no line is in that state and nothing is
                                    // skipped.
                                    if (vRow.RowState != DataRowState.Modified)
                                    {
                                        ((System.Data.DataSet)vRetval).Tables["FinancialTransactionLine"].Rows.Add(vRow.ItemArray);
                                    }
                                }
                            }
                        }
                        break;

                     case CommandType.Delete:
                        // Delete keeps the base behaviour; only insert and update pair header and
                        // line rows here.
                        vRetval = base.GetChangedData(pCommand);
                        break;
                        
                    // Select and any other command leave the result null.
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                // The inner exception's message is appended after a slash when one exists, so a
                // wrapped error still shows its cause.
                this.mInfoList.Add(new zenlaVio.SDK.RD.Validating.Info(InfoTypes.Error, DateTime.Now, "Systemexception: " + ex.Message + " / " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), "FinancialTransaction", "GetChangedData(...)"));

            }

            return vRetval;
        }


        

// FilteringData(DataSet pDataSet)
        internal override zenlaVio.SDK.RD.Data.DataSet FilteringData(zenlaVio.SDK.RD.Data.DataSet pDataSet)
        {
            // Applies mFilter and mSort to the header rows only; lines follow their headers and
            // are not filtered themselves. With neither value set, or after an exception, the
            // input set is returned unchanged.
            if (!string.IsNullOrEmpty(this.mFilter) || !string.IsNullOrEmpty(this.mSort))
            {
                try
                {
                    // An empty filter combined with a sort selects every header in sort order, and
                    // that order decides the copy order, for example VoucherNbr DESC copies the
                    // highest voucher first.
                    DataRow[] vRows = ((System.Data.DataSet)pDataSet).Tables[this.Name].Select(this.mFilter, this.mSort);

                    // Cloning the template gives a data set with the connector's table structure
                    // but no rows, which the matching headers and lines are then copied into.
                    zenlaVio.SDK.RD.Data.DataSet vDSRetval = (zenlaVio.SDK.RD.Data.DataSet)this.mConnectorDataSetTemplate.Clone();

                    //Combine Existing (filtered) and New Data
                    if (vRows.Count() > 0)
                    {
                        foreach (DataRow vRow in vRows)
                        {
                            ((System.Data.DataSet)vDSRetval).Tables[this.Name].Rows.Add(vRow.ItemArray);
                            string vCompare = "HeaderId=" + vRow["HeaderId"].ToString();
                            // Each copied header pulls all current lines with its HeaderId from
                            // the input set, so a header that passes the filter always arrives
                            // with its lines.
                            foreach (DataRow vLineRow in ((System.Data.DataSet)pDataSet).Tables["FinancialTransactionLine"].Select(vCompare))
                            {
                                ((System.Data.DataSet)vDSRetval).Tables["FinancialTransactionLine"].Rows.Add(vLineRow.ItemArray);
                            }
                        }
                    }
                    // When no header matches, this empty clone is returned, not the unfiltered
                    // input.
                    return vDSRetval;

                }
                catch (Exception ex)
                {
                    this.mInfoList.Add(new zenlaVio.SDK.RD.Validating.Info(InfoTypes.Error, DateTime.Now, "Systemexception: " + ex.Message + " / " + ex.InnerException, "FinancialTransaction", "FilteringData(...)"));
                }

            }
            return pDataSet;

        }

        //PagingData(DataSet pDataSet)
        internal override zenlaVio.SDK.RD.Data.DataSet PagingData(zenlaVio.SDK.RD.Data.DataSet pDataSet)
        {
            // Copies one page of header rows, each with its lines, into an empty clone of the
            // template; without mPaging or with an empty header table the input is returned
            // unchanged, and an exception is logged and also leaves the input as the result.
            if (this.mPaging != null && pDataSet.Tables[this.Name].Rows.Count > 0)
            {
                try
                {
                    zenlaVio.SDK.RD.Data.DataSet vDSRetval = (zenlaVio.SDK.RD.Data.DataSet)this.mConnectorDataSetTemplate.Clone();


                    int vToCount = 0;
                    // A missing Count means the page runs from Start to the end of the table.
                    if (this.mPaging.Count.HasValue == false)
                    {
                        vToCount = pDataSet.Tables[this.Name].Rows.Count; //Alle
                    }
                    else
                    {
                        vToCount = this.mPaging.Count.Value;
                    }

                    // Start is a zero-based row index: with ten headers, Start 2 and Count 3 copy
                    // rows 2, 3 and 4; Start 8 and Count 5 copy only rows 8 and 9 because of the
                    // bounds check below; Count 0 gives an empty page.
                    for (int i = this.mPaging.Start; i < this.mPaging.Start + vToCount; i++)
                    {
                        // Indexes past the last row are skipped instead of failing, so a page that
                        // runs off the end is simply shorter.
                        if (pDataSet.Tables[this.Name].Rows.Count > i)
                        {
                            ((System.Data.DataSet)vDSRetval).Tables[this.Name].Rows.Add(((System.Data.DataSet)pDataSet).Tables[this.Name].Rows[i].ItemArray);
                            string vCompare = "HeaderId=" + pDataSet.Tables[this.Name].Rows[i]["HeaderId"].ToString();
                            foreach (DataRow vLineRow in ((System.Data.DataSet)pDataSet).Tables["FinancialTransactionLine"].Select(vCompare))
                            {
                                ((System.Data.DataSet)vDSRetval).Tables["FinancialTransactionLine"].Rows.Add(vLineRow.ItemArray);
                            }
                        }

                    }
                    return vDSRetval;
                }
                catch (Exception ex)
                {
                    this.mInfoList.Add(new zenlaVio.SDK.RD.Validating.Info(InfoTypes.Error, DateTime.Now, "Systemexception: " + ex.Message + " / " + ex.InnerException, "XMLAccess", "PagingData(...)"));
                }
            }
            return pDataSet;

        }
        /// <summary>
        /// Insert, update and delete all request the Child depth so that lines are written with
        /// their headers; any other command, such as select, keeps Single.
        /// </summary>
        internal override XMLAccess.XmlGenDepth GetXmlGenDepth(string pResourceName, XMLAccess.CommandType pCommandType)
        {
            XmlGenDepth retVal = XmlGenDepth.Single;

            switch (pCommandType)
            {
                case CommandType.Insert:
                    retVal = XmlGenDepth.Child;
                    break;
                case CommandType.Update:
                    retVal = XmlGenDepth.Child;
                    break;
                case CommandType.Delete:
                    retVal = XmlGenDepth.Child;
                    break;

            }

            return retVal;
        }
        /// <summary>
        /// Describes the request as a Params object and serializes it to an XML string: the command
        /// name, one resource for this table, optionally its field list, and for a select without
        /// fields also the descendant tables.
        /// </summary>
        internal override string GenParamXMLString(CommandType pCommandType, List<string> pFillFields)
        {
            string vRetval = string.Empty;

            Params.Params vParams = new Params.Params();

            vParams.Command = pCommandType.ToString();

            Resources vResources = new Resources();
            Resource vResource;

            vResource = new Resource();
            vResource.Name = this.Name;

            // A null or empty field list adds no Fields element to the resource.
            if (pFillFields != null && pFillFields.Count > 0)
            {
                Fields vFields = new Fields();

                foreach (string vResField in pFillFields)
                {
                    Field vField = new Field();
                    vField.Name = vResField;
                    vFields.FieldList.Add(vField);
                }
                vResource.Fields = vFields;
            }


            vResources.ResourceList.Add(vResource);

            // Bei Select vorhandene Tabellen miteinbeziehen
            if (pCommandType == CommandType.Select)
            {
                // Child tables are added only when no explicit fields were given; a select with
                // fields names only this resource.
                if (pFillFields == null || pFillFields.Count == 0)
                {
                    AddChildParams(this.Name, vResources);
                }
            }

            vParams.Resources = vResources;
                        
            vRetval = zenlaVio.SDK.RD.Helper.Serializer.GetStringFromObject(typeof(Params.Params), vParams, this.mInfoList);

            return vRetval;
        }

        /// <summary>
        /// For update and delete, removes from mData every existing row whose primary key matches a
        /// row of pTabName in pInDataDS, so the incoming rows can take their place in a later
        /// merge; other commands change nothing.
        /// </summary>
        internal override void PrepareTargetForMerge(XMLAccess.CommandType pCommandType, string pTabName, zenlaVio.SDK.RD.Data.DataSet pInDataDS)
        {


            if (pCommandType == CommandType.Delete || pCommandType == CommandType.Update)
            {

                // Recursion handles child tables first, depth first, so incoming lines remove
                // their existing counterparts before their header is processed; it follows the
                // relations of mData, and the incoming set must contain each child table by the
                // same name.
                foreach (DataRelation rel in ((zenlaVio.SDK.RD.Data.DataTable)this.mData.Tables[pTabName]).ChildRelations)
                {
                    PrepareTargetForMerge(pCommandType, rel.ChildTable.TableName, pInDataDS);
                }




                // One key buffer, sized to the incoming table's key column count, is reused for
                // every row; Find reads its current values at each call.
                object[] vPK = new object[((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.Count()];

                foreach (DataRow vDataRow in pInDataDS.Tables[pTabName].Rows)
                {
                    int j = 0;

                    // Key values are taken in the incoming table's primary-key column order, which
                    // must match the order of mData's key for Find to locate the row; with a key
                    // of HeaderId and LineId and an incoming row 2, 3 the buffer holds 2 and 3.
                    foreach (DataColumn vDataColumn in ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey)
                    {
                        vPK[j] = vDataRow[vDataColumn];
                        ++j;
                    }

                    // Find searches by mData's primary key and returns null when no existing row
                    // has these values.
                    DataRow vDataRowOrg = ((System.Data.DataSet)this.mData).Tables[pTabName].Rows.Find(vPK);

                    if (vDataRowOrg != null)
                    {
                        vDataRowOrg.Delete();
                        if (vDataRowOrg.RowState == DataRowState.Deleted)
                        {
                            // Deleting the row only marks it Deleted; accepting that change at
                            // once removes it from the table, so the incoming row with the same
                            // key can be merged without a key clash. Only the row just deleted is
                            // accepted; other rows in the Deleted state stay pending.
                            vDataRowOrg.AcceptChanges(); // Delete gsleich akzeptieren, da bei Update weiter bend überschrieben wird!!!
                        }
                    }
                    else
                    {
                        // A missing existing row is logged as an error and the loop goes on with
                        // the next incoming row, so one unknown key does not stop the others.
                        this.mInfoList.Add(new zenlaVio.SDK.RD.Validating.Info(InfoTypes.Error, DateTime.Now, "Err: Old Data can not delete in Resource " + pTabName + ". Recordkey:" + vPK.ToString(), "FinancialTransaction", "PrepareTargetForMerge(...)"));
                    }


                }
            }

        }

        /// <summary>
        /// For update, clears pending deletions in the child tables belonging to each incoming row,
        /// then hands over to the base class for every command.
        /// </summary>
        internal override void SetRowStates(XMLAccess.CommandType pCommandType, string pTabName, zenlaVio.SDK.RD.Data.DataSet pInDataDS)
        {


            if (pCommandType == CommandType.Update)
            {
                foreach (DataRow vDataRow in pInDataDS.Tables[pTabName].Rows)
                {
                    // Child relations are taken from mData's table; each incoming row is matched
                    // against the deleted rows of every child table.
                    foreach (DataRelation rel in ((zenlaVio.SDK.RD.Data.DataTable)this.mData.Tables[pTabName]).ChildRelations)
                    {

                        string vFilter = string.Empty;
                        int i = 0;
                        foreach (DataColumn dc in rel.ParentColumns)
                        {
                            string detect = string.Empty;
                            // Builds one parenthesised equality per parent column, each followed
                            // by and, with the value inserted unquoted; for the HeaderId relation
                            // and an incoming header with HeaderId 5 this gives (HeaderId=5) and .
                            vFilter = vFilter + "(" + rel.ChildColumns[i].ColumnName + "=" + detect + vDataRow[dc.ColumnName].ToString() + detect + ") and ";
                        }

                        // Drops the last and with its trailing space: in (HeaderId=5) and the word
                        // starts at index 13, and removing four characters leaves (HeaderId=5)
                        // followed by a space.
                        vFilter = vFilter.Remove(vFilter.LastIndexOf("and"), 4);
                        // Only rows in the Deleted state are selected, so the current lines of the
                        // header stay untouched.
                        DataRow[] vDelRow = ((System.Data.DataSet)this.mData).Tables[rel.ChildTable.TableName].Select(vFilter, "", DataViewRowState.Deleted);

                        if (vDelRow != null)
                        {
                            foreach (DataRow vRow in vDelRow)
                            {
                                // Accepting a deleted row removes it from the child table for
                                // good, so it no longer counts as a pending change when the base
                                // class runs.
                                vRow.AcceptChanges();
                            }
                        }
                    }
                }
            }
            // Runs for every command, and for update only after the cleanup above.
            base.SetRowStates(pCommandType, pTabName, pInDataDS);

        }

        /// <summary>
        /// Walks the child relations of pTabName in mData depth first and adds one Resource per
        /// descendant table, deeper tables before their parents; for a header whose only child is
        /// FinancialTransactionLine exactly one resource is added.
        /// </summary>
        private void AddChildParams(string pTabName, Resources pResources)
        {
            foreach (DataRelation rel in ((zenlaVio.SDK.RD.Data.DataTable)this.mData.Tables[pTabName]).ChildRelations)
            {
                AddChildParams(rel.ChildTable.TableName, pResources);
            }

            // The root table already has a resource carrying its field list, so it is skipped here
            // to avoid a duplicate entry.
            if (pTabName != this.Name)
            {
                Resource vResource;

                vResource = new Resource();
                vResource.Name = pTabName;

                pResources.ResourceList.Add(vResource);
            }
        }

        /// <summary>
        /// Insert writes the same fixed sample as select.
        /// </summary>
        internal override void FillInsertData(System.Xml.XmlWriter pXmlWriter)
        {
            this.FillSelectData(pXmlWriter);
        }

        /// <summary>
        /// Writes a fixed sample of two transactions, HeaderId 1 and 2, each followed by three
        /// lines numbered 1 to 3; the lines are siblings after their header element, not nested in
        /// it, and only the HeaderId value ties them together.
        /// </summary>
        internal override void FillSelectData(System.Xml.XmlWriter pXmlWriter)
        {
            // Several elements are written at the same level, so the writer must already be inside
            // an enclosing element or accept fragments; a writer that enforces a single document
            // root would throw at the second element.
            pXmlWriter.WriteStartElement("FinancialTransaction");
            pXmlWriter.WriteStartElement("HeaderId");
            pXmlWriter.WriteValue(1);
            pXmlWriter.WriteEndElement();
            // Convert.ToDateTime yields a DateTime, which WriteValue writes in XML schema
            // date-time form.
            pXmlWriter.WriteStartElement("ValutaDate");
            // The date string is parsed with the invariant culture, independent of the current
            // culture.
            pXmlWriter.WriteValue(Convert.ToDateTime("01.01.2010", System.Globalization.CultureInfo.InvariantCulture));
            pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VoucherNbr");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("HeaderText");
			pXmlWriter.WriteValue("Eröffnungsbuchungen");
            pXmlWriter.WriteEndElement();
            // The header total of 6000 equals the sum of each side of the three lines below.
            pXmlWriter.WriteStartElement("TotalInclVatBc");
            // The apostrophe as thousands separator is parsed with a fixed format, independent of
            // the current culture.
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
            pXmlWriter.WriteEndElement();
            pXmlWriter.WriteStartElement("TotalInclVatMc");
            // WriteValue writes the double in XML schema form, so 6000.0 appears as 6000 without
            // any group separator.
            pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
            pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("Currency");
			pXmlWriter.WriteValue("CHF");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("CreatedBy");
			pXmlWriter.WriteValue(100);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("RateBc");
			pXmlWriter.WriteValue(Convert.ToDouble("1.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
            // Closes the header element before its lines are written.
            pXmlWriter.WriteEndElement();

			// First line of header 1; line numbers restart at 1 under each header, so LineId alone
			// does not tell lines of different headers apart.
			pXmlWriter.WriteStartElement("FinancialTransactionLine");
			pXmlWriter.WriteStartElement("LineId");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("HeaderId");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCode");
			pXmlWriter.WriteValue("1000");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCurrency");
			pXmlWriter.WriteValue("CHF");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("LineText");
			pXmlWriter.WriteValue("Eröffnungsbuchung 1000");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountBc");
			// VAT amounts are zero, which is why each line's amounts including and excluding VAT
			// are equal.
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountMc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatCode");
			// VatCode, KstCode and VatAccount are written as empty elements rather than left out.
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("DebiCredi");
			// The two lines with DebiCredi 1 carry 1000 and 5000, which add up to the 6000 of the
			// single line with DebiCredi 2.
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("KstCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAccount");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteEndElement();

			pXmlWriter.WriteStartElement("FinancialTransactionLine");
			pXmlWriter.WriteStartElement("LineId");
			pXmlWriter.WriteValue(2);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("HeaderId");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCode");
			pXmlWriter.WriteValue("1010");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCurrency");
			pXmlWriter.WriteValue("CHF");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("LineText");
			pXmlWriter.WriteValue("Eröffnungsbuchung 1010");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountBc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountMc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("DebiCredi");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("KstCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAccount");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteEndElement();

			pXmlWriter.WriteStartElement("FinancialTransactionLine");
			pXmlWriter.WriteStartElement("LineId");
			pXmlWriter.WriteValue(3);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("HeaderId");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCode");
			pXmlWriter.WriteValue("2000");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCurrency");
			pXmlWriter.WriteValue("CHF");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("LineText");
			pXmlWriter.WriteValue("Eröffnungsbuchung 2000");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountBc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountMc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("DebiCredi");
			// This line's DebiCredi value 2 differs from the two lines above, and its 6000 matches
			// their combined amount.
			pXmlWriter.WriteValue(2);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("KstCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAccount");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteEndElement();
			// The second transaction repeats the first with HeaderId 2, and both use VoucherNbr 1,
			// so only HeaderId tells them apart.
			pXmlWriter.WriteStartElement("FinancialTransaction");
            pXmlWriter.WriteStartElement("HeaderId");
			pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            pXmlWriter.WriteStartElement("ValutaDate");
            pXmlWriter.WriteValue(Convert.ToDateTime("01.01.2010", System.Globalization.CultureInfo.InvariantCulture));
            pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VoucherNbr");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("HeaderText");
			pXmlWriter.WriteValue("Eröffnungsbuchungen");
            pXmlWriter.WriteEndElement();
            pXmlWriter.WriteStartElement("TotalInclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
            pXmlWriter.WriteEndElement();
            pXmlWriter.WriteStartElement("TotalInclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
            pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("Currency");
			pXmlWriter.WriteValue("CHF");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("CreatedBy");
			pXmlWriter.WriteValue(100);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("RateBc");
			pXmlWriter.WriteValue(Convert.ToDouble("1.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
            pXmlWriter.WriteEndElement();

			pXmlWriter.WriteStartElement("FinancialTransactionLine");
			pXmlWriter.WriteStartElement("LineId");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("HeaderId");
			// HeaderId 2 links this line and the next two to the second header.
			pXmlWriter.WriteValue(2);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCode");
			pXmlWriter.WriteValue("1000");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCurrency");
			pXmlWriter.WriteValue("CHF");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("LineText");
			pXmlWriter.WriteValue("Eröffnungsbuchung 1000");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("1'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountBc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountMc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("DebiCredi");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("KstCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAccount");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteEndElement();

			pXmlWriter.WriteStartElement("FinancialTransactionLine");
			pXmlWriter.WriteStartElement("LineId");
			pXmlWriter.WriteValue(2);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("HeaderId");
			pXmlWriter.WriteValue(2);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCode");
			pXmlWriter.WriteValue("1010");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCurrency");
			pXmlWriter.WriteValue("CHF");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("LineText");
			pXmlWriter.WriteValue("Eröffnungsbuchung 1010");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("5'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountBc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountMc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("DebiCredi");
			pXmlWriter.WriteValue(1);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("KstCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAccount");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteEndElement();

			pXmlWriter.WriteStartElement("FinancialTransactionLine");
			pXmlWriter.WriteStartElement("LineId");
			pXmlWriter.WriteValue(3);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("HeaderId");
			pXmlWriter.WriteValue(2);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCode");
			pXmlWriter.WriteValue("2000");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AccountCurrency");
			pXmlWriter.WriteValue("CHF");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("LineText");
			pXmlWriter.WriteValue("Eröffnungsbuchung 2000");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatBc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountInclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("AmountExclVatMc");
			pXmlWriter.WriteValue(Convert.ToDouble("6'000.00", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountBc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAmountMc");
			pXmlWriter.WriteValue(Convert.ToDouble("0.0", SampleNumberFormat));
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("DebiCredi");
			pXmlWriter.WriteValue(2);
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("KstCode");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteStartElement("VatAccount");
			pXmlWriter.WriteValue("");
			pXmlWriter.WriteEndElement();
			pXmlWriter.WriteEndElement();

        }

        /// <summary>
        /// Update also writes the same sample as select, so all three fill methods produce
        /// identical XML.
        /// </summary>
        internal override void FillUpdateData(XmlWriter pXmlWriter)
        {
            this.FillSelectData(pXmlWriter);
        }
    }
}
