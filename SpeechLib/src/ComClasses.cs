/*
 * Declares managed wrappers for four COM classes: an in-memory stream, a notification relay, a
 * phone converter and a token category. Each class has no fields and no managed state; every
 * member is an extern InternalCall that the runtime forwards to the native object behind the CLSID
 * in that class's Guid attribute. Members with a DispId are also reachable by late-bound dispatch,
 * while the rest are reachable only through their vtable interfaces. A failing HRESULT from any
 * member becomes a managed exception, except GetEventHandle, which keeps PreserveSig and returns
 * its raw value.
 */
namespace SpeechLib {
    
    
    /// <summary>
    /// COM class for the in-memory stream. ComImport means the runtime creates the native object
    /// when this class is constructed, and each extern member forwards to it. With ClassInterface
    /// None no class interface is generated. Callers reach the members through the interfaces
    /// listed after the colon.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5FB7EF7D-DFF4-468A-B6B7-2FCBD188F994")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SpMemoryStreamClass : SpeechLib.ISpeechMemoryStream, SpeechLib.SpMemoryStream, SpeechLib.ISpStream {
        
        /// <summary>
        /// Buffer comes back as a VARIANT (MarshalAs Struct), so the caller receives a boxed object
        /// and must cast it. The int is the native method's result. Late-bound callers use DispId
        /// 2; early-bound C# calls go through the interface vtable and ignore it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Read([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer, [System.Runtime.InteropServices.In()] int NumberOfBytes) ;

        /// <summary>
        /// Buffer is sent as a VARIANT, so any boxed value the native side accepts can be passed.
        /// The int result passes through unchanged, and a failing HRESULT throws before it is
        /// returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Write([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer) ;

        /// <summary>
        /// The Origin default is compiled into each call site, so Seek(p) sends
        /// SSSPTRelativeToStart. Position and the result both cross as VARIANTs, so callers box the
        /// offset and cast the returned object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Seek([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.In()] SpeechLib.SpeechStreamSeekPositionType Origin = SpeechLib.SpeechStreamSeekPositionType.SSSPTRelativeToStart) ;

        /// <summary>
        /// Replaces the stream's contents with whatever the VARIANT carries; the value's shape is
        /// up to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data) ;

        /// <summary>
        /// Returns the stream's contents as a VARIANT, so the caller gets an object and must cast
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetData() ;

        /// <summary>
        /// Only the address of one byte is marshaled, and the native side writes up to cb bytes
        /// from it. Callers therefore pass an element of a buffer at least cb long, usually its
        /// first. pcbRead receives the count written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(out byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead) ;

        /// <summary>
        /// The native side receives the address of pv and reads cb bytes starting there, so the
        /// same buffer rule as RemoteRead applies. pcbWritten reports how many bytes were taken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([System.Runtime.InteropServices.In()] ref byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten) ;

        /// <summary>
        /// dlibMove is the signed 64-bit struct, so negative moves are possible. dwOrigin is a raw
        /// uint rather than the enum Seek takes, and the resulting position comes back in the
        /// unsigned struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([System.Runtime.InteropServices.In()] SpeechLib._LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In()] uint dwOrigin, out SpeechLib._ULARGE_INTEGER plibNewPosition) ;

        /// <summary>
        /// The new size travels as an unsigned 64-bit struct passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([System.Runtime.InteropServices.In()] SpeechLib._ULARGE_INTEGER libNewSize) ;

        /// <summary>
        /// pstm is marshaled as an interface pointer; a managed implementation is exposed to native
        /// code through a COM-callable wrapper. cb caps the transfer, and the two out structs
        /// report bytes read and written separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SpeechLib.IStream pstm, [System.Runtime.InteropServices.In()] SpeechLib._ULARGE_INTEGER cb, out SpeechLib._ULARGE_INTEGER pcbRead, out SpeechLib._ULARGE_INTEGER pcbWritten) ;

        /// <summary>
        /// grfCommitFlags is passed as a raw uint with no enum, so callers supply the numeric flag
        /// value themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit([System.Runtime.InteropServices.In()] uint grfCommitFlags) ;

        /// <summary>
        /// Has no result; the only way a failure shows is an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert() ;

        /// <summary>
        /// Under the IStream standard, a lock is released only by UnlockRegion with the same
        /// offset, cb and lock type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([System.Runtime.InteropServices.In()] SpeechLib._ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] SpeechLib._ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType) ;

        /// <summary>
        /// Must mirror an earlier LockRegion call's offset, cb and dwLockType exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([System.Runtime.InteropServices.In()] SpeechLib._ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] SpeechLib._ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType) ;

        /// <summary>
        /// The tagSTATSTG struct is copied out to the caller; grfStatFlag is a raw uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat(out SpeechLib.tagSTATSTG pstatstg, [System.Runtime.InteropServices.In()] uint grfStatFlag) ;

        /// <summary>
        /// The returned pointer is wrapped in a runtime-callable wrapper. Under IStream rules, a
        /// clone shares the underlying bytes but has its own seek position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.IStream ppstm) ;

        /// <summary>
        /// pguidFormatId is passed as a pointer to the caller's Guid. The IntPtr goes by value, so
        /// the native side receives the pointer itself, and the caller's IntPtr variable is not
        /// updated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat([System.Runtime.InteropServices.In()] ref System.Guid pguidFormatId, [System.Runtime.InteropServices.Out()] System.IntPtr ppCoMemWaveFormatEx) ;

        /// <summary>
        /// The Guid and WAVEFORMATEX are passed by reference as pointers to the caller's variables,
        /// so the struct's managed layout must match the native one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBaseStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SpeechLib.IStream pStream, [System.Runtime.InteropServices.In()] ref System.Guid rguidFormat, [System.Runtime.InteropServices.In()] ref SpeechLib.WAVEFORMATEX pWaveFormatEx) ;

        /// <summary>
        /// The base stream comes back as an interface pointer wrapped in a runtime-callable
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBaseStream([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.IStream ppStream) ;

        /// <summary>
        /// pszFileName is marshaled as a null-terminated UTF-16 string. pWaveFormatEx has no [In],
        /// so the ref is in/out and native changes reach the caller's variable. ullEventInterest is
        /// a 64-bit mask.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BindToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszFileName, [System.Runtime.InteropServices.In()] SpeechLib.SPFILEMODE eMode, [System.Runtime.InteropServices.In()] ref System.Guid pFormatId, ref SpeechLib.WAVEFORMATEX pWaveFormatEx, [System.Runtime.InteropServices.In()] ulong ullEventInterest) ;

        /// <summary>
        /// Takes no arguments; failure surfaces only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close() ;
    }
    
    /// <summary>
    /// COM class for the notification relay. It is creatable but hidden from automation
    /// browsers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E2AE5372-5D40-11D2-960E-00C04F8EE628")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SpNotifyTranslatorClass : SpeechLib.ISpNotifyTranslator, SpeechLib.SpNotifyTranslator {
        
        /// <summary>
        /// Triggers the notification mechanism selected by whichever Init method was called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Notify() ;

        /// <summary>
        /// hWnd is passed as a pointer to the caller's _RemotableHandle. The ComAliasName
        /// attributes only record the type library's typedef names; marshaling follows the declared
        /// CLR types, uint and int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitWindowMessage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.wireHWND")] ref SpeechLib._RemotableHandle hWnd, [System.Runtime.InteropServices.In()] uint Msg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR")] int lParam) ;

        /// <summary>
        /// Because the IntPtr is passed by ref, the native side receives the address of the
        /// caller's variable, not the IntPtr value itself. wParam and lParam are forwarded as
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitCallback([System.Runtime.InteropServices.In()] ref System.IntPtr pfnCallback, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR")] int lParam) ;

        /// <summary>
        /// Same shape as InitCallback: the native side gets the address of the caller's IntPtr
        /// variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitSpNotifyCallback([System.Runtime.InteropServices.In()] ref System.IntPtr pSpCallback, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR")] int lParam) ;

        /// <summary>
        /// hEvent is passed by value as a raw handle. fCloseHandleOnRelease is an int rather than
        /// bool, so the caller supplies the numeric flag directly, zero or nonzero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitWin32Event([System.Runtime.InteropServices.In()] System.IntPtr hEvent, [System.Runtime.InteropServices.In()] int fCloseHandleOnRelease) ;

        /// <summary>
        /// dwMilliseconds is unsigned, so a negative int cast to uint becomes a very large timeout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Wait([System.Runtime.InteropServices.In()] uint dwMilliseconds) ;

        /// <summary>
        /// PreserveSig disables HRESULT translation, so this returns the native return value as is
        /// and never throws for a failure code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)))]
        public virtual extern System.IntPtr GetEventHandle() ;
    }
    
    /// <summary>
    /// Wrapper for a phone converter class that is creatable but hidden and restricted in the type
    /// library. None of its members has a DispId, so all of them are reached only through the
    /// ISpPhoneConverter vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("455F24E9-7396-4A16-9715-7C0FDBE3EFE3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SpNullPhoneConverterClass : SpeechLib.ISpPhoneConverter, SpeechLib.SpNullPhoneConverter {
        
        /// <summary>
        /// pToken is marshaled as an interface pointer; a managed implementation is exposed to
        /// native code through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjectToken([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SpeechLib.ISpObjectToken pToken) ;

        /// <summary>
        /// Returns the token held by the converter as an interface pointer wrapped in a
        /// runtime-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetObjectToken([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpObjectToken ppToken) ;

        /// <summary>
        /// pszPhone is sent as a null-terminated UTF-16 string, and the result arrives as a single
        /// 16-bit value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PhoneToId([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszPhone, out ushort pId) ;

        /// <summary>
        /// The string argument is marshaled as LPWStr, and the out parameter receives one ushort.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IdToPhone([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pId, out ushort pszPhone) ;
    }
    
    /// <summary>
    /// Token category wrapper that combines the automation interface (the members with DispIds)
    /// with the vtable interfaces. SetId and GetDataKey therefore each appear twice as overloads
    /// with different parameter types.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A910187F-0C7A-45AC-92CC-59EDAFB77B53")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SpObjectTokenCategoryClass : SpeechLib.ISpeechObjectTokenCategory, SpeechLib.SpObjectTokenCategory, SpeechLib.ISpObjectTokenCategory {
        
        /// <summary>
        /// Automation overload: Id is marshaled as a BSTR. SetId("x") and SetId("x", true) bind
        /// here, while SetId("x", 1) binds to the int overload below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetId([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.In()] bool CreateIfNotExist = false) ;

        /// <summary>
        /// Hidden from type library browsers by FHidden, but still callable. GetDataKey() with no
        /// arguments binds here and passes SDKLDefaultLocation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SpeechLib.ISpeechDataKey GetDataKey([System.Runtime.InteropServices.In()] SpeechLib.SpeechDataKeyLocation Location = SpeechLib.SpeechDataKeyLocation.SDKLDefaultLocation) ;

        /// <summary>
        /// Both filters have compiled-in defaults, so EnumerateTokens() sends two empty BSTRs. The
        /// result is an automation token collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SpeechLib.ISpeechObjectTokens EnumerateTokens([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RequiredAttributes = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OptionalAttributes = "") ;

        /// <summary>
        /// cbData counts the bytes starting at pData, so callers pass the first element of a buffer
        /// at least cbData long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszValueName, [System.Runtime.InteropServices.In()] uint cbData, [System.Runtime.InteropServices.In()] ref byte pData) ;

        /// <summary>
        /// pcbData is passed as a pointer to the caller's uint. pData is the address of one byte
        /// used as the start of the caller's buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszValueName, [System.Runtime.InteropServices.In()] ref uint pcbData, out byte pData) ;

        /// <summary>
        /// Both strings are marshaled as null-terminated UTF-16 pointers for the duration of the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStringValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszValueName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszValue) ;

        /// <summary>
        /// The marshaler converts the returned native string to a managed string and frees the
        /// native copy with CoTaskMemFree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetStringValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszValueName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszValue) ;

        /// <summary>
        /// Stores a 32-bit unsigned value under pszValueName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDWORD([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszValueName, [System.Runtime.InteropServices.In()] uint dwValue) ;

        /// <summary>
        /// Reads back the 32-bit value stored under pszValueName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDWORD([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszValueName, out uint pdwValue) ;

        /// <summary>
        /// Fails with an exception if the subkey cannot be opened; a returned key is wrapped in a
        /// runtime-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszSubKeyName, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpDataKey ppSubKey) ;

        /// <summary>
        /// Returns the subkey as an ISpDataKey wrapper in the same way OpenKey does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszSubKey, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpDataKey ppSubKey) ;

        /// <summary>
        /// pszSubKey is marshaled as LPWStr; no result is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszSubKey) ;

        /// <summary>
        /// pszValueName is marshaled as LPWStr; no result is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszValueName) ;

        /// <summary>
        /// Enumerates by position: callers count Index up from 0. If the native side signals the
        /// end with a failing HRESULT, that arrives as an exception, so a loop needs a catch to
        /// stop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumKeys([System.Runtime.InteropServices.In()] uint Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszSubKeyName) ;

        /// <summary>
        /// Same index-driven pattern as EnumKeys, applied to value names instead of subkeys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumValues([System.Runtime.InteropServices.In()] uint Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszValueName) ;

        /// <summary>
        /// Vtable overload: the id is sent as LPWStr, and the create flag is a raw int rather than
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetId([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszCategoryId, [System.Runtime.InteropServices.In()] int fCreateIfNotExist) ;

        /// <summary>
        /// The returned string is copied into a managed string and its native buffer is freed by
        /// the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetId([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszCoMemCategoryId) ;

        /// <summary>
        /// Vtable overload: the location is required, and the key comes back through an out
        /// parameter rather than as the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDataKey([System.Runtime.InteropServices.In()] SpeechLib.SPDATAKEYLOCATION spdkl, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpDataKey ppDataKey) ;

        /// <summary>
        /// Both filters are passed as LPWStr with no defaults, and the enumerator comes back
        /// through an out interface parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumTokens([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pzsReqAttribs, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszOptAttribs, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.SpMMAudioEnum ppEnum) ;

        /// <summary>
        /// pszTokenId is marshaled as LPWStr for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultTokenId([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszTokenId) ;

        /// <summary>
        /// Returns the stored id as a managed string, and the marshaler frees the native buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDefaultTokenId([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszCoMemTokenId) ;
    }
}
