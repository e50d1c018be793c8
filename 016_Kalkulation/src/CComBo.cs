namespace Kalkulation
{
    /// <summary>
    /// One entry of a combo box list: the stored value (Wert, the ValueMember) and the shown
    /// text (Bez, the DisplayMember).
    /// </summary>
    public class CComBo
    {
        public CComBo(int Wert, string Bez)
        {
            this.Wert = Wert;
            this.Bez = Bez;
        }

        public int Wert { get; set; }

        public string Bez { get; set; }

        public override string ToString()
        {
            return Bez;
        }
    }
}
