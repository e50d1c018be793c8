/*
 * Stores text as an item type code plus a list of Line-35 strings, each at most 35 characters.
 * Text joins the lines, and setting Text splits a string into them.
 */
using System;
using System.Xml.Serialization;
using System.Text;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class Line32
	{
		[XmlElement("Item-Type-Code")]
		public string Code { get { return code; } set { code = value; } }

		[XmlElement("Line-35")]
		public string[] Lines { get { return lines; } set { lines = value; } }


		[XmlIgnore]
		public string Text 
		{ 
			get 
			{ 
				StringBuilder sb = new StringBuilder("");
				// Concatenates the lines with no separator, so splitting and then joining gives
				// back the original string.
				for(int i=0; i < lines.Length; i++) sb.Append(lines[i]);
				return sb.ToString();
			} 

			set 
			{
				// Cuts 35-character chunks from the front while more than 35 remain, and the
				// remainder goes in the last slot. For 80 characters: howMany = 2 and the array
				// has 3 slots, holding 35, 35 and 10 characters. An empty string gives a single
				// empty line.
				int howMany = (int)(value.Length / 35);
				lines = new string[howMany+1];
				int i = 0;
				while(value.Length > 35)
				{
					lines[i] = value.Substring(0,35);
					value = value.Remove(0,35);
					i++;
				}	
				lines[i] = value;
			} 

		}

		private string code = "";
		/// <summary>
		/// Starts with one null entry, so Text reads as empty before anything is set.
		/// </summary>
		private string[] lines = new string[1];

	}
}
