/*
 * Zahlung pairs a date with a decimal amount, and Kto pairs KtoNr with KtoBez; each constructor
 * sets every field.
 */
using System;

namespace MahnToolEx.Model
{
    public class Zahlung
    {
        public DateTime Date;
        public decimal Amount;
        public Zahlung(DateTime date, decimal amount)
        {
            Date = date;
            Amount = amount;
        }
    }

    public class Kto
    {
        public string KtoNr;
        public string KtoBez;
        public Kto(string ktoNr, string ktoBez)
        {
            KtoNr = ktoNr;
            KtoBez = ktoBez;
        }
    }
}
