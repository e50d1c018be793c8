/*
 * Index ID enum whose single member, value 1, selects ordering by customer/supplier code.
 */
namespace PriraFen
{
    public enum eWwrTableCacIndexIds
    {
        kWwrTixCacCode = 1,  // Customer/supplier code.
    }
}
