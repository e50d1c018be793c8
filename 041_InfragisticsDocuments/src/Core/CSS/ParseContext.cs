namespace Infragistics.Documents.Core.CSS
{
    using System.Text;
    using Infragistics.Documents.Core.Html;
    using System.Xml;

    /// <summary>
    /// Auxiliary class for internal use byt the CSS parser.
    /// </summary>
    internal class ParseContext
    {
        /// <summary>
        /// Gets or sets the path of the file from which the CSS is being loaded. 
        /// Applicable if the CSS is being loaded from a file.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets the file path that will be returned by <see cref="ICSSResourceResolver.ResolveURL"/> when resolving
        /// relative URLs in the CSS.
        /// </summary>
        public string FilePathResolved
        {
            // Resolution order is fixed: an explicit FilePath always wins, even when OwnerDocument
            // is also set, so a stylesheet loaded from a linked file resolves relative URLs
            // against that file rather than the HTML page that links it.
            get
            {
                // If the file path has been explicitly specified, then use that.
                //
                if (this.FilePath != null)
                    return this.FilePath;

                // if a file path has not been specified then use the file path of the document this stylesheet was 
                // created in. if the stylesheet was not defined in a document then this can be null. this will be 
                // the case if the user creates a CSSStyleSheet directly
                //
                if (this.OwnerDocument != null)
                    return this.OwnerDocument.FilePath;

                // Null is a normal result here, not an error: with no FilePath and no
                // OwnerDocument, as for a stylesheet built directly, relative URLs have no base. A
                // set OwnerDocument whose own FilePath is null also yields null, since that value
                // is passed through unchanged.
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the character encoding from the HTTP encoding.
        /// </summary>
        public Encoding HttpEncoding { get; set; }

        /// <summary>
        /// Gets or sets the &lt;link&gt; element from which the CSS was loaded. Used if the CSS is being
        /// loaded from a CSS linked to an HTML element.
        /// </summary>
        public HtmlNode LinkNode { get; set; }

        /// <summary>
        /// Gets or sets the HTML document from which the CSS was loaded. Used if the CSS is being 
        /// loaded from a &lt;style&gt; HTML element.
        /// </summary>
        public HtmlDocument OwnerDocument { get; set; }

        /// <summary>
        /// Gets or sets the processing instruction from which the CSS was loaded. Used if the CSS is being loaded
        /// from a 'xml-stylesheet' processing instruction.
        /// </summary>
        public XmlElement ProcessingInstruction { get; set; }

        /// <summary>
        /// Gets or sets a reference to the parent stylesheet that refered this one through its @import statements.
        /// </summary>
        public CSSStyleSheet ReferringStyleSheet { get; set; }
    }
}
