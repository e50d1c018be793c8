/*
 * Plain value holder for one cost type: id, name, balance, budget and account type. Each is a
 * get/set property over a private field, with no checks, conversions or database access.
 */
using Sesam.Rewe;

namespace WelriFen.DataModel
{
    public partial class KostenArt
    {
        private string m_Id;
        private string m_Name;
        /// <summary>
        /// Saldo and Budget are decimal, so amounts keep exact decimal places without binary
        /// floating-point rounding.
        /// </summary>
        private decimal m_Saldo;
        private decimal m_Budget;	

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

        public decimal Saldo
        {
            get
            {
                return m_Saldo;
            }
            set
            {
                m_Saldo = value;
            }
        }

        public decimal Budget
        {
            get
            {
                return m_Budget;
            }
            set
            {
                m_Budget = value;
            }
        }

        /// <summary>
        /// Uses the Sesam.Rewe Konto enum directly, so values pass through without conversion.
        /// </summary>
        public Sesam.Rewe.Konto.EKontoTyp KontoTyp
        {
            get
            {
                return m_KontoTyp;
            }
            set
            {
                m_KontoTyp = value;
            }
        }
    }
}
