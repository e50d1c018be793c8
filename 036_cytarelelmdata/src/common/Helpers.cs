/*
 * Shared extension helpers for collections, strings, numbers, dates and XML. Integer, decimal and
 * bool formatting and integer parsing use the invariant culture, so results do not vary with the
 * machine locale. SerializeToBytes writes an object as UTF-8 XML bytes that the byte-array
 * Deserialize reads back, while ExtractType pulls just one matching element out of a larger
 * document.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace cytarel.elm.data.common
{
	public static class Helpers
	{
		/// <summary>
		/// A null source yields an empty collection; passing null to the ObservableCollection
		/// constructor would throw ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[SuppressMessage("CodeQuality", "IDE0079:Nicht erforderliche Unterdrückung entfernen")]
		[SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen")]
		public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> list)
		{
			if (list != null)
			{
				return new ObservableCollection<T>(list);
			}
			else
			{
				return new ObservableCollection<T>();
			}
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[SuppressMessage("CodeQuality", "IDE0079:Nicht erforderliche Unterdrückung entfernen")]
		[SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen")]
		public static List<T> ToListExt<T>(this IEnumerable<T> list)
		{
			if (list != null)
			{
				return new List<T>(list);
			}
			else
			{
				return new List<T>();
			}
		}

		/// <summary>
		/// Null, whitespace and exactly "0" count as unset; "00" or "0.0" count as set because only
		/// the literal string is compared.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool IsValueSet(this string s)
		{
			return !(string.IsNullOrWhiteSpace(s) || s == "0");
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool IsValueSet(this decimal dec)
		{
			return dec != 0.00m;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string ToIdRef(this int idRef)
		{
			return "#" + idRef.ToStringExt();
		}

		/// <summary>
		/// Reads XML bytes, such as SerializeToBytes output, into T; XmlSerializer throws
		/// InvalidOperationException when the input does not fit T.
		/// </summary>
		public static T? Deserialize<T>(this byte[] xml)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using var stream = new MemoryStream(xml);
			stream.Position = 0;
			return (T?)serializer.Deserialize(stream);
		}

		public static T? Deserialize<T>(this XmlDocument doc)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using var reader = new StringReader(doc.OuterXml);
			return (T?)serializer.Deserialize(reader);
		}

		/// <summary>
		/// The element may sit anywhere in the document: it is found by T's XmlRoot element name
		/// and namespace, and only the first match is read. No match returns default; without an
		/// XmlRoot attribute on T, ArgumentException is thrown.
		/// </summary>
		public static T? ExtractType<T>(this XmlDocument xmlDoc)
		{
			var xmlRootAttribs = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), true);
			var serializer = new XmlSerializer(typeof(T));

			if (xmlRootAttribs.Length == 1)
			{
				XmlRootAttribute? xmlRootAttrib = xmlRootAttribs[0] as XmlRootAttribute;

				// Find the right node based on the local and namespace name
				var nodeList = xmlDoc.GetElementsByTagName(xmlRootAttrib.ElementName, xmlRootAttrib.Namespace);

				if (nodeList.Count == 0)
				{
					return default;
				}

				using (var stringReader = new StringReader(nodeList[0].OuterXml))
				{
					return (T?)serializer.Deserialize(stringReader);
				}
			}
			else
			{
				Console.WriteLine("You need to specify the attribute System.Xml.Serialization.XmlRootAttribute on the type " + typeof(T).Name);
				throw new ArgumentException("You need to specify the attribute System.Xml.Serialization.XmlRootAttribute on the type " + typeof(T).Name);
			}
		}

		/// <summary>
		/// Uses obj's runtime type, so obj must not be null; output is written as UTF-8 into memory
		/// and returned as a byte array.
		/// </summary>
		[SuppressMessage("CodeQuality", "IDE0079:Nicht erforderliche Unterdrückung entfernen")]
		[SuppressMessage("Microsoft.Reliability", "CA2000:Objekte verwerfen, bevor Bereich verloren geht")]
		public static byte[] SerializeToBytes(this object obj)
		{
			XmlSerializer serializer = new XmlSerializer(obj.GetType());
			XmlTextWriter writer = null;
			MemoryStream stream = null;
			try
			{
				stream = new MemoryStream();
				writer = new XmlTextWriter(stream, Encoding.UTF8);
				serializer.Serialize(writer, obj, null);
				stream.Seek(0, SeekOrigin.Begin);
				return stream.ToArray();
			}
			finally
			{
				writer?.Dispose();
				stream?.Dispose();
			}
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string EmptyIfNull(this string s)
		{
			return s ?? string.Empty;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string Empty2Null(this string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return null;
			}
			return s;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string ToStringExt(this int value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string ToStringExt(this uint value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string ToStringExt(this decimal value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// bool.ToString gives "True" or "False"; lowering yields "true" or "false", the form XML
		/// booleans use.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string ToStringExt(this bool value)
		{
			return value.ToString(CultureInfo.InvariantCulture).ToLower();
		}

		/// <summary>
		/// Uses NumberStyles.Integer, so surrounding whitespace and a leading sign are accepted: "
		/// -42 " gives -42, while null, "12a" or a value beyond int range returns def.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int ParseToInt(this string value, int def = 0)
		{
			if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result))
			{
				return def;
			}
			return result;
		}

		/// <summary>
		/// Rounds with the default banker's rounding and forces two decimal places: 12.345 gives
		/// 12.34, and 2.5 gives 2.50.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static decimal ToDecimalExt(this decimal value)
		{
			return Math.Round(value, 2) + 0.00M;
		}

		/// <summary>
		/// Returns the result of the first format that parses, or null for null, empty or unmatched
		/// input. The first try uses the current culture, so it depends on the machine locale;
		/// 31.12.2024 reaches the invariant dd.MM.yyyy pattern if that culture rejects it.
		/// </summary>
		public static DateTime? ParseToNullableDateTimeValue(this string stringValue)
		{
			if (string.IsNullOrEmpty(stringValue))
			{
				return null;
			}

			// String < DateTime parse
			if (DateTime.TryParse(stringValue, out DateTime dateTimeValue))
			{
				return dateTimeValue;
			}

			// String < DateTime parse with custom dtm format for swiss and cultural independent format
			if (DateTime.TryParseExact(stringValue, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeValue))
			{
				return dateTimeValue;
			}


			// Each compact pattern runs only at its exact length, e.g. 8 characters for yyyyMMdd:
			// "20240131" gives 31 January 2024.
			if(stringValue.Length == "yyyyMMdd".Length && DateTime.TryParseExact(stringValue, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeValue))
			{
				return dateTimeValue;
			}

			
			if(stringValue.Length == "yyyyMMdd-HHmm".Length && DateTime.TryParseExact(stringValue, "yyyyMMdd-HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeValue))
			{
				return dateTimeValue;
			}

			
			if(stringValue.Length == "yyyyMMdd-HHmmss".Length && DateTime.TryParseExact(stringValue, "yyyyMMdd-HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeValue))
			{
				return dateTimeValue;
			}

			
			if(stringValue.Length == "yyyyMMdd HH:mm".Length && DateTime.TryParseExact(stringValue, "yyyyMMdd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeValue))
			{
				return dateTimeValue;
			}

			if(stringValue.Length == "yyyyMMdd HH:mm:ss".Length && DateTime.TryParseExact(stringValue, "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeValue))
			{
				return dateTimeValue;
			}


			// Six-digit input is read with a two-digit year, so "240131" also gives 31 January
			// 2024; the century comes from the invariant calendar's two-digit-year rule.
			if(stringValue.Length == "yyMMdd".Length && DateTime.TryParseExact(stringValue, "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeValue))
			{
				return dateTimeValue;
			}


			// Failed to parse dtm
			return null;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string Empty2CountryCH(this string str) => string.IsNullOrWhiteSpace(str) ? "CH" : str;

		/// <summary>
		/// Produces the compact date form that ParseToNullableDateTimeValue accepts, e.g. 31
		/// January 2024 gives "20240131"; the time of day is dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static string ToIsoString(this DateTime dte) => dte.ToString("yyyyMMdd");
	}
}
