namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Ddl (document lines).
    /// </summary>
    public enum eWwrTableDdlIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Ddl field ids.
        /// </summary>
        kWwrTixDdlLineId = 1, // Id of the document line 
        /// <summary>
        /// Lines of one document are found through this index, ordered by line index.
        /// </summary>
        kWwrTixDdlIxDdLine = 2, // Ordered by document and line index 
        kWwrTixDdlArticle = 3, // Ordered by article code 
        kWwrTixDdllxLineType = 4, // Ordered by the Document ID and lineType 
        kWwrTixDdlRefLineId = 5, // Ordered by the predecessor Line Id 
    }
}
