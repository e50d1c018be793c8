/*
 * Holds one item's settings as plain mutable properties, with no validation: contact fields, year
 * and month, flags for each domain included, a BVG mode, a canton selection and job fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using cytarel.elm.data.common;

namespace cytarel.elm.data.data
{
	public class ElmItem
	{
		/// <summary>
		/// BVG is chosen as one of three modes instead of a flag, so IsOtherThanBvgSet tests all
		/// other domains independently of it.
		/// </summary>
		public enum BvgMode : int
		{
			None, Lohnmeldung, Vorabgleich
		}

		public string? Id { get; set; }
		public string? MandantId { get; set; }
		public string? Name { get; set; }
		public string? EMail { get; set; }
		public string? Phone { get; set; }
		public string? Mobile { get; set; }
		public string? Kommentar { get; set; }
		public int Jahr { get; set; }
		public string? RequestId { get; set; }
		public string? ResponseId { get; set; }

		public bool IsAhv { get; set; }
		public bool IsUvg { get; set; }
		public bool IsUvgZ { get; set; }
		public bool IsKtg { get; set; }
		public BvgMode BvgTyp { get; set; }
		public bool IsFak { get; set; }
		public bool IsLaw { get; set; }
		public bool IsStatistik { get; set; }
		public bool IsQst { get; set; }
		public bool IsGrenzgang { get; set; }
		public string? UserId { get; set; }
		public DateTime? ErfasstAm { get; set; }
		public bool IsTestLauf { get; set; }
		/// <summary>
		/// Initialized to an empty selection, so a new item never has a null Cantons unless a
		/// caller assigns null; Kantone then returns null.
		/// </summary>
		public Cantons Cantons { get; set; } = new Cantons();
		public string? Kantone => Cantons?.ToStringExt();
		public string? KeyId { get; set; }
		public string? JobKeyId { get; set; }
		public string? JobUrl { get; set; }
		public string? JobPwd { get; set; }
		public DateTime? JobExpDate { get; set; }
		public string XmlPath { get; set; }
		public bool IsSubstitution { get; set; }
		public bool IsDienstJahr { get; set; }
		public string? Mandant { get; set; }
		public string? Bereich { get; set; }
		public string? Vertrag { get; set; }
		public string? Kreis { get; set; }
		public int Monat { get; set; }
		public bool IsOffline { get; set; }

		/// <summary>
		/// True when any domain flag apart from BVG is set; IsTestLauf, IsOffline, IsSubstitution
		/// and IsDienstJahr are not counted.
		/// </summary>
		public bool IsOtherThanBvgSet => IsAhv || IsKtg || IsFak || IsStatistik || IsUvg || IsUvgZ || IsLaw || IsQst || IsGrenzgang;

	}
}
