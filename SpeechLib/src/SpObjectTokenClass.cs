/*
 * Exposes a COM object token class to managed code. Constructing it with new asks COM to create
 * the object registered under the Guid on the class, and the runtime forwards each extern method
 * to that object instead of running a managed body. Several operations appear twice. The
 * automation form carries a DispId and uses BSTR strings, bool flags, defaults and return values.
 * The native form uses LPWStr strings, int flags and out parameters. The calls from SetData
 * through EnumValues read and write named values and subkeys, and no state is kept on the managed
 * side.
 */
namespace SpeechLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers work through one
    /// of the listed interfaces, and ComImport tells the runtime that COM supplies the
    /// implementation.
    /// </summary>
    [Guid("EF411752-3736-4CB4-9C8C-8EF4CCB58EFE"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpObjectTokenClass : ISpeechObjectToken, SpObjectToken, ISpObjectToken
    {
        /// <summary>
        /// Locale defaults to 0 and crosses as a 32-bit integer; the description comes back as a
        /// BSTR that the marshaler turns into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetDescription([MarshalAs(UnmanagedType.I4), In] int Locale = 0);
        /// <summary>
        /// The automation SetId takes the token Id first and CategoryID second, the reverse of the
        /// native overload further down. CategoryID defaults to an empty string and
        /// CreateIfNotExist to false.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetId([MarshalAs(UnmanagedType.BStr), In] string Id, [MarshalAs(UnmanagedType.BStr), In] string CategoryID = "", [In] bool CreateIfNotExist = false);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetAttribute([MarshalAs(UnmanagedType.BStr), In] string AttributeName);
        /// <summary>
        /// pUnkOuter is optional and ClsContext defaults to STCAll. The created object comes back
        /// as a runtime wrapper over its IUnknown, unlike the native overload, which hands back a
        /// raw pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object CreateInstance([MarshalAs(UnmanagedType.IUnknown), In, Optional, IUnknownConstant] object pUnkOuter, [MarshalAs(UnmanagedType.I4), In] SpeechTokenContext ClsContext = SpeechTokenContext.STCAll);
        /// <summary>
        /// Takes the caller's CLSID as a string, whereas the native Remove takes it as a Guid by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.BStr), In] string ObjectStorageCLSID);
        /// <summary>
        /// Folder crosses as a 32-bit integer taken from SpeechTokenShellFolder. The native
        /// overload takes the same value as a plain uint and returns the path through an out
        /// parameter instead of the return value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern string GetStorageFileName([MarshalAs(UnmanagedType.BStr), In] string ObjectStorageCLSID, [MarshalAs(UnmanagedType.BStr), In] string KeyName, [MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.I4), In] SpeechTokenShellFolder Folder);
        [DispId(10), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveStorageFileName([MarshalAs(UnmanagedType.BStr), In] string ObjectStorageCLSID, [MarshalAs(UnmanagedType.BStr), In] string KeyName, [In] bool DeleteFile);
        /// <summary>
        /// ExtraData is passed by reference as a VARIANT and defaults to an empty string, and
        /// Object is an optional IUnknown. The native overload replaces ExtraData with a pointer
        /// plus a byte count and reports the answer as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(11)]
        public virtual extern bool IsUISupported([MarshalAs(UnmanagedType.BStr), In] string TypeOfUI, [MarshalAs(UnmanagedType.Struct), In, Optional, DefaultParameterValue("")] ref object ExtraData, [MarshalAs(UnmanagedType.IUnknown), In, Optional, IUnknownConstant] object Object);
        /// <summary>
        /// hWnd is a 32-bit int here, while the native overload takes a _RemotableHandle by
        /// reference; ExtraData and Object follow the same rules as in IsUISupported.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DisplayUI([MarshalAs(UnmanagedType.I4), In] int hWnd, [MarshalAs(UnmanagedType.BStr), In] string Title, [MarshalAs(UnmanagedType.BStr), In] string TypeOfUI, [MarshalAs(UnmanagedType.Struct), In, Optional, DefaultParameterValue("")] ref object ExtraData, [MarshalAs(UnmanagedType.IUnknown), In, Optional, IUnknownConstant] object Object);
        /// <summary>
        /// Returns bool directly, while the native overload writes an int flag to pfMatches.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MatchesAttributes([MarshalAs(UnmanagedType.BStr), In] string Attributes);
        /// <summary>
        /// pData is passed by reference, so the callee receives the address of the first byte, and
        /// cbData must count the bytes from there. For a 16-byte array, pass ref buffer[0] with
        /// cbData = 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([MarshalAs(UnmanagedType.LPWStr), In] string pszValueName, [MarshalAs(UnmanagedType.U4), In] uint cbData, [In] ref byte pData);
        /// <summary>
        /// pcbData is passed by reference, so the callee can read the caller's count and also write
        /// a new one back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetData([MarshalAs(UnmanagedType.LPWStr), In] string pszValueName, [MarshalAs(UnmanagedType.U4), In] ref uint pcbData, out byte pData);
        /// <summary>
        /// Both the value name and the value cross as null-terminated UTF-16 strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStringValue([MarshalAs(UnmanagedType.LPWStr), In] string pszValueName, [MarshalAs(UnmanagedType.LPWStr), In] string pszValue);
        /// <summary>
        /// The marshaler turns the returned LPWStr into a managed string and frees the native
        /// buffer with the COM task allocator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStringValue([MarshalAs(UnmanagedType.LPWStr), In] string pszValueName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszValue);
        /// <summary>
        /// Stores an unsigned 32-bit number under pszValueName, which GetDWORD reads back through
        /// an out uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDWORD([MarshalAs(UnmanagedType.LPWStr), In] string pszValueName, [MarshalAs(UnmanagedType.U4), In] uint dwValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDWORD([MarshalAs(UnmanagedType.LPWStr), In] string pszValueName, [MarshalAs(UnmanagedType.U4)] out uint pdwValue);
        /// <summary>
        /// OpenKey and CreateKey both hand back the subkey as an ISpDataKey interface wrapped by
        /// the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenKey([MarshalAs(UnmanagedType.LPWStr), In] string pszSubKeyName, [MarshalAs(UnmanagedType.Interface)] out ISpDataKey ppSubKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateKey([MarshalAs(UnmanagedType.LPWStr), In] string pszSubKey, [MarshalAs(UnmanagedType.Interface)] out ISpDataKey ppSubKey);
        /// <summary>
        /// DeleteKey removes a subkey by name, and DeleteValue removes one named value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteKey([MarshalAs(UnmanagedType.LPWStr), In] string pszSubKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteValue([MarshalAs(UnmanagedType.LPWStr), In] string pszValueName);
        /// <summary>
        /// Each Index names one subkey, and EnumValues does the same for value names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumKeys([MarshalAs(UnmanagedType.U4), In] uint Index, [MarshalAs(UnmanagedType.LPWStr)] out string ppszSubKeyName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumValues([MarshalAs(UnmanagedType.U4), In] uint Index, [MarshalAs(UnmanagedType.LPWStr)] out string ppszValueName);
        /// <summary>
        /// The native SetId takes the category first and the token id second, with the create flag
        /// passed as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetId([MarshalAs(UnmanagedType.LPWStr)] string pszCategoryId, [MarshalAs(UnmanagedType.LPWStr), In] string pszTokenId, [In] int fCreateIfNotExist);
        /// <summary>
        /// The id comes back as an LPWStr, which the marshaler converts to a managed string before
        /// freeing the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetId([MarshalAs(UnmanagedType.LPWStr)] out string ppszCoMemTokenId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCategory([MarshalAs(UnmanagedType.Interface)] out ISpObjectTokenCategory ppTokenCategory);
        /// <summary>
        /// riid names the wanted interface, and ppvObject receives a raw pointer as nint that the
        /// runtime does not track. The caller owns that reference and must release it, for example
        /// with Marshal.Release, or wrap it with Marshal.GetObjectForIUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateInstance([MarshalAs(UnmanagedType.IUnknown), In] object pUnkOuter, [MarshalAs(UnmanagedType.U4), In] uint dwClsContext, [In] ref Guid riid, out nint ppvObject);
        /// <summary>
        /// clsidCaller is a Guid passed by reference and nFolder a uint, and the resulting path
        /// arrives in ppszFilePath.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStorageFileName([In] ref Guid clsidCaller, [MarshalAs(UnmanagedType.LPWStr), In] string pszValueName, [MarshalAs(UnmanagedType.LPWStr), In] string pszFileNameSpecifier, [MarshalAs(UnmanagedType.U4), In] uint nFolder, [MarshalAs(UnmanagedType.LPWStr)] out string ppszFilePath);
        /// <summary>
        /// fDeleteFile is an int flag where the automation overload takes a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveStorageFileName([In] ref Guid clsidCaller, [MarshalAs(UnmanagedType.LPWStr), In] string pszKeyName, [In] int fDeleteFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove(ref Guid pclsidCaller);
        /// <summary>
        /// pvExtraData is a raw pointer to cbExtraData bytes, and the answer is written to
        /// pfSupported as an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsUISupported([MarshalAs(UnmanagedType.LPWStr), In] string pszTypeOfUI, [In] nint pvExtraData, [MarshalAs(UnmanagedType.U4), In] uint cbExtraData, [MarshalAs(UnmanagedType.IUnknown), In] object punkObject, [Out] out int pfSupported);
        /// <summary>
        /// hWndParent is a _RemotableHandle passed by reference under the wireHWND alias.
        /// pvExtraData and cbExtraData follow the same pointer-and-length pairing as in
        /// IsUISupported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayUI([In, ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWndParent, [MarshalAs(UnmanagedType.LPWStr), In] string pszTitle, [MarshalAs(UnmanagedType.LPWStr), In] string pszTypeOfUI, [In] nint pvExtraData, [MarshalAs(UnmanagedType.U4), In] uint cbExtraData, [MarshalAs(UnmanagedType.IUnknown), In] object punkObject);
        /// <summary>
        /// pfMatches receives the result as an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MatchesAttributes([MarshalAs(UnmanagedType.LPWStr), In] string pszAttributes, [Out] out int pfMatches);
    }
}
