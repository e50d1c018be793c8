using System;
using ElnoLix.Properties;
using System.Linq;
using System.Runtime.InteropServices;   // COMException
using System.Windows.Forms;             // MessageBox


namespace ElnoLix.DataBrowser
{
    public class SPISecurity
    {
        // Ist sie gültige Sage Sesam Lizenz?
        private static short m_LicCode = -1;

        public SPISecurity()
        {
        }

        //
        // Get Sesam licence code from SPI (licence manager) and check 
        // if it is a valid licence.
        // We fetch it from registry first, if this is not possible,
        // then we try to fetch it from the SPI dll (if it is an older Sage installation).
        //
        public bool HasStdProductCode()
        {
            // These codes must match the list passed to SPIIsProduct below.
            var validProductCodeList = new short[] { 63, 192, 186, 187 };
            bool retVal = false;

            if (m_LicCode == -1)
            {
                m_LicCode = getProductCodeFromReg();

                // Only a negative result (-3 on exception) falls back to SPI. A missing key or
                // value yields 0, which is not valid and does not trigger the fallback.
                if (m_LicCode < 0)
                {
                    m_LicCode = getProductCodeFromSPI();
                }
            }

            if (m_LicCode >= 0 && validProductCodeList.Contains(m_LicCode))
            {
                retVal = true;
            }
            return retVal;
        }

        // New in Sage Sesam since v18.11
        // ALC1 Registry value: Encoded FaktNT product code 
        private short getProductCodeFromReg()
        {
            short retVal = 0;

            try
            {
                var regKeyPath = @"SOFTWARE\Pyramid\FaktNTMaxi\RunStatus";
                var regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regKeyPath, false);
                if (regKey != null)
                {
                    // The cast to short keeps only the low 16 bits of the stored value.
                    retVal = (short)System.Convert.ToInt32(regKey.GetValue("ALC1", 0));
                    regKey.Close();
                }
            }
            catch
            {
                return -3;
            }

            return retVal;
        }

        //
        // For older Sage Sesam versions
        // returns:  >0 = FaktNT product code
        //           -3 = SPI can't be instantiated => start with warnings
        //           
        private short getProductCodeFromSPI()
        {
            short retVal = 0;

            try
            {
                // Any COM failure, including an unregistered class, ends in the message box and
                // -3.
                SPIWRAP2.ISPISecurity SPIScrty = (SPIWRAP2.ISPISecurity)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("4EABE692-98A1-4301-AC5A-C1781D0297A1")));
                SPIScrty.SPISplash("2026.0.0.0.A", SPIWRAP2.SPILicenceMode.FileSharing, SPIWRAP2.SPISplashMode.Hide);
                string productNrList = "63/186/187/192"; // include Sesam Comm. / E-Mail client
                SPIWRAP2.SPILicense LdNrD = SPIWRAP2.SPILicense.Calculate;

                // When the check returns false, the code it produced is returned without
                // ForceLicRelease.
                if (!SPIScrty.SPIIsProduct(ref LdNrD, productNrList, ref retVal))
                {
                    return retVal;
                }
                SPIScrty.ForceLicRelease();
            }
            catch
            {
                MessageBox.Show(Properties.Resources.SPICLSID_ErrMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -3;
            }
            return retVal;
        }
    }
}
