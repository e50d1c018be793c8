/*
 * Registers a consolidation command and toolbar entry with the host application, but only when the
 * license service reports the SoftSolution license line. It also supplies a GenKons generator for
 * the name "konsinfo", and fixes this addin's load position at 10100. The info members report the
 * executing assembly's name, file version and location, a file size of 0 and the current time as
 * the file date.
 */
using Belvara.Addin.Konsoli.Properties;
using Belvara.Components;
using Belvara.Components.Addin;
using Belvara.Components.Service;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Belvara.Addin.Konsoli
{
  /// <summary>
  /// main addin class
  /// </summary>
  public sealed class CBelvaraAddin : AddinBase, IBelvaraAddinInfo
  {
    public override void OnConnect (IApplication App, int Cookie)
    {
      // only with level 4
      var lic = ServiceRegistry.LicenseService;
      // If this license line is missing, OnConnect returns before any bitmap, toolbar entry or
      // command is created, so the addin then adds nothing to the host.
      var bSoli = lic.IsLicenseLine (Belvara.Components.LicenseLine.SoftSolution);
      if (!bSoli)
        return;

      // The cast throws if the host object does not implement IBelvaraConfig.
      var kernel = (IBelvaraConfig)App;
      // The resource name must match the embedded bitmap exactly; if no such resource exists, the
      // stream is null and building the Bitmap throws.
      var bm = new Bitmap (Assembly.GetExecutingAssembly ().GetManifestResourceStream ("Belvara.Addin.Konsoli.Addin.Konsoli.bmp"));
      var hBm = (int)bm.GetHbitmap ();
      kernel.SetToolbarInfoEx (Cookie, Resources.MenuTip, hBm);
      kernel.AddCommand (Cookie, "Konsolidierung", smMenuArea.SM_MENU_TOOLS, smCommandType.SM_COMMAND_INTERFACE, new CmdKonsolidierung (), 0);
    }

    public override bool HasGenerator (string generatorName, [MarshalAs (UnmanagedType.IUnknown)] out object generator)
    {
      // The match is exact and case-sensitive, so only "konsinfo" yields a generator and a true
      // result; every other name sets generator to null and returns false.
      if (generatorName == "konsinfo")
        generator = new GenKons ();
      else
        generator = null;
      if (generator is object)
        return true;
      return false;
    }

    public override uint GetLoadPosition ()
    {
      // nach KST-Zuordnung, da Start von KST-Automatik
      return 10100;
    }

    #region IBelvaraAddinInfo Members

    public string Name => Assembly.GetExecutingAssembly ().GetName ().Name;

    public string Version
    {
      get
      {
        var version = FileVersionInfo.GetVersionInfo (Filepath);
        return version.FileVersion.ToString ();
      }
    }

    public string Filepath => Assembly.GetExecutingAssembly ().Location;

    /// <summary>
    /// Filesize is a constant 0, and Filedate is read fresh from the clock on each access rather
    /// than taken from the file.
    /// </summary>
    public int Filesize => 0;

    public DateTime Filedate => DateTime.Now;

    public string Descr => Resources.TxtKonsInfo;
    public string AdditionalInfo => string.Empty;
    #endregion
  }
}
