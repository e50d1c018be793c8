/*
 * Reads typed DataRow columns, returning the given default when a column holds DBNull.
 */
using System.Runtime.CompilerServices;
using System.Data;
using System;

namespace cytarel.elm.data.common
{
	public static class DbHelpers
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string GetStr(this DataRow drv, string name, string defo = "") => drv.Field<string?>(name) ?? defo;

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int GetInt(this DataRow drv, string name, int defo = 0) => drv.Field<int?>(name) ?? defo;

		/// <summary>
		/// Rounds to scale places, then adding 0.00M lifts the scale to at least two digits, so a
		/// stored 5 reads back as 5.00.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static decimal GetDecimal(this DataRow drv, string name, decimal defo = 0.00M, int scale = 2) => Math.Round(drv.Field<decimal?>(name) ?? defo, scale) + 0.00M;
	}
}
