// Stand-in for the SData client library's message model (Sage.Integration.Messaging.Model): the HTTP verbs of a
// request and the request a server-side resource is built for.
namespace Sage.Integration.Messaging.Model
{
    public enum RequestVerb
    {
        GET,
        POST,
        PUT,
        DELETE
    }

    /// <summary>An incoming SData request, handed by the server to the resources it builds.</summary>
    public interface IRequest
    {
    }
}
