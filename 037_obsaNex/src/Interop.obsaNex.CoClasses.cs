/*
 * Declares the COM interfaces of the obsaNex type library. Each coclass interface is tied by its
 * Guid and CoClass attribute to the class that new creates. IEngine is a dual interface whose
 * strings cross as BSTRs, and the event interfaces turn COM connection-point events into .NET
 * events. No member here has a managed body; the runtime forwards each call to the COM object.
 */
namespace obsaNex
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The coclass interfaces and event interfaces of the type library, as the type library
    // importer writes them: each coclass interface carries the Guid of its default interface.
    // The members added to an interface here are the ones the callers use that the default
    // interface does not declare.

    [ComImport()]
    [Guid("10000001-1000-0002-AEB4-0000E80C11B9")]
    [CoClass(typeof(ApplicationClass))]
    public interface Application : IApplication, IAppEvent_Event
    {
        bool UIEnabled
        {
            // Only a setter is declared here, and the [In] marks its value as passed to the COM
            // object only.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
    }

    [ComImport()]
    [Guid("10000001-1004-0002-AEB4-0000E80C11B9")]
    [CoClass(typeof(DocumentClass))]
    public interface Document : IDocument, IDocEvent_Event
    {
        Application Application
        {
            // Returns the owning application as its coclass interface, marshalled as a COM
            // interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [ComImport()]
    [Guid("10000001-1001-0002-AEB4-0000E80C11B9")]
    [CoClass(typeof(TableClass))]
    public interface Table : ITable
    {
    }

    [ComImport()]
    [Guid("10000001-1006-0002-AEB4-0000E80C11B9")]
    [CoClass(typeof(TaskClass))]
    public interface Task : ITask
    {
    }

    [ComImport()]
    [Guid("10000001-1003-0002-AEB4-0000E80C11B9")]
    [CoClass(typeof(WorkspaceClass))]
    public interface Workspace : IWorkspace
    {
    }

    [ComImport()]
    [Guid("10000001-1010-0002-AEB4-0000E80C11B9")]
    [CoClass(typeof(SelectionClass))]
    public interface Selection : ISelection
    {
    }

    [ComImport()]
    [Guid("10000001-1009-0002-AEB4-0000E80C11B9")]
    [CoClass(typeof(VerifClass))]
    public interface Verif : IVerif
    {
        /// <summary>
        /// Errors, Warnings and Total are read-only counts supplied by the COM object; a Verif is
        /// what IEngine.AP takes as its third argument.
        /// </summary>
        int Errors
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        int Warnings
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        int Total
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// An engine created by IApplication.CreateEngine or IDocument.CreateEngine; the concrete
    /// engines (such as the XML data engine) derive from it and declare these members again.
    /// </summary>
    [ComImport()]
    [Guid("10000001-1007-0002-AEB4-0000E80C11B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IEngine
    {
        /// <summary>
        /// Sends a command and its input, both as XML text, together with a Verif object, and
        /// returns the engine's answer as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AP([In()] [MarshalAs(UnmanagedType.BStr)] string XmlCmd, [In()] [MarshalAs(UnmanagedType.BStr)] string XmlIn, [In()] [MarshalAs(UnmanagedType.Interface)] Verif Verif);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSchema();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSchemaPath();
    }

    /// <summary>
    /// Shares IEngine's Guid but has no CoClass attribute, so it cannot be created with new and
    /// must come from CreateEngine.
    /// </summary>
    [ComImport()]
    [Guid("10000001-1007-0002-AEB4-0000E80C11B9")]
    public interface Engine : IEngine
    {
    }

    /// <summary>
    /// ComEventInterface pairs the source interface IAppEvent with its provider class, which
    /// connects to the COM object's connection point when a Notify handler is added.
    /// </summary>
    [ComEventInterface(typeof(IAppEvent), typeof(IAppEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IAppEvent_Event
    {
        event IAppEvent_NotifyEventHandler Notify;
    }

    /// <summary>
    /// Documents follow the same pattern, so adding a TableChange handler goes through
    /// IDocEvent_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IDocEvent), typeof(IDocEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDocEvent_Event
    {
        event IDocEvent_TableChangeEventHandler TableChange;
    }
}
