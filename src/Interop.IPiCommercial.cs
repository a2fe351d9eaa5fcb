#pragma warning disable CS1591

namespace torneTec.PythonIDE.Automation
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The flags mark a dual interface that cannot be extended at run time and can be called
    /// through IDispatch. With ComImport and the Guid, the runtime treats this as an existing COM
    /// interface known by that IID rather than one it implements. Members take vtable slots after
    /// the seven of IUnknown and IDispatch, in declaration order: the Selection getter is slot 7,
    /// Select is 8 and GoToLine is 9. Inserting or reordering a member therefore shifts every later
    /// slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("1035F1CC-AFAD-4678-8CCC-156B9D459964")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiEditorControl
    {
        
        /// <summary>
        /// The property and its getter carry the same DispId, 1. IDispatch callers find the member
        /// by this number, so the two must change together. The returned interface pointer is
        /// wrapped in a runtime callable wrapper typed as IPiSelection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        torneTec.PythonIDE.Automation.IPiSelection Selection {
            // InternalCall marks the accessor as having no managed body: the runtime forwards the
            // call to the COM object. No PreserveSig is applied, so a failing HRESULT from the
            // server is thrown as an exception instead of being returned, here and on every member
            // below.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The default values are compiled into each caller, so Select() sends RowStart 1,
        /// ColumnStart 1, RowEnd 0 and ColumnEnd 0. Changing a default here reaches existing
        /// callers only after they are rebuilt.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        torneTec.PythonIDE.Automation.IPiSelection Select([System.Runtime.InteropServices.InAttribute] int RowStart = 1, [System.Runtime.InteropServices.InAttribute] int ColumnStart = 1, [System.Runtime.InteropServices.InAttribute] int RowEnd = 0, [System.Runtime.InteropServices.InAttribute] int ColumnEnd = 0);
        
        /// <summary>
        /// Has no return value, so if the server fails the call for the given Line, the only signal
        /// is the exception raised from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GoToLine([System.Runtime.InteropServices.InAttribute] int Line);
        
        /// <summary>
        /// bstrText is marshaled as a BSTR that is allocated for the call and released afterwards,
        /// and a null string goes across as a null BSTR. Options is 0 at the call site when
        /// omitted, so Find("x") sends Options 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        torneTec.PythonIDE.Automation.IPiSelection Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText, [System.Runtime.InteropServices.InAttribute] int Options = 0);
        
        /// <summary>
        /// Takes no search text, so whatever it searches for has to come from state held inside the
        /// COM object rather than from an argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        torneTec.PythonIDE.Automation.IPiSelection FindNext();
        
        /// <summary>
        /// Like FindNext, this relies on search state kept by the COM object and takes no argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        torneTec.PythonIDE.Automation.IPiSelection FindPrevious();
        
        /// <summary>
        /// The getter and setter share DispId 7, and IDispatch tells them apart by the invoke flag,
        /// property get or property put. In the vtable the getter comes before the setter, so this
        /// property uses two consecutive slots, 13 and 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool IsReadOnly {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // By default a bool crosses a COM interface as a VARIANT_BOOL, so true is sent as -1
            // and false as 0.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Has only a getter, so it takes a single vtable slot, 15, and late-bound callers have no
        /// property-put entry for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool IsModified {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns a separate COM object. Each read is a new call to the server, because the
        /// runtime does not cache the getter's result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        torneTec.PythonIDE.Automation.IPiBookmarks Bookmarks {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same pattern as Bookmarks: a getter that hands back an interface pointer wrapped as
        /// IPiZoom.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        torneTec.PythonIDE.Automation.IPiZoom Zoom {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-write value passed as a 32-bit integer. Nothing on the managed side checks its
        /// range, so any value reaches the server as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int CodePage {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's slot follows the getter's, so the get-then-set order must stay as it is
            // to match the server's layout.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the BSTR, so the
        /// caller holds only the managed copy. LineIndex is passed unchanged, and nothing here
        /// checks it against LineCount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetLineText([System.Runtime.InteropServices.InAttribute] int LineIndex);
        
        /// <summary>
        /// Read-only. Walking the text with GetLineText costs one trip through the COM wrapper per
        /// line, while FullText returns all the text in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LineCount {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Leads to the fold mark operations declared in IPiFoldmarks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        torneTec.PythonIDE.Automation.IPiFoldmarks Foldmarks {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the settings object. Early-bound calls on it use the vtable layout of the
        /// declared type, IPiEditorProperties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        torneTec.PythonIDE.Automation.IPiEditorProperties Properties {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR. As with GetLineText, each read yields a fresh managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        string CurrentLine {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A separate call from CurrentLine, so reading both costs two trips and the two values are
        /// taken at different moments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int CurrentLineIndex {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments, unlike Select, and returns the same interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        torneTec.PythonIDE.Automation.IPiSelection SelectAll();
        
        /// <summary>
        /// The whole text is marshaled as a BSTR in both directions. A read copies all of it into a
        /// new managed string, so the cost grows with TextLength.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string FullText {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // On set, the marshaler builds a BSTR from the managed string for the length of the
            // call and frees it afterwards. A null string is sent as a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only. It is a separate call from FullText, so a length read before or after a text
        /// read comes from a different moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int TextLength {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The enum is sent as its underlying int, so ConvertEOLs(EndOfLineMode.PI_EOL_MODE_LF)
        /// sends 2. An int cast to EndOfLineMode that matches no member is also sent unchanged,
        /// since nothing here validates it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertEOLs([System.Runtime.InteropServices.InAttribute] torneTec.PythonIDE.Automation.EndOfLineMode EOLMode);
    }

    /// <summary>
    /// The values reach the COM server as plain ints, so each member must keep its number. Renaming
    /// a member has no effect on the server, but renumbering one does. Used by ConvertEOLs and by
    /// IPiEditorProperties.EOLMode.
    /// </summary>
    public enum EndOfLineMode
    {
        /// <summary>
        /// Zero is also the default value of any EndOfLineMode field or variable, so one left
        /// uninitialised holds this member.
        /// </summary>
        PI_EOL_MODE_CR = 0,

        PI_EOL_MODE_CRLF = 1,

        PI_EOL_MODE_LF = 2
    }
    
    /// <summary>
    /// Uses the same dual, non-extensible, dispatchable pattern with its own IID. Its DispIds start
    /// at 101, and they need to be unique only within this interface, so they do not clash with
    /// IPiEditorControl's numbers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B823A9CA-E349-4834-841A-A1A7F1414947")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiFoldmarks
    {
        
        /// <summary>
        /// Takes the first slot after IDispatch, slot 7. CollapseAll is 8, Fold 9, Unfold 10,
        /// IsPresent 11 and IsFolded 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExpandAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollapseAll();
        
        /// <summary>
        /// lLine is passed by value as a 32-bit int, with no range check on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Fold([System.Runtime.InteropServices.InAttribute()] int lLine);
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unfold([System.Runtime.InteropServices.InAttribute()] int lLine);
        
        /// <summary>
        /// The result arrives as a VARIANT_BOOL and is converted to bool by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsPresent([System.Runtime.InteropServices.InAttribute()] int Line);
        
        /// <summary>
        /// Takes a line number like IsPresent. Checking IsPresent and then IsFolded for the same
        /// line costs two separate calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsFolded([System.Runtime.InteropServices.InAttribute()] int Line);
    }

    /// <summary>
    /// Reached through IPiEditorProperties.Folding. Its DispIds restart at 1 because dispatch IDs
    /// are scoped to each interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("7A6C6264-DBFE-4DA5-8804-389EC1CAD47B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiFolding
    {

        /// <summary>
        /// Read-write flag, marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool Enabled
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Typed as FoldingType, so a read casts the server's int to that enum even when it matches
        /// no named member, such as 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        FoldingType Type
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // OptionalAttribute on the setter's value only changes how the parameter is described
            // in metadata. A C# property assignment always supplies a value.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.OptionalAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Vtable slots follow this body's declaration order: the AutoCompletion getter is 7 and its
    /// setter 8, then ShowTooltips takes 9 and 10. Moving or inserting a property shifts every
    /// later one.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("EC7D935C-1056-4574-BCB0-4843E85920E3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiEditorProperties : IPiTextEditProperties
    {

        /// <summary>
        /// DispId 1 here is separate from IPiEditorControl's DispId 1, because IDispatch looks
        /// numbers up within each interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool AutoCompletion
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A boolean read-write pair like AutoCompletion, with the getter and setter sharing one
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool ShowTooltips {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Another boolean get/set pair. Its getter and setter take slots 11 and 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool HighlightBraceMatching {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool ShowWhitespaces
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Set independently of TabWidth. Changing both takes two separate calls, and the object is
        /// between the two states in the meantime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool SpacesForTabs {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A plain int with no managed check, so zero or negative values are passed to the server
        /// as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int TabWidth {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// With no MarshalAs, a string array on a COM interface defaults to a SAFEARRAY of BSTR. A
        /// read copies every element into a new managed array, so editing that array changes
        /// nothing on the server until it is assigned back through the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string[] Keywords {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records in metadata that the value is an OLE_COLOR. It is still
        /// marshaled as a 32-bit unsigned integer, so a color passes as its raw uint.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        uint TextColor {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same OLE_COLOR alias and uint marshaling as TextColor.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        uint BackgroundColor {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Typed with IFontDisp from the stdole interop assembly, so code that compiles against
        /// this member needs a reference to that assembly. The font is passed as an interface
        /// pointer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        stdole.IFontDisp Font {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Returns the token style object, wrapped as IPiTokenStyles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        torneTec.PythonIDE.Automation.IPiTokenStyles TokenStyles {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The DispIds jump from 11 to 101 here. Late-bound callers must use these exact values,
        /// while the vtable order stays that of the declarations.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        bool ShowLineNumbers {
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Boolean get/set pair that follows the same marshaling as ShowLineNumbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        bool ShowIndentationGuides {
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Boolean get/set pair; its DispId 103 is shared by both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        bool ShowEndOfLineMarkers {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// VScrollVisible and HScrollVisible are independent flags, each with its own get/set pair
        /// and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        bool VScrollVisible {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        bool HScrollVisible {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Another OLE_COLOR-aliased uint, marshaled the same way as TextColor and BackgroundColor.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        uint BookmarksColor {
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Uses the same EndOfLineMode enum as IPiEditorControl.ConvertEOLs. Setting this property
        /// and calling ConvertEOLs are separate calls on separate objects, and nothing here links
        /// one to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        EndOfLineMode EOLMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(108)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(108)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The margin widths are plain ints with no managed range check. LineNumberMargin,
        /// MarkerMargin and FoldingMargin are each set by their own call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        int LineNumberMargin {
            [System.Runtime.InteropServices.DispIdAttribute(109)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(109)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-write int, passed to the server as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        int MarkerMargin {
            [System.Runtime.InteropServices.DispIdAttribute(110)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(110)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-write int, separate from the Folding object returned below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        int FoldingMargin {
            [System.Runtime.InteropServices.DispIdAttribute(111)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(111)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Getter only. The right edge settings are changed through the returned object, not
        /// through a setter here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        torneTec.PythonIDE.Automation.IPiRightEdge RightEdge {
            [System.Runtime.InteropServices.DispIdAttribute(112)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Getter only, like RightEdge, and returns an IPiLineWrapping wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        torneTec.PythonIDE.Automation.IPiLineWrapping LineWrapping {
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Leads to IPiFolding, whose Type property uses the FoldingType enum below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        torneTec.PythonIDE.Automation.IPiFolding Folding {
            [System.Runtime.InteropServices.DispIdAttribute(114)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// As the last member, its getter and setter take the final two slots. A member appended
        /// after it leaves all earlier slots unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        bool ShowFunctionBrowser {
            [System.Runtime.InteropServices.DispIdAttribute(115)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(115)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// The values are distinct powers of two, but the enum has no Flags attribute. A combined value
    /// such as PI_FOLD_TYPE_INDENTATION | PI_FOLD_TYPE_COMMENT, which is 5, therefore formats as
    /// "5" rather than as member names. The values reach the server unchanged as ints.
    /// </summary>
    public enum FoldingType
    {
        PI_FOLD_TYPE_INDENTATION = 1,

        PI_FOLD_TYPE_SYMBOL = 2,

        PI_FOLD_TYPE_COMMENT = 4
    }

    // The type library that declares the six interfaces below is not at hand, so each has a GUID of
    // its own and no members: nothing in this library calls any of them. Their GUIDs and members
    // must be replaced by the type library's before a client calls through them. Until then the
    // vtable of IPiEditorProperties also lacks the slots of its base, IPiTextEditProperties.

    /// <summary>
    /// The selection returned by IPiEditorControl.Selection, Select, Find, FindNext, FindPrevious and
    /// SelectAll.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("7135C793-DF52-4F7B-82F9-785138DA7AC4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiSelection
    {
    }

    /// <summary>
    /// The zoom settings, reached through IPiEditorControl.Zoom.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("7DC0C8E5-5835-4B0C-9C6B-79F2A525EBC9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiZoom
    {
    }

    /// <summary>
    /// The base interface of IPiEditorProperties.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B9F51004-9101-4288-9AA6-C5F7515039EC")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiTextEditProperties
    {
    }

    /// <summary>
    /// The token styles, reached through IPiEditorProperties.TokenStyles.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("557F50FE-5658-4A71-A8F8-C31987F7E4A9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiTokenStyles
    {
    }

    /// <summary>
    /// The right edge settings, reached through IPiEditorProperties.RightEdge.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("33F7AAA1-2E8F-4692-B0E0-35BFDB125999")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiRightEdge
    {
    }

    /// <summary>
    /// The line wrapping settings, reached through IPiEditorProperties.LineWrapping.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B961E974-2B6C-413D-8412-3FBC05BD2982")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiLineWrapping
    {
    }
}

#pragma warning restore CS1591
