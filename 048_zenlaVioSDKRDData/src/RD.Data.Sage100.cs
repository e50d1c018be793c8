/*
 * Exposes the cells of one bank/post account data row as typed properties, so callers read and
 * write it without naming columns or casting objects. Every property and helper goes through the
 * DataRow indexer with a DataColumn object taken from the row's tableBankPostAccount field, so the
 * row depends on that table reference holding every column used here. All getters except AccCode
 * turn the InvalidCastException raised by a DBNull cell into a StrongTypingException. The
 * IsXxxNull methods test a cell before a read, and the SetXxxNull methods store DBNull to empty
 * one.
 */
using System.Data;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class Sage100 : DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class BankPostAccountRow : DataRow
        {

            /// <summary>
            /// Currency is a string view over one column. A row whose Currency cell holds DBNull
            /// makes this getter throw, so code that allows an empty currency should call
            /// IsCurrencyNull before reading.
            /// </summary>
            public string Currency
            {
                get
                {
                    try
                    {
                        // The indexer returns object, so the value is cast to string. A new row
                        // whose Currency was never assigned holds the column default, which is
                        // DBNull unless a DefaultValue is set. The cast then fails with
                        // InvalidCastException.
                        return ((string)(this[this.tableBankPostAccount.CurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // The cast failure is wrapped with the original as InnerException, so
                        // callers catch one exception type for every typed read of an empty cell.
                        // The message is the fixed text given here and does not name the column,
                        // so the stack trace is what shows which property failed.
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    // Assignment goes through the DataRow indexer. It checks the value against the
                    // column's type and constraints and raises the table's column-change events.
                    // Outside an edit it marks an Unchanged row as Modified; between BeginEdit and
                    // EndEdit it changes only the proposed version.
                    this[this.tableBankPostAccount.CurrencyColumn] = value;
                }
            }

            /// <summary>
            /// Unlike the other properties here, this getter has no catch. A DBNull or non-string
            /// cell therefore surfaces as a plain InvalidCastException, and a handler written for
            /// StrongTypingException around row reads will not catch it.
            /// </summary>
            public string AccCode
            {
                get
                {
                    // The cast is the only conversion. A string cell comes back unchanged,
                    // including an empty string, which is a value and is distinct from DBNull.
                    return ((string)(this[this.tableBankPostAccount.AccCodeColumn]));
                }
                set
                {
                    // The same indexer rules as every other setter apply: events fire and row
                    // state changes on each assignment, even when the new string equals the old
                    // one.
                    this[this.tableBankPostAccount.AccCodeColumn] = value;
                }
            }
            /// <summary>
            /// Name reads like Currency: a DBNull cell becomes a StrongTypingException, and
            /// IsNameNull is the guard for rows where the name is optional.
            /// </summary>
            public string Name
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.NameColumn] = value;
                }
            }

            /// <summary>
            /// Address1 and Address2 are separate cells. Clearing one with its SetXxxNull method
            /// leaves the other untouched, so each getter needs its own null check.
            /// </summary>
            public string Address1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.Address1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.Address1Column] = value;
                }
            }

            /// <summary>
            /// Address2 keeps its own column and null state. A row can hold Address2 with Address1
            /// empty, and this class does not require either to be filled.
            /// </summary>
            public string Address2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.Address2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.Address2Column] = value;
                }
            }

            /// <summary>
            /// ZipCode is stored as a string, so leading zeros and letters survive unchanged. No
            /// format check happens here; whatever the column accepts is stored.
            /// </summary>
            public string ZipCode
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.ZipCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.ZipCodeColumn] = value;
                }
            }

            /// <summary>
            /// Town is read through the same cast-and-wrap pattern. It has no link to ZipCode, so
            /// changing one never updates the other.
            /// </summary>
            public string Town
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.TownColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.TownColumn] = value;
                }
            }

            /// <summary>
            /// CtyCode and CtyName are independent columns, and this row class keeps no rule
            /// between them. Writing a code does not fill or clear the name, and either can be
            /// DBNull on its own.
            /// </summary>
            public string CtyCode
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.CtyCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.CtyCodeColumn] = value;
                }
            }

            /// <summary>
            /// CtyName is returned as stored. A reader that needs both country fields must check
            /// IsCtyCodeNull and IsCtyNameNull separately.
            /// </summary>
            public string CtyName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.CtyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.CtyNameColumn] = value;
                }
            }

            /// <summary>
            /// Phone1, Phone2, Mobile and Fax are free-text string cells. No normalisation of
            /// digits or separators happens on read or write.
            /// </summary>
            public string Phone1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.Phone1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.Phone1Column] = value;
                }
            }

            /// <summary>
            /// Phone2 has its own DBNull state. An empty Phone2 with a set Phone1 is a normal row,
            /// and reading Phone2 then throws unless IsPhone2Null is checked first.
            /// </summary>
            public string Phone2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.Phone2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.Phone2Column] = value;
                }
            }

            /// <summary>
            /// Mobile is read and written exactly like the phone fields; the class gives it no
            /// special treatment.
            /// </summary>
            public string Mobile
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.MobileColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.MobileColumn] = value;
                }
            }

            /// <summary>
            /// Fax uses the same typed string access, and SetFaxNull is the way to empty the cell.
            /// </summary>
            public string Fax
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.FaxColumn] = value;
                }
            }

            /// <summary>
            /// EMail is stored and returned verbatim. The row performs no format validation, so any
            /// text the column accepts comes back unchanged.
            /// </summary>
            public string EMail
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.EMailColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.EMailColumn] = value;
                }
            }

            /// <summary>
            /// Internet is a plain string cell read through the cast-and-wrap getter. An empty
            /// string and DBNull stay distinct states.
            /// </summary>
            public string Internet
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.InternetColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.InternetColumn] = value;
                }
            }

            /// <summary>
            /// The Owner fields mirror the Name and address fields but sit in separate columns.
            /// Writing one group never copies into the other, so each group must be set explicitly.
            /// </summary>
            public string OwnerName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.OwnerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.OwnerNameColumn] = value;
                }
            }

            /// <summary>
            /// OwnerAddress1 follows the same DBNull rules as Address1 but is tested with
            /// IsOwnerAddress1Null, not IsAddress1Null.
            /// </summary>
            public string OwnerAddress1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.OwnerAddress1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.OwnerAddress1Column] = value;
                }
            }

            public string OwnerAddress2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.OwnerAddress2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.OwnerAddress2Column] = value;
                }
            }

            /// <summary>
            /// OwnerZipCode is kept as text like ZipCode, so its formatting is preserved exactly as
            /// written.
            /// </summary>
            public string OwnerZipCode
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.OwnerZipCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.OwnerZipCodeColumn] = value;
                }
            }

            public string OwnerTown
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.OwnerTownColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.OwnerTownColumn] = value;
                }
            }

            /// <summary>
            /// IBAN is held as a plain string. No checksum, length or character check happens on
            /// assignment, so a value is stored as given whether or not it is well formed.
            /// </summary>
            public string IBAN
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.IBANColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.IBANColumn] = value;
                }
            }

            /// <summary>
            /// PostCheckNbr is a string cell and keeps any separators or leading zeros as written.
            /// </summary>
            public string PostCheckNbr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.PostCheckNbrColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.PostCheckNbrColumn] = value;
                }
            }

            /// <summary>
            /// BIC is stored verbatim like IBAN. The two cells are independent, and either may be
            /// DBNull while the other is set.
            /// </summary>
            public string BIC
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.BICColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.BICColumn] = value;
                }
            }

            /// <summary>
            /// EsrIsPrintAmount is a bool column. Because a bool property cannot return null, an
            /// empty cell can only show up as an exception on read, so IsEsrIsPrintAmountNull is
            /// the way to tell empty from false.
            /// </summary>
            public bool EsrIsPrintAmount
            {
                get
                {
                    try
                    {
                        // Unboxing to bool succeeds only when the cell holds a boxed bool. A
                        // DBNull cell, or a value stored as another type, raises
                        // InvalidCastException, which the catch below wraps.
                        return ((bool)(this[this.tableBankPostAccount.EsrIsPrintAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    // The bool is boxed and passed to the indexer. Assigning false stores a real
                    // false value, so IsEsrIsPrintAmountNull then returns false.
                    this[this.tableBankPostAccount.EsrIsPrintAmountColumn] = value;
                }
            }

            /// <summary>
            /// EsrRefMode is read as long. The getter needs the stored object to be exactly a boxed
            /// long: if the column's DataType were Int32, a stored 5 would be a boxed int and
            /// unboxing it to long would throw even though 5 fits.
            /// </summary>
            public long EsrRefMode
            {
                get
                {
                    try
                    {
                        // This unbox is where a DBNull cell or a mismatched numeric type fails.
                        // Either way the caller receives the StrongTypingException below, not a
                        // default such as 0.
                        return ((long)(this[this.tableBankPostAccount.EsrRefModeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    // The long is boxed before the indexer stores it. A value the column's type or
                    // constraints cannot hold is rejected by the framework during this assignment.
                    this[this.tableBankPostAccount.EsrRefModeColumn] = value;
                }
            }

            /// <summary>
            /// EsrRefDefinition is free text, read and cleared independently of EsrRefMode. This
            /// class enforces no rule between the two.
            /// </summary>
            public string EsrRefDefinition
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.EsrRefDefinitionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.EsrRefDefinitionColumn] = value;
                }
            }

            /// <summary>
            /// FtxClearing is numeric (long). Any leading zeros are not kept, because the cell
            /// holds a number, not text.
            /// </summary>
            public long FtxClearing
            {
                get
                {
                    try
                    {
                        // A DBNull cell fails this unbox, so rows without a clearing value must be
                        // checked with IsFtxClearingNull before reading.
                        return ((long)(this[this.tableBankPostAccount.FtxClearingColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.FtxClearingColumn] = value;
                }
            }

            /// <summary>
            /// DtaId is a string identifier stored as given. LsvId and DdClientId sit in separate
            /// columns and do not affect it.
            /// </summary>
            public string DtaId
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.DtaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.DtaIdColumn] = value;
                }
            }

            /// <summary>
            /// LsvId is read and written like DtaId, with its own null state and its own
            /// IsLsvIdNull and SetLsvIdNull pair.
            /// </summary>
            public string LsvId
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.LsvIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.LsvIdColumn] = value;
                }
            }

            /// <summary>
            /// EzagPcNbrFee is a string cell, independent of PostCheckNbr. Changing one does not
            /// change the other.
            /// </summary>
            public string EzagPcNbrFee
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.EzagPcNbrFeeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.EzagPcNbrFeeColumn] = value;
                }
            }

            /// <summary>
            /// DdClientId uses the same cast-and-wrap getter. An unset cell makes the read throw
            /// StrongTypingException.
            /// </summary>
            public string DdClientId
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.DdClientIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.DdClientIdColumn] = value;
                }
            }

            /// <summary>
            /// FileOut and FileIn are plain strings. The row does not check whether they name
            /// existing files or valid paths.
            /// </summary>
            public string FileOut
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.FileOutColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.FileOutColumn] = value;
                }
            }

            /// <summary>
            /// FileIn keeps its own DBNull state, so a row may carry FileOut alone.
            /// </summary>
            public string FileIn
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.FileInColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.FileInColumn] = value;
                }
            }

            /// <summary>
            /// EsrCode1 and EsrCode2 are two separate string cells, each with its own null test and
            /// clear method.
            /// </summary>
            public string EsrCode1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.EsrCode1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.EsrCode1Column] = value;
                }
            }

            public string EsrCode2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.EsrCode2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.EsrCode2Column] = value;
                }
            }

            /// <summary>
            /// FeeRule is a long read with the same exact-unbox requirement as EsrRefMode. A cell
            /// of any other boxed numeric type throws instead of converting.
            /// </summary>
            public long FeeRule
            {
                get
                {
                    try
                    {
                        return ((long)(this[this.tableBankPostAccount.FeeRuleColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.FeeRuleColumn] = value;
                }
            }

            /// <summary>
            /// IsDtaSalary is a bool column. Its null test is named IsIsDtaSalaryNull because the
            /// helpers are formed as Is plus the property name plus Null.
            /// </summary>
            public bool IsDtaSalary
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableBankPostAccount.IsDtaSalaryColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.IsDtaSalaryColumn] = value;
                }
            }

            /// <summary>
            /// SType is a long cell. It can be tested for DBNull with IsSTypeNull.
            /// </summary>
            public long SType
            {
                get
                {
                    try
                    {
                        return ((long)(this[this.tableBankPostAccount.STypeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.STypeColumn] = value;
                }
            }

            /// <summary>
            /// Path is a string cell read through the usual wrapped cast. Its content is not
            /// checked as a path.
            /// </summary>
            public string Path
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBankPostAccount.PathColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.PathColumn] = value;
                }
            }

            /// <summary>
            /// AskPath is a bool read by unboxing. A DBNull cell throws StrongTypingException
            /// rather than reading as false.
            /// </summary>
            public bool AskPath
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableBankPostAccount.AskPathColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set
                {
                    this[this.tableBankPostAccount.AskPathColumn] = value;
                }
            }

            /// <summary>
            /// IsNull compares the cell with DBNull, so this returns true only for DBNull. An empty
            /// string counts as a value, so "" gives false.
            /// </summary>
            public bool IsCurrencyNull()
            {
                return this.IsNull(this.tableBankPostAccount.CurrencyColumn);
            }

            public void SetCurrencyNull()
            {
                // Convert.DBNull is DBNull.Value. After this write, IsCurrencyNull returns true
                // and the Currency getter throws. A column that disallows nulls rejects the write.
                this[this.tableBankPostAccount.CurrencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This check lets a caller read Name only when a value is present, which avoids the
            /// exception path in the getter.
            /// </summary>
            public bool IsNameNull()
            {
                return this.IsNull(this.tableBankPostAccount.NameColumn);
            }

            public void SetNameNull()
            {
                // Storing DBNull goes through the indexer like any setter, so change events fire
                // and the row state updates.
                this[this.tableBankPostAccount.NameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Address1 can be tested on its own. The result says nothing about Address2.
            /// </summary>
            public bool IsAddress1Null()
            {
                return this.IsNull(this.tableBankPostAccount.Address1Column);
            }

            public void SetAddress1Null()
            {
                // This clears Address1 only. Address2 keeps its value.
                this[this.tableBankPostAccount.Address1Column] = global::System.Convert.DBNull;
            }

            public bool IsAddress2Null()
            {
                return this.IsNull(this.tableBankPostAccount.Address2Column);
            }

            public void SetAddress2Null()
            {
                this[this.tableBankPostAccount.Address2Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True means the getter would throw. False means a string, possibly empty, is stored.
            /// </summary>
            public bool IsZipCodeNull()
            {
                return this.IsNull(this.tableBankPostAccount.ZipCodeColumn);
            }

            public void SetZipCodeNull()
            {
                // After this the ZipCode getter raises StrongTypingException until a new string is
                // assigned.
                this[this.tableBankPostAccount.ZipCodeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTownNull()
            {
                return this.IsNull(this.tableBankPostAccount.TownColumn);
            }

            public void SetTownNull()
            {
                this[this.tableBankPostAccount.TownColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Testing CtyCode does not look at CtyName. Each column's null state is separate.
            /// </summary>
            public bool IsCtyCodeNull()
            {
                return this.IsNull(this.tableBankPostAccount.CtyCodeColumn);
            }

            public void SetCtyCodeNull()
            {
                // This clears the code while leaving CtyName as it was.
                this[this.tableBankPostAccount.CtyCodeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCtyNameNull()
            {
                return this.IsNull(this.tableBankPostAccount.CtyNameColumn);
            }

            public void SetCtyNameNull()
            {
                this[this.tableBankPostAccount.CtyNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsPhone1Null()
            {
                return this.IsNull(this.tableBankPostAccount.Phone1Column);
            }

            public void SetPhone1Null()
            {
                this[this.tableBankPostAccount.Phone1Column] = global::System.Convert.DBNull;
            }

            public bool IsPhone2Null()
            {
                return this.IsNull(this.tableBankPostAccount.Phone2Column);
            }

            public void SetPhone2Null()
            {
                this[this.tableBankPostAccount.Phone2Column] = global::System.Convert.DBNull;
            }

            public bool IsMobileNull()
            {
                return this.IsNull(this.tableBankPostAccount.MobileColumn);
            }

            public void SetMobileNull()
            {
                this[this.tableBankPostAccount.MobileColumn] = global::System.Convert.DBNull;
            }

            public bool IsFaxNull()
            {
                return this.IsNull(this.tableBankPostAccount.FaxColumn);
            }

            public void SetFaxNull()
            {
                this[this.tableBankPostAccount.FaxColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This lets EMail be treated as optional without catching exceptions from the getter.
            /// </summary>
            public bool IsEMailNull()
            {
                return this.IsNull(this.tableBankPostAccount.EMailColumn);
            }

            public void SetEMailNull()
            {
                this[this.tableBankPostAccount.EMailColumn] = global::System.Convert.DBNull;
            }

            public bool IsInternetNull()
            {
                return this.IsNull(this.tableBankPostAccount.InternetColumn);
            }

            public void SetInternetNull()
            {
                this[this.tableBankPostAccount.InternetColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This tests only OwnerName. It is unrelated to IsNameNull on the Name column.
            /// </summary>
            public bool IsOwnerNameNull()
            {
                return this.IsNull(this.tableBankPostAccount.OwnerNameColumn);
            }

            public void SetOwnerNameNull()
            {
                this[this.tableBankPostAccount.OwnerNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsOwnerAddress1Null()
            {
                return this.IsNull(this.tableBankPostAccount.OwnerAddress1Column);
            }

            public void SetOwnerAddress1Null()
            {
                this[this.tableBankPostAccount.OwnerAddress1Column] = global::System.Convert.DBNull;
            }

            public bool IsOwnerAddress2Null()
            {
                return this.IsNull(this.tableBankPostAccount.OwnerAddress2Column);
            }

            public void SetOwnerAddress2Null()
            {
                this[this.tableBankPostAccount.OwnerAddress2Column] = global::System.Convert.DBNull;
            }

            public bool IsOwnerZipCodeNull()
            {
                return this.IsNull(this.tableBankPostAccount.OwnerZipCodeColumn);
            }

            public void SetOwnerZipCodeNull()
            {
                this[this.tableBankPostAccount.OwnerZipCodeColumn] = global::System.Convert.DBNull;
            }

            public bool IsOwnerTownNull()
            {
                return this.IsNull(this.tableBankPostAccount.OwnerTownColumn);
            }

            public void SetOwnerTownNull()
            {
                this[this.tableBankPostAccount.OwnerTownColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// IsIBANNull is true only for DBNull. A stored empty or malformed string returns
            /// false.
            /// </summary>
            public bool IsIBANNull()
            {
                return this.IsNull(this.tableBankPostAccount.IBANColumn);
            }

            public void SetIBANNull()
            {
                // This empties IBAN by writing DBNull. BIC and PostCheckNbr keep their values.
                this[this.tableBankPostAccount.IBANColumn] = global::System.Convert.DBNull;
            }

            public bool IsPostCheckNbrNull()
            {
                return this.IsNull(this.tableBankPostAccount.PostCheckNbrColumn);
            }

            public void SetPostCheckNbrNull()
            {
                this[this.tableBankPostAccount.PostCheckNbrColumn] = global::System.Convert.DBNull;
            }

            public bool IsBICNull()
            {
                return this.IsNull(this.tableBankPostAccount.BICColumn);
            }

            public void SetBICNull()
            {
                this[this.tableBankPostAccount.BICColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// For bool columns this is the only way to tell an empty cell from a stored value.
            /// False and DBNull are distinct states, and only DBNull returns true here.
            /// </summary>
            public bool IsEsrIsPrintAmountNull()
            {
                return this.IsNull(this.tableBankPostAccount.EsrIsPrintAmountColumn);
            }

            public void SetEsrIsPrintAmountNull()
            {
                // Writing DBNull turns EsrIsPrintAmount back to an unset state, after which the
                // bool getter throws rather than returning false.
                this[this.tableBankPostAccount.EsrIsPrintAmountColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This guards the long getter. A true result means reading EsrRefMode would throw
            /// rather than return 0.
            /// </summary>
            public bool IsEsrRefModeNull()
            {
                return this.IsNull(this.tableBankPostAccount.EsrRefModeColumn);
            }

            public void SetEsrRefModeNull()
            {
                // This clears the number by storing DBNull, which differs from storing 0:
                // IsEsrRefModeNull returns true only after this call.
                this[this.tableBankPostAccount.EsrRefModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsEsrRefDefinitionNull()
            {
                return this.IsNull(this.tableBankPostAccount.EsrRefDefinitionColumn);
            }

            public void SetEsrRefDefinitionNull()
            {
                this[this.tableBankPostAccount.EsrRefDefinitionColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This checks FtxClearing for DBNull before a read that would otherwise fail the
            /// unbox.
            /// </summary>
            public bool IsFtxClearingNull()
            {
                return this.IsNull(this.tableBankPostAccount.FtxClearingColumn);
            }

            public void SetFtxClearingNull()
            {
                // This clears FtxClearing, after which the long getter throws until a new value is
                // set.
                this[this.tableBankPostAccount.FtxClearingColumn] = global::System.Convert.DBNull;
            }

            public bool IsDtaIdNull()
            {
                return this.IsNull(this.tableBankPostAccount.DtaIdColumn);
            }

            public void SetDtaIdNull()
            {
                this[this.tableBankPostAccount.DtaIdColumn] = global::System.Convert.DBNull;
            }

            public bool IsLsvIdNull()
            {
                return this.IsNull(this.tableBankPostAccount.LsvIdColumn);
            }

            public void SetLsvIdNull()
            {
                this[this.tableBankPostAccount.LsvIdColumn] = global::System.Convert.DBNull;
            }

            public bool IsEzagPcNbrFeeNull()
            {
                return this.IsNull(this.tableBankPostAccount.EzagPcNbrFeeColumn);
            }

            public void SetEzagPcNbrFeeNull()
            {
                this[this.tableBankPostAccount.EzagPcNbrFeeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDdClientIdNull()
            {
                return this.IsNull(this.tableBankPostAccount.DdClientIdColumn);
            }

            public void SetDdClientIdNull()
            {
                this[this.tableBankPostAccount.DdClientIdColumn] = global::System.Convert.DBNull;
            }

            public bool IsFileOutNull()
            {
                return this.IsNull(this.tableBankPostAccount.FileOutColumn);
            }

            public void SetFileOutNull()
            {
                this[this.tableBankPostAccount.FileOutColumn] = global::System.Convert.DBNull;
            }

            public bool IsFileInNull()
            {
                return this.IsNull(this.tableBankPostAccount.FileInColumn);
            }

            public void SetFileInNull()
            {
                this[this.tableBankPostAccount.FileInColumn] = global::System.Convert.DBNull;
            }

            public bool IsEsrCode1Null()
            {
                return this.IsNull(this.tableBankPostAccount.EsrCode1Column);
            }

            public void SetEsrCode1Null()
            {
                this[this.tableBankPostAccount.EsrCode1Column] = global::System.Convert.DBNull;
            }

            public bool IsEsrCode2Null()
            {
                return this.IsNull(this.tableBankPostAccount.EsrCode2Column);
            }

            public void SetEsrCode2Null()
            {
                this[this.tableBankPostAccount.EsrCode2Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This tells an unset FeeRule apart from a stored 0, which the long getter cannot
            /// express.
            /// </summary>
            public bool IsFeeRuleNull()
            {
                return this.IsNull(this.tableBankPostAccount.FeeRuleColumn);
            }

            public void SetFeeRuleNull()
            {
                // Storing DBNull here makes FeeRule unset rather than zero.
                this[this.tableBankPostAccount.FeeRuleColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The doubled Is comes from the property name IsDtaSalary. The method tests that
            /// column for DBNull and does not read the bool.
            /// </summary>
            public bool IsIsDtaSalaryNull()
            {
                return this.IsNull(this.tableBankPostAccount.IsDtaSalaryColumn);
            }

            public void SetIsDtaSalaryNull()
            {
                // This clears IsDtaSalary to DBNull, a third state beside true and false.
                this[this.tableBankPostAccount.IsDtaSalaryColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This returns true when SType holds DBNull, which is when the long getter would throw
            /// StrongTypingException.
            /// </summary>
            public bool IsSTypeNull()
            {
                return this.IsNull(this.tableBankPostAccount.STypeColumn);
            }
        }
    }
}

#pragma warning restore 1591
