// Stand-in for the licence and login server SPIWRAP2 (COM class 4EABE692-98A1-4301-AC5A-C1781D0297A1).
// There is no licence here: every check answers with the refusal its callers already handle.
using System;
using System.Runtime.InteropServices;

namespace SPIWRAP2
{
	[Guid("4EABE692-98A1-4301-AC5A-C1781D0297A1")]
	public class SPISecurity : ISPISecurity
	{
		/// <summary>No licence server to connect to: the splash reports failure.</summary>
		public bool SPISplash(string versionString, SPILicenceMode licenceMode, SPISplashMode SplashMode)
		{
			return false;
		}

		/// <summary>Login refused: an empty answer.</summary>
		public string SPILogin(string mandatePath, string UserName, string password, SPIApplication applicationType, bool savePassword)
		{
			return "";
		}

		/// <summary>No right is granted.</summary>
		public bool SPIHasRights(string functionID)
		{
			return false;
		}

		/// <summary>No login data is known.</summary>
		public string SPIGetInfo(int idx1, int idx2, int idx3)
		{
			return "";
		}

		/// <summary>No product is licensed.</summary>
		public bool SPIIsProduct(ref SPILicense licenseType, string products, ref short product)
		{
			licenseType = SPILicense.Unknown;
			product = 0;
			return false;
		}

		public void ForceLicRelease()
		{
		}
	}
}
