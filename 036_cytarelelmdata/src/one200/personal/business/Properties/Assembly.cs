/*
 * Holds compile-time constants describing this assembly, such as its version parts, title,
 * identifier and COM visibility.
 */
using System;

namespace one200.personal.business.Properties
{
	/// <summary>
	/// Only constants live here, and the private constructor blocks instances.
	/// </summary>
	internal class Assembly
	{
		// fields
		public const Int32 Major = 2026;
		public const Int32 Minor = 0;
		public const Int32 ServicePack = 1;
		public const Int32 Hotfix = 0;
		public const Int32 Build = 1027;
		/// <summary>
		/// Written out by hand as Major.Minor.ServicePack.Build, so change it together with those
		/// constants.
		/// </summary>
		public const String Version = "2026.0.1.1027";
		public const String Copyright =		"© 2025 Cytarel Schweiz AG";
		public const String Trademark =		"";
		public const String Title =			"Cytarel Elm Data";
		public const Int32 StartYear =		2023;
		public const String Guid =			"ED44FA97-35A8-4E8B-AB47-071AE722D75D";
		public const String Description =	"Cytarel.elm.data.Code";
		public const String Culture =		"";
		public const Boolean ComVisible =	false;

		#region Initialisation
		// constructor
		private Assembly()
		{
		}

		#endregion Initialisation
		#region namespace

		/// <summary>
		/// Like every const, its value is compiled into the code that uses it.
		/// </summary>
		public const String FileName =		"cytarel.elm.data";

		#endregion namespace

	}
	//class
}
//ns
