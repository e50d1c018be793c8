/*
 * Declares managed views of COM task interfaces, each extending obsaNex.ITask, so .NET code can
 * drive task objects exposed by a COM component. Every interface is ComImport with its own Guid,
 * and no member has a body: the runtime routes each call to the COM object, through the vtable or,
 * late-bound, through IDispatch using the DispId. Every interface exposes a read-only Params table
 * at DispId 1000 and a parameterless Run at DispId 2000. Some interfaces add fld-prefixed
 * properties at low DispIds. Code obtains a COM object elsewhere and casts it to one of these
 * interfaces, which makes the runtime call QueryInterface with that interface's Guid.
 */
namespace PriraFen {
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// TypeLibType 4160 is TypeLibTypeFlags.FDispatchable (4096) plus FDual (64), so the interface
  /// can be called both through its vtable and through IDispatch. The Guid must equal an interface
  /// ID the COM object accepts in QueryInterface; otherwise the cast throws InvalidCastException.
  /// </summary>
  [Guid("3101B580-0080-0011-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskAdmMain : obsaNex.ITask {
    
    /// <summary>
    /// DispId 1000 is the number late-bound callers use to reach this property, and it must match
    /// the COM object's type information. The same number recurs on every interface here because
    /// DispIds are scoped to a single interface.
    /// </summary>
    [DispId(1000)]
    obsaNex.Table Params {
      // The getter returns an interface pointer, which the caller receives as a runtime callable
      // wrapper around the COM table. With no setter, callers can read the table and work through
      // it, but cannot replace it.
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    /// <summary>
    /// Run takes no arguments and returns nothing, so all input must already be on the object,
    /// through Params or the interface's properties. PreserveSig is not applied, so a failure
    /// HRESULT from the COM side surfaces as a .NET exception.
    /// </summary>
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// Same members as CamTaskAdmMain but a different Guid. The two are distinct COM interfaces, so
  /// an object that supports one need not support the other.
  /// </summary>
  [Guid("3101B580-0180-0012-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskBackupAlert : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// In a ComImport interface the declaration order fixes the vtable slot order. fldFormat must
  /// stay after Run, and members must not be reordered or inserted, or early-bound calls will land
  /// in the wrong slot.
  /// </summary>
  [Guid("3101B580-0100-0012-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskBackupRestore : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
    
    /// <summary>
    /// The getter and setter share DispId 1, and IDispatch tells them apart by invoke kind
    /// (property get or property put), not by number.
    /// </summary>
    [DispId(1)]
    string fldFormat {
      // BStr marshalling converts the COM BSTR into a managed string on return, so the caller
      // works with a managed string, not the COM buffer.
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      // [In] means the value travels only to the COM object, and the managed argument is not
      // updated after the call.
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }
  
  /// <summary>
  /// DefaultMember names fldUseData, which carries DispId 0 (DISPID_VALUE). A late-bound invoke
  /// that gives no member name reaches this property.
  /// </summary>
  [Guid("3101B580-0080-0012-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  [DefaultMember("fldUseData")]
  public interface CamTaskBackupSave : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
    
    /// <summary>
    /// In COM interop a bool is marshalled by default as VARIANT_BOOL, a 16-bit value where true is
    /// -1 and false is 0. Setting this to true therefore sends -1 to the COM object.
    /// </summary>
    [DispId(0)]
    bool fldUseData {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(0)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(0)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// fldFormat also uses DispId 1 on CamTaskBackupRestore. The two properties belong to separate
    /// interfaces and are bound independently.
    /// </summary>
    [DispId(1)]
    string fldFormat {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(2)]
    string fldPath {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(2)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(2)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// Like the other bool properties here, fldAskPath is a plain flag marshalled as VARIANT_BOOL;
    /// what the task does with it happens inside the COM object.
    /// </summary>
    [DispId(3)]
    bool fldAskPath {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(3)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(3)]
      [param: In()]
      set;
    }
    
    [DispId(4)]
    string fldName {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(4)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(4)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(5)]
    bool fldAddDateTime {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(5)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(5)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// fldAskReplace is a bool on this interface but an int on CamTaskAdvancedCmdCopy. Code that
    /// sets it on both must use a different value type for each.
    /// </summary>
    [DispId(6)]
    bool fldAskReplace {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(6)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(6)]
      [param: In()]
      set;
    }
    
    [DispId(7)]
    bool fldSaveBase {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(7)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(7)]
      [param: In()]
      set;
    }
    
    [DispId(8)]
    bool fldUsrCompDir {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(8)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(8)]
      [param: In()]
      set;
    }
    
    [DispId(9)]
    bool fldNoUI {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(9)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(9)]
      [param: In()]
      set;
    }
    
    [DispId(10)]
    bool fldAskPrm {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(10)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(10)]
      [param: In()]
      set;
    }
  }
  
  /// <summary>
  /// Another copy of CamTaskAdmMain's shape, told apart only by its Guid. Which of these interfaces
  /// a given object supports depends on what its QueryInterface accepts.
  /// </summary>
  [Guid("3101B580-0280-0011-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskAdmHistDir : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// Identical shape again. Because the Guid is the only identity, a copied declaration needs a new
  /// Guid; two managed interfaces with one Guid would query the same COM interface.
  /// </summary>
  [Guid("3101B580-0200-0012-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskBackupCreateEbackup : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// Only Params and Run are declared, so any settings this task needs can be reached only through
  /// the Params table.
  /// </summary>
  [Guid("3101B580-0280-0012-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskBackupDelEBackup : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// The properties start at DispId 3, not 0 or 1. DispIds need not be contiguous; they only have
  /// to match the COM object's type information.
  /// </summary>
  [Guid("3101B580-0200-0011-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskAdmSetUsrPassWord : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
    
    /// <summary>
    /// Renaming this managed property has no effect on the COM side, because the binding comes from
    /// the vtable slot and from DispId 3.
    /// </summary>
    [DispId(3)]
    bool fldUseParam {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(3)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(3)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// fldPUser crosses as a BSTR, so a null managed string is marshalled as a null BSTR pointer
    /// rather than as an allocated empty string.
    /// </summary>
    [DispId(4)]
    string fldPUser {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(4)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(4)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }
  
  /// <summary>
  /// Same shape as the other task interfaces. Its Guid is the only thing that separates it from
  /// CamTaskBackupRestEBackup below.
  /// </summary>
  [Guid("3101B580-0300-0012-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskBackupOpenEBackup : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  [Guid("3101B580-0400-0012-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskBackupRestEBackup : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// Here fldCode and fldName use DispIds 2 and 3, while CamTaskBackupSave gives fldName DispId 4.
  /// Since DispIds are per interface, one property name can carry different numbers.
  /// </summary>
  [Guid("3101B580-0100-0013-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskCtyCreateCountry : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
    
    [DispId(2)]
    string fldCode {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(2)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(2)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(3)]
    string fldName {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(3)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(3)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }
  
  /// <summary>
  /// Only Params and Run are exposed; any inputs must go through the Params table before Run is
  /// called.
  /// </summary>
  [Guid("3101B580-0300-0011-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskAdmSyncAction : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// DefaultMember points at fldSource, the DispId 0 property, so a late-bound invoke that gives no
  /// member name reads or writes the source string.
  /// </summary>
  [Guid("3101B580-0080-0014-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  [DefaultMember("fldSource")]
  public interface CamTaskAdvancedCmdCopy : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
    
    [DispId(0)]
    string fldSource {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(0)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(0)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// Each Ask flag here is a separate VARIANT_BOOL; setting one does not change the others or the
    /// matching string property.
    /// </summary>
    [DispId(1)]
    bool fldAskSrc {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1)]
      [param: In()]
      set;
    }
    
    [DispId(2)]
    string fldDestination {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(2)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(2)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(3)]
    bool fldAskDst {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(3)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(3)]
      [param: In()]
      set;
    }
    
    [DispId(4)]
    bool fldAskDo {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(4)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(4)]
      [param: In()]
      set;
    }
    
    [DispId(5)]
    bool fldMove {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(5)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(5)]
      [param: In()]
      set;
    }
    
    [DispId(6)]
    bool fldSubDir {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(6)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(6)]
      [param: In()]
      set;
    }
    
    [DispId(7)]
    bool fldNoUI {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(7)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(7)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// fldExclude is passed as a single BSTR; any splitting of it into several values happens
    /// inside the COM object.
    /// </summary>
    [DispId(8)]
    string fldExclude {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(8)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(8)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(9)]
    bool fldDstIsDir {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(9)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(9)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// Unlike the bool flags on this interface, fldAskReplace is a 32-bit int passed as is, so it
    /// can carry more than two values. Which values the COM object accepts is up to that object.
    /// </summary>
    [DispId(10)]
    int fldAskReplace {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(10)]
      get;
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(10)]
      [param: In()]
      set;
    }
  }
  
  /// <summary>
  /// Same two-member shape. Adding members here would require matching the COM object's vtable
  /// order exactly, after Run.
  /// </summary>
  [Guid("3101B580-0380-0012-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskBackupSaveEBackup : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// This interface shares only obsaNex.ITask with CamTaskCtyCreateCountry as a managed base. A
  /// cast to one says nothing about whether the object supports the other.
  /// </summary>
  [Guid("3101B580-0400-0013-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskCtyAutofill : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
  
  /// <summary>
  /// Last interface in the namespace, again with only Params and Run. Its Guid, TypeLibType flags
  /// and DispIds must match the COM component for both early-bound and late-bound calls to work.
  /// </summary>
  [Guid("3101B580-0380-0013-AEB4-0000E80C11B9")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface CamTaskCtyDefVal : obsaNex.ITask {
    
    [DispId(1000)]
    obsaNex.Table Params {
      [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [DispId(2000)]
    void Run();
  }
}
