/*
 * Declares COM interop views of unmanaged task objects and of one VAT table record, so managed
 * code can drive those objects through the runtime's COM layer. Each task interface has a Params
 * table getter at DispId 1000, a parameterless Run at DispId 2000, and zero or more typed get/set
 * properties. Run takes no arguments, so those properties and Params are the only inputs the
 * interface offers to it. WwrTableVatRecord stands apart: it has no task base and only getters, so
 * through it a record can be read but not changed. No member has a managed body; every accessor is
 * InternalCall, and the runtime forwards each call to the COM object.
 */
namespace PriraFen {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The WwrTaskAccAutoFill task interface.
    ///</summary>
    [Guid("3101B580-0481-B582-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAccAutoFill : obsaNex.ITask {
        
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // InternalCall leaves the body to the runtime, which forwards the call to the
            // unmanaged object and wraps the returned interface pointer as obsaNex.Table. There is
            // no setter, so callers can only use the table the object returns and can never assign
            // a different one.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    ///The WwrTaskAccClone task interface.
    ///</summary>
    [Guid("3101B580-0381-B582-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAccClone : obsaNex.ITask {
        
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This Params getter has the same shape as the auto-fill task's. DispIds are scoped
            // per interface, so reusing 1000 across interfaces causes no clash, but within one
            // interface each id must stay unique.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    ///The WwrTaskAccDelete task interface.
    ///</summary>
    [Guid("3101B580-0281-B582-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAccDelete : obsaNex.ITask {
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // No InterfaceType attribute is given, so the runtime treats this ComImport interface
            // as dual. Early-bound calls then go through vtable slots in declaration order, so
            // Params, Run and the accessors below must not be reordered, inserted or removed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldIsLetUserConfirm field
        ///</summary>
        [DispId(7)]
        bool fldIsLetUserConfirm {
            // This getter reads the bool at DispId 7, the only setting this delete task adds
            // beyond Params. Without MarshalAs, a bool in a COM interop signature marshals as
            // VARIANT_BOOL by default.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            // The setter uses the same DispId 7 as the getter, so late-bound callers address a
            // single property. [param: In] marks the value as flowing only into the object, with
            // nothing copied back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    ///The WwrTaskAccDisplayDir task interface.
    ///</summary>
    [Guid("3101B580-0081-B582-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAccDisplayDir : obsaNex.ITask {
        
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This is the Params getter for the directory display task; its DispId 1000 and
            // get-only shape match every other task interface here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldRwMode field
        ///</summary>
        [DispId(2)]
        string fldRwMode {
            // MarshalAs BStr makes the marshaler turn the returned COM BSTR into a managed string
            // and free the BSTR, so callers hold no unmanaged memory afterwards; a null BSTR comes
            // back as null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The managed string is converted to a BSTR for the duration of the call; because of
            // [param: In], the object's view of the value is not copied back into the managed
            // string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    ///The WwrTaskAccDisplayObl task interface.
    ///</summary>
    [Guid("3101B580-0301-B582-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAccDisplayObl : obsaNex.ITask {
        
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // Casting a COM object to this interface makes the runtime call QueryInterface with
            // the Guid above. An object that does not support this interface makes the cast throw
            // InvalidCastException rather than returning null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        ///fldIsPrevPL field
        ///</summary>
        [DispId(11)]
        bool fldIsPrevPL {
            // The bool getter at DispId 11 mirrors fldIsPrevPL on WwrTaskAccDisplayPL. The two
            // interfaces differ only by Guid, so the Guid alone decides which one a cast reaches.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
            // This setter shares DispId 11 with its getter; get and set occupy separate vtable
            // slots in the order they are declared.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    ///The WwrTaskAccDisplayPL task interface.
    ///</summary>
    [Guid("3101B580-0401-B582-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAccDisplayPL : obsaNex.ITask {
        
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This Params getter for the PL display task matches the one on WwrTaskAccDisplayObl
            // in id, marshaling and position.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldIsPrevPL field
        ///</summary>
        [DispId(11)]
        bool fldIsPrevPL {
            // This getter reads the same DispId 11 flag as the Obl display interface and marshals
            // it the same way as VARIANT_BOOL.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
            // The setter passes the bool in only; nothing on the managed side validates it before
            // the COM call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    ///The WwrTaskAccNewDet task interface.
    ///</summary>
    [Guid("3101B580-0201-B582-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAccNewDet : obsaNex.ITask {
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This Params getter belongs to the interface with the most settings here. It uses
            // DispIds 3 to 6 and 8 to 10 and skips 7; ids are plain identifiers, so a gap needs no
            // filler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldCode field
        ///</summary>
        [DispId(3)]
        string fldCode {
            // The string getter at DispId 3 uses the same id and type as fldCode on
            // WwrTaskAccOpenDet. The two are still separate properties, reached through separate
            // interface pointers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter marshals the string as a BSTR, allocated for the call and released
            // afterwards by the marshaler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///fldIsSync field
        ///</summary>
        [DispId(4)]
        bool fldIsSync {
            // This getter reads a bool at DispId 4, marshaled as VARIANT_BOOL under the default
            // COM rule.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            // Setting the value only passes it in; the managed side does not check it and passes
            // every value through.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///fldIsHideNewCreate field
        ///</summary>
        [DispId(5)]
        bool fldIsHideNewCreate {
            // This getter reads the bool at DispId 5; the interface does not show how it combines
            // with the other flags, and that combination happens inside the object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            // This In-only setter at DispId 5 mirrors its getter's id so that late-bound calls
            // resolve to one property.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///fldIsDisableVat field
        ///</summary>
        [DispId(6)]
        bool fldIsDisableVat {
            // DispId 6 here is a bool, while DispId 6 on the ACP add and rename interfaces is a
            // string. Each interface's ids are independent, so the same number can carry a
            // different type.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            // The bool setter follows the same pattern as the other flags: id 6, passed in, no
            // copy back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///fldAccCat field
        ///</summary>
        [DispId(8)]
        string fldAccCat {
            // The string getter at DispId 8 is returned as a BSTR and converted to a managed
            // string. It shares the id, but not the meaning, with fldAccCode on
            // WwrTaskAcsAddItems.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter passes the string as a BSTR; a null managed string goes across as a null
            // BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        ///fldNoAcsLink field
        ///</summary>
        [DispId(9)]
        bool fldNoAcsLink {
            // This getter reads the bool at DispId 9. The same id on WwrTaskAcsAddItems is an int,
            // which again shows that ids are scoped per interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
            // The In-only bool setter for DispId 9 is the second-to-last accessor pair in this
            // interface's vtable order.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///fldAccSubCat field
        ///</summary>
        [DispId(10)]
        string fldAccSubCat {
            // The string getter at DispId 10 is the last property of this interface, so any new
            // member must be appended after this setter to keep the existing slots where they are.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // This setter is the final vtable slot of WwrTaskAccNewDet; the BSTR passed in is
            // released after the call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    ///The WwrTaskAccOpenDet task interface.
    ///</summary>
    [Guid("3101B580-0181-B582-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAccOpenDet : obsaNex.ITask {
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This Params getter heads the open-detail task. The interface has only two settings:
            // the bool at DispId 1 and the string at DispId 3.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldIsNew field
        ///</summary>
        [DispId(1)]
        bool fldIsNew {
            // This getter reads the bool at DispId 1, the lowest field id in this file; it
            // marshals as VARIANT_BOOL by default.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            // The setter for DispId 1 passes the value in only, like every other setter in this
            // file.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///fldCode field
        ///</summary>
        [DispId(3)]
        string fldCode {
            // The string getter at DispId 3 returns a BSTR that the marshaler converts and frees.
            // It matches fldCode on WwrTaskAccNewDet in id and type.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The string setter at DispId 3 is passed as a BSTR for the duration of the call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    ///The WwrTaskAcsAcpAdd task interface.
    ///</summary>
    [Guid("3101B580-0281-B58A-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAcsAcpAdd : obsaNex.ITask {
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This Params getter belongs to the account-plan add task, whose only extra setting is
            // the string at DispId 6.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldAccountPlanName field
        ///</summary>
        [DispId(6)]
        string fldAccountPlanName {
            // This getter returns the string at DispId 6 as a managed string converted from a
            // BSTR. WwrTaskAcsAcpRename repeats the same id and type.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter converts the string to a BSTR; nothing on this side rejects an empty or
            // null value, which reaches the object as given.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    ///The WwrTaskAcsAcpDel task interface.
    ///</summary>
    [Guid("3101B580-0201-B58A-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAcsAcpDel : obsaNex.ITask {
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This Params getter belongs to the delete task, whose only extra setting is an int at
            // DispId 4.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldAccountPlan field
        ///</summary>
        [DispId(4)]
        int fldAccountPlan {
            // This getter reads a 32-bit int at DispId 4 with no conversion beyond the plain
            // integer marshaling.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            // The int is passed unchanged, so nothing here checks its range; negative values and
            // zero reach the object as set.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    ///The WwrTaskAcsAcpRename task interface.
    ///</summary>
    [Guid("3101B580-0301-B58A-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAcsAcpRename : obsaNex.ITask {
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This Params getter belongs to the rename task, which combines the int at DispId 4
            // with the string at DispId 6, the same ids used by the delete and add tasks.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldAccountPlan field
        ///</summary>
        [DispId(4)]
        int fldAccountPlan {
            // The int getter at DispId 4 matches fldAccountPlan on WwrTaskAcsAcpDel and
            // WwrTaskAcsAddItems in id and type.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            // The int setter is In-only and unchecked on the managed side.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }

        /// <summary>
        ///fldAccountPlanName field
        ///</summary>
        [DispId(6)]
        string fldAccountPlanName {
            // This getter returns the string at DispId 6, converted from the returned BSTR, which
            // the marshaler then frees.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter for DispId 6 is the final slot of this interface; the string goes across
            // as a BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    ///The WwrTaskAcsAddItems task interface.
    ///</summary>
    [Guid("3101B580-0381-B58A-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface WwrTaskAcsAddItems : obsaNex.ITask {
        /// <summary>
        ///Params
        ///</summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // This Params getter belongs to the item-adding task, which has six settings at
            // DispIds 4 and 7 to 11, three of them ints.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Run
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        ///fldAccountPlan field
        ///</summary>
        [DispId(4)]
        int fldAccountPlan {
            // The int getter at DispId 4 is shared in id and type with the other account-plan
            // tasks.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            // The setter passes the int in unchanged; no range is enforced here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }

        /// <summary>
        ///fldAcgId field
        ///</summary>
        [DispId(7)]
        int fldAcgId {
            // This getter reads the int at DispId 7; no MarshalAs is needed because an int crosses
            // COM as a 32-bit integer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            // This setter for DispId 7 is In-only like the rest.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            set;
        }

        /// <summary>
        ///fldAccCode field
        ///</summary>
        [DispId(8)]
        string fldAccCode {
            // The string getter at DispId 8 converts the returned BSTR to a managed string;
            // WwrTableVatRecord also has a fldAccCode, but at DispId 5 and read-only.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter converts the managed string to a BSTR for the call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        ///fldTreeViewLvl field
        ///</summary>
        [DispId(9)]
        int fldTreeViewLvl {
            // This getter reads the int at DispId 9, where WwrTaskAccNewDet puts a bool; the type
            // is fixed per interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
            // The int setter for DispId 9 passes its value straight through, including zero and
            // negative numbers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            set;
        }

        /// <summary>
        ///fldIsAccount field
        ///</summary>
        [DispId(10)]
        bool fldIsAccount {
            // This getter reads the bool at DispId 10, the only bool on this interface, marshaled
            // as VARIANT_BOOL by default.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
            // This setter passes the bool in only.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///fldUpperUD field
        ///</summary>
        [DispId(11)]
        int fldUpperUD {
            // The int getter at DispId 11 is the last property of this interface and so holds its
            // final two vtable slots together with the setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
            // The setter for DispId 11 closes the interface; new members belong after it so that
            // existing slots stay in place.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            set;
        }
    }
        
    /// <summary>
    ///The WwrTableVatRecord interface exposes the fields of a VAT table record.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4160)))]
    [System.Runtime.InteropServices.Guid("3601b580-0001-b581-aeb4-0000e80c11b9")]
    [System.Runtime.InteropServices.ComImport()]
    public interface WwrTableVatRecord
    {
        /// <summary>
        ///fldCode - fldCode field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        string fldCode {
            // This interface has no task base, no Params or Run, and no setters, so every member
            // is a read of one record field. Its ids run 1 to 16 without gaps. The string getter
            // at DispId 1 returns a BSTR, which the marshaler converts and frees.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///fldDesc - fldDesc field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(2)]
        string fldDesc {
            // This getter returns the string at DispId 2 through the same BSTR conversion; the
            // language-specific variants follow at ids 8 to 11.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///fldRate - fldRate field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(3)]
        double fldRate {
            // The getter for DispId 3 returns a double as a plain 8-byte value, with no MarshalAs
            // needed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            get;
        }
        
        /// <summary>
        ///fldRatio - fldRatio field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(4)]
        int fldRatio {
            // The getter for DispId 4 returns an int, while DispId 14 returns a double; the two
            // are separate fields and neither is derived from the other here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            get;
        }
        
        /// <summary>
        ///fldAccCode - fldAccCode field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        string fldAccCode {
            // This getter returns the string at DispId 5, converted from a BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///fldOldRate - fldOldRate field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(6)]
        double fldOldRate {
            // This getter returns the double at DispId 6; it sits beside the DateTime at DispId 7
            // in the record layout.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(6)]
            get;
        }
        
        /// <summary>
        ///fldOldRateDte - fldOldRateDte field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(7)]
        System.DateTime fldOldRateDte {
            // A DateTime in a COM interop signature marshals by default as an OLE Automation DATE,
            // so the value arrives converted from that representation.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            get;
        }
        
        /// <summary>
        ///fldDescDe - fldDescDe field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(8)]
        string fldDescDe {
            // This getter returns the string at DispId 8, converted from a BSTR; ids 8 to 11 all
            // share this shape.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///fldDescFr - fldDescFr field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(9)]
        string fldDescFr {
            // This getter returns the string at DispId 9 using the same BSTR-to-string conversion.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///fldDescIt - fldDescIt field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(10)]
        string fldDescIt {
            // This getter returns the string at DispId 10 using the same conversion.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///fldDescEn - fldDescEn field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(11)]
        string fldDescEn {
            // This getter returns the string at DispId 11, the last of the four description
            // variants.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///fldVatType - fldVatType field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(12)]
        string fldVatType {
            // This getter returns the string at DispId 12, converted from a BSTR; the interface
            // places no limit on the set of values it can hold.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(12)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///fldSaldoRate - fldSaldoRate field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(13)]
        double fldSaldoRate {
            // This getter returns the double at DispId 13 as a plain 8-byte value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(13)]
            get;
        }
        
        /// <summary>
        ///fldRatioDec - fldRatioDec field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(14)]
        double fldRatioDec {
            // This getter returns the double at DispId 14.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(14)]
            get;
        }
        
        /// <summary>
        ///fld__reserved_15 - fld__reserved_15 field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(15)]
        int fld__reserved_15 {
            // The int getter at DispId 15 is kept in place, and removing it would shift the vtable
            // slot of the getter after it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(15)]
            get;
        }
        
        /// <summary>
        ///fldReadOnly - fldReadOnly field of VAT
        ///</summary>
        [System.Runtime.InteropServices.DispId(16)]
        int fldReadOnly {
            // The getter for DispId 16 returns an int, not a bool, so callers get the raw integer
            // and any test against it is up to them.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(16)]
            get;
        }
    }
}
