/*
 * Service kinds for pool data, implicitly numbered Payment 0, Expense 1.
 */
namespace Cytarel.Center.Entities.Enums
{
    public enum DataTypes
    {
        Payment,
        Expense
    }
}
