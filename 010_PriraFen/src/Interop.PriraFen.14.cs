/*
 * Declares COM-imported dual interfaces through which managed code drives task objects implemented
 * outside .NET. Each one extends obsaNex.ITask. Each interface first redeclares the inherited
 * Params table getter (DispId 1000) and Run (DispId 2000), then adds its own typed properties. A
 * caller can read the parameter table, set any task-specific fields, and invoke Run, either
 * early-bound through the vtable or late-bound through IDispatch by dispatch id. Several
 * interfaces repeat property names and ids, and those with a DispId 0 string property mark it as
 * the default member. No state lives here; every call goes through the runtime callable wrapper to
 * the COM object.
 */
namespace PriraFen {
    using System.Runtime.InteropServices;
    using obsaNex;
    
    
    /// <summary>
    /// ComImport means the runtime never supplies an implementation; it only wraps a COM object
    /// whose QueryInterface answers the IID in the Guid below. If that value does not match what
    /// the component implements, a cast to this type throws InvalidCastException. FDual together
    /// with FDispatchable says the object accepts both vtable calls and IDispatch calls by dispatch
    /// id. DefaultMember points callers that treat the object as a value at fldRwMode.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0081-B5BC-AEB4-0000E80C11B9")]
    public interface WwrTaskScnOpen : obsaNex.ITask {
        
        /// <summary>
        /// Redeclared with new because a ComImport interface's vtable is laid out only from the
        /// members it declares itself. Declaration order in this body is the slot order that
        /// early-bound calls use, so inserting or moving a member here shifts every call that
        /// follows it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            // UnmanagedType.Interface returns a COM interface pointer, which the marshaler wraps
            // as obsaNex.Table. Only a getter exists, so the table cannot be replaced through this
            // interface; parameters change only through the returned object.
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the component surfaces as a managed
        /// exception instead of a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        /// <summary>
        /// DispId 0 is the IDispatch default-value id. Together with the DefaultMember attribute
        /// above, it makes this string the value late-bound callers get when they use the task
        /// object itself as a value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode {
            // The returned BSTR is copied into a managed string and then freed by the marshaler,
            // so the caller owns no native memory. A null BSTR comes back as null.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // For the call, the marshaler builds a BSTR from the managed string and releases it
            // afterwards; a null string is passed as a null BSTR. In marks the value as flowing
            // only to the component.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Has the same shape as WwrTaskScnOpen without fldRwMode and without DefaultMember. Late-bound
    /// code therefore finds no default property here, and only Params and Run are reachable. Its
    /// IID differs, so an object answers this type only if it implements that IID as well.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0381-B5BC-AEB4-0000E80C11B9")]
    public interface WwrTaskScnOpenCtl : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Uses the same dispatch id as every other Run in this namespace, so late-bound code can
        /// start any of these tasks with id 2000.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
    }
    
    /// <summary>
    /// Matches WwrTaskScnOpen member for member up to fldRwMode and then appends one boolean.
    /// Because the extra member comes last, the slots of the shared members line up with that
    /// interface, though the IIDs still differ.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0301-B5BC-AEB4-0000E80C11B9")]
    public interface WwrTaskScnOpenGen : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// On a COM interface, bool marshals by default as VARIANT_BOOL, so the component sees -1
        /// for true and 0 for false. Late-bound callers must use id 22; the ids are not sequential,
        /// so nothing can be inferred from neighbouring numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool fldScnGenWithoutArt {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
    
    /// <summary>
    /// Has exactly the same member list as WwrTaskScnOpen, including the default fldRwMode, and
    /// differs only in IID. Identical shape does not make the two types interchangeable: casting
    /// from one to the other succeeds only if the COM object also answers the other IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0401-B5BC-AEB4-0000E80C11B9")]
    public interface WwrTaskScnOpenOpt : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        /// <summary>
        /// Is the default member for this interface as well, with the same BSTR ownership rules as
        /// the fldRwMode getter and setter described earlier.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Declares only the two base members and no default property, like WwrTaskScnOpenCtl; the two
    /// differ only in their IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0481-B5BC-AEB4-0000E80C11B9")]
    public interface WwrTaskScnOpenTrf : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
    }
    
    /// <summary>
    /// Adds three task fields after the default fldRwMode: one integer and two strings. Their
    /// dispatch ids are 7, 18 and 21, with gaps, so a late-bound caller must use these exact ids
    /// and not the position of each property.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0501-B5BC-AEB4-0000E80C11B9")]
    public interface WwrTaskScnScanSerial : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A 32-bit int is blittable, so it crosses to the component unchanged, with no conversion
        /// or allocation; any Int32 value, including negatives, passes through as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int fldSCID {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Has the same BSTR conversion and freeing rules as fldRwMode. A null managed string
        /// reaches the component as a null BSTR, not as an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string fldGenArtCode {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The getter and setter both carry id 21, matching the property, so late-bound reads and
        /// writes address the same member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        string fldSCNumber {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Declares only Params and Run. Whatever the task needs has to be supplied through the Params
    /// table before Run, because this interface has no typed fields.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0101-B5B7-AEB4-0000E80C11B9")]
    public interface WwrTaskSruDelete : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
    }
    
    /// <summary>
    /// Has the same two-member shape as WwrTaskSruDelete under its own IID, and no default
    /// property.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0301-B5B7-AEB4-0000E80C11B9")]
    public interface WwrTaskSruDisplayDir : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
    }
    
    /// <summary>
    /// Adds three fields but no DispId 0 member and no DefaultMember, so it has no default value
    /// for late-bound callers. The ids run 3, 4, 5, directly after the base members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0201-B5B7-AEB4-0000E80C11B9")]
    public interface WwrTaskSruNewDet : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        /// <summary>
        /// This is a VARIANT_BOOL on the COM side, as with the other bool properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool fldSync {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Has the same BSTR ownership rules as the other string properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string fldCode {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The same name and id 5 also appear on WwrTaskSspCreateInvoice and
        /// WwrTaskSspCreateTemplate, so late-bound code using id 5 reaches this flag on any of the
        /// three. Early-bound, the vtable slot differs: here fldSync and fldCode come before it,
        /// while in those two interfaces it directly follows Run.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool fldIsHideNewCreate {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
    
    /// <summary>
    /// Has the same three-member layout as WwrTaskScnOpen, with fldRwMode as the default member,
    /// under a separate IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0181-B5B7-AEB4-0000E80C11B9")]
    public interface WwrTaskSruOpenDet : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Has only the base members, like WwrTaskSruDelete, but its IID is different, so the two are
    /// distinct COM types.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0101-B5B6-AEB4-0000E80C11B9")]
    public interface WwrTaskSrvDelete : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
    }
    
    /// <summary>
    /// Has exactly the same member list and order as WwrTaskSrvSrvDet, so the two vtables line up
    /// slot for slot. Only the IID tells them apart.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0301-B5B6-AEB4-0000E80C11B9")]
    public interface WwrTaskSrvOpenSrvAss : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Id 4 is shared with fldSrvUd on WwrTaskSrvSrvDet and also used by fldCode on
        /// WwrTaskSruNewDet. A dispatch id is only meaningful together with the interface it is
        /// called through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int fldSrvUd {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
    
    /// <summary>
    /// Has the base members plus the default fldRwMode string, the same layout as WwrTaskScnOpen
    /// and WwrTaskSruOpenDet.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0381-B5B6-AEB4-0000E80C11B9")]
    public interface WwrTaskSrvOpenSrvGen : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Adds the integer fldSrvUd after the default fldRwMode string, under its own IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0181-B5B6-AEB4-0000E80C11B9")]
    public interface WwrTaskSrvSrvDet : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// As a blittable 32-bit value it passes by value in both directions with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int fldSrvUd {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
    
    /// <summary>
    /// Adds two flags and an integer with ids 5, 6 and 8. Id 7 is not used here, so new members
    /// must not be numbered by counting positions.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0301-B5BE-AEB4-0000E80C11B9")]
    public interface WwrTaskSspCreateInvoice : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool fldIsHideNewCreate {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Marshals as VARIANT_BOOL like the other flags. The same id 6 appears on
        /// WwrTaskSspCreateTemplate, where it follows the same members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool fldIsSales {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Is a plain Int32 passed unchanged; this interface does not restrict its range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int fldDocId {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }

    /// <summary>
    /// Has the same members, order and ids as WwrTaskSspCreateInvoice, so the two vtables match
    /// slot for slot. Only the IID differs, so casting between them depends on the component.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0401-B5BE-AEB4-0000E80C11B9")]
    public interface WwrTaskSspCreateTemplate : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool fldIsHideNewCreate {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool fldIsSales {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Has the same id 8 and position as fldDocId on WwrTaskSspCreateInvoice, so late-bound
        /// code written for one addresses the same member on the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int fldDocId {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
    
    /// <summary>
    /// Declares only Params and Run, with no typed fields and no default property, under its own
    /// IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0101-B5BE-AEB4-0000E80C11B9")]
    public interface WwrTaskSspDelete : obsaNex.ITask {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        new obsaNex.Table Params {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like every Run here, it takes no arguments and returns nothing, and a failure HRESULT is
        /// raised as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        new void Run();
    }
}
