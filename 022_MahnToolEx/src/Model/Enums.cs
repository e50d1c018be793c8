/*
 * Declares the model's enumerations. Only FontDecoration is a bit-flag type; the others hold one
 * value at a time.
 */
using System;

namespace MahnToolEx.Model
{
    public enum ESItem
    {
        Bank_E,
        Begunst_E,
        Konto_E,
        Betrag_E,
        Ref27_E,
        Ref16_E,
        Empf_E,
        Bank_Z,
        Begunst_Z,
        Konto_Z,
        Betrag_Z,
        Ref27_Z,
        Ref16_Z,
        Empf_Z,
        Code,
        Rapp_E,
        Rapp_Z
    }

    /// <summary>
    /// Values are powers of two, so they combine: Bold | Underline gives 5 and Bold | Italic |
    /// Underline gives 7. The short base type fixes the storage size.
    /// </summary>
    [Flags]
    public enum FontDecoration : short
    {
        None = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4
    }

    public enum FormItem
    {
        Absender,
        AbsAdresse,
        Kunde,
        PKNr,
        Titel,
        OrtDatum,
        Kopftext,
        Mitteltext,
        TableFont,
        Fusstext,
        Unterschrift
    }

    public enum VerzugszinsBerechnungsArt
    {
        AbOpFaelligkeit,
        AbOpVerzug
    }
}
