/*
 * Empty HTML node and stylesheet types; the document adds only a file path.
 */
namespace Infragistics.Documents.Core.Html {
    internal class HtmlNode {
    }

    internal class HtmlDocument : HtmlNode {
        public string FilePath { get; set; }
    }
}

namespace Infragistics.Documents.Core.CSS {
    internal class CSSStyleSheet {
    }
}
