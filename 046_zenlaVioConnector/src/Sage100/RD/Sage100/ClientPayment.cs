using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.Connector.Sage100.RD.Sage100;

namespace zenlaVio.Connector.Sage100.RD.Sage100
{
    /// <summary>
    /// Supports a client payment.
    /// </summary>
    public class ClientPayment : XMLContractResource
    {
    }
}
