/*
 * Plain value holder for one cost center: its id, its name and its kind as an ETyp from 0 to 4.
 * The properties store whatever is assigned, without checks.
 */
namespace WelriFen.DataModel
{
    public class Kostenstelle
    {
        /// <summary>
        /// Reflects "Kostenstellenart";
        /// </summary>
        public enum ETyp
        {
            Vorkostenstelle = 0,
            Hilfskostenstelle = 1,
            Kostenstelle = 2,
            Kostenträger = 3,
            Projekt = 4
        }

        private string m_Id;
        private string m_Name;
        /// <summary>
        /// Defaults to Vorkostenstelle (0), the enum's zero value, until set; any int cast to ETyp
        /// is kept as it is.
        /// </summary>
        private ETyp m_Typ;

        public string Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public ETyp Typ
        {
            get
            {
                return m_Typ;
            }
            set
            {
                m_Typ = value;
            }
        }
    }
}
