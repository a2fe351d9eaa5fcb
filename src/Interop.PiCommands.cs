#pragma warning disable CS1591

namespace torneTec.PythonIDE.Automation
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ComImport and the Guid, the runtime binds to an existing COM interface with this IID.
    /// Slots after IDispatch are Text 7, Next 8, Previous 9 and Execute 10, so reordering members
    /// breaks early-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8A1ED65C-B89B-44A4-9002-0BDA964A3073")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiCommand
    {
        
        /// <summary>
        /// Read-only. Each read copies the returned BSTR into a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Text {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns another IPiCommand wrapper, so a walk can start at IPiCommands.First and step
        /// forward. Each step is a separate call through the COM wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        torneTec.PythonIDE.Automation.IPiCommand Next {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Mirrors Next, for walking backward from IPiCommands.Last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        torneTec.PythonIDE.Automation.IPiCommand Previous {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure shows up only as the exception
        /// raised from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Execute();
    }
    
    /// <summary>
    /// Slots after IDispatch are Count 7, Clear 8, First 9, Last 10, Item 11 and Add 12.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B705501C-7659-48D9-8005-094249DD1C11")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPiCommands
    {
        
        /// <summary>
        /// The count is fetched from the server on each read, so a value read before Add or Clear
        /// is stale afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// First and Last are getters with no arguments, while Item needs an index. Either route
        /// returns the same IPiCommand interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        torneTec.PythonIDE.Automation.IPiCommand First {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        torneTec.PythonIDE.Automation.IPiCommand Last {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Index is passed unchanged, and nothing here checks it against Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        torneTec.PythonIDE.Automation.IPiCommand Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Command is marshaled as a BSTR, and the result comes back as a VARIANT_BOOL converted to
        /// bool. A failing HRESULT is thrown as an exception rather than returned as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command);
    }
}

#pragma warning restore CS1591
