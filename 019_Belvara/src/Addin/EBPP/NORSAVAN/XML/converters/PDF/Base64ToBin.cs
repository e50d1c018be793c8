using System;
using System.IO;
using System.Xml;

namespace Belvara.Addin.EBPP.NORSAVAN.XML.converters.PDF
{
    /// <summary>
    /// Class used to convert Base64 strings in XML into real PDF/Binary
    /// </summary>
    public class Base64ToBin : IConverter
    {
        public Base64ToBin() 
        {
            setToDefault();
        }
        
        public void setToDefault()
        {
        }

        /// <summary>
        /// Accepts only PDF descriptions and parses right away: the Base64 content of the input XML
        /// is written to a temp file before this returns.
        /// </summary>
        public void createConverter(ConvDesc desc)
        {
            if((IConvFormat.FORMAT) desc.Format == IConvFormat.FORMAT.FORMAT_PDF)
            {
                m_desc = desc;
                this.parseXML();           
                return;
            }
            else
                throw new Exception("Invalid description-Object for Class Base64ToBin!");
        }

        // I readid out the base 64 string inits own method because 
        // low support for simple node parsing !!!!!!
        private void parseXML()
        {
            m_bParsed = false;
            // Create a fileStream which points to the file we want to parse
            StreamReader strmReader = new StreamReader(m_desc.InputFileName);

            // Set up our XmlTextReader for the input file
            XmlTextReader reader = new XmlTextReader(strmReader);
            // Prevents external entities and DTDs from being resolved while the invoice is read.
            reader.XmlResolver = null;

            bool bFound = false;            

            while(reader.Read()) 
            {
                switch(reader.NodeType) 
                {
                    case XmlNodeType.Element: // Is this an element?
                        // Only the first text node after a Back-Pack-Container start tag is
                        // decoded. Whitespace between them is a separate node type and is passed
                        // over.
                        if(reader.Name.Equals("Back-Pack-Container")) 
                        {
                            bFound = true ;
                        }       
                        break;
                    case XmlNodeType.Text:
                        if ( bFound )
                        {
                            // Throws FormatException on invalid Base64; no temp file is written
                            // then, and the readers are not closed.
                            byte[] result = Convert.FromBase64String(reader.Value);

                            // create the temp filename
                            try
                            {
                                // GetTempFileName creates an empty .tmp file, and ".pdf" is
                                // appended to that name, so the empty file is left behind next to
                                // the output.
                                m_desc.OutputFileName = Path.GetTempFileName() + m_desc.OutputFileExtension;

                                m_outFile = new FileStream(m_desc.OutputFileName, FileMode.Create, FileAccess.Write);
                                m_outFile.Write(result, 0, result.Length);
                                m_outFile.Close();
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }

                            m_bParsed = true;

                            // Reset so that later text nodes are not decoded. A second container
                            // overwrites OutputFileName with a new file.
                            bFound = false ;
                        }
                        break;
                    case XmlNodeType.Attribute:
                        break;
                    case XmlNodeType.Whitespace:
                        break;
                    case XmlNodeType.EndElement:
                        break;
                }
            }
            reader.Close();

            // Always a good time to close those streams, since this is an unmanaged resource  
            strmReader.Close();				
        }
		
        /// <summary>
        /// Does nothing when createConverter already wrote the output from the XML; otherwise
        /// treats the whole input file as raw Base64 text instead of XML. The file must fit in
        /// memory, and the char array is as long as the file in bytes.
        /// </summary>
        public void convert()
        {
            if (m_bParsed)
                return;

            // Kum´s der Speicher ist ernstzunehmen!
            char[] charsInBuffer;

            try
            {
                m_inFile = new StreamReader(m_desc.InputFileName, System.Text.Encoding.ASCII);
                charsInBuffer = new char[m_inFile.BaseStream.Length];
                // The int cast limits this to files under 2 GB; a longer stream overflows the
                // cast.
                m_inFile.Read(charsInBuffer, 0, (int)m_inFile.BaseStream.Length);
                m_inFile.Close();
            }
            catch (Exception e)
            {
                throw e;
            }


            byte[] result;
            try
            {
                // Whitespace and line breaks are ignored, but any other non-Base64 character
                // throws FormatException.
                result = Convert.FromBase64CharArray(charsInBuffer, 0, charsInBuffer.Length);
            }
            catch (ArgumentNullException e)
            {
                throw e;
            }
            catch (FormatException e)
            {
                throw e;
            }
				
            // create the temp filename
            try
            {
                m_desc.OutputFileName = Path.GetTempFileName() + m_desc.OutputFileExtension;

                m_outFile = new FileStream(m_desc.OutputFileName, FileMode.Create, FileAccess.Write);
                m_outFile.Write(result, 0, result.Length);
                m_outFile.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		
        /// <summary>
        ///  data members
        /// </summary>
        private StreamReader	m_inFile;
        private FileStream		m_outFile;
        private ConvDesc		m_desc;
        private bool			m_bParsed;
    }
}
