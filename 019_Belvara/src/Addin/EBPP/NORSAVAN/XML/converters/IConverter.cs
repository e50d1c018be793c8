using System;
using System.IO;

namespace Belvara.Addin.EBPP.NORSAVAN.XML.converters
{
    #region IConverter Interface
    
    /// <summary>
    /// A converter gets its configuration from createConverter before convert is called. convert
    /// relies on that descriptor.
    /// </summary>
    public interface IConverter
    {
        /// <summary>
        /// Übergibt dem Objekt die Konfiguration in Form eines Deskriptors.
        /// Der Deskriptor enthält alle Daten, die das Objekt benötigt.
        /// </summary>
        /// <param name="desc">Converterdeskriptor</param>
        void createConverter(ConvDesc desc);

        /// <summary>
        /// Converterschnittstelle für den Aufrufer. Dieser öffnet das Eingabefile.
        /// Beim ersten Aufruf überprüft der Converter anhand der ersten Tagzeile,
        /// um welchen Filetyp es sich handelt. Das Outputfile wird bestimmtem File
        /// angepasst.
        /// </summary>
        void convert();
    }
    #endregion
}
