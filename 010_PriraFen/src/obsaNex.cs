/*
 * Declares managed views of COM task objects, one interface per task kind, so .NET code can read a
 * task's Params table, set its fields and call Run. No interface here has a managed
 * implementation. Instances come from COM objects cast to these types, and the runtime's COM
 * interop forwards each call either through the vtable or through IDispatch using the listed
 * DispId. Every interface repeats Params (DispId 1000) and Run (DispId 2000) before its own
 * fields, and most expose fldRwMode as the default member at DispId 0. Any state lives in the
 * underlying COM object, not in these declarations.
 */
namespace PriraFen {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime never implements this interface, so a WwrTaskBpaClone can only
    /// be obtained by casting a COM object. That cast makes the runtime call QueryInterface for the
    /// Guid below, and it throws InvalidCastException if the object does not support that Guid.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0581-B587-AEB4-0000E80C11B9")]
    public interface WwrTaskBpaClone : obsaNex.ITask {

        /// <summary>
        /// Members are listed in vtable order. COM interop builds this interface's vtable from its
        /// own declarations only, so Params and Run take the first slots after IDispatch's. Moving
        /// a member, or inserting one ahead of them, would send early-bound calls to the wrong
        /// method.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // The getter returns a COM interface pointer wrapped as obsaNex.Table. There is no
            // setter, so the table object itself cannot be replaced through this interface.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The new keyword hides ITask.Run, so calls made through this interface use this slot and
        /// DispId 2000 rather than ITask's declaration.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();
    }

    /// <summary>
    /// DefaultMember names fldRwMode, which also carries DispId 0, the IDispatch default-value id.
    /// A late-bound caller that reads or assigns the object itself, without naming a member,
    /// therefore reaches fldRwMode.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0181-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaCreate : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        /// <summary>
        /// A string at DispId 0 is marshaled as a BSTR in both directions. The runtime allocates
        /// the BSTR passed to the setter and frees the one returned by the getter after copying it
        /// into a managed string.
        /// </summary>
        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Getter and setter share DispId 0. IDispatch::Invoke tells them apart only by the
            // DISPATCH_PROPERTYGET or DISPATCH_PROPERTYPUT flag.
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// fldMode is passed as a 32-bit signed integer with no MarshalAs. Nothing on this side
        /// limits which values are accepted; only the COM object decides.
        /// </summary>
        [DispId(3)]
        int fldMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In marks the value as travelling to the object only, so nothing is copied back after
            // the setter returns.
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Only WwrTaskBpaCreate declares fldCode. Code that sets it must hold this interface, not
        /// one of the Dir variants, which stop at fldMode.
        /// </summary>
        [DispId(4)]
        string fldCode {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Like Clone, Delete exposes only Params and Run, so through this interface the Params table
    /// is the only way to pass input before Run.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0201-B587-AEB4-0000E80C11B9")]
    public interface WwrTaskBpaDelete : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Run takes no arguments and returns nothing. Any failure reported by the COM object as an
        /// error HRESULT surfaces as a managed exception from this call.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();
    }

    /// <summary>
    /// The Dir family (Dir, DirDd, DirDta, DirES, DirESR, DirEzag, DirLsv) shares one member
    /// layout: Params, Run, fldRwMode, fldMode. The family differs only in Guid, so the Guid alone
    /// decides which COM interface a cast requests.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0081-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaDir : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        /// <summary>
        /// fldRwMode is declared after Run, so its vtable slot follows Run's. Swapping it with
        /// fldMode would make early-bound reads of one return the other, or fail on the type.
        /// </summary>
        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// fldMode is the last slot in this layout. A new member added on the COM side would belong
        /// after it to keep earlier slots in place.
        /// </summary>
        [DispId(3)]
        int fldMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// This is the same shape as WwrTaskBpaDir. A cast to this interface succeeds only if the
    /// object answers QueryInterface for this particular Guid, even when it also implements the Dir
    /// interface.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0481-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaDirDd : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        /// <summary>
        /// Because fldRwMode is the default member here too, late-bound code can read the mode
        /// string from a WwrTaskBpaDirDd reference without naming the property.
        /// </summary>
        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(3)]
        int fldMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// This interface is a separate declaration from its identically shaped siblings. A change to
    /// the COM layout of all Dir tasks would need the same edit in each of them.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0301-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaDirDta : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        /// <summary>
        /// Both accessors of fldRwMode use BStr marshaling so the string crosses the boundary as a
        /// BSTR, not as a char pointer.
        /// </summary>
        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(3)]
        int fldMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// DirES has the Dir layout and adds nothing beyond it. Its own Guid is what distinguishes it
    /// from DirESR.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0281-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaDirES : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The getter and setter of fldMode both carry DispId 3, so late binding addresses them
        /// with one id and a property-get or property-put flag.
        /// </summary>
        [DispId(3)]
        int fldMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// DirESR repeats the Dir layout. Params at 1000 and Run at 2000 keep the same DispIds as on
    /// every other task interface, so a late-bound caller can use them without knowing the task
    /// kind.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0501-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaDirESR : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Setting fldMode here affects only this COM object. Sibling task objects are separate
        /// instances with their own values.
        /// </summary>
        [DispId(3)]
        int fldMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// DirEzag has the Dir layout. Its default member fldRwMode makes late-bound value access read
    /// or write the mode string.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0381-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaDirEzag : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(3)]
        int fldMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// DirLsv is the last Dir variant and is identical in shape to WwrTaskBpaDir.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0401-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaDirLsv : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The value is an int, so the managed range of Int32 is the full range that can be passed
        /// through this property.
        /// </summary>
        [DispId(3)]
        int fldMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Open declares fldRwMode but no fldMode, so its vtable ends after the default member and the
    /// mode number cannot be set through this interface.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0101-B587-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBpaOpen : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// BurCreate exposes only Params and Run. It declares no default member, so no member at DispId
    /// 0 is described here for late-bound value access.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0081-B5B2-AEB4-0000E80C11B9")]
    public interface WwrTaskBurCreate : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();
    }

    /// <summary>
    /// BvgCreate follows fldRwMode with a bool at DispId 2, where the Bpa tasks have an int at
    /// DispId 3.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0181-B59F-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBvgCreate : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A bool with no MarshalAs on a COM interface member is marshaled as VARIANT_BOOL. True is
        /// sent as -1 and false as 0, and any nonzero value read back becomes true.
        /// </summary>
        [DispId(2)]
        bool fldIsNew {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// BvgDelete, like BpaDelete, offers only the Params table and Run.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0201-B59F-AEB4-0000E80C11B9")]
    public interface WwrTaskBvgDelete : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();
    }

    /// <summary>
    /// BvgDisplayDir adds only fldRwMode to the shared pair. That makes it the Bvg counterpart of
    /// WwrTaskBpaOpen in shape, though with its own Guid.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0081-B59F-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskBvgDisplayDir : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        [DispId(0)]
        string fldRwMode {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// BvgOpenDet has no DefaultMember and no DispId 0, so every field must be addressed by name or
    /// by its own id.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0281-B59F-AEB4-0000E80C11B9")]
    public interface WwrTaskBvgOpenDet : obsaNex.ITask {

        [DispId(1000)]
        obsaNex.Table Params {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();

        /// <summary>
        /// fldIsNew keeps DispId 2, as in WwrTaskBvgCreate. Here it sits directly after Run because
        /// there is no fldRwMode, so its vtable slot differs between the two interfaces even though
        /// the id matches.
        /// </summary>
        [DispId(2)]
        bool fldIsNew {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// DispId 3 is a bool here but the int fldMode on the Bpa interfaces. Ids are meaningful
        /// only within each interface and must not be reused across task kinds.
        /// </summary>
        [DispId(3)]
        bool fldIsSync {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// fldBvgType is a string marshaled as a BSTR. The runtime frees the returned BSTR after
        /// converting it, so callers receive an ordinary managed string.
        /// </summary>
        [DispId(4)]
        string fldBvgType {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// fldID is the final vtable slot and a 32-bit int, so identifiers outside Int32 range
        /// cannot be set through it.
        /// </summary>
        [DispId(5)]
        int fldID {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
