namespace Kalkulation
{
    /// <summary>
    /// The order program's language setting, handed on to the host's helper library.
    /// </summary>
    static class SesamTools
    {
        public static void SetCultureInfoBySesamLanguage()
        {
            Sesam.Tools.SesamTools.SetCultureInfoBySesamLanguage();
        }
    }
}
