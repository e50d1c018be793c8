/*
 * Stores free text as Line-70 strings of at most 70 characters, with Type and Incoterms
 * attributes. Text joins the lines, and setting Text splits a string into them.
 */
using System;
using System.Xml.Serialization;
using System.Text;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
    public class Line70
	{

		[XmlAttribute("Incoterms")]
		public string Incoterms { get { return incoTerms; } set { incoTerms = value; } }

		[XmlAttribute("Type")]
		public string Type { get { return type; } set { type = value; } }


		[XmlElement("Line-70")]
		public string[] Lines { get { return lines; } set { lines = value; } }

		[XmlIgnore]
		public string Text 
		{ 
			get 
			{ 
				StringBuilder sb = new StringBuilder("");
				// The Text getter returns empty text while lines is still null, which it is until Lines or
				// Text is set.
				if(lines != null) for(int i=0; i < lines.Length; i++) sb.Append(lines[i]);
				return sb.ToString();
			} 

			set 
			{
				// Works like Line32 but in 70-character chunks. For 150 characters: howMany = 2
				// and the array has 3 slots, holding 70, 70 and 10 characters. A string of 70
				// characters or fewer becomes a single line.
				int howMany = (int)(value.Length / 70);
				lines = new string[howMany+1];
				int i = 0;
				while(value.Length > 70)
				{
					lines[i] = value.Substring(0,70);
					value = value.Remove(0,70);
					i++;
				}	
				lines[i] = value;
			} 

		}



		private string type = "";
		private string incoTerms = "";
		/// <summary>
		/// lines stays null until Lines or Text is set, and a null array writes no Line-70
		/// elements.
		/// </summary>
		private string[] lines;

		
        
	}
}
