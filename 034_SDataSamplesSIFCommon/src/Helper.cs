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
        /// Returns the same constant; callers get the value from this build of the helper.
        /// </summary>
        public static string GetSage50Url()
        {
            return Helper.mUrlPrivolia;
        }

        public static string GetPelbeNixUrl()
        {
            return Helper.mUrlPelbeNix;
        }
    }
}
