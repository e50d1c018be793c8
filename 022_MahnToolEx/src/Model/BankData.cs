/*
 * Plain field holders for bank data, email texts and the layout of ES and form printouts, with no
 * behaviour beyond constructors. ESEntry and FormEntry size their elements arrays to the member
 * count of the ESItem and FormItem enums, so each enum member can index one slot; the slots start
 * as null and the caller must fill them.
 */
using System;

namespace MahnToolEx.Model
{
    public class BankEntry
    {
        public string ID;
        public string Beschreibung;
        public string Name;
        public string Ort;
        public string KtoNr;
        public string QRIban;
        public BankEntry()
        { }
    }

    public class EmailText
    {
        public int id;
        public string subject;
        public string message;
        public int language;

        public EmailText()
        { }
    }

    public class ESEntry
    {
        public int id;
        public string Code;
        public string[] Bank;
        public string[] Begunst;
        public string KontoKurz;
        public string KontoLang;
        // Referenz-Nummer, die in unterschiedlichen Länge generiert werden muss
        public string Ref27;
        public string Ref16;
        public ESElement[] elements;
        public ESEntry()
        {
            // Length equals the number of names in ESItem, so 6 names give slots 0 to 5, all null
            // at first.
            elements = new ESElement[Enum.GetNames(typeof(ESItem)).Length];
            // Fixed sizes: two Bank lines and five Begunst lines, each null until set.
            Bank = new string[2];
            Begunst = new string[5];
        }
    }
    public class ESElement
    {
        public string tag;
        public string name;
        public int posX;
        public int posY;
        public string fontName;
        public float fontSize;
        public ESElement()
        { }
    }

    public class FormElement
    {
        public string tag;
        public int posX;
        public int posY;
        public string fontName;
        public float fontSize;
        public FontDecoration fontDecoration;
        public bool visible;
        public FormElement()
        {
            // The other fields keep their defaults, so a new element has visible false and
            // fontSize 0.
            fontDecoration = FontDecoration.None;
        }
    }

    public class FormEntry
    {
        public int id;
        public string device;
        public string bitmap;
        public string ES;
        public int posX;
        public int posY;
        public bool isPortrait;
        public FormElement[] elements;
        public FormEntry()
        {
            elements = new FormElement[Enum.GetNames(typeof(FormItem)).Length];
        }
    }
}
