/// <summary>
/// Contains the client API for the evrilix Report Server 25 web service.
/// </summary>
namespace evrilix.ReportServer.ClientApi
{
    /// <summary>
    /// Provides authentication credentials for requests to the evrilix Report Server 25 web service.
    /// </summary>
    public interface IHttpAuthenticator
    {
        /// <summary>
        /// Applies the authentication settings to the HTTP handler.
        /// </summary>
        /// <param name="handler">The HTTP handler to configure.</param>
        void ApplyToHttpHandler(System.Net.Http.HttpClientHandler handler);

        /// <summary>
        /// Applies the authentication settings to a single request.
        /// </summary>
        /// <param name="request">The request to configure.</param>
        void ApplyToRequest(System.Net.Http.HttpRequestMessage request);
    }
}
