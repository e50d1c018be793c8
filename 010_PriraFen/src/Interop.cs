namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Importlauf TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0081-B5AC-AEB4-0000E80C11B9")]
    [DefaultMember("fldWithUI")]
    [ComImport()]
    public interface WwrTaskQssImport : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // The getter hands back a COM interface pointer wrapped in a runtime callable wrapper.
            // The host holds that reference until the wrapper is released.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žqss.importâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Programmanzeige
        /// </summary>
        [DispId(0)]
        bool fldWithUI
        {
            // Dispatch ID 0 is the default value member, and it matches DefaultMember("fldWithUI")
            // on the interface. Keep the two in step if either one changes.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter shares dispatch ID 0 with the getter. A COM property get/put pair always
            // uses one ID, and the runtime tells them apart by invoke kind.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Importdatei
        /// </summary>
        [DispId(1)]
        string fldImportfile
        {
            // The string comes back as a BSTR, which the marshaler turns into a .NET string and
            // frees. A null BSTR arrives as null.
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // A BSTR is allocated for the call and freed after it. Passing null sends a null BSTR,
            // and the callee decides how to handle that.
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Nebensystem ist allein geoeffnet.
        /// </summary>
        [DispId(3)]
        bool fldWithLock
        {
            // In COM interop, bool is marshaled as VARIANT_BOOL by default, so true crosses the
            // boundary as -1. Declaring it as a 4-byte Win32 BOOL would break the layout of the
            // dual interface.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In() marks the value as one-way. Nothing written by the callee is copied back.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Offnen (oeffnen) TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0101-B5AC-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskQssOpen : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Every task interface exposes Params at dispatch ID 1000, so generic host code can
            // read it without knowing the concrete task type.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žqss.openâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Synchronverarbeitung
        /// </summary>
        [DispId(2)]
        bool fldIsSync
        {
            // Dispatch ID 2 on the open task. Each interface numbers its own fields, so the same
            // ID means something different on another task.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter is marshaled with the same VARIANT_BOOL rule as the getter.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// FÃ¼hrende Datenorganisation schreibgeschÃ¼tzt Ã¶ffnen
        /// </summary>
        [DispId(4)]
        bool fldReadOnly
        {
            // Dispatch ID 4. Gaps in the numbering are fine, but each ID must equal the type
            // library value.
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The value is passed In only.
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// AusgewÃ¤hlte Kostenstelle
        /// </summary>
        [DispId(5)]
        string fldSelectedKt
        {
            // The selected cost center travels as a BSTR.
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The string is marshaled In only as a BSTR and is not copied back after the call.
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Anlegen (Sachkosten) TO Sachkosten bearbeiten
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0201-B5A5-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSakCreate : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO Sachkosten bearbeiten
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params returns the parameter table as an interface pointer.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsak.createâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Loeschen TO Sachkosten bearbeiten
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0181-B5A5-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSakDelete : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO Sachkosten bearbeiten
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Run keeps dispatch ID 2000 on every task interface, so a late-bound caller can invoke it
        /// by the same ID whatever the task type. Changing the number here would make this task
        /// unreachable for such callers.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Platz im Explorer anzeigen TO Sachkosten bearbeiten
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0081-B5A5-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSakDisplayDir : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO Sachkosten bearbeiten
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Run uses dispatch ID 2000, the same as every other task here. The number has to match
        /// the type library entry exactly, or dispatch calls fail at run time.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Import TO Sachkosten bearbeiten
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0281-B5A5-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSakImport : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO Sachkosten bearbeiten
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Run uses dispatch ID 2000, while fldPath below uses ID 3. The IDs must stay as the type
        /// library defines them. Their numeric order does not have to follow the member order.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Importverzeichnis
        /// </summary>
        [DispId(3)]
        string fldPath
        {
            // The import directory is read as a BSTR.
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The directory string is passed In as a BSTR.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Anzeigen Details (Sachkostenbuchung -> Mitarbeiter) TO Sachkosten bearbeiten
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0101-B5A5-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSakOpenDet : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO Sachkosten bearbeiten
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsak.openDetâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Sachkostenbuchung ist neu
        /// </summary>
        [DispId(1)]
        bool fldIsNew
        {
            // Dispatch ID 1 here belongs only to this interface.
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The flag is set In as VARIANT_BOOL.
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Buchung hat Anzahl Mitarbeiter (A) oder ist mitarbeiterindividuell (S)
        /// </summary>
        [DispId(2)]
        string fldType
        {
            // The type is a string. Per its summary it carries A or S, and the interface does not
            // check the value.
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The string is passed In as a BSTR.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Lohnvorbereitung TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0481-B5A8-AEB4-0000E80C11B9")]
    [DefaultMember("fldPeriod")]
    [ComImport()]
    public interface WwrTaskSalaryBook : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.bookâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Lodo zeitraum
        /// </summary>
        [DispId(0)]
        int fldPeriod
        {
            // The period at dispatch ID 0 is the default member, matching
            // DefaultMember("fldPeriod"). It is a 32-bit int on both sides.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter shares dispatch ID 0 with the getter.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// 0=je sak (statt je mitarbeiter)
        /// </summary>
        [DispId(11)]
        bool fldBookByPerson
        {
            // Dispatch ID 11. The numbering is sparse, so keep the exact type library values.
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The flag is set In as VARIANT_BOOL.
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// 1=mitarbeiterbuchungen bei sak-bereichspruefung zusammenfassen
        /// </summary>
        [DispId(12)]
        bool fldGroupBySat
        {
            // Dispatch ID 12.
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The flag is set In as VARIANT_BOOL.
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Buchungstext
        /// </summary>
        [DispId(13)]
        string fldBookingtext
        {
            // The booking text comes back as a BSTR.
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The booking text is passed In as a BSTR.
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// 1 = testbuchung
        /// </summary>
        [DispId(14)]
        bool fldTestbooking
        {
            // Dispatch ID 14.
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The flag is set In as VARIANT_BOOL.
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// 1= mit kostenstelleninformation
        /// </summary>
        [DispId(17)]
        bool fldWithKst
        {
            // Dispatch ID 17. The IDs 15 and 16 are not declared on this interface.
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The flag is set In as VARIANT_BOOL.
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Lohnberechnung TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0101-B5A8-AEB4-0000E80C11B9")]
    [DefaultMember("fldPeriod")]
    [ComImport()]
    public interface WwrTaskSalaryCalc : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.calcâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Lohnzeitraum
        /// </summary>
        [DispId(0)]
        int fldPeriod
        {
            // The default member is the period, at dispatch ID 0.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The period is set In as a 32-bit int.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Abschliessen Zeitraum TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0201-B5A8-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSalaryClose : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.closeâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Datum n. ExPeriode (Lodo)
        /// </summary>
        [DispId(2)]
        System.DateTime fldNextPrdDate
        {
            // DateTime is marshaled as an OLE Automation DATE, a double that counts days from 30
            // December 1899. Precision below a millisecond is lost.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The date is converted to DATE on the way in. A value earlier than the DATE range
            // throws during the conversion.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Datum n. ExPeriode (FiBu)
        /// </summary>
        [DispId(3)]
        System.DateTime fldNextPrdFibuDate
        {
            // Marshaled as DATE, the same as fldNextPrdDate.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The date is passed In as a DATE.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Datum n. ExPeriode (Pay)
        /// </summary>
        [DispId(4)]
        System.DateTime fldNextPrdPayDate
        {
            // Marshaled as DATE, the same as fldNextPrdDate.
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The date is passed In as a DATE.
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Bemerkung zu Personendetails loeschen
        /// </summary>
        [DispId(5)]
        bool fldDelPerDetNotes
        {
            // Dispatch ID 5.
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The flag is set In as VARIANT_BOOL.
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Bemerkung zu Prämien loeschen
        /// </summary>
        [DispId(6)]
        bool fldDelPrmNotes
        {
            // Dispatch ID 6.
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The flag is set In as VARIANT_BOOL.
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Vorschusslisten loeschen
        /// </summary>
        [DispId(7)]
        bool fldDelVsa
        {
            // Dispatch ID 7.
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The flag is set In as VARIANT_BOOL.
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Loeschen Lohnbuchungen Zeitraum TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0501-B5A8-AEB4-0000E80C11B9")]
    [DefaultMember("fldPeriod")]
    [ComImport()]
    public interface WwrTaskSalaryDelBook : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.delBookâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Lodo zeitraum
        /// </summary>
        [DispId(0)]
        int fldPeriod
        {
            // The default member is the period, at dispatch ID 0.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The period is set In as an int.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Loeschen Berechnungsergebnisse TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0181-B5A8-AEB4-0000E80C11B9")]
    [DefaultMember("fldPeriod")]
    [ComImport()]
    public interface WwrTaskSalaryDelCalc : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.delCalcâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Lodo zeitraum
        /// </summary>
        [DispId(0)]
        int fldPeriod
        {
            // The default member is the period, at dispatch ID 0.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The period is set In as an int.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Loeschen Planzeiten TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0401-B5A8-AEB4-0000E80C11B9")]
    [DefaultMember("fldPeriod")]
    [ComImport()]
    public interface WwrTaskSalaryDelPft : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.delPftâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Lodo zeitraum
        /// </summary>
        [DispId(0)]
        int fldPeriod
        {
            // The default member is the period, at dispatch ID 0.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The period is set In as an int.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// TypeLibType 4160 is 0x1040, which sets the dual (0x40) and dispatchable (0x1000) flags.
    /// Early-bound callers therefore go through the vtable, so member order in this interface must
    /// not change. Late-bound callers use the DispIds.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0301-B5A8-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSalaryDelPmnts : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.delPaymentsâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Berechnen ausserplanmÃ¤ssige Zahlungen TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0581-B5A8-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSalaryExePmnts : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.exePaymentsâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// Buchupgsart
        /// </summary>
        [DispId(16)]
        int fldBpaUd
        {
            // Dispatch ID 16, read as a 32-bit int.
            [DispId(16)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The value is set In as an int.
            [DispId(16)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Programm WW Arbeitsdatenerfassung TO FÃ¼hrende Datenorganisation
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101B580-0081-B5A8-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskSalaryOpen : obsaNex.ITask
    {
        
        /// <summary>
        /// Importparameter TP TO FÃ¼hrende Datenorganisation
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params keeps dispatch ID 1000, as on every other task.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FÃ¼hrt Task â€žsalary.openâ€œ aus und berÃ¼cksichtigt die zugewiesenen Literale
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
}
