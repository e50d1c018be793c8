/*
 * Plain mutable record of a person: ids, names, nullable entry, exit and birth dates, an integer
 * Geschlecht and an IsSelected flag.
 */
using cytarel.elm.data.common;
using System;

namespace cytarel.elm.data.data
{
	public class Person
	{
		public string? MitarbeiterId { get; set; }
		public bool IsSelected { get; set; }
		public string? PersonalNr { get; set; }
		public string? Name { get; set; }
		public string? Vorname { get; set; }
		public DateTime? Eintritt { get; set; }
		public DateTime? Austritt { get; set; }
		public int Geschlecht { get; set; }
		public DateTime? Geburtsdatum { get; set; }

	}
}
