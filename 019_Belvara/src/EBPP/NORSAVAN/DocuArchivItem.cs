/*
 * Abstract base for an archive entry: identifiers, file and origin data, three dates kept as
 * strings, a Deleted flag and sixteen path slots. Every member is a plain field behind a property,
 * with no checks. The XmlSerializer attributes make the first twelve slots, which code sees under
 * business names, appear as elements Pfad1 to Pfad12. Pfad13 to Pfad16 keep their own names, so
 * serialized data names all sixteen slots Pfad1 to Pfad16.
 */
using System;
using System.Xml.Serialization ;

namespace Belvara.EBPP.NORSAVAN
{
    public abstract class DocuArchivItem
    {
        // Member declaration Object !!!
        private string id;
        /// <summary>
        /// No field has an initializer, so strings start as null and Deleted as false, unlike the
        /// PayNet holders, which start with empty strings. XmlSerializer leaves out the elements of
        /// null strings.
        /// </summary>
        private string caller;
        private string root;
        private string zugriffsKey;
        private string schlagwort;
        private string datei;
        private string urheber;
        private string version;
        private string orgName;
        private string extension ;
        private string bezeichnung ;
        /// <summary>
        /// The creation, start and end dates are plain strings; nothing here parses or checks their
        /// form.
        /// </summary>
        private string erstellDatum ;
        private string startDatum ;
        private string endDatum ;
        /// <summary>
        /// Deleted is only a flag on the item; nothing in this class removes anything.
        /// </summary>
        private bool deleted ;
        /// <summary>
        /// pfad1 to pfad12 back the business-named properties below. Renaming those properties
        /// leaves the XML element names unchanged, because each one carries an XmlElement name.
        /// </summary>
        private string pfad1 ;
        private string pfad2 ;
        private string pfad3 ;
        private string pfad4 ;
        private string pfad5 ;
        private string pfad6 ;
        private string pfad7 ;
        private string pfad8 ;
        private string pfad9 ;
        private string pfad10 ;
        private string pfad11 ;
        private string pfad12 ;
        /// <summary>
        /// pfad13 to pfad16 have no XmlElement attribute, so their element names come from the
        /// property names Pfad13 to Pfad16 and would change if those properties were renamed.
        /// </summary>
        private string pfad13 ;
        private string pfad14 ;
        private string pfad15 ;
        private string pfad16 ;

        // Property ID
        public string ID
        {
            // Each getter and setter here only returns or stores its field, so a value that is set
            // is read back unchanged, null included.
            get{ return id; }
            set{ id = value; }
        }

        // Property Caller
        public string Caller
        {
            get{ return caller; }
            set{ caller = value; }
        }

        // Property RootDocuName
        public string Root
        {
            get{ return root; }
            set{ root = value; }
        }

        // Property Zugriffskey
        // e-invoice-key , could also be used to save the PON or LOEB
        public string ZugriffsKey
        {
            get{ return zugriffsKey; }
            set{ zugriffsKey = value; }
        }

        // Property Schlagworte
        // MRN der Rechnung bzw. LOEB
        public string Schlagwort
        {
            get{ return schlagwort; }
            set{ schlagwort = value; }
        }

        // Property Datei
        public string Datei
        {
            get{ return datei; }
            set{ datei = value; }
        }

        // Property Urheber
        public string Urheber
        {
            get{ return urheber; }
            set{ urheber = value; }
        }

        // Property Version
        public string Version
        {
            get{ return version; }
            set{ version = value; }
        }

        // Property OrgName
        public string OrgName
        {
            get{ return orgName; }
            set{ orgName = value; }
        }

        // Property Extension
        public string Extension
        {
            get{ return extension; }
            set{ extension = value; }
        }

        // Property Bezeichnung
        public string Bezeichnung
        {
            get{ return bezeichnung; }
            set{ bezeichnung = value; }
        }

        // Property ErstellDatum
        public string ErstellungsDatum
        {
            // The property is named ErstellungsDatum while its field is erstellDatum;
            // XmlSerializer uses the property name for the element.
            get{ return erstellDatum; }
            set{ erstellDatum = value; }
        }

        // Property StartDatum
        public string StartDatum
        {
            get{ return startDatum; }
            set{ startDatum = value; }
        }

        // Property EndDatum
        public string EndDatum
        {
            get{ return endDatum; }
            set{ endDatum = value; }
        }

        // Property Deleted
        public bool Deleted
        {
            get{ return deleted; }
            set{ deleted = value; }
        }

        // Property Pfad1
        [XmlElement("Pfad1")]
        public string Mandant
        {
            // Read and written as element Pfad1; the same pairing holds for each slot down to
            // MessageFormat, which is Pfad12.
            get{ return pfad1; }
            set{ pfad1 = value; }
        }

        // Property Pfad2
        [XmlElement("Pfad2")]
        public string Buchungsjahr
        {
            get{ return pfad2; }
            set{ pfad2 = value; }
        }

        // Property Pfad3
        [XmlElement("Pfad3")]
        public string Rechnungsdatum
        {
            // Rechnungsdatum is a string like the other dates, but it sits in a path slot rather
            // than beside ErstellungsDatum, StartDatum and EndDatum.
            get{ return pfad3; }
            set{ pfad3 = value; }
        }

        // Property Pfad4
        [XmlElement("Pfad4")]
        public string PkNummer
        {
            get{ return pfad4; }
            set{ pfad4 = value; }
        }

        // Property Pfad5
        [XmlElement("Pfad5")]
        public string PkName
        {
            get{ return pfad5; }
            set{ pfad5 = value; }
        }

        // Property Pfad6
        [XmlElement("Pfad6")]
        public string OpNummer
        {
            get{ return pfad6; }
            set{ pfad6 = value; }
        }

        // Property Pfad7
        [XmlElement("Pfad7")]
        public string BelegNummer
        {
            get{ return pfad7; }
            set{ pfad7 = value; }
        }

        // Property Pfad8
        [XmlElement("Pfad8")]
        public string GfNummer
        {
            get{ return pfad8; }
            set{ pfad8 = value; }
        }

        // Property Pfad9
        [XmlElement("Pfad9")]
        public string Buchungstext
        {
            get{ return pfad9; }
            set{ pfad9 = value; }
        }

        // Property Pfad10
        [XmlElement("Pfad10")]
        public string Rechnungsnummer
        {
            get{ return pfad10; }
            set{ pfad10 = value; }
        }

        // Property Pfad11
        [XmlElement("Pfad11")]
        public string Verarbeitungsstatus
        {
            get{ return pfad11; }
            set{ pfad11 = value; }
        }

        // Property Pfad12
        [XmlElement("Pfad12")]
        public string MessageFormat
        {
            get{ return pfad12; }
            set{ pfad12 = value; }
        }

        // Property Pfad13
        public string Pfad13
        {
            get{ return pfad13; }
            set{ pfad13 = value; }
        }

        // Property Pfad14
        public string Pfad14
        {
            get{ return pfad14; }
            set{ pfad14 = value; }
        }

        // Property Pfad15
        public string Pfad15
        {
            get{ return pfad15; }
            set{ pfad15 = value; }
        }

        // Property Pfad16
        public string Pfad16
        {
            get{ return pfad16; }
            set{ pfad16 = value; }
        }
    }
}
