/*
 * Pairs an employee number with its ReversalResultType correction value.
 */
namespace cytarel.elm.data.data
{
    public class CachedTasCorrection
    {
        public string EmployeeNumber { get;  set; }
        public ReversalResultType Correction { get;  set; }

    }
}
