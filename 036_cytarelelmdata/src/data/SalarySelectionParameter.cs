/*
 * Plain mutable set of selection options: period, domain flags, BVG mode, institution, area and
 * canton filters, and an untyped ExternInfo object.
 */
namespace cytarel.elm.data.data
{
	public class SalarySelectionParameter
	{
		public int Year { get; set; }
		public int Month { get; set; }
		public int MonthFrom { get; set; }
		public bool IsAhv { get; set; }
		public bool IsAhvEma { get; set; }
		/// <summary>
		/// True when IsAhv, IsAhvEma or both are set.
		/// </summary>
		public bool IsAnyAhv => IsAhvEma || IsAhv;
		public bool IsUvg { get; set; }
		public bool IsUvgZ { get; set; }
		public bool IsKtg { get; set; }
		public ElmItem.BvgMode BvgTyp { get; set; }
		public bool IsFak { get; set; }
		public bool IsLaw { get; set; }
		public bool IsStatistik { get; set; }
		public bool IsQst { get; set; }
		public string? InstitutionId { get; set; }
		public string? BereichId { get; set; }
		/// <summary>
		/// Has no initializer, unlike ElmItem.Cantons, so it is null until assigned; EmaPersons
		/// likewise.
		/// </summary>
		public Cantons QstCantons { get; set; }
		public string? BerechnungId { get; set; }
		public string[] EmaPersons { get; set; }

		public string? BuchungKreis { get; set; }

		public bool IsCompletionNotWanted { get; set; }

		public bool IsGrenzgang { get; set; }
		public bool IsGeschaeftBereich { get; set; }

		public object? ExternInfo { get; set; }
	}
}
