/*
 * Declares COM interop interfaces for a family of task objects; each extends obsaNex.ITask and
 * exposes a Params table and a Run method, and some add typed fld properties. None of the members
 * has a body: every one is InternalCall on a ComImport interface, so the runtime forwards each
 * call through a runtime callable wrapper to the COM object behind it. The interfaces are dual, so
 * a call can go through the vtable, whose slot order follows the declaration order here, or
 * through IDispatch by DispId. A caller casts a COM object to one of these types, which makes the
 * runtime call QueryInterface for that Guid, and then works with Params, the fld properties and
 * Run.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface id the runtime asks for in QueryInterface when an object is cast
    /// to this type; if the object does not support it, the cast throws InvalidCastException.
    /// TypeLibType 4160 is FDispatchable (4096) plus FDual (64), so each member is reachable both
    /// by vtable slot and by IDispatch.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B59C-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAplNewDet : obsaNex.ITask
    {
        
        /// <summary>
        /// Params and Run are declared again even though obsaNex.ITask is the base, because the
        /// runtime builds a ComImport interface's vtable only from the members declared in that
        /// interface, in source order. Removing or reordering these declarations would shift every
        /// later slot and send calls to the wrong native method.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Each read is a separate call into the COM object, and the returned interface pointer
            // is wrapped as obsaNex.Table; reading twice means two calls across the boundary.
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Run takes and returns nothing, so it can only act on state the COM object already holds,
        /// such as what was put in Params or the fld properties. A failing HRESULT from the call
        /// comes back to the caller as a thrown exception, usually a COMException.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// With no MarshalAs, a bool in a COM interface is marshalled as VARIANT_BOOL, so true
        /// crosses as -1 and false as 0.
        /// </summary>
        [DispId(3)]
        bool fldSync
        {
            // The getter and setter share DispId 3, so IDispatch sees one property with a get and
            // a put rather than two members.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In marks the value as going to the COM object only; nothing is copied back into the
            // caller's variable.
            [param: In()]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The three fld properties use DispIds 3, 4 and 5 in the same way in WwrTaskAslNewDet and
        /// WwrTaskAstNewDet, so a late-bound caller can set them by the same ids on any of the
        /// three.
        /// </summary>
        [DispId(4)]
        string fldCode
        {
            // The returned BSTR is turned into a new managed string and the native buffer is
            // freed, so the caller holds only the managed copy.
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // For the setter, the runtime allocates a BSTR from the managed string and frees it
            // after the call; a null string crosses as a null BSTR.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Marshalled as VARIANT_BOOL like fldSync, with its own DispId 5 shared by both accessors.
        /// </summary>
        [DispId(5)]
        bool fldIsHideNewCreate
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Unlike WwrTaskAplNewDet, this type has a single fld property, and it is marked as the
    /// default member.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0181-B59C-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAplOpenDet : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the reserved id of a dispatch object's default member; the
        /// DefaultMember attribute points at this same property, so a late-bound read or write of
        /// the object itself with no member name reaches fldRwMode.
        /// </summary>
        [DispId(0)]
        string fldRwMode
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// This type has no fldRwMode and no default member; its only extra property is fldCode.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0181-B598-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAprOpenDet : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// fldCode uses DispId 4 here, as in the NewDet types, while WwrTaskArtOpen puts its
        /// fldCode at 5. DispIds are set per interface by the COM type, so they must not be copied
        /// from a neighbouring declaration.
        /// </summary>
        [DispId(4)]
        string fldCode
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Beyond the ITask base, this type adds no fld properties; the Params table is its only input
    /// exposed here.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0501-B589-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskArtClone : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Has the same extra members and DispIds (0 and 7) as WwrTaskArtDir, including the default
    /// member.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0181-B589-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskArtCreate : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// As the default member, fldRwMode is what a late-bound assignment to the object without a
        /// member name writes.
        /// </summary>
        [DispId(0)]
        string fldRwMode
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An int crosses unchanged as a 32-bit signed value, so anything from int.MinValue to
        /// int.MaxValue reaches the COM object; which values it accepts is decided there.
        /// </summary>
        [DispId(7)]
        int fldType
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Declares only the members common to every type here: Params and Run.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B589-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskArtDelete : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// As a dual interface, slots 0 to 6 belong to IUnknown and IDispatch, so here Params' getter
    /// takes slot 7, Run slot 8, the fldRwMode getter and setter slots 9 and 10, and the fldType
    /// getter and setter slots 11 and 12.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0081-B589-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskArtDir : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        [DispId(0)]
        string fldRwMode
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispId 7 matches fldType in WwrTaskArtCreate, so the same id reaches the property on
        /// either type.
        /// </summary>
        [DispId(7)]
        int fldType
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Pairs the fldRwMode default member with a fldCode property, which appears nowhere else
    /// alongside fldRwMode in these declarations.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0101-B589-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskArtOpen : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        [DispId(0)]
        string fldRwMode
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// fldCode sits at DispId 5 on this type, not the 4 used by the other fldCode properties; a
        /// late-bound call using 4 would not reach it.
        /// </summary>
        [DispId(5)]
        string fldCode
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Carries no fld properties, so all of its configuration exposed here goes through Params.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0301-B589-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskArtOpenAtf : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Same member set and slot layout as WwrTaskArtOpenAtf: Params' getter, then Run.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0281-B589-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskArtOpenOsg : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Only Params and Run; the Guid alone tells it apart from the other two-member types when
    /// casting.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0101-B59D-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAslDelete : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Same member list, order and DispIds as WwrTaskAplNewDet; only the Guid differs, so a cast to
    /// one of the two will not satisfy the other.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B59D-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAslNewDet : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// VARIANT_BOOL marshalling as in the other fldSync declarations.
        /// </summary>
        [DispId(3)]
        bool fldSync
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The string crosses as a BSTR in both directions, allocated and freed by the runtime
        /// marshaller.
        /// </summary>
        [DispId(4)]
        string fldCode
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(5)]
        bool fldIsHideNewCreate
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Default member fldRwMode at DispId 0, as in the other OpenDet types that carry it.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0181-B59D-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAslOpenDet : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        [DispId(0)]
        string fldRwMode
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// No extra properties; the vtable holds just Params' getter at slot 7 and Run at slot 8.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0101-B5A9-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAstDelete : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// The third type with fldSync, fldCode and fldIsHideNewCreate at DispIds 3, 4 and 5, declared
    /// in that order.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B5A9-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAstNewDet : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        [DispId(3)]
        bool fldSync
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(4)]
        string fldCode
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(5)]
        bool fldIsHideNewCreate
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Members match WwrTaskAplOpenDet and WwrTaskAslOpenDet; the interface to use is chosen by the
    /// Guid the COM object supports.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0181-B5A9-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskAstOpenDet : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        [DispId(0)]
        string fldRwMode
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Unlike WwrTaskArtCreate, this create type has no fldRwMode or fldType, so it exposes only
    /// Params and Run.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0101-B5B9-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskBmtCreate : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Two members only; Run takes no arguments, so what it acts on must already be held by the COM
    /// object.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B5B9-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskBmtDel : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Unlike WwrTaskArtDir, this type declares neither fldRwMode nor fldType and has no default
    /// member.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0081-B5B9-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskBmtDir : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Has no DefaultMember, so a late-bound access to the object itself with no member name has no
    /// default property declared here to reach.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0181-B5B9-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskBmtOpen : obsaNex.ITask
    {
        
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
}
