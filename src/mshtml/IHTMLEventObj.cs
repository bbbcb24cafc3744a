/*
 * Exposes a native HTML event object to managed code, so that callers can read whether Ctrl was
 * held and set the event's return value and bubbling flag through COM.
 */
namespace mshtml {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime can treat this interface as the same type as any other declaration carrying this
    /// GUID.
    /// </summary>
    [ComImport()]
    [Guid("3050F32D-98B5-11CF-BB82-00AA00BDCE0B")]
    [TypeIdentifier()]
    public interface IHTMLEventObj {
        
        [DispId(1003)]
        bool ctrlKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1003)]
            get;
        }
        
        /// <summary>
        /// The getter and setter marshal this as a VARIANT, so any assigned value must convert to
        /// one.
        /// </summary>
        [DispId(1007)]
        object returnValue {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1007)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1007)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Setting this to true stops the event from propagating to ancestor elements.
        /// </summary>
        [DispId(1008)]
        bool cancelBubble {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1008)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1008)]
            [param: In]
            set;
        }
    }
}
