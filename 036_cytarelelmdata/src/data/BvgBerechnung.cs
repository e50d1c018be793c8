/*
 * Holds a year plus institution, Kreis and Bereich ids on top of the inherited SimpleItem data.
 */
namespace cytarel.elm.data.data
{
    using cytarel.elm.data.datamodel;
    public class BvgBerechnung : SimpleItem
    {
        public int Year { get;   set; }
        public string InstitutionId { get;   set; }
        public string KreisId { get;set; }
        public string BereichId { get; set; }
    }
}
