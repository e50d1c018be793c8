/*
 * Lists the report sort orders. Alpha is an alias with the same value as PkName (1).
 */
namespace MahnToolEx.Report
{
    public enum SortMode
    {
        PkNr,
        PkName,
        Alpha = PkName,
        none
    }
}
