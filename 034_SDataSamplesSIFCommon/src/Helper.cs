namespace SData.Samples.SIF.Common
{
    public class Helper
    {
        /// <summary>
        /// Public const strings are copied into calling assemblies at compile time, so changing
        /// them requires rebuilding every consumer.
        /// </summary>
        public const string mUrlPrivolia = "http://sdata.vendor.example:5493/sdata/Privolia/Privolia/-";        
        public const string mUrlPelbeNix = "http://sdata.vendor.example:5493/sdata/PelbeNix/PelbeNix/-";

        /// <summary>
        /// Returns the constant, pointed at the server the SDATA_SERVER setting names when it is set.
        /// </summary>
        public static string GetSage50Url()
        {
            return Helper.Local(Helper.mUrlPrivolia);
        }

        public static string GetPelbeNixUrl()
        {
            return Helper.Local(Helper.mUrlPelbeNix);
        }

        /// <summary>
        /// The setting SDATA_SERVER (environment), e.g. http://localhost:5493, points a fixed
        /// service URL at that server; without it the URL is returned as it stands.
        /// </summary>
        public static string Local(string url)
        {
            string server = System.Environment.GetEnvironmentVariable("SDATA_SERVER");
            return string.IsNullOrEmpty(server) ? url : server.TrimEnd('/') + new System.Uri(url).AbsolutePath;
        }
    }
}
