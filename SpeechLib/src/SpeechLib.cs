/*
 * Declares managed views of native speech COM interfaces so the runtime can call them through
 * their vtables: recognition results, recognizers, resource management, serialized state,
 * shortcuts and audio streams. Nothing here holds state or logic. Instances come back as out
 * parameters of other members or from casting a COM object, which makes the runtime query for the
 * interface's Guid. Member order is the contract: the n-th declared method maps to the n-th slot
 * after IUnknown's three, so ISpStream and ISpStreamFormat redeclare their inherited stream
 * members with new ahead of their own. Every method returns void and none sets PreserveSig, so a
 * failing native result surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib
{
    /// <summary>
    /// With InterfaceIsIUnknown, these slots follow IUnknown's directly, with no IDispatch entries,
    /// so inserting or reordering any member shifts every later call onto the wrong native
    /// function.
    /// </summary>
    [Guid("20B053BE-E235-43CD-9A2A-8D17A48B7842")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public interface ISpRecoResult : ISpPhrase
    {
        /// <summary>
        /// The IntPtr is passed by value, so the caller must supply the address of a pointer-sized
        /// location for the native side to write into; [Out] has no effect on a by-value IntPtr and
        /// the marshaler converts nothing, leaving the read to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPhrase([Out] IntPtr ppCoMemPhrase);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSerializedPhrase([Out] IntPtr ppCoMemPhrase);

        /// <summary>
        /// The returned wide string is copied into a managed string by the marshaler, which then
        /// frees the native buffer with the COM task allocator. The flag goes as a 32-bit int, the
        /// native BOOL shape, and only a single byte of display attributes is marshaled back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetText([In] uint ulStart, [In] uint ulCount, [In] int fUseTextReplacements, [MarshalAs(UnmanagedType.LPWStr)] out string ppszCoMemText, [Optional] out byte pbDisplayAttributes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Discard([In] uint dwValueTypes);

        /// <summary>
        /// The callee fills the struct and it is copied back by value, so its managed layout must
        /// match the native one field for field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetResultTimes(out SPRECORESULTTIMES pTimes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAlternates([In] uint ulStartElement, [In] uint cElements, [In] uint ulRequestCount, [MarshalAs(UnmanagedType.Interface)] out ISpPhraseAlt ppPhrases, out uint pcPhrasesReturned);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAudio([In] uint ulStartElement, [In] uint cElements, [MarshalAs(UnmanagedType.Interface)] out ISpStreamFormat ppStream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SpeakAudio([In] uint ulStartElement, [In] uint cElements, [In] uint dwFlags, out uint pulStreamNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Serialize([Out] IntPtr ppCoMemSerializedResult);

        /// <summary>
        /// Both arguments are [In] ref, so the Guid and WAVEFORMATEX are passed by address for the
        /// callee to read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleAudio([In] ref Guid pAudioFormatId, [In] ref WAVEFORMATEX pWaveFormatEx);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRecoContext([MarshalAs(UnmanagedType.Interface)] out ISpRecoContext ppRecoContext);
    }

    /// <summary>
    /// The property getters and setters come first; their position, not their names, decides which
    /// native function each call reaches.
    /// </summary>
    [ComConversionLoss]
    [ComImport]
    [Guid("C2B5F241-DAA0-4507-9E16-5A1EAA2B7A5C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public interface ISpRecognizer : ISpProperties
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPropertyNum([In][MarshalAs(UnmanagedType.LPWStr)] string pName, [In] int lValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertyNum([In][MarshalAs(UnmanagedType.LPWStr)] string pName, out int plValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPropertyString([In][MarshalAs(UnmanagedType.LPWStr)] string pName, [In][MarshalAs(UnmanagedType.LPWStr)] string pValue);

        /// <summary>
        /// The out string arrives already converted, with the native copy released by the
        /// marshaler, so the caller holds only a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertyString([In][MarshalAs(UnmanagedType.LPWStr)] string pName, [MarshalAs(UnmanagedType.LPWStr)] out string ppCoMemValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRecognizer([In][MarshalAs(UnmanagedType.Interface)] ISpObjectToken pRecognizer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRecognizer([MarshalAs(UnmanagedType.Interface)] out ISpObjectToken ppRecognizer);

        /// <summary>
        /// pUnkInput is marshaled as a bare IUnknown, so any COM-visible object can be passed
        /// without a specific interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInput([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkInput, [In] int fAllowFormatChanges);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInputObjectToken([MarshalAs(UnmanagedType.Interface)] out ISpObjectToken ppToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInputStream([MarshalAs(UnmanagedType.Interface)] out ISpStreamFormat ppStream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateRecoContext([MarshalAs(UnmanagedType.Interface)] out ISpRecoContext ppNewCtxt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRecoProfile([MarshalAs(UnmanagedType.Interface)] out ISpObjectToken ppToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRecoProfile([In][MarshalAs(UnmanagedType.Interface)] ISpObjectToken pToken);

        /// <summary>
        /// Takes and returns nothing, so managed code only learns whether the call threw; a nonzero
        /// success code looks the same as zero here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsSharedInstance();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRecoState(out SPRECOSTATE pState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRecoState([In] SPRECOSTATE NewState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStatus(out SPRECOGNIZERSTATUS pStatus);

        /// <summary>
        /// ComAliasName only records the native alias of the enum, which travels by value;
        /// ppCoMemWFEX is another raw address that the caller provides and reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFormat([In][ComAliasName("SpeechLib.SPSTREAMFORMATTYPE")] SPSTREAMFORMATTYPE WaveFormatType, out Guid pFormatId, [Out] IntPtr ppCoMemWFEX);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsUISupported([In][MarshalAs(UnmanagedType.LPWStr)] string pszTypeOfUI, [In] IntPtr pvExtraData, [In] uint cbExtraData, out int pfSupported);

        /// <summary>
        /// The window handle goes by reference as a _RemotableHandle struct rather than an IntPtr;
        /// cbExtraData must give the number of bytes readable at pvExtraData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayUI([In][ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWndParent, [In][MarshalAs(UnmanagedType.LPWStr)] string pszTitle, [In][MarshalAs(UnmanagedType.LPWStr)] string pszTypeOfUI, [In] IntPtr pvExtraData, [In] uint cbExtraData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EmulateRecognition([In][MarshalAs(UnmanagedType.Interface)] ISpPhrase pPhrase);
    }

    /// <summary>
    /// No base is declared, so these three members take the first slots after IUnknown; a cast from
    /// the recognizer object queries for this Guid.
    /// </summary>
    [Guid("8FC6D974-C81E-4098-93C5-0147F61ED4D3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComImport]
    public interface ISpRecognizer2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EmulateRecognitionEx([In][MarshalAs(UnmanagedType.Interface)] ISpPhrase pPhrase, [In] uint dwCompareFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTrainingState([In] int fDoingTraining, [In] int fAdaptFromTrainingData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetAcousticModelAdaptation();
    }

    /// <summary>
    /// Like ISpRecognizer2, a standalone extension reached by casting, with its slots starting
    /// right after IUnknown.
    /// </summary>
    [Guid("DF1B943C-5838-4AA2-8706-D7CD5B333499")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComImport]
    public interface ISpRecognizer3
    {
        /// <summary>
        /// The enum value picks which category is returned, wrapped as an interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCategory([In] SPCATEGORYTYPE categoryType, [MarshalAs(UnmanagedType.Interface)] out ISpRecoCategory ppCategory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetActiveCategory([In][MarshalAs(UnmanagedType.Interface)] ISpRecoCategory pCategory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActiveCategory([MarshalAs(UnmanagedType.Interface)] out ISpRecoCategory ppCategory);
    }

    /// <summary>
    /// Only the three members declared here shape the slot order; base members of an imported
    /// interface add no slots.
    /// </summary>
    [Guid("93384E18-5014-43D5-ADBB-A78E055926BD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComImport]
    public interface ISpResourceManager : IServiceProvider
    {
        /// <summary>
        /// The result is a plain object wrapping an IUnknown; casting it to the interface named by
        /// riid performs another query.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteQueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetObject([In] ref Guid guidServiceId, [In][MarshalAs(UnmanagedType.IUnknown)] object punkObject);

        /// <summary>
        /// Unlike RemoteQueryService, the pointer comes back as a raw IntPtr, so no wrapper is
        /// created and the caller owns the reference it carries, releasing it with Marshal.Release
        /// or wrapping it with Marshal.GetObjectForIUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObject([In] ref Guid guidServiceId, [In] ref Guid ObjectCLSID, [In] ref Guid ObjectIID, [In] int fReleaseWhenLastExternalRefReleased, out IntPtr ppObject);
    }

    [Guid("21B501A0-0EC7-46C9-92C3-A2BC784C54B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComConversionLoss]
    [ComImport]
    public interface ISpSerializeState
    {
        /// <summary>
        /// ppbData is a by-value address where the native side writes a buffer pointer, and pulSize
        /// returns that buffer's length in bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSerializedState([Out] IntPtr ppbData, out uint pulSize, [In] uint dwReserved);

        /// <summary>
        /// pbData is the first byte of the caller's buffer, so for a 16-byte array the call passes
        /// ref data[0] and ulSize 16, and the array is pinned for the call; an empty array cannot
        /// be passed because data[0] does not exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSerializedState([In] ref byte pbData, [In] uint ulSize, [In] uint dwReserved);
    }

    [Guid("3DF681E2-EA56-11D9-8BDE-F66BAD1E3F3A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComImport]
    public interface ISpShortcut
    {
        /// <summary>
        /// LangId is a 16-bit value; the strings are marshaled as native wide strings for the call
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddShortcut([In][MarshalAs(UnmanagedType.LPWStr)] string pszDisplay, [In] ushort LangId, [In][MarshalAs(UnmanagedType.LPWStr)] string pszSpoken, [In] SPSHORTCUTTYPE shType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveShortcut([In][MarshalAs(UnmanagedType.LPWStr)] string pszDisplay, [In] ushort LangId, [In][MarshalAs(UnmanagedType.LPWStr)] string pszSpoken, [In] SPSHORTCUTTYPE shType);

        /// <summary>
        /// The list struct is [In][Out] by ref: the caller's value goes in and the callee's updated
        /// fields are copied back into the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetShortcuts([In] ushort LangId, [In][Out] ref SPSHORTCUTPAIRLIST pShortcutpairList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGeneration(out uint pdwGeneration);

        /// <summary>
        /// pdwGeneration is in/out, so the caller passes a generation value and reads the updated
        /// one from the same variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWordsFromGenerationChange([In][Out] ref uint pdwGeneration, [In][Out] ref SPWORDLIST pWordList);

        /// <summary>
        /// Both the generation and the cookie are in/out, so each call both consumes and overwrites
        /// the caller's two variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWords([In][Out] ref uint pdwGeneration, [In][Out] ref uint pdwCookie, [In][Out] ref SPWORDLIST pWordList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetShortcutsForGeneration([In][Out] ref uint pdwGeneration, [In][Out] ref uint pdwCookie, [In][Out] ref SPSHORTCUTPAIRLIST pShortcutpairList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGenerationChange([In][Out] ref uint pdwGeneration, [In][Out] ref SPSHORTCUTPAIRLIST pShortcutpairList);
    }

    /// <summary>
    /// Its first twelve members repeat, with new and in the same order, the eleven stream methods
    /// and GetFormat from ISpStreamFormat, so the four members after them land in the following
    /// slots.
    /// </summary>
    [Guid("12E3CCA9-7518-44C5-A5E7-BA5A79CB929E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComImport]
    public interface ISpStream : ISpStreamFormat
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetSize([In] _ULARGE_INTEGER libNewSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Commit([In] uint grfCommitFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Revert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetFormat([In] ref Guid pguidFormatId, [Out] IntPtr ppCoMemWaveFormatEx);

        /// <summary>
        /// The base IStream, format Guid and WAVEFORMATEX are handed over in one call, with the
        /// Guid and struct passed by address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBaseStream([In][MarshalAs(UnmanagedType.Interface)] IStream pStream, [In] ref Guid rguidFormat, [In] ref WAVEFORMATEX pWaveFormatEx);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBaseStream([MarshalAs(UnmanagedType.Interface)] out IStream ppStream);

        /// <summary>
        /// pWaveFormatEx carries no [In], so as a plain ref struct it is marshaled both ways and
        /// the caller's copy may change; ullEventInterest is a 64-bit value passed as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BindToFile([In][MarshalAs(UnmanagedType.LPWStr)] string pszFileName, [In] SPFILEMODE eMode, [In] ref Guid pFormatId, ref WAVEFORMATEX pWaveFormatEx, [In] ulong ullEventInterest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
    }

    /// <summary>
    /// Base members of an imported interface add no slots, so although it derives from IStream it
    /// redeclares all eleven stream methods with new before GetFormat, which must stay last.
    /// </summary>
    [Guid("BED530BE-2606-4F4D-A1C0-54C5CDA5566F")]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComImport]
    public interface ISpStreamFormat : IStream
    {
        /// <summary>
        /// Position, not name, binds each member to its native function, so renaming is harmless
        /// but moving a line is not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetSize([In] _ULARGE_INTEGER libNewSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Commit([In] uint grfCommitFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Revert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);

        /// <summary>
        /// The format Guid goes by address, and the wave format comes back through the raw address
        /// in ppCoMemWaveFormatEx, which the caller supplies and reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFormat([In] ref Guid pguidFormatId, [Out] IntPtr ppCoMemWaveFormatEx);
    }
}
