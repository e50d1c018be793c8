/*
 * Holds one FORMAT value fixed at construction and returns it from getFormat; FORMAT lists PDF,
 * TXT and UNKNOWN.
 */
namespace Belvara.Addin.EBPP.NORSAVAN.XML.converters
{
    public class IConvFormat
    {
        public IConvFormat(FORMAT f)
        {
            m_currentFormat = f ;
        }

        public FORMAT getFormat() { return m_currentFormat; }
        
        private FORMAT m_currentFormat = FORMAT.FORMAT_UNKNOWN;

        public enum FORMAT
        {
            FORMAT_PDF,                 
            FORMAT_TXT,
            FORMAT_UNKNOWN
        }
    }
}
