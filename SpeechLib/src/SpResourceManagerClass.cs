/*
 * Exposes a COM resource manager class whose extern methods the runtime forwards to the object
 * created under the class Guid. SetObject stores an object under a service Guid, and GetObject and
 * RemoteQueryService fetch objects by Guid.
 */
namespace SpeechLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden and FRestricted mark the type as hidden from type browsers and not meant for macro
    /// languages.
    /// </summary>
    [Guid("96749373-3391-11D2-9EE3-00C04F797396"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted), ClassInterface(ClassInterfaceType.None)]
    public class SpResourceManagerClass : ISpResourceManager, SpResourceManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteQueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObject([In] ref Guid guidServiceId, [MarshalAs(UnmanagedType.IUnknown), In] object punkObject);
        /// <summary>
        /// GetObject returns a raw pointer as nint, so the caller owns that reference and must
        /// release it; fReleaseWhenLastExternalRefReleased crosses as an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetObject([In] ref Guid guidServiceId, [In] ref Guid ObjectCLSID, [In] ref Guid ObjectIID, [MarshalAs(UnmanagedType.I4), In] int fReleaseWhenLastExternalRefReleased, out nint ppObject);
    }
}
