/*
 * Describes one conversion job: input and output file names and locations, an arbitrary Data
 * object, and a Format held as Enum. Base64ToBin requires Format to be FORMAT_PDF, reads
 * InputFileName, and sets OutputFileName to a temp file name plus OutputFileExtension.
 */
using System;

namespace Belvara.Addin.EBPP.NORSAVAN.XML.converters
{
    /// <summary>
    /// Description object for converter object
    /// </summary>
    public class ConvDesc
    {
        public ConvDesc() 
        {
            this.setToDefault(); 
        }

        /// <summary>
        /// Resets only Data and Format; the four file name and location strings keep their values.
        /// </summary>
        public void setToDefault() 
        { 
            m_Data = null; 
            m_format = null;    // <= unknown !!!
        }

        public string InputFileName
        {
            get{ return m_inputFileName;}
            set{ m_inputFileName = value;}
        }

        public string OutputFileName
        {
            get{ return m_outputFileName;}
            set{ m_outputFileName = value;}
        }

        public string InputFileLocation
        {
            get{ return m_inputFileLocation;}
            set{ m_inputFileLocation = value;}
        }

        public string OutputFileLocation
        {
            get{ return m_outputFileLocation;}
            set{ m_outputFileLocation = value;}
        }

        public string OutputFileExtension
        {
            get
            {
                // The cast unboxes m_format, so Format must hold an IConvFormat.FORMAT before this
                // is read: the null set by setToDefault makes it throw, and another enum type
                // gives an invalid cast.
                switch((IConvFormat.FORMAT) m_format)
                {
                    case IConvFormat.FORMAT.FORMAT_PDF:
                        return ".pdf";
                    case IConvFormat.FORMAT.FORMAT_TXT:
                        return ".txt";
                    case IConvFormat.FORMAT.FORMAT_UNKNOWN:
                        return "";
                    default:
                        return "";
                }
            }        
        }

        public object Data
        {
            get{ return m_Data; }
            set{ m_Data = value; }
        }

        public Enum Format
        {
            get{ return m_format; }
            set{ m_format = value; }
        }

        // private members

        private object              m_Data;
        private Enum				m_format;           
        private string              m_inputFileName;
        private string              m_inputFileLocation;
        private string              m_outputFileName;
        private string              m_outputFileLocation;
    }
}
