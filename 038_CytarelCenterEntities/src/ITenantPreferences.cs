/*
 * Tenant settings; the default currency id is nullable, so none may be set.
 */
using System;

namespace Cytarel.Center.Entities
{
    public interface ITenantPreferences
    {
        Guid? DefaultCurrencyId { get; set; }
    }
}
