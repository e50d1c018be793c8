/*
 * Reports whether a reflected member is a property with a setter of any visibility.
 */
using System.Reflection;

namespace Sage.Core.Components.JsonNet.PrivateSettersContractResolvers
{
    internal static class MemberInfoExtensions
    {
        internal static bool IsPropertyWithSetter(this MemberInfo member)
        {
            // Passing true includes non-public setters; a member that is not a property yields
            // false.
            return (member as PropertyInfo)?.GetSetMethod(true) != null;
        }
    }
}
