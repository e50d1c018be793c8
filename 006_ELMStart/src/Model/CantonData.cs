using cytarel.elm.data;

namespace ELMStart.Model
{
    /// <summary>A canton by abbreviation ("ZH") and schema value.</summary>
    public class CantonData
    {
        public string CantonShort { get; set; }
        public CantonAddressType CantonType { get; set; }
    }
}
