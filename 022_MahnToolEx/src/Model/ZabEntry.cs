/*
 * Holds one set of reminder terms: four day/fee pairs, a limit and an account string, plus name
 * and text. Equality compares the terms by value. Name and text are ignored, so entries that
 * differ only there count as equal.
 */
namespace MahnToolEx.Model
{
	public class ZabEntry
	{
		public string name;
		public string text;
		public int mahnTag1;
		public decimal mahnGeb1;
		public int mahnTag2;
		public decimal mahnGeb2;
		public int mahnTag3;
		public decimal mahnGeb3;
		public int mahnTag4;
		public decimal mahnGeb4;
		public decimal mahnLimit;
		public string mahngebKonto;

		public static bool operator == (ZabEntry first, ZabEntry second)
		{
			// Two nulls are equal, while one null against a non-null is not.
			if ((object)first == null && (object)second == null)
				return true;
			if ((object)first == null)
				return false;
			if ((object)second == null)
				return false;
			return
				first.mahnTag1 == second.mahnTag1 &&
				first.mahnGeb1 == second.mahnGeb1 &&
				first.mahnTag2 == second.mahnTag2 &&
				first.mahnGeb2 == second.mahnGeb2 &&
				first.mahnTag3 == second.mahnTag3 &&
				first.mahnGeb3 == second.mahnGeb3 &&
				first.mahnTag4 == second.mahnTag4 &&
				first.mahnGeb4 == second.mahnGeb4 &&
				first.mahnLimit == second.mahnLimit &&
				first.mahngebKonto == second.mahngebKonto;
		}

		public static bool operator != (ZabEntry first, ZabEntry second)
		{
			return !(first == second);
		}

		public override bool Equals (object obj)
		{
			// Any object that is not a ZabEntry, null included, is never equal.
			return obj is ZabEntry && this == (ZabEntry)obj;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
