#pragma warning disable 1591

namespace PriraFen {
    
    
    /// <summary>
    /// FDual with FDispatchable lets callers bind either early through the vtable or late through
    /// IDispatch. ComImport means the runtime generates no implementation, and the Guid must equal
    /// the IID the COM object answers in QueryInterface, or casting an object to this interface
    /// throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0201-8A8A-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface MtxTaskUtilStopSeq : obsaNex.ITask {
        
        /// <summary>
        /// Late-bound callers reach this property by the number 1000 rather than by its name, so
        /// the id has to match what the COM type exposes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params {
            // MarshalAs Interface makes the returned pointer arrive wrapped in a runtime callable
            // wrapper. InternalCall with no body is how a ComImport interface declares a member
            // the COM object implements.
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// For early-bound calls, declaration order fixes the vtable slot, with Params before Run.
        /// Inserting or reordering members shifts every later slot and makes calls land on the
        /// wrong method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// Same shape as MtxTaskUtilStopSeq. Only the IID tells the two apart, so copying a declaration
    /// means changing its Guid as well.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0101-E461-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface SdaTaskHttpMiscHTTPRun : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// DefaultMember names fldSeqName, the same member that carries dispatch id 0 below, so
    /// reflection and late-bound calls made without a member name resolve to that property.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("fldSeqName")]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0181-8A8A-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface MtxTaskUtilStartSeq : obsaNex.ITask {
        
        /// <summary>
        /// Params and Run keep ids 1000 and 2000 here as well, so code that dispatches by id treats
        /// every interface in this set the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Dispatch id 0 is DISPID_VALUE, the default value of the dispatch object, which a
        /// late-bound caller reads or writes when it uses the object itself as a value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldSeqName {
            // The BSTR the COM object returns is converted to a managed string and then freed by
            // the marshaler.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes its value in only, as a BSTR. The getter and setter share id 0, so
            // they must stay together as one property.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Follows the Params-then-Run layout. Its Guid differs from SdaTaskHttpMiscHTTPRun's only in
    /// one group, so the two must not be swapped.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0081-E461-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface SdaTaskHttpMiscHttpSetting : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// Params-then-Run layout again, with ids 1000 and 2000.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0181-E462-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface SdaTaskWcsiPhoneExGen : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// Same two-member layout. The IID alone identifies it to QueryInterface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0101-E462-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface SdaTaskWcsLogInfo : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// Besides Params and Run, this interface has two bool properties. DefaultMember points at
    /// fldNoConfirm, matching its dispatch id 0.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("fldNoConfirm")]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0081-E462-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface SdaTaskWcsPublish : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// With no MarshalAs, a bool in a COM interface is marshaled as VARIANT_BOOL, where true
        /// crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        bool fldNoConfirm {
            // The getter shares id 0 with the setter below, so both accessors belong to the
            // default value property.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1 stays clear of 0, 1000 and 2000, so each member in this interface keeps a distinct
        /// dispatch id. Its vtable slot follows fldNoConfirm's accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool fldAsync {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The new value is marshaled to the COM object only and is not copied back.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }

    /// <summary>
    /// The last interface keeps the common Params and Run layout. It differs from
    /// MtxTaskUtilStartSeq by IID only in the third group.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0081-8A8A-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface MtxTaskUtilGestPref : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Run sits after the Params getter here as in every other interface, so it occupies the
        /// same vtable position throughout this set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }
}
#pragma warning restore 1591
