/*
 * Gives typed read and write access to one named field of the record held by a DataObj, and keeps
 * that value in step between a WaWi data object and ReWe objects from Interop.FibuSDK. The
 * constructor turns the logical field name into a WaWi field name and a ReWe property name, using
 * DataDefClass for the owner's table. Each getter takes its source from the app that made the
 * call: WaWi values come from WaWiDataObj.GetField, and ReWe values come from a cast of
 * ReWeDataObj picked by table type and matched by property-name string. Each setter writes WaWi
 * first and then ReWe, each only when the owner's WriteToApp allows that app and the field has a
 * name there. Most errors are logged through ErrHandler and not rethrown, so a failed read returns
 * the property's starting default.
 */
using System;
using System.Linq;

using System.Runtime.InteropServices;

namespace ElnoLix
{
	/// <summary>
	/// Datenobjektfeld
    /// Bietet Zugriff auf einzelne Felder einer geöffneten CDataObj
    /// for internal use only
	/// </summary>
    [Guid("820B2975-D4B5-4643-BCAF-94432AC950EC")]
    [ProgId("ElnoLix.DataObjField")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DataObjField : IDataObjField
    {
        /// <summary>
        /// Logical field name given by the caller. The constructor resolves it, and the AsText and
        /// AsGanzzahl setters also compare it directly to find special cases such as KonditionsTyp,
        /// GebDatum and ID.
        /// </summary>
        private string FFieldName;
        /// <summary>
        /// Property name on the ReWe object. Every ReWe branch matches it by exact, case-sensitive
        /// string comparison. A name that matches nothing makes reads return the default and writes
        /// do nothing, with no log entry. The AsGanzzahl setter can clear it to an empty string,
        /// and after that this instance makes no more ReWe writes.
        /// </summary>
        private string FReWeFieldName;
        /// <summary>
        /// Field name passed to WaWiDataObj.GetField and PutField. Setters skip the WaWi write when
        /// it is null or empty, and the AsGanzzahl setter can clear it for the Anschrift_sync ID
        /// field.
        /// </summary>
        private string FWaWiFieldName;
        /// <summary>
        /// Owning data object. It supplies the table type, the calling app, the WriteToApp
        /// decisions, the IsEmpty flag, UseExternAdresses and both underlying record objects. Every
        /// accessor reads these at call time, so a change on the owner takes effect on the next
        /// read or write.
        /// </summary>
        private DataObj FDataObj;

        /// <summary>
        /// Binds the field to its owner and resolves both app-specific names once. The owner's
        /// PDBTable must already be set when the field is created, because it selects the
        /// definitions used below.
        /// </summary>
        public DataObjField(string Name, DataObj _DataObj)
        {
            FFieldName = Name;
            FDataObj = _DataObj;

            // The definitions depend only on the owner's table type. The same logical name can
            // therefore map to different WaWi and ReWe targets for an Adresse_sync object and a
            // PKDebi_sync object.
            DataDefClass DataDef = new DataDefClass(FDataObj.PDBTable);

            // Both names are looked up once and stored. An empty ReWe name, or a null or empty
            // WaWi name, later turns off that app's writes for this field in every setter.
            FReWeFieldName = DataDef.Field(FFieldName).ReWeName;
            FWaWiFieldName = DataDef.Field(FFieldName).WaWiName;
        }

        /// <summary>
        /// Dieser Wert enthält das Feld als String
        /// </summary>
        public string AsText
        {
            // Reads the field as text from the app that made the call. Under WaWi it takes the raw
            // value from GetField; under ReWe it takes a property of the FibuSDK object for the
            // table. A CallingApp other than WaWi or ReWe matches neither case, and the getter
            // returns an empty string.
            get
            {
                // Starts as an empty string, so an empty record, an unmatched ReWe name or a
                // failed read all give "" and never null.
                object msFldWert = "";
                // Table label used only inside log messages. A table outside the five listed cases
                // leaves it empty, and the log text then has an empty label.
                string FWho = "";

                // The calling app chooses only the source of the read. The setters do not look at
                // it and rely on WriteToApp instead.
                Apps CallingApp = FDataObj.PDataAccess.CallingApp;
                switch (CallingApp)
                {
                    case Apps.WaWi:
                        switch (FDataObj.PDBTable)
                        {
                            case DBTableTyp.Adresse_sync:
                                FWho = "Adresse_sync";
                                break;
                            case DBTableTyp.Kontakt_sync:
                                FWho = "Kontakt_sync";
                                break;
                            case DBTableTyp.Anschrift_sync:
                                FWho = "Anschrift_sync";
                                break;
                            case DBTableTyp.PKDebi_sync:
                                FWho = "PKDebi_sync";
                                break;
                            case DBTableTyp.PKKredi_sync:
                                FWho = "PKKredi_sync";
                                break;
                        }
                        // The whole WaWi read sits in one try, so a throwing GetField still
                        // returns the current msFldWert.
                        try
                        {
							int lRetVal = 0;
                            int FSourceLen = 0;
							// An empty record is not read at all. lRetVal stays 0, no log entry is
							// written and the default "" is returned.
							if (FDataObj.IsEmpty)
                            {
                                lRetVal = 0;
                            }
                            else
                            {
                                // GetField fills msFldWert and FSourceLen by reference. The length
                                // is not used after the call.
                                lRetVal = FDataObj.WaWiDataObj.GetField(FWaWiFieldName, ref msFldWert, ref FSourceLen);
                            }
							// Return codes 0 and 3 are both accepted without a log entry. Any
							// other code is logged, but whatever GetField put into msFldWert is
							// still turned into text and returned.
							switch(lRetVal)
							{
                                case 0:
                                case 3:
									{
										break;
									}
								default:
									{
										// A new ErrHandler is created for each log entry. The
										// message holds the return code, the property, the table
										// label and the WaWi field name, so the entry can be
										// traced to this exact accessor and field.
										ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
										ErrHandler1.WriteErr("Err:" + lRetVal.ToString() + " by:DataObjField.AsText.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
										break;
									}
							}
						}
						catch (Exception exc)
						{
                            // Exceptions from the WaWi read are logged with the same context
                            // string and not rethrown.
                            ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                            ErrHandler1.WriteErr(exc, "DataObjField.AsText.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
						}
						break;

                    // ReWe reads cast ReWeDataObj to the FibuSDK type that matches the owner's
                    // table. If the object is of another type, the cast throws inside the try, the
                    // catch logs it, and the field reads as "".
                    case Apps.ReWe:
						switch(FDataObj.PDBTable)
                        {
                            // Addresses have two sources. When UseExternAdresses is set, a
                            // separately loaded Adresse is used; otherwise the owner's ReWeDataObj
                            // is used.
                            case DBTableTyp.Adresse_sync:
                                try
                                {
                                    Interop.FibuSDK.Adresse adrObj;
                                    if (FDataObj.UseExternAdresses)
                                    {
                                        // A fresh Adresse is asked for from SOK on every read.
                                        // Each text read of an external address therefore loads
                                        // the record again by the owner's ReWeRecID.
                                        adrObj = (Interop.FibuSDK.Adresse)FDataObj.PDataAccess.SOK.NeuAdresse();
                                        // Only a Lesen result of 0 leads to a field lookup. Any
                                        // other result makes the field read as an empty string.
                                        if (adrObj.Lesen(FDataObj.ReWeRecID) == 0)
                                        {
                                            // In the external path each supported name maps to a
                                            // fixed index passed to Info. The names Code, eMail
                                            // and Homepage have no mapping here, so they read as
                                            // "" when UseExternAdresses is set.
                                            if (FReWeFieldName == "Anrede")
                                            {
                                                msFldWert = adrObj.Info(2);
                                            }
                                            else if (FReWeFieldName == "Briefanrede")
                                            {
                                                msFldWert = adrObj.Info(7);
                                            }
                                            else if (FReWeFieldName == "Firma")
                                            {
                                                msFldWert = adrObj.Info(1);
                                            }
                                            else if (FReWeFieldName == "ID")
                                            {
                                                msFldWert = adrObj.Info(0);
                                            }
                                            else if (FReWeFieldName == "Land")
                                            {
                                                msFldWert = adrObj.Info(21);
                                            }
                                            else if (FReWeFieldName == "Ort")
                                            {
                                                // Ort and PLZ both come from the same Info(6)
                                                // string, split at its first space. For "1234
                                                // Musterstadt", Ort takes everything after the
                                                // space, "Musterstadt". Without a space IndexOf
                                                // returns -1, so Substring(0) returns the whole
                                                // string as Ort.
                                                string st = adrObj.Info(6);
                                                msFldWert = st.Substring(st.IndexOf(" ")+1);
                                            }
                                            else if (FReWeFieldName == "PLZ")
                                            {
                                                // PLZ takes everything before the first space, so
                                                // "1234 Musterstadt" gives "1234". Without a space
                                                // the length argument is -1 and Substring throws;
                                                // the catch logs it and the field reads as "". A
                                                // null from Info throws at IndexOf and ends the same
                                                // way.
                                                string st = adrObj.Info(6);
                                                msFldWert = st.Substring(0,st.IndexOf(" "));
                                            }
                                            else if (FReWeFieldName == "SortID")
                                            {
                                                msFldWert = adrObj.Info(99);
                                            }
                                            else if (FReWeFieldName == "Sprache")
                                            {
                                                msFldWert = adrObj.Info(20);
                                            }
                                            else if (FReWeFieldName == "Strasse")
                                            {
                                                msFldWert = adrObj.Info(5);
                                            }
                                            else if (FReWeFieldName == "Telefon1")
                                            {
                                                msFldWert = adrObj.Info(8);
                                            }
                                            else if (FReWeFieldName == "Telefon2")
                                            {
                                                msFldWert = adrObj.Info(9);
                                            }
                                            else if (FReWeFieldName == "Telefon3")
                                            {
                                                msFldWert = adrObj.Info(10);
                                            }
                                            else if (FReWeFieldName == "Telefon4")
                                            {
                                                msFldWert = adrObj.Info(11);
                                            }
                                            else if (FReWeFieldName == "Zusatz1")
                                            {
                                                msFldWert = adrObj.Info(3);
                                            }
                                            else if (FReWeFieldName == "Zusatz2")
                                            {
                                                msFldWert = adrObj.Info(4);
                                            }
                                        }
                                        else
                                        {
                                            // Reached when Lesen does not return 0. This path
                                            // writes no log entry, so a missing external record
                                            // looks the same as an empty field.
                                            msFldWert = "";
                                        }
                                    }
                                    else
                                    {
                                        // The internal path reads typed properties straight from
                                        // the owner's ReWeDataObj, which must be an Adresse. Each
                                        // value is boxed into msFldWert and turned into text by
                                        // the final ToString.
                                        if (FReWeFieldName == "Anrede")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Anrede;
                                        }
                                        else if (FReWeFieldName == "Briefanrede")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Briefanrede;
                                        }
                                        else if (FReWeFieldName == "Code")
                                        {
                                            // Code, eMail and Homepage are mapped only in this
                                            // internal path. The key "eMail" here differs in case
                                            // from the "Email" key used for Anschrift_sync.
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Code;
                                        }
                                        else if (FReWeFieldName == "eMail")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).EMail;
                                        }
                                        else if (FReWeFieldName == "Firma")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Firma;
                                        }
                                        else if (FReWeFieldName == "Homepage")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Homepage;
                                        }
                                        else if (FReWeFieldName == "ID")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).ID;
                                        }
                                        else if (FReWeFieldName == "Land")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Land;
                                        }
                                        else if (FReWeFieldName == "Ort")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Ort;
                                        }
                                        else if (FReWeFieldName == "PLZ")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).PLZ;
                                        }
                                        else if (FReWeFieldName == "SortID")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).SortID;
                                        }
                                        else if (FReWeFieldName == "Sprache")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Sprache;
                                        }
                                        else if (FReWeFieldName == "Strasse")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Strasse;
                                        }
                                        else if (FReWeFieldName == "Telefon1")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Telefon1;
                                        }
                                        else if (FReWeFieldName == "Telefon2")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Telefon2;
                                        }
                                        else if (FReWeFieldName == "Telefon3")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Telefon3;
                                        }
                                        else if (FReWeFieldName == "Telefon4")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Telefon4;
                                        }
                                        else if (FReWeFieldName == "Zusatz1")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Zusatz1;
                                        }
                                        else if (FReWeFieldName == "Zusatz2")
                                        {
                                            msFldWert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Zusatz2;
                                        }
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    // Errors from either address path end here. The text reads as
                                    // whatever was assigned before the exception, normally "".
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.Adresse_sync.Apps.WaWi Field:" + FReWeFieldName);
                                }
                                break;

                            // Contacts are always read from ReWeDataObj as a Kontakt.
                            // UseExternAdresses plays no part on this read path, though the
                            // setters check it.
                            case DBTableTyp.Kontakt_sync:
                                try
                                {
                                    if (FReWeFieldName == "KontaktNr")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).KontaktNr;
                                    }
                                    else if (FReWeFieldName == "AdressID")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).AdressID;
                                    }
                                    else if (FReWeFieldName == "Vorname")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Vorname;
                                    }
                                    else if (FReWeFieldName == "Name")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Name;
                                    }
                                    else if (FReWeFieldName == "Kuerzel")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Kuerzel;
                                    }
                                    else if (FReWeFieldName == "Anrede")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Anrede;
                                    }
                                    else if (FReWeFieldName == "Titel")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Titel;
                                    }
                                    else if (FReWeFieldName == "Zustaendig")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Zustaendig;
                                    }
                                    else if (FReWeFieldName == "Funktion")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Funktion;
                                    }
                                    else if (FReWeFieldName == "Abteilung")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Abteilung;
                                    }
                                    else if (FReWeFieldName == "GebDatum")
                                    {
                                        // GebDatum is the only value turned into text here instead
                                        // of at the end. ToString uses the current culture's date
                                        // and time format, so the text depends on the machine's
                                        // regional settings.
                                        msFldWert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).GebDatum.ToString();
                                    }

                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.Kontakt_sync.Apps.WaWi Field:" + FReWeFieldName);
                                }
                                break;


                            // Address lines are read from ReWeDataObj as an Anschrift. The numeric
                            // properties AnschriftNr and AnschriftTyp become text through the
                            // final ToString.
                            case DBTableTyp.Anschrift_sync:
                                try
                                {
                                    if (FReWeFieldName == "AnschriftNr")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).AnschriftNr;
                                    }
                                    else if (FReWeFieldName == "KontaktNr")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).KontaktNr;
                                    }
                                    else if (FReWeFieldName == "Zusatz1")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Zusatz1;
                                    }
                                    else if (FReWeFieldName == "Zusatz2")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Zusatz2;
                                    }
                                    else if (FReWeFieldName == "Strasse")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Strasse;
                                    }
                                    else if (FReWeFieldName == "PLZ")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).PLZ;
                                    }
                                    else if (FReWeFieldName == "Ort")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Ort;
                                    }
                                    else if (FReWeFieldName == "Land")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Land;
                                    }
                                    else if (FReWeFieldName == "Sprache")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Sprache;
                                    }
                                    else if (FReWeFieldName == "Briefanrede")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Briefanrede;
                                    }
                                    else if (FReWeFieldName == "Email")
                                    {
                                        // The key is "Email" here, while Adresse_sync uses
                                        // "eMail". The comparison is case-sensitive, so the field
                                        // definition must use the exact spelling for each table.
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).EMail;
                                    }
                                    else if (FReWeFieldName == "URL")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).URL;
                                    }
                                    else if (FReWeFieldName == "Telefon1")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Telefon1;
                                    }
                                    else if (FReWeFieldName == "Telefon2")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Telefon2;
                                    }
                                    else if (FReWeFieldName == "Telefon3")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Telefon3;
                                    }
                                    else if (FReWeFieldName == "Telefon4")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Telefon4;
                                    }
                                    else if (FReWeFieldName == "AnschriftTyp")
                                    {
                                        msFldWert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).AnschriftTyp;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.Anschrift_sync.Apps.WaWi Field:" + FReWeFieldName);
                                }
								break;

                            // PKDebi_sync and PKKredi_sync both read a PkSet with nearly the same
                            // mapping. Only PKKredi_sync also maps KundenNr.
                            case DBTableTyp.PKDebi_sync:
                                try
                                {
                                    if (FReWeFieldName == "AdressID")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).AdressID;
                                    }
                                    else if (FReWeFieldName == "Bezeichnung")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Bezeichnung;
                                    }
                                    else if (FReWeFieldName == "Kontaktperson")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontaktPerson;
                                    }
                                    else if (FReWeFieldName == "KontaktTelefon")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontaktTelefon;
                                    }
                                    else if (FReWeFieldName == "EGIdent")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).EgIdent;
                                    }
                                    else if (FReWeFieldName == "Code")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Code;
                                    }
                                    else if (FReWeFieldName == "KontoNr")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontoNr;
                                    }
                                    else if (FReWeFieldName == "Zahlungsbedingungen")
                                    {
                                        // The ReWe name "Zahlungsbedingungen" maps to the property
                                        // Zahlungsbedingung, and "BankVerbindung" maps to
                                        // Bankverbindung. The name strings do not always equal the
                                        // property names.
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Zahlungsbedingung;
                                    }
                                    else if (FReWeFieldName == "BankNr")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).BankNr;
                                    }
                                    else if (FReWeFieldName == "BankVerbindung")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Bankverbindung;
                                    }
                                    else if (FReWeFieldName == "Mutation_von")
                                    {
                                        // Mutation_von has no ReWe source and always reads as an
                                        // empty string. The ReWe branches of the setters accept it
                                        // and write nothing.
                                        msFldWert = "";
                                    }
                                    else if (FReWeFieldName == "EBPP-ID")
                                    {
                                        msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).EbppId;
                                    }

                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.PKDebi_sync.Apps.WaWi Field:" + FReWeFieldName);
                                }
                                break;


                            // Same mapping as PKDebi_sync plus KundenNr. A field added to one list
                            // is not seen by the other table until it is added there too.
                            case DBTableTyp.PKKredi_sync:
                                try
                                {
                                        if (FReWeFieldName == "AdressID")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).AdressID;
                                        }
                                        else if (FReWeFieldName == "Bezeichnung")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Bezeichnung;
                                        }
                                        else if (FReWeFieldName == "Kontaktperson")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontaktPerson;
                                        }
                                        else if (FReWeFieldName == "KontaktTelefon")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontaktTelefon;
                                        }
                                        else if (FReWeFieldName == "KundenNr")
                                        {
                                            // KundenNr is mapped only for PKKredi_sync. Under
                                            // PKDebi_sync the same name matches nothing and reads
                                            // as "".
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KundenNr;
                                        }
                                        else if (FReWeFieldName == "EGIdent")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).EgIdent;
                                        }
                                        else if (FReWeFieldName == "Code")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Code;
                                        }
                                        else if (FReWeFieldName == "KontoNr")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontoNr;
                                        }
                                        else if (FReWeFieldName == "Zahlungsbedingungen")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Zahlungsbedingung;
                                        }
                                        else if (FReWeFieldName == "BankNr")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).BankNr;
                                        }
                                        else if (FReWeFieldName == "BankVerbindung")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Bankverbindung;
                                        }
                                        else if (FReWeFieldName == "Mutation_von")
                                        {
                                            msFldWert = "";
                                        }
                                        else if (FReWeFieldName == "EBPP-ID")
                                        {
                                            msFldWert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).EbppId;
                                        }
                                    }
                                    catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.PKKredi_sync.Apps.WaWi Field:" + FReWeFieldName);
                                }
                                break;
                        }
                        break;
                }
				// GetField or a ReWe property can leave null in msFldWert. It is replaced with ""
				// so the following ToString always has an instance.
				if ((msFldWert == null)) {
					msFldWert = "";
				}
				// Every value, whatever its boxed type, becomes text through its own ToString.
				// Numbers and dates therefore follow the current culture.
				return msFldWert.ToString();
            }
            // Writes the text to WaWi and then to ReWe. Each write runs only when the owner's
            // WriteToApp allows that app and the field has a name there, so one assignment can
            // update both apps.
            set
            {
                // A null value is stored as an empty string, so the later Replace, Parse and
                // ToString calls always have an instance.
                if (value == null)
                {
                    value = string.Empty;
                }

                // The WaWi write is skipped when the WaWi name is null or empty. The AsGanzzahl
                // setter produces that state for the Anschrift_sync ID field.
                if (FDataObj.WriteToApp(Apps.WaWi) && !string.IsNullOrEmpty(FWaWiFieldName) )
                {
                    int lRetVal = 0;
                    string FWho = "";
                    switch (FDataObj.PDBTable)
                    {
                        case DBTableTyp.Adresse_sync:
                            FWho = "Adresse_sync";
                            break;
                        case DBTableTyp.Kontakt_sync:
                            FWho = "Kontakt_sync";
                            break;
                        case DBTableTyp.Anschrift_sync:
                            FWho = "Anschrift_sync";
                            break;
                        case DBTableTyp.PKDebi_sync:
                            FWho = "PKDebi_sync";
                            break;
                        case DBTableTyp.PKKredi_sync:
                            FWho = "PKKredi_sync";
                            break;
                    }

                    // For the two PkSet tables, a KonditionsTyp value also fills the WaWi field
                    // Konditionen with the matching Text from the Zahlbed table before
                    // KonditionsTyp itself is written.
                    if (FDataObj.PDBTable == DBTableTyp.PKDebi_sync || FDataObj.PDBTable == DBTableTyp.PKKredi_sync)
                    {
                        if (FFieldName == "KonditionsTyp")
                        {
                            try
                            {
                                // A separate base data object is created for the lookup. Init with
                                // the owner's WaWiMandant must come before SQL is set, and Open
                                // must come after both.
                                FaktNT.IDataObj Zahlbed = Common.GetBaseDataObj("DataObj");
                                Zahlbed.Init(FDataObj.PDataAccess.WaWiMandant);

                                // The value is placed inside a double-quoted literal with each
                                // embedded quote doubled, so ab"c becomes "ab""c" in the WHERE
                                // clause.
                                Zahlbed.SQL = "SELECT Text FROM Zahlbed WHERE ZbId = \"" + value.Replace("\"", "\"\"") + "\"";
                                Zahlbed.Open();

                                // With no matching ZbId nothing is copied, Konditionen keeps its
                                // old content, and no log entry is written.
                                if (Zahlbed.RecordCount > 0)
                                {
                                    object val = "";
                                    int FieldLen = 0;
                                    // The Text column is copied only when GetField returns 0.
                                    // Unlike the record reads in the getters, code 3 is not
                                    // accepted here.
                                    if (Zahlbed.GetField("Text", ref val, ref FieldLen) == 0)
                                    {
                                        // The PutField result is not checked. Control then
                                        // continues past this block to the normal write of the
                                        // KonditionsTyp value itself.
                                        FDataObj.WaWiDataObj.PutField("Konditionen", val);
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                ErrHandler1.WriteErr(exc, "DataObjField.AsText.set." + FWho + ".Apps.WaWi Field:Spezialfall für Zahlungskonditionen");
                            }
                        }
                    }
                    else if (FDataObj.PDBTable == DBTableTyp.Kontakt_sync)
                    {
                        // For contacts, GebDatum is sent to the date setter, so the text is
                        // written as a DateTime to both apps and not as a string.
                        if (FFieldName == "GebDatum")
                        {
                            // DateTime.Parse uses the current culture and sits outside any try. An
                            // empty or unparsable value throws to the caller, and then neither app
                            // is written.
                            DateTime t = DateTime.Parse(value.ToString());
                            this.AsDatum = t;
                            // Returning here skips both the WaWi text write and the ReWe text
                            // branch, because AsDatum has already handled both apps.
                            return;
                        }
                    }

                    // The generic write runs for every other field, including KonditionsTyp after
                    // its lookup above.
                    try
                    {
                        // The code treats a PutField result of 0 as success. Any other code is
                        // logged together with the written value, and the write is not retried.
                        lRetVal = FDataObj.WaWiDataObj.PutField(FWaWiFieldName, value);
                        if (lRetVal != 0)
                        {
                            string errorMsg = "Err:" + lRetVal.ToString() + " by:DataObjField.AsText.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName + " Value:" + value.ToString();
                            ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
                            ErrHandler1.WriteErr(errorMsg);
                        }
                    }
                    catch (Exception exc)
                    {
                        ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
                        ErrHandler1.WriteErr(exc, "DataObjField.AsText.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);

                    }

                }
                // The ReWe write does not depend on the WaWi result. A failed or skipped WaWi
                // write does not stop it.
                if (FDataObj.WriteToApp(Apps.ReWe) && FReWeFieldName != "")
                {
					switch(FDataObj.PDBTable)
					{
						case DBTableTyp.Adresse_sync:
							// Adresse_sync, Kontakt_sync and Anschrift_sync text writes happen
							// only when UseExternAdresses is false. With external addresses this
							// setter writes nothing to the ReWe side for these tables.
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									// Each matched name assigns value.ToString() to the property
									// of the owner's Adresse that has the same or a close name. A
									// name that matches nothing passes without effect or log
									// entry.
									if(FReWeFieldName == "Anrede")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Anrede = value.ToString();
									}
									else if(FReWeFieldName == "Briefanrede")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Briefanrede = value.ToString();
									}
									else if(FReWeFieldName == "Code")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Code = value.ToString();
									}
									else if(FReWeFieldName == "eMail")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).EMail = value.ToString();
									}
									else if(FReWeFieldName == "Firma")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Firma = value.ToString();
									}
									else if(FReWeFieldName == "Homepage")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Homepage = value.ToString();
									}
									else if(FReWeFieldName == "ID")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).ID = value.ToString();
									}
									else if(FReWeFieldName == "Land")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Land = value.ToString();
									}
									else if(FReWeFieldName == "Ort")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Ort = value.ToString();
									}
									else if(FReWeFieldName == "PLZ")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).PLZ = value.ToString();
									}
									else if(FReWeFieldName == "SortID")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).SortID = value.ToString();
									}
									else if(FReWeFieldName == "Sprache")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Sprache = value.ToString();
									}
									else if(FReWeFieldName == "Strasse")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Strasse = value.ToString();
									}
									else if(FReWeFieldName == "Telefon1")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Telefon1 = value.ToString();
									}
									else if(FReWeFieldName == "Telefon2")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Telefon2 = value.ToString();
									}
									else if(FReWeFieldName == "Telefon3")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Telefon3 = value.ToString();
									}
									else if(FReWeFieldName == "Telefon4")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Telefon4 = value.ToString();
									}
									else if(FReWeFieldName == "Zusatz1")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Zusatz1 = value.ToString();
									}
									else if(FReWeFieldName == "Zusatz2")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).Zusatz2 = value.ToString();
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									// The log text of this setter's catch blocks names the table
									// and the ReWe field, so the entry can be traced to the write
									// that failed.
									ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.Adresse_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				

						// Kontakt text writes cover only the string properties. GebDatum is routed
						// to AsDatum above, and KontaktTyp is written by AsGanzzahl.
						case DBTableTyp.Kontakt_sync:
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									if(FReWeFieldName == "KontaktNr")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).KontaktNr = value.ToString();
									}
									else if(FReWeFieldName == "AdressID")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).AdressID = value.ToString();
									}
									else if(FReWeFieldName == "Vorname")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Vorname = value.ToString();
									}
									else if(FReWeFieldName == "Name")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Name = value.ToString();
									}
									else if(FReWeFieldName == "Kuerzel")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Kuerzel = value.ToString();
									}
									else if(FReWeFieldName == "Anrede")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Anrede = value.ToString();
									}
									else if(FReWeFieldName == "Titel")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Titel = value.ToString();
									}
									else if(FReWeFieldName == "Zustaendig")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Zustaendig = value.ToString();
									}
									else if(FReWeFieldName == "Funktion")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Funktion = value.ToString();
									}
									else if(FReWeFieldName == "Abteilung")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).Abteilung = value.ToString();
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.Kontakt_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				

						// Anschrift writes follow the same UseExternAdresses gate as addresses and
						// contacts.
						case DBTableTyp.Anschrift_sync:
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									// AnschriftNr and AnschriftTyp are parsed from the text with
									// int.Parse and short.Parse. Non-numeric text, or a number
									// outside the short range such as "70000" for AnschriftTyp,
									// throws; the catch logs it and the property keeps its value.
									if(FReWeFieldName == "AnschriftNr")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).AnschriftNr = int.Parse(value.ToString());
									}
									else if(FReWeFieldName == "KontaktNr")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).KontaktNr = value.ToString();
									}
									else if(FReWeFieldName == "Zusatz1")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Zusatz1 = value.ToString();
									}
									else if(FReWeFieldName == "Zusatz2")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Zusatz2 = value.ToString();
									}
									else if(FReWeFieldName == "Strasse")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Strasse = value.ToString();
									}
									else if(FReWeFieldName == "PLZ")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).PLZ = value.ToString();
									}
									else if(FReWeFieldName == "Ort")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Ort = value.ToString();
									}
									else if(FReWeFieldName == "Land")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Land = value.ToString();
									}
									else if(FReWeFieldName == "Sprache")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Sprache = value.ToString();
									}
									else if(FReWeFieldName == "Briefanrede")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Briefanrede = value.ToString();
									}
									else if(FReWeFieldName == "Email")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).EMail = value.ToString();
									}
									else if(FReWeFieldName == "URL")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).URL = value.ToString();
									}
									else if(FReWeFieldName == "Telefon1")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Telefon1 = value.ToString();
									}
									else if(FReWeFieldName == "Telefon2")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Telefon2 = value.ToString();
									}
									else if(FReWeFieldName == "Telefon3")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Telefon3 = value.ToString();
									}
									else if(FReWeFieldName == "Telefon4")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).Telefon4 = value.ToString();
									}
									else if(FReWeFieldName == "AnschriftTyp")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).AnschriftTyp = short.Parse(value.ToString());
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.Anschrift_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				

						// PkSet writes are not gated on UseExternAdresses, unlike the three
						// address tables above, so they happen whenever WriteToApp allows ReWe.
						case DBTableTyp.PKDebi_sync:
							try
							{
								// AdressID and KontoNr are written through SetAdressID and
								// SetKontoNr, not by property assignment. Every other name is a
								// plain property set.
								if(FReWeFieldName == "AdressID")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).SetAdressID(value.ToString());
								}
								else if(FReWeFieldName == "Bezeichnung")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Bezeichnung = value.ToString();
								}
								else if(FReWeFieldName == "Kontaktperson")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontaktPerson = value.ToString();
								}
								else if(FReWeFieldName == "KontaktTelefon")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontaktTelefon = value.ToString();
								}
								else if(FReWeFieldName == "EGIdent")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).EgIdent = value.ToString();
								}
								else if(FReWeFieldName == "Code")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Code = value.ToString();
								}
								else if(FReWeFieldName == "KontoNr")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).SetKontoNr(value.ToString());
								}
								else if(FReWeFieldName == "Zahlungsbedingungen")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Zahlungsbedingung = value.ToString();
								}
								else if(FReWeFieldName == "BankNr")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).BankNr = value.ToString();
								}
								else if(FReWeFieldName == "BankVerbindung")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Bankverbindung = value.ToString();
                                }
                                else if(FReWeFieldName == "Mutation_von")
                                {
                                }
								else if(FReWeFieldName == "EBPP-ID")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).EbppId = value.ToString();
								}

							}
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.PKDebi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
				

						// Identical to PKDebi_sync apart from the extra KundenNr branch, matching
						// the getter.
						case DBTableTyp.PKKredi_sync:
							try
							{
								if(FReWeFieldName == "AdressID")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).SetAdressID(value.ToString());
								}
								else if(FReWeFieldName == "Bezeichnung")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Bezeichnung = value.ToString();
								}
								else if(FReWeFieldName == "Kontaktperson")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontaktPerson = value.ToString();
								}
								else if(FReWeFieldName == "KontaktTelefon")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KontaktTelefon = value.ToString();
								}
								else if(FReWeFieldName == "KundenNr")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).KundenNr = value.ToString();
								}
								else if(FReWeFieldName == "EGIdent")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).EgIdent = value.ToString();
								}
								else if(FReWeFieldName == "Code")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Code = value.ToString();
								}
								else if(FReWeFieldName == "KontoNr")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).SetKontoNr(value.ToString());
								}
								else if(FReWeFieldName == "Zahlungsbedingungen")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Zahlungsbedingung = value.ToString();
								}
								else if(FReWeFieldName == "BankNr")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).BankNr = value.ToString();
								}
								else if(FReWeFieldName == "BankVerbindung")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Bankverbindung = value.ToString();
                                }
                                else if(FReWeFieldName == "Mutation_von")
                                {
                                }
								else if(FReWeFieldName == "EBPP-ID")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).EbppId = value.ToString();
								}
							}
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsText.get.PKKredi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
					}
				}
            }
        }
        /// <summary>
        /// Dieser Wert enthält das Feld als 
        /// 32-Bit-Ganzzahl (Long)
        /// </summary>
		public long AsGanzzahl
		{
			// Reads the field as a whole number. The result is Convert.ToInt32 of whatever was
			// read, widened to long, so values are limited to the int range.
			get
			{
				// Starts at 0, which is returned when the record is empty or no ReWe name matches.
				object Wert = 0;

                Apps CallingApp = FDataObj.PDataAccess.CallingApp;
                switch (CallingApp)
				{
                    case Apps.WaWi:
                        int lRetVal = 0;
                        int FSourceLen = 0;
                        string FWho = "";
                        switch (FDataObj.PDBTable)
                        {
                            case DBTableTyp.Adresse_sync:
                                FWho = "Adresse_sync";
                                break;
                            case DBTableTyp.Kontakt_sync:
                                FWho = "Kontakt_sync";
                                break;
                            case DBTableTyp.Anschrift_sync:
                                FWho = "Anschrift_sync";
                                break;
                            case DBTableTyp.PKDebi_sync:
                                FWho = "PKDebi_sync";
                                break;
                            case DBTableTyp.PKKredi_sync:
                                FWho = "PKKredi_sync";
                                break;
                        }

                        try
                        {

                            // As in the text getter, an empty record skips GetField and returns
                            // the starting 0 without a log entry.
                            if (FDataObj.IsEmpty)
                            {
                                lRetVal = 0;
                            }
                            else
                            {
                                // GetField may replace Wert with any boxed type or with null. The
                                // conversion at the end decides whether that can become an int.
                                lRetVal = FDataObj.WaWiDataObj.GetField(FWaWiFieldName, ref Wert, ref FSourceLen);

                            }
                            // Codes 0 and 3 pass silently. Other codes are logged, but the value
                            // is still converted and returned.
                            switch(lRetVal)
                            {
                                case 0:
                                case 3:
                                    {
                                        break;
                                    }
                                default:
                                    {
                                        ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                        ErrHandler1.WriteErr("Err:" + lRetVal.ToString() + " by:DataObjField.AsGanzzahl.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
                                        break;
                                    }
                            }
                        }
                        catch (Exception exc)
                        {
                            ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                            ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
                        }
                        break;

                    // Under ReWe only a few numeric properties are mapped per table: DruckInfo for
                    // addresses, KontaktTyp for contacts, AnschriftNr and AnschriftTyp for address
                    // lines, and the numbers and flags of the PkSet.
                    case Apps.ReWe:
                        switch (FDataObj.PDBTable)
                        {
                            case DBTableTyp.Adresse_sync:
                                try
                                {
                                    // This reads from the owner's ReWeDataObj even when
                                    // UseExternAdresses is set, unlike the external path of the
                                    // text getter.
                                    if (FReWeFieldName == "DruckInfo")
                                    {
                                        Wert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).DruckInfo;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.Adresse_sync.Apps.ReWe Field:" + FReWeFieldName);
                                }
                                break;


                            case DBTableTyp.Kontakt_sync:
                                try
                                {
                                    if (FReWeFieldName == "KontaktTyp")
                                    {
                                        Wert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).KontaktTyp;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.Kontakt_sync.Apps.ReWe Field:" + FReWeFieldName);
                                }
                                break;


                            case DBTableTyp.Anschrift_sync:
                                try
                                {
                                    if (FReWeFieldName == "AnschriftNr")
                                    {
                                        Wert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).AnschriftNr;
                                    }
                                    else if (FReWeFieldName == "AnschriftTyp")
                                    {
                                        Wert = ((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).AnschriftTyp;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.Anschrift_sync.Apps.ReWe Field:" + FReWeFieldName);
                                }
                                break;


                            case DBTableTyp.PKDebi_sync:
                                try
                                {
                                    if (FReWeFieldName == "PKNr")
                                    {
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).PkNr;
                                    }
                                    else if (FReWeFieldName == "Rechnungsart")
                                    {
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).RechnungsArt;
                                    }
                                    else if (FReWeFieldName == "MahnLock")
                                    {
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Mahnlock;
                                    }
                                    else if (FReWeFieldName == "MahnGebuehrLock")
                                    {
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Mahngebuehrlock;
                                    }
                                    else if (FReWeFieldName == "IsMahnungPerEmail")
                                    {
                                        // IsMahnungPerEmail is mapped only for PKDebi_sync. For
                                        // PKKredi_sync the same name reads as 0.
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).MahnungPerEmail;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.PKDebi_sync.Apps.ReWe Field:" + FReWeFieldName);
                                }
                                break;


                            case DBTableTyp.PKKredi_sync:
                                try
                                {
                                    if (FReWeFieldName == "PKNr")
                                    {
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).PkNr;
                                    }
                                    else if (FReWeFieldName == "Rechnungsart")
                                    {
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).RechnungsArt;
                                    }
                                    else if (FReWeFieldName == "MahnLock")
                                    {
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Mahnlock;
                                    }
                                    else if (FReWeFieldName == "MahnGebuehrLock")
                                    {
                                        Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Mahngebuehrlock;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                    ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.PKKredi_sync.Apps.ReWe Field:" + FReWeFieldName);
                                }
                                break;
                        }
                        break;
                }

                // A null from GetField or a property becomes 0, so Convert.ToInt32 always gets a
                // value.
                if (Wert == null)
                {
                    Wert = 0;
                }
                // Convert.ToInt32 rounds a double to the nearest integer with ties to even, so 2.5
                // gives 2. It turns true into 1 and parses numeric strings. A value outside the
                // int range throws OverflowException to the caller, because no try covers this
                // line.
                return Convert.ToInt32(Wert);
            }
			// Writes a whole number. Three preparing steps come before the generic WaWi and ReWe
			// writes: splitting DruckInfo into flag fields, clearing names for the Anschrift_sync
			// ID, and turning Rechnungsart into text.
			set
			{
				
				// Only when both apps are written is a DruckInfo value spread over the four WaWi
				// fields DruckInfo1 to DruckInfo4, one bit each. For example, 5 sets DruckInfo1
				// and DruckInfo3 to true and DruckInfo2 and DruckInfo4 to false.
				if (FDataObj.WriteToApp(Apps.WaWi) && FDataObj.WriteToApp(Apps.ReWe) && FReWeFieldName == "DruckInfo")
				{
					// The long is first narrowed to short and then widened to int. In the default
					// unchecked context 70000 becomes 4464, and only its low four bits, 0000, are
					// used below.
					int i = (short)value;
					// The four writes go through the owner's Field lookup in bit order 1, 2, 4, 8.
					// Whatever the AsBoolean setter of those fields does, including any update of
					// the ReWe DruckInfo, happens here before the final ReWe write further down.
					this.FDataObj.Field("DruckInfo1").AsBoolean = (i&1) != 0;
					this.FDataObj.Field("DruckInfo2").AsBoolean = (i&2) != 0;
					this.FDataObj.Field("DruckInfo3").AsBoolean = (i&4) != 0;
					this.FDataObj.Field("DruckInfo4").AsBoolean = (i&8) != 0;
				}

				// For an Anschrift_sync ID field, the names are cleared on this instance before
				// any write. Under WaWi both names become empty, so nothing is written. Under ReWe
				// only the WaWi name is cleared, so only the ReWe branch can run. The change
				// lasts, so later writes through any setter of this instance behave the same way.
				if (FDataObj.PDBTable == DBTableTyp.Anschrift_sync)
				{
					if (FFieldName == "ID")
					{
						if (FDataObj.PDataAccess.CallingApp==Apps.WaWi)
						{
							this.FReWeFieldName = "";
							this.FWaWiFieldName = "";
						}
						if (FDataObj.PDataAccess.CallingApp==Apps.ReWe)
						{
							this.FWaWiFieldName = "";
						}
					}
				}

				// A Rechnungsart number is turned into one of the MessageStrings texts for the
				// WaWi field Rechnungsart. 0 picks EBPP_Papier, 1 picks EBPP_PayNet, 2 picks
				// EBPP_YelloBill, and every other value falls back to EBPP_Papier.
				if (FDataObj.WriteToApp(Apps.WaWi) && FReWeFieldName == "Rechnungsart")
				{
					// The value is narrowed to short in the same way as for DruckInfo, so 65536
					// counts as 0 and picks EBPP_Papier, and -1 falls back to EBPP_Papier.
					int i = (short)value;
					// These PutField results are not checked, and an exception from them reaches
					// the caller. If FWaWiFieldName is non-empty, the generic write below still
					// runs afterwards with the raw number.
					if(i==0) FDataObj.WaWiDataObj.PutField("Rechnungsart", MessageStrings.EBPP_Papier);
					else if(i==1) FDataObj.WaWiDataObj.PutField("Rechnungsart", MessageStrings.EBPP_PayNet);
					else if(i==2) FDataObj.WaWiDataObj.PutField("Rechnungsart", MessageStrings.EBPP_YelloBill);
					else FDataObj.WaWiDataObj.PutField("Rechnungsart", MessageStrings.EBPP_Papier);
				}

				// Generic WaWi write. It runs after the special cases above, so for a cleared
				// Anschrift_sync ID name it is skipped.
				if (FDataObj.WriteToApp(Apps.WaWi) && !string.IsNullOrEmpty(FWaWiFieldName))
				{
					int lRetVal = 0;
                    string FWho = "";
                    switch (FDataObj.PDBTable)
                    {
                        case DBTableTyp.Adresse_sync:
                            FWho = "Adresse_sync";
                            break;
                        case DBTableTyp.Kontakt_sync:
                            FWho = "Kontakt_sync";
                            break;
                        case DBTableTyp.Anschrift_sync:
                            FWho = "Anschrift_sync";
                            break;
                        case DBTableTyp.PKDebi_sync:
                            FWho = "PKDebi_sync";
                            break;
                        case DBTableTyp.PKKredi_sync:
                            FWho = "PKKredi_sync";
                            break;
                    }

                    try
					{
						// The value is passed to PutField as a long without narrowing, unlike the
						// ReWe writes below, which cast to short or int.
						lRetVal = FDataObj.WaWiDataObj.PutField(FWaWiFieldName, value);
						// A non-zero result is logged with the number that was attempted. The ReWe
						// write still follows.
						if (lRetVal != 0)
						{
							string errorMsg = "Err:" + lRetVal.ToString() + " by:DataObjField.AsGanzzahl.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName + " Value:" + value.ToString();
							ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
							ErrHandler1.WriteErr(errorMsg);
						}
					}
					catch (Exception exc)
					{
						ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
						ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);

					}
                }

                // An empty ReWe name, including one cleared by the Anschrift_sync ID step above,
                // skips this whole block.
                if(FDataObj.WriteToApp(Apps.ReWe) && FReWeFieldName != "")
                {
					switch(FDataObj.PDBTable)
					{
						case DBTableTyp.Adresse_sync:
							// Address, contact and address-line writes again depend on
							// UseExternAdresses being false.
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									if(FReWeFieldName == "DruckInfo")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).DruckInfo = (short)value;
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.Adresse_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				

						case DBTableTyp.Kontakt_sync:
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									if(FReWeFieldName == "KontaktTyp")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).KontaktTyp = (short)value;
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.Kontakt_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				

						case DBTableTyp.Anschrift_sync:
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									// AnschriftNr takes an int cast and AnschriftTyp a short cast.
									// Both are unchecked by default, so out-of-range numbers wrap
									// instead of failing. The two plain ifs cannot both match,
									// because the names differ.
									if(FReWeFieldName == "AnschriftNr")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).AnschriftNr = (int)value;
									}
									if(FReWeFieldName == "AnschriftTyp")
									{
										((Interop.FibuSDK.Anschrift)FDataObj.ReWeDataObj).AnschriftTyp = (short)value;
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.Anschrift_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				

						case DBTableTyp.PKDebi_sync:
							try
							{
								// The flag-like properties take (short)value and PkNr takes
								// (int)value. IsMahnungPerEmail becomes true for any non-zero
								// number through Convert.ToBoolean.
								if(FReWeFieldName == "PKNr")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).PkNr = (int)value;
								}
								else if(FReWeFieldName == "Rechnungsart")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).RechnungsArt = (short)value;
								}
								else if(FReWeFieldName == "MahnLock")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Mahnlock = (short)value;
								}
								else if(FReWeFieldName == "MahnGebuehrLock")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Mahngebuehrlock = (short)value;
								}
								else if(FReWeFieldName == "IsMahnungPerEmail")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).MahnungPerEmail = Convert.ToBoolean(value);
								}
							}
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.PKDebi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
				

						case DBTableTyp.PKKredi_sync:
							try
							{
								// Same as PKDebi_sync but without IsMahnungPerEmail, matching the
								// getter.
								if(FReWeFieldName == "PKNr")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).PkNr = (int)value;
								}
								else if(FReWeFieldName == "Rechnungsart")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).RechnungsArt = (short)value;
								}
								else if(FReWeFieldName == "MahnLock")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Mahnlock = (short)value;
								}
								else if(FReWeFieldName == "MahnGebuehrLock")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Mahngebuehrlock = (short)value;
								}
							}
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.PKKredi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
				
					}
				}
			}
        }

       
        /// <summary>
        /// Dieser Wert enthält das Feld als 
        /// Zahl mit zwei Stellen
        /// </summary>
        public double AsZahl
        {
            // Reads the field as a double. Under ReWe only Budget and KreditLimite of the two
            // PkSet tables are mapped, and every other ReWe case returns 0.
            get
            {
                // Starting value returned for an empty record, an unmatched name or a read that
                // failed before assignment.
                object Wert = 0.0;
                
                Apps CallingApp = FDataObj.PDataAccess.CallingApp;
                switch (CallingApp)
                {
                    case Apps.WaWi:
                        int lRetVal = 0;
                        int FSourceLen = 0;
                        string FWho = "";
                        switch (FDataObj.PDBTable)
                        {
                            case DBTableTyp.Adresse_sync:
                                FWho = "Adresse_sync";
                                break;
                            case DBTableTyp.Kontakt_sync:
                                FWho = "Kontakt_sync";
                                break;
                            case DBTableTyp.Anschrift_sync:
                                FWho = "Anschrift_sync";
                                break;
                            case DBTableTyp.PKDebi_sync:
                                FWho = "PKDebi_sync";
                                break;
                            case DBTableTyp.PKKredi_sync:
                                FWho = "PKKredi_sync";
                                break;
                        }

                        try
						 {
                            if (FDataObj.IsEmpty)
                            {
                                lRetVal = 0;
                            }
                            else
                            {
                                lRetVal = FDataObj.WaWiDataObj.GetField(FWaWiFieldName, ref Wert, ref FSourceLen);
                            }

                            switch (lRetVal)
                            {
                                case 0:
                                case 3:
                                    {
                                        break;
                                    }
                                default:
                                    {
                                        ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                        ErrHandler1.WriteErr("Err:" + lRetVal.ToString() + " by:DataObjField.AsZahl.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
                                        break;
                                    }
                            }
                        }
						catch (Exception exc)
						{
							ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
							ErrHandler1.WriteErr(exc, "DataObjField.AsZahl.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
						}
						break;

                    case Apps.ReWe:
						switch(FDataObj.PDBTable)
                        {
                            // Address, contact and address-line tables have no numeric property
                            // mapped here, so they keep 0.0.
                            case DBTableTyp.Adresse_sync:
                                break;

                            case DBTableTyp.Kontakt_sync:
                                break;

                            case DBTableTyp.Anschrift_sync:
                                break;

                            case DBTableTyp.PKDebi_sync:
                                try
                                {

                                    // Two separate ifs instead of else-if. Because the names
                                    // differ, at most one can match.
                                    if (FReWeFieldName == "Budget") Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Budget;
                                    if (FReWeFieldName == "KreditLimite") Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Kreditlimite;
                                }
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsZahl.get.PKDebi_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
								break;
				

						case DBTableTyp.PKKredi_sync:
							try
							{

								if (FReWeFieldName == "Budget") Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Budget;
								if (FReWeFieldName == "KreditLimite") Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Kreditlimite;
                            }
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsZahl.get.PKKredi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
					}
					break;
				}

                // Null is replaced with 0.0 before conversion.
                if (Wert == null)
                {
                    Wert = 0.0;
                }
                return Convert.ToDouble(Wert);
            }
            // Writes a double to WaWi as it is, and to the PkSet Budget or Kreditlimite as a
            // decimal.
            set
            {
                if (FDataObj.WriteToApp(Apps.WaWi) && !string.IsNullOrEmpty(FWaWiFieldName))
                {
                    int lRetVal = 0;
                    string FWho = "";
                    switch (FDataObj.PDBTable)
                    {
                        case DBTableTyp.Adresse_sync:
                            FWho = "Adresse_sync";
                            break;
                        case DBTableTyp.Kontakt_sync:
                            FWho = "Kontakt_sync";
                            break;
                        case DBTableTyp.Anschrift_sync:
                            FWho = "Anschrift_sync";
                            break;
                        case DBTableTyp.PKDebi_sync:
                            FWho = "PKDebi_sync";
                            break;
                        case DBTableTyp.PKKredi_sync:
                            FWho = "PKKredi_sync";
                            break;
                    }

                    try
                    {
                        // The double is passed to PutField without rounding.
                        lRetVal = FDataObj.WaWiDataObj.PutField(FWaWiFieldName, value);
                        if (lRetVal != 0)
                        {
                            string errorMsg = "Err:" + lRetVal.ToString() + " by:DataObjField.AsZahl.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName + " Value:" + value.ToString();
                            ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
                            ErrHandler1.WriteErr(errorMsg);
                        }
                    }
                    catch (Exception exc)
                    {
                        ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
                        ErrHandler1.WriteErr(exc, "DataObjField.AsZahl.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);

                    }

                }
                // Only the two PkSet tables have anything to write here. The other three cases are
                // empty, and UseExternAdresses is not checked.
                if (FDataObj.WriteToApp(Apps.ReWe) && FReWeFieldName != "")
                {
					switch(FDataObj.PDBTable)
					{
						case DBTableTyp.Adresse_sync:
							break;
				

						case DBTableTyp.Kontakt_sync:
							break;
				

						case DBTableTyp.Anschrift_sync:
							break;
				

						case DBTableTyp.PKDebi_sync:
							try
							{
								// The double is turned into decimal for the PkSet.
								// Convert.ToDecimal throws OverflowException for values beyond the
								// decimal range, and for NaN or infinity; the catch logs it and
								// the property keeps its value.
								if (FReWeFieldName == "Budget") ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Budget = Convert.ToDecimal(value);
								if (FReWeFieldName == "KreditLimite") ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Kreditlimite = Convert.ToDecimal(value);
                            }
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.PKDebi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
				

						case DBTableTyp.PKKredi_sync:
							try
							{
								if (FReWeFieldName == "Budget") ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Budget = Convert.ToDecimal(value);
								if (FReWeFieldName == "KreditLimite") ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).Kreditlimite = Convert.ToDecimal(value);
                            }
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsGanzzahl.get.PKKredi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
					}
				}
			}
        }
        /// <summary>
        /// Dieser Wert enthält das Feld als 
        /// Zeitstempel (Datum und Zeit)
        /// </summary>
        public DateTime AsDatum
        {
            // Reads the field as a date and time. Under ReWe only StampDate of an Adresse and
            // GebDatum of a Kontakt are mapped.
            get
            {
                // Starting from null means an empty record or an unmapped name returns
                // DateTime.MinValue, because Convert.ToDateTime turns null into that value.
                object Wert = null;

                Apps CallingApp = FDataObj.PDataAccess.CallingApp;
                switch (CallingApp)
                {

                    case Apps.WaWi:
                        int lRetVal = 0;
                        int FSourceLen = 0;
                        string FWho = "";
                        switch (FDataObj.PDBTable)
                        {
                            case DBTableTyp.Adresse_sync:
                                FWho = "Adresse_sync";
                                break;
                            case DBTableTyp.Kontakt_sync:
                                FWho = "Kontakt_sync";
                                break;
                            case DBTableTyp.Anschrift_sync:
                                FWho = "Anschrift_sync";
                                break;
                            case DBTableTyp.PKDebi_sync:
                                FWho = "PKDebi_sync";
                                break;
                            case DBTableTyp.PKKredi_sync:
                                FWho = "PKKredi_sync";
                                break;
                        }

                        try
                        {
                            if (FDataObj.IsEmpty)
                            {
                                lRetVal = 0;
                            }
                            else
                            {
                                // GetField fills Wert by reference. It may leave null, a DateTime,
                                // or another type that the final conversion must handle.
                                lRetVal = FDataObj.WaWiDataObj.GetField(FWaWiFieldName, ref Wert, ref FSourceLen);
                            }
                            switch(lRetVal)
                            {
                                case 0:
                                case 3:
                                    {
                                        break;
                                    }
                                default:
                                    {
                                        ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                        ErrHandler1.WriteErr("Err:" + lRetVal.ToString() + " by:DataObjField.AsDatum.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
                                        break;
                                    }
                            }
                        }
						catch (Exception exc)
						{
							ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
							ErrHandler1.WriteErr(exc, "DataObjField.AsDatum.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
						}
						break;
				

					// The three tables without a date property are grouped first and leave Wert at
					// null.
					case Apps.ReWe:
						switch(FDataObj.PDBTable)
						{
							case DBTableTyp.Anschrift_sync:
							case DBTableTyp.PKDebi_sync:
							case DBTableTyp.PKKredi_sync:
								break;
						
							case DBTableTyp.Adresse_sync:
								try
								{
									if (FReWeFieldName == "StampDate") Wert =((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).StampDate;
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsDatum.get.Adresse_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
								break;
				

							case DBTableTyp.Kontakt_sync:
								try
								{
									if (FReWeFieldName == "GebDatum") Wert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).GebDatum;
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsDatum.get.Kontakt_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
								break;
						}
						break;
				}

				// No null check is needed here, because Convert.ToDateTime(null) gives
				// DateTime.MinValue. A string is parsed with the current culture, and an
				// unparsable one throws to the caller.
				return Convert.ToDateTime(Wert);
            }
            // Writes a DateTime. The AsText setter also comes here for a contact's GebDatum.
            set
            {
                if (FDataObj.WriteToApp(Apps.WaWi) && !string.IsNullOrEmpty(FWaWiFieldName))
                {
                    int lRetVal = 0;
                    string FWho = "";
                    switch (FDataObj.PDBTable)
                    {
                        case DBTableTyp.Adresse_sync:
                            FWho = "Adresse_sync";
                            break;
                        case DBTableTyp.Kontakt_sync:
                            FWho = "Kontakt_sync";
                            break;
                        case DBTableTyp.Anschrift_sync:
                            FWho = "Anschrift_sync";
                            break;
                        case DBTableTyp.PKDebi_sync:
                            FWho = "PKDebi_sync";
                            break;
                        case DBTableTyp.PKKredi_sync:
                            FWho = "PKKredi_sync";
                            break;
                    }

                    try
                    {
                        // The DateTime is passed to PutField as is.
                        lRetVal = FDataObj.WaWiDataObj.PutField(FWaWiFieldName, value);
                        if (lRetVal != 0)
                        {
                            string errorMsg = "Err:" + lRetVal.ToString() + " by:DataObjField.AsDatum.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName + " Value:" + value.ToString();
                            ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
                            ErrHandler1.WriteErr(errorMsg);
                        }
                    }
                    catch (Exception exc)
                    {
                        ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
                        ErrHandler1.WriteErr(exc, "DataObjField.AsDatum.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);

                    }

                }
                // Like the other setters, the ReWe write does not depend on the WaWi result.
                if (FDataObj.WriteToApp(Apps.ReWe) && FReWeFieldName != "")
                {
					switch(FDataObj.PDBTable)
					{
						case DBTableTyp.Adresse_sync:
							break;
				
						case DBTableTyp.Kontakt_sync:
							// Only a contact's GebDatum is written to ReWe, and only when
							// UseExternAdresses is false. StampDate is never written, and
							// PKKredi_sync has no case, so it is skipped.
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									if(FReWeFieldName == "GebDatum")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).GebDatum = value;
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsDatum.get.Kontakt_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				
						case DBTableTyp.Anschrift_sync:
							break;

						case DBTableTyp.PKDebi_sync:
							break;
					}
				}
			}
        }
        /// <summary>
        /// Dieser Wert enthält das Feld als 
        /// Ja/Nein
        /// </summary>
        public bool AsBoolean
        {
            // Reads the field as yes/no. Under ReWe it maps IstIntern and MahnSperrCode for
            // addresses, IstStandard for contacts, and Aktiv and IstEinmalkunde for both PkSet
            // tables.
            get
            {
                // Starting value false, returned for an empty record, an unmatched name or an
                // Anschrift_sync read under ReWe.
                object Wert = false;

                Apps CallingApp = FDataObj.PDataAccess.CallingApp;
                switch (CallingApp)
                {
                    case Apps.WaWi:
                        int lRetVal = 0;
                        int FSourceLen = 0;
                        string FWho = "";
                        switch (FDataObj.PDBTable)
                        {
                            case DBTableTyp.Adresse_sync:
                                FWho = "Adresse_sync";
                                break;
                            case DBTableTyp.Kontakt_sync:
                                FWho = "Kontakt_sync";
                                break;
                            case DBTableTyp.Anschrift_sync:
                                FWho = "Anschrift_sync";
                                break;
                            case DBTableTyp.PKDebi_sync:
                                FWho = "PKDebi_sync";
                                break;
                            case DBTableTyp.PKKredi_sync:
                                FWho = "PKKredi_sync";
                                break;
                        }
                        try
                        {
                            if (FDataObj.IsEmpty)
                            {
                                lRetVal = 0;
                            }
                            else
                            {
                                // GetField fills Wert by reference; the final conversion turns it
                                // into a bool.
                                lRetVal = FDataObj.WaWiDataObj.GetField(FWaWiFieldName, ref Wert, ref FSourceLen);
                            }
                            switch(lRetVal)
                            {
                                case 0:
                                case 3:
                                    {
                                        break;
                                    }
                                default:
                                    {
                                        ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
                                        ErrHandler1.WriteErr("Err:" + lRetVal.ToString() + " by:DataObjField.AsBoolean.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
                                        break;
                                    }
                            }
						}
						catch (Exception exc)
						{
							ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
							ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);
						}
						break;
				

					case Apps.ReWe:
						switch(FDataObj.PDBTable)
						{
							case DBTableTyp.Anschrift_sync:
								break;

							case DBTableTyp.Adresse_sync:
								try
								{
									// Two separate ifs; only one can match. IstIntern can be read
									// here, but no setter writes it.
									if (FReWeFieldName == "IstIntern") Wert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).IstIntern;
									if (FReWeFieldName == "MahnSperrCode") Wert = ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).MahnSperrCode;
                                }
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get.Adresse_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
								break;
				
							case DBTableTyp.Kontakt_sync:
								try
								{
									if (FReWeFieldName == "IstStandard") Wert = ((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).IstStandard;
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get.Kontakt_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
								break;

							case DBTableTyp.PKDebi_sync:
								try
								{
									// Aktiv has no ReWe source. For both PkSet tables it always
									// reads as true, and the setter below accepts it without
									// writing anything.
									if (FReWeFieldName == "Aktiv") Wert = true;
									if (FReWeFieldName == "IstEinmalkunde") Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).IstEinmalKunde;
                                }
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get.PKDebi_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
								break;
				
							case DBTableTyp.PKKredi_sync:
								try
								{
                                    if (FReWeFieldName == "Aktiv") Wert = true;
                                    if (FReWeFieldName == "IstEinmalkunde") Wert = ((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).IstEinmalKunde;
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get.PKKredi_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
								break;
						}
						break;
				}

				// Null becomes false before conversion.
				if (Wert == null)
				{
					Wert = false;
				}
				// Convert.ToBoolean treats any non-zero number as true and parses "True" or
				// "False" from a string. Other strings throw to the caller.
				return Convert.ToBoolean(Wert);
            }
            // Writes a yes/no value. A DruckInfo flag field also updates the matching bit of the
            // ReWe address's DruckInfo number before the normal WaWi and ReWe writes.
            set
            {
                // Runs only when both apps are written and the WaWi name contains DruckInfo. This
                // block casts ReWeDataObj to Adresse with no try around it, so an exception here
                // reaches the caller. It also runs when UseExternAdresses is set.
                if (FDataObj.WriteToApp(Apps.WaWi) && FDataObj.WriteToApp(Apps.ReWe) && FWaWiFieldName.Contains("DruckInfo"))
                {
                    // The current ReWe DruckInfo is read first, so the other three bits are kept
                    // when one flag changes.
                    int Gefleuert = Convert.ToInt16(((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).DruckInfo);

                    if (value)
                    {
                        // Setting a flag ORs in 1, 2, 4 or 8 for DruckInfo1 to DruckInfo4. With
                        // DruckInfo at 5, setting DruckInfo2 gives 7.
                        if (FWaWiFieldName == "DruckInfo1") Gefleuert |= 1;
                        if (FWaWiFieldName == "DruckInfo2") Gefleuert |= 2;
                        if (FWaWiFieldName == "DruckInfo3") Gefleuert |= 4;
                        if (FWaWiFieldName == "DruckInfo4") Gefleuert |= 8;

                    }
                    else
                    {
                        // Clearing a flag ANDs with 14, 13, 11 or 7, each the four-bit mask
                        // without that flag. With DruckInfo at 5, clearing DruckInfo1 gives 4.
                        // These masks also drop any bit above 8.
                        if (FWaWiFieldName == "DruckInfo1") Gefleuert &= 14;
                        if (FWaWiFieldName == "DruckInfo2") Gefleuert &= 13;
                        if (FWaWiFieldName == "DruckInfo3") Gefleuert &= 11;
                        if (FWaWiFieldName == "DruckInfo4") Gefleuert &= 7;

                    }
                    ((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).DruckInfo = (short)Gefleuert;
                                         
                }
				// Generic WaWi write of the bool. For a DruckInfo flag field it follows the ReWe
				// bit update above.
				if (FDataObj.WriteToApp(Apps.WaWi) && !string.IsNullOrEmpty(FWaWiFieldName))
				{
					int lRetVal = 0;
                    string FWho = "";
                    switch (FDataObj.PDBTable)
                    {
                        case DBTableTyp.Adresse_sync:
                            FWho = "Adresse_sync";
                            break;
                        case DBTableTyp.Kontakt_sync:
                            FWho = "Kontakt_sync";
                            break;
                        case DBTableTyp.Anschrift_sync:
                            FWho = "Anschrift_sync";
                            break;
                        case DBTableTyp.PKDebi_sync:
                            FWho = "PKDebi_sync";
                            break;
                        case DBTableTyp.PKKredi_sync:
                            FWho = "PKKredi_sync";
                            break;
                    }

                    try
					{
						// A non-zero result is logged with the value that was attempted.
						lRetVal = FDataObj.WaWiDataObj.PutField(FWaWiFieldName, value);
						if (lRetVal != 0)
						{
							string errorMsg = "Err:" + lRetVal.ToString() + " by:DataObjField.AsBoolean.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName + " Value:" + value.ToString();
							ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
							ErrHandler1.WriteErr(errorMsg);
						}
					}
					catch (Exception exc)
					{
						ElnoLix.ErrHandler ErrHandler1 = new ErrHandler();
						ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.set." + FWho + ".Apps.WaWi Field:" + FWaWiFieldName);

					}

				}
				// An empty ReWe name skips this block. DruckInfo1 to DruckInfo4 are handled above
				// through their WaWi names, not here.
				if (FDataObj.WriteToApp(Apps.ReWe) && FReWeFieldName != "")
				{
					switch (FDataObj.PDBTable)
					{
						case DBTableTyp.Adresse_sync:
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									// Only MahnSperrCode is written back for addresses, and only
									// when UseExternAdresses is false.
									if(FReWeFieldName == "MahnSperrCode")
									{
										((Interop.FibuSDK.Adresse)FDataObj.ReWeDataObj).MahnSperrCode = value;
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get.Adresse_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				

						case DBTableTyp.Kontakt_sync:
							if(!FDataObj.UseExternAdresses)
							{
								try
								{
									// IstStandard is the only contact flag written, under the same
									// UseExternAdresses gate.
									if(FReWeFieldName == "IstStandard")
									{
										((Interop.FibuSDK.Kontakt)FDataObj.ReWeDataObj).IstStandard = value;
									}
								}
								catch (Exception exc)
								{
									ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
									ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get.Kontakt_sync.Apps.ReWe Field:" + FReWeFieldName);
								}
							}
							break;
				

						// Address lines have no yes/no property, so nothing is written.
						case DBTableTyp.Anschrift_sync:
							break;
				

						case DBTableTyp.PKDebi_sync:
							try
							{
								// Aktiv matches but does nothing, so it never reaches the
								// IstEinmalkunde branch and never changes the PkSet.
								if(FReWeFieldName == "Aktiv")
								{
								}
								else if(FReWeFieldName == "IstEinmalkunde")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).IstEinmalKunde = value;
								}
							}
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get.PKDebi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
				

						case DBTableTyp.PKKredi_sync:
							try
							{
								// Same handling as PKDebi_sync: Aktiv is accepted without effect,
								// and only IstEinmalkunde reaches the PkSet.
								if(FReWeFieldName == "Aktiv")
								{
								}
								else if(FReWeFieldName == "IstEinmalkunde")
								{
									((Interop.FibuSDK.PkSet)FDataObj.ReWeDataObj).IstEinmalKunde = value;
								}
							}
							catch (Exception exc)
							{
								ElnoLix.ErrHandler ErrHandler1 = new ElnoLix.ErrHandler();
								ErrHandler1.WriteErr(exc, "DataObjField.AsBoolean.get.PKKredi_sync.Apps.ReWe Field:" + FReWeFieldName);
							}
							break;
					}
				}
            }
        }
    }
}
