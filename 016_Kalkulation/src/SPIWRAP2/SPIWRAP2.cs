/*
 * Declares a COM interface with three dispatch methods and the three enums its parameters use.
 * Each type carries a type identifier, so the runtime matches it to the equivalent type of the COM
 * library by GUID or by scope and name rather than by assembly. Strings cross the boundary as
 * BSTRs.
 */
namespace SPIWRAP2 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("98B84862-AF89-4009-9C9F-388F5118B184")]
    [TypeIdentifier()]
    public interface 
        ISPISecurity {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool SPISplash([In()] [MarshalAs(UnmanagedType.BStr)] string versionString, [In()] SPILicenceMode licenceMode, [In()] SPISplashMode SplashMode);

        /// <summary>
        /// The returned BSTR is marshalled back as a .NET string. The applicationType argument
        /// takes one of the SPIApplication values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SPILogin([In()] [MarshalAs(UnmanagedType.BStr)] string mandatePath, [In()] [MarshalAs(UnmanagedType.BStr)] string UserName, [In()] [MarshalAs(UnmanagedType.BStr)] string password, [In()] SPIApplication applicationType, [In()] bool savePassword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool SPIHasRights([In()] [MarshalAs(UnmanagedType.BStr)] string functionID);
    }
    
    [TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPIApplication")]
    public enum SPIApplication {
        
        Rewe = 1000,
        
        Auftrag = 2000,
        
        Lohn = 3000,
    }

    [TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPILicenceMode")]
    public enum SPILicenceMode {
        
        FileSharing,
        
        Service,
    }

    /// <summary>
    /// The values are explicit and must stay unchanged, because the enum reaches the COM side as
    /// its integer value.
    /// </summary>
    [TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPISplashMode")]
    public enum SPISplashMode {
        
        Show = -1,
        
        Hide = -2,
        
        Core = -3,
        
        Sage = 1000,
        
        Timed = 2000,
    }
}
