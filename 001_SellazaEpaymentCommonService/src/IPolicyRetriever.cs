/*
 * Declares a WCF web contract whose two GET operations return the clientaccesspolicy.xml and
 * crossdomain.xml policy files as raw streams at the service root.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Sellaza.Epayment.Common.Service
{
    [ServiceContract(Name = "IPolicyRetriever")]
    public interface IPolicyRetriever
    {
        [OperationContract]
        [WebGet(UriTemplate = "/clientaccesspolicy.xml")]
        Stream GetSilverlightPolicy();

        [OperationContract]
        [WebGet(UriTemplate = "/crossdomain.xml")]
        Stream GetSilverlightPolicyCrossdomain();
    }
}
