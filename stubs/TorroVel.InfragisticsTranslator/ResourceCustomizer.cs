// Stand-in for the maker's library TorroVel.InfragisticsTranslator: hands the control suite the translated
// texts of its grid, report and search dialog. The control-suite stand-in (stubs/Infragistics) shows none
// of the suite's own built-in texts, so there is nothing to translate: the texts stay as the customizers hold them.
namespace TorroVel.InfragisticsTranslator
{
    public static class ResourceCustomizer
    {
        public enum EResourceType
        {
            grid,
            report,
            suchdialog
        }

        /// <summary>Applies the translations of one part of the control suite (none in this stand-in).</summary>
        public static void CustomizeResources(EResourceType type)
        {
        }
    }
}
