using System.Collections.Generic;

namespace MahnToolEx.Model
{
    /// <summary>
    /// Liefert die Zahlungsfristen zu einem Mahnrhythmus.
    /// </summary>
    public delegate int[] DueDaysCallback(int policyId);

    /// <summary>
    /// Liefert die Mindestgebühr zu einer Policy.
    /// </summary>
    public delegate decimal MinFeeCallback(int policyId);

    /// <summary>
    /// Returns personal accounts as string key/value pairs; the key format is set by the
    /// implementer.
    /// </summary>
    internal delegate Dictionary<string, string> PKontenCallback();
}
