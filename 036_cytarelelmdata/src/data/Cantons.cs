/*
 * Stores one yes/no flag per Swiss canton and renders the selection in two ways. ToString gives a
 * fixed 26-character string of 1 and 0 in alphabetical order. ToStringExt gives a readable comma
 * list, or a single "all" text when every canton is set. That text is static and shared by every
 * instance, so SetAlleText must run before ToStringExt if the default is not wanted.
 */
namespace cytarel.elm.data.data
{
    using System.Text;


    public class Cantons
    {
        /// <summary>
        /// Shared by all instances; while it is null, ToStringExt falls back to the literal "alle".
        /// </summary>
        private static string _alle;

        public static void SetAlleText(string alle)
        {
            _alle = alle;
        }

        public bool UR { get;  set; }
        public bool SZ { get;  set; }
        public bool OW { get;  set; }
        public bool NW { get;  set; }
        public bool LU { get;  set; }
        public bool ZH { get;  set; }
        public bool GL { get;  set; }
        public bool ZG { get;  set; }
        public bool BE { get;  set; }
        public bool FR { get;  set; }
        public bool SO { get;  set; }
        public bool BS { get;  set; }
        public bool BL { get;  set; }
        public bool SH { get;  set; }
        public bool AR { get;  set; }
        public bool AI { get;  set; }
        public bool SG { get;  set; }
        public bool GR { get;  set; }
        public bool AG { get;  set; }
        public bool TG { get;  set; }
        public bool TI { get;  set; }
        public bool VD { get;  set; }
        public bool VS { get;  set; }
        public bool NE { get;  set; }
        public bool GE { get;  set; }
        public bool JU { get;  set; }


        /// <summary>
        /// Each canton adds one character in alphabetical order, not in declaration order, so the
        /// result always has 26 characters. For example, with only AG and ZH set it is "1", then 24
        /// times "0", then "1".
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            AddKanton(AG,  sb);
            AddKanton(AI, sb);
            AddKanton(AR, sb);
            AddKanton(BE, sb);
            AddKanton(BL, sb);
            AddKanton(BS, sb);
            AddKanton(FR, sb);
            AddKanton(GE, sb);
            AddKanton(GL, sb);
            AddKanton(GR, sb);
            AddKanton(JU, sb);
            AddKanton(LU, sb);
            AddKanton(NE, sb);
            AddKanton(NW, sb);
            AddKanton(OW, sb);
            AddKanton(SG, sb);
            AddKanton(SH, sb);
            AddKanton(SO, sb);
            AddKanton(SZ, sb);
            AddKanton(TG, sb);
            AddKanton(TI, sb);
            AddKanton(UR, sb);
            AddKanton(VD, sb);
            AddKanton(VS, sb);
            AddKanton(ZG, sb);
            AddKanton(ZH, sb);
            return sb.ToString();
        }

        /// <summary>
        /// True only when all 26 flags are set; one cleared flag makes it false.
        /// </summary>
        public bool AllSelected
        {
            get {
                return AG && AI && AR && BE && BL && BS && FR && GE && GL && GR && JU && LU && NE && NW && OW && SG && SH && SO && SZ && TG && TI && UR && VD && VS && ZG && ZH;
            }
        }

        /// <summary>
        /// With only BE and ZH set, the builder holds "BE, ZH, " and the trailing separator is cut
        /// to give "BE, ZH". With no canton set the result is an empty string.
        /// </summary>
        public string ToStringExt()
        {
            if (AllSelected)
            {
                return _alle ?? "alle";
            }
            var sb = new StringBuilder();
            AddKanton("AG", AG, sb);
            AddKanton("AI", AI, sb);
            AddKanton("AR", AR, sb);
            AddKanton("BE", BE, sb);
            AddKanton("BL", BL, sb);
            AddKanton("BS", BS, sb);
            AddKanton("FR", FR, sb);
            AddKanton("GE", GE, sb);
            AddKanton("GL", GL, sb);
            AddKanton("GR", GR, sb);
            AddKanton("JU", JU, sb);
            AddKanton("LU", LU, sb);
            AddKanton("NE", NE, sb);
            AddKanton("NW", NW, sb);
            AddKanton("OW", OW, sb);
            AddKanton("SG", SG, sb);
            AddKanton("SH", SH, sb);
            AddKanton("SO", SO, sb);
            AddKanton("SZ", SZ, sb);
            AddKanton("TG", TG, sb);
            AddKanton("TI", TI, sb);
            AddKanton("UR", UR, sb);
            AddKanton("VD", VD, sb);
            AddKanton("VS", VS, sb);
            AddKanton("ZG", ZG, sb);
            AddKanton("ZH", ZH, sb);
            var result = sb.ToString();
            // Every appended entry ends in ", ", so a result longer than two characters has that
            // separator trimmed.
            if (result.Length > 2)
            {
                result = result.Substring(0, result.Length - 2);
            }

            return result;
        }

        private void AddKanton(string name, bool isOn, StringBuilder sb)
        {
            if (isOn)
            {
                sb.Append(name + ", ");
            }
        }

        /// <summary>
        /// Writes exactly one character, so a character's position in the string identifies its
        /// canton.
        /// </summary>
        private void AddKanton(bool isOn, StringBuilder sb)
        {
            sb.Append(isOn ? "1" : "0");
        }
    }
}
