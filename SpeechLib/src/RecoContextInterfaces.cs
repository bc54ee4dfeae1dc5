/*
 * Declares managed views of the speech engine's COM interfaces for phrase alternates, named
 * integer properties, recognition categories, recognition contexts and grammars, so managed code
 * can call the native objects through runtime-callable wrappers. Each interface is imported and
 * IUnknown-based, so the runtime dispatches a call by the method's position in its declaration.
 * The declarations must therefore stay in the native table order. .NET interface inheritance adds
 * no slots to such an interface, so methods belonging to a base interface are declared again here,
 * marked new where they share a name with a base member. A typical path goes from a context's
 * CreateGrammar to an ISpRecoGrammar, which either builds rules as state graphs or loads them from
 * one of its LoadCmd sources, and then switches rules or dictation on through its state setters.
 * Every method except GetNotifyEventHandle returns void, so a failing HRESULT reaches the caller
 * as a COMException and success codes are dropped.
 */
namespace SpeechLib {

    /// <summary>
    /// Provides methods and properties for alternative phrases returned from the speech recognition engine.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("8FCEBC98-4E49-4067-9C6C-D86A0E092E3D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISpPhraseAlt : ISpPhrase {
        /// <summary>
        /// The declarations marked new fill the slots right after IUnknown, and GetAltInfo and
        /// Commit follow them. Removing or reordering any of them would send later calls to the
        /// wrong native entries. ppCoMemPhrase is an IntPtr passed by value even though it carries
        /// Out, so the native side writes through whatever address the caller passes in. Pass the
        /// address of pointer-sized memory and read the returned pointer from it afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetPhrase([System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppCoMemPhrase);
        
        /// <summary>
        /// Uses the same by-value IntPtr convention as GetPhrase: the caller provides the address
        /// that receives the pointer to the serialized phrase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetSerializedPhrase([System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppCoMemPhrase);
        
        /// <summary>
        /// Returns the text of ulCount elements starting at element ulStart. fUseTextReplacements
        /// is a BOOL, so any nonzero value selects it. The marshaler copies the returned wide
        /// string into ppszCoMemText and frees the native buffer, so the caller has no native
        /// memory to release. Optional does not let C# callers leave out pbDisplayAttributes,
        /// because out arguments must always be supplied, and it receives a single byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetText(
                    [System.Runtime.InteropServices.InAttribute()] uint ulStart, 
                    [System.Runtime.InteropServices.InAttribute()] uint ulCount, 
                    [System.Runtime.InteropServices.InAttribute()] int fUseTextReplacements, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszCoMemText, 
                    [System.Runtime.InteropServices.OptionalAttribute()] out byte pbDisplayAttributes);
        
        /// <summary>
        /// dwValueTypes is a 32-bit mask, so several flags can be combined with OR in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Discard(
                    [System.Runtime.InteropServices.InAttribute()] uint dwValueTypes);
        
        /// <summary>
        /// Relates the alternate to its source phrase. ppParent receives the parent phrase.
        /// pulStartElementInParent receives the first parent element the alternate covers,
        /// pcElementsInParent how many parent elements it spans, and pcElementsInAlt how many
        /// elements the alternate has in their place. For example, an alternate that replaces
        /// parent elements 2, 3 and 4 with two words reports 2, 3 and 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAltInfo(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpPhrase ppParent, 
                    out uint pulStartElementInParent, 
                    out uint pcElementsInParent, 
                    out uint pcElementsInAlt);
        
        /// <summary>
        /// Here new affects only C# name lookup. The native slot comes from this declaration's
        /// position after GetAltInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Commit();
    }
    
    /// <summary>
    /// Provides access to named numeric properties.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("5B4FB971-B115-4DE1-AD97-E482E3BF6EE4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISpProperties {
        /// <summary>
        /// Stores lValue under pName. The name is marshaled as a null-terminated UTF-16 string. The
        /// native object decides which names it accepts, and nothing on the managed side checks
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPropertyNum(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pName, 
                    [System.Runtime.InteropServices.InAttribute()] int lValue);
        
        /// <summary>
        /// Reads the integer stored under pName into plValue. A failing HRESULT becomes a
        /// COMException, so in that case the call gives no value rather than a default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPropertyNum(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pName, 
                    out int plValue);
    }
    
    /// <summary>
    /// Provides access to speech recognition categories.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("DA0CD0F9-14A2-4F09-8C2A-85CC48979345")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISpRecoCategory {
        /// <summary>
        /// This GetType takes an out argument, so it is an overload separate from object.GetType().
        /// Calling GetType() with no arguments on the wrapper still returns the managed type. Only
        /// the form with an out argument reaches the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetType(out SpeechLib.SPCATEGORYTYPE peCategoryType);
    }
    
    /// <summary>
    /// Provides access to a recognition context object. 
    /// Applications can use this object to adapt speech recognition to a speaker or environment.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("F740A62F-7C15-489E-8234-940A33D9272D")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISpRecoContext : ISpEventSource {
        
        /// <summary>
        /// The notification setters through GetNotifyEventHandle, then SetInterest, GetEvents and
        /// GetInfo, occupy the base slots ahead of the context's own methods, which start at
        /// GetRecognizer. This order must match the native table. SetNotifySink takes a sink object
        /// as the notification target, marshaled from its wrapper as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNotifySink(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.InAttribute()] SpeechLib.ISpNotifySink pNotifySink);
        
        /// <summary>
        /// Targets a window instead of a sink. hWnd goes by reference as the remotable handle
        /// struct. Msg, wParam and lParam are the caller's values associated with that window
        /// notification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNotifyWindowMessage(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.wireHWND"), System.Runtime.InteropServices.InAttribute()] ref SpeechLib._RemotableHandle hWnd, 
                    [System.Runtime.InteropServices.InAttribute()] uint Msg, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR"), System.Runtime.InteropServices.InAttribute()] uint wParam, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR"), System.Runtime.InteropServices.InAttribute()] int lParam);
        
        /// <summary>
        /// If pfnCallback comes from Marshal.GetFunctionPointerForDelegate, the delegate must stay
        /// referenced for as long as the callback is registered. Otherwise the garbage collector
        /// may reclaim it while native code can still call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNotifyCallbackFunction(
                    [System.Runtime.InteropServices.InAttribute()] ref System.IntPtr pfnCallback, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR"), System.Runtime.InteropServices.InAttribute()] uint wParam, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR"), System.Runtime.InteropServices.InAttribute()] int lParam);
        
        /// <summary>
        /// pSpCallback is an object pointer carried as a raw IntPtr, so the marshaler does no
        /// reference counting or wrapper handling for it. The caller keeps that object alive for as
        /// long as it is registered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNotifyCallbackInterface(
                    [System.Runtime.InteropServices.InAttribute()] ref System.IntPtr pSpCallback, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR"), System.Runtime.InteropServices.InAttribute()] uint wParam, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR"), System.Runtime.InteropServices.InAttribute()] int lParam);
        
        /// <summary>
        /// Selects event-based notification and takes no argument from the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNotifyWin32Event();
        
        /// <summary>
        /// dwMilliseconds bounds the wait in milliseconds. The method returns void, so only a
        /// failing HRESULT is visible, as a COMException. Success codes other than zero, such as
        /// S_FALSE, are not reported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitForNotifyEvent(
                    [System.Runtime.InteropServices.InAttribute()] uint dwMilliseconds);
        
        /// <summary>
        /// PreserveSig makes the native return value come back unchanged as the IntPtr, with no
        /// HRESULT translation. No exception is thrown, and a zero handle is returned as is, so the
        /// caller checks the value itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.PreserveSigAttribute()]
        System.IntPtr GetNotifyEventHandle();
        
        /// <summary>
        /// Both arguments are 64-bit flag masks. One bit per event kind lets a single call set
        /// interest in many kinds, separately for notified and for queued events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SetInterest(
                    [System.Runtime.InteropServices.InAttribute()] ulong ullEventInterest, 
                    [System.Runtime.InteropServices.InAttribute()] ulong ullQueuedInterest);
        
        /// <summary>
        /// Asks for up to ulCount events. pulFetched reports how many the native side actually
        /// wrote, which may be fewer than asked. The managed signature receives one SPEVENT in
        /// pEventArray.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetEvents(
                    [System.Runtime.InteropServices.InAttribute()] uint ulCount, 
                    out SpeechLib.SPEVENT pEventArray, 
                    out uint pulFetched);
        
        /// <summary>
        /// Copies the event source's info struct into pInfo. This is the last base slot before the
        /// context's own methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetInfo(out SpeechLib.SPEVENTSOURCEINFO pInfo);
        
        /// <summary>
        /// Returns the recognizer this context works with, marshaled from an interface pointer into
        /// a wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRecognizer(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpRecognizer ppRecognizer);
        
        /// <summary>
        /// ullGrammarID is a caller-chosen 64-bit identifier for the new grammar. ppGrammar is the
        /// object through which rules are then built or loaded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateGrammar(
                    [System.Runtime.InteropServices.InAttribute()] ulong ullGrammarID, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpRecoGrammar ppGrammar);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStatus(
                    out SpeechLib.SPRECOCONTEXTSTATUS pStatus);
        
        /// <summary>
        /// Unlike the other getters here, it takes the count by ref rather than out. C# therefore
        /// requires the variable to be assigned before the call, even though the result comes back
        /// in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetMaxAlternates(
                    [System.Runtime.InteropServices.InAttribute()] ref uint pcAlternates);
        
        /// <summary>
        /// The value goes to the native side as given; the managed side does no range check, so
        /// zero or very large counts are left for the engine to accept or reject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMaxAlternates(
                    [System.Runtime.InteropServices.InAttribute()] uint cAlternates);
        
        /// <summary>
        /// The format GUID and the WAVEFORMATEX both go by ref, so they reach native code as
        /// pointers that cannot be null from C#. A caller changing only Options still has to supply
        /// both structures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAudioOptions(
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPAUDIOOPTIONS Options, 
                    [System.Runtime.InteropServices.InAttribute()] ref System.Guid pAudioFormatId, 
                    [System.Runtime.InteropServices.InAttribute()] ref SpeechLib.WAVEFORMATEX pWaveFormatEx);
        
        /// <summary>
        /// pOptions goes by reference, so the enum value written natively is visible to the caller.
        /// pAudioFormatId is copied out. ppCoMemWFEX follows the by-value IntPtr pattern: pass the
        /// address of a pointer-sized slot and read the format pointer from it afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAudioOptions(
                    [System.Runtime.InteropServices.InAttribute()] ref SpeechLib.SPAUDIOOPTIONS pOptions, 
                    out System.Guid pAudioFormatId, 
                    [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppCoMemWFEX);
        
        /// <summary>
        /// SPSERIALIZEDRESULT goes by reference, so native code receives a pointer to the caller's
        /// struct. The rebuilt result comes back as a wrapper marshaled from an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeserializeResult(
                    [System.Runtime.InteropServices.InAttribute()] ref SpeechLib.SPSERIALIZEDRESULT pSerializedResult, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpRecoResult ppResult);
        
        /// <summary>
        /// Options selects the bookmark behaviour and ullStreamPosition the 64-bit stream position.
        /// lparamEvent is a caller value associated with the bookmark.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Bookmark(
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPBOOKMARKOPTIONS Options, 
                    [System.Runtime.InteropServices.InAttribute()] ulong ullStreamPosition, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR"), System.Runtime.InteropServices.InAttribute()] int lparamEvent);
        
        /// <summary>
        /// The string and its length travel separately. cch is not derived from pAdaptationData, so
        /// it must agree with the string's character count; for example, it is 11 for "hello
        /// world".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAdaptationData(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pAdaptationData, 
                    [System.Runtime.InteropServices.InAttribute()] uint cch);
        
        /// <summary>
        /// Pause and Resume carry new and take a reserved DWORD. new changes only C# name lookup,
        /// and the position of these declarations fixes their native slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Pause(
                    [System.Runtime.InteropServices.InAttribute()] uint dwReserved);
        
        /// <summary>
        /// Counterpart of Pause, with the same reserved argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Resume(
                    [System.Runtime.InteropServices.InAttribute()] uint dwReserved);
        
        /// <summary>
        /// fAllowFormatChanges is a BOOL, so any nonzero value means true. pVoice is passed to
        /// native code as an interface pointer taken from its wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVoice(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.InAttribute()] SpeechLib.ISpVoice pVoice, 
                    [System.Runtime.InteropServices.InAttribute()] int fAllowFormatChanges);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetVoice(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpVoice ppVoice);
        
        /// <summary>
        /// Takes a 64-bit event mask of the same width as SetInterest's masks. GetVoicePurgeEvent
        /// reads the mask back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVoicePurgeEvent(
                    [System.Runtime.InteropServices.InAttribute()] ulong ullEventInterest);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetVoicePurgeEvent(
                    out ulong pullEventInterest);
        
        /// <summary>
        /// SetContextState and GetContextState exchange an SPCONTEXTSTATE value by value and by out
        /// respectively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetContextState(
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPCONTEXTSTATE eContextState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetContextState(
                    out SpeechLib.SPCONTEXTSTATE peContextState);
    }
    
    /// <summary>
    /// Provides access to a recognition context object. 
    /// This object extends the functionality of the ISpRecoContext interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("BEAD311C-52FF-437F-9464-6B21054CA73D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISpRecoContext2 {
        
        /// <summary>
        /// This interface declares no base, so it is obtained by casting a context wrapper to
        /// ISpRecoContext2. The cast makes the runtime call QueryInterface and throws
        /// InvalidCastException if the object lacks the interface. eGrammarOptions is a plain uint
        /// flag value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGrammarOptions(
                    [System.Runtime.InteropServices.InAttribute()] uint eGrammarOptions);
        
        /// <summary>
        /// Reads the grammar options back as the same uint flag value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGrammarOptions(
                    out uint peGrammarOptions);
        
        /// <summary>
        /// Extends SetAdaptationData with a topic name, a uint settings value and a relevance
        /// level. As there, cch is supplied apart from the string and must match its character
        /// count. A null pTopicName is marshaled as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAdaptationData2(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pAdaptationData, 
                    [System.Runtime.InteropServices.InAttribute()] uint cch, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pTopicName, 
                    [System.Runtime.InteropServices.InAttribute()] uint eAdaptationSettings, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPADAPTATIONRELEVANCE eRelevance);
    }
    
    /// <summary>
    /// Represents a recognition grammar. 
    /// This object can be a context-free grammar (CFG), a textual grammar, or a proprietary grammar 
    /// depending on how it was loaded 
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("2177DB29-7F45-47D0-8554-067E91C80502")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISpRecoGrammar : ISpGrammarBuilder {
        
        /// <summary>
        /// The methods from ResetGrammar through Commit take the first slots after IUnknown in this
        /// declaration, so their order is fixed. NewLanguage is a 16-bit language identifier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetGrammar(
                    [System.Runtime.InteropServices.InAttribute()] ushort NewLanguage);
        
        /// <summary>
        /// Looks up a rule by pszRuleName or dwRuleId and returns its initial state handle in
        /// phInitialState. A nonzero fCreateIfNotExist lets the call create the rule, using
        /// dwAttributes, when it is absent. That handle is where CreateNewState and the Add
        /// transition methods begin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRule(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszRuleName, 
                    [System.Runtime.InteropServices.InAttribute()] uint dwRuleId, 
                    [System.Runtime.InteropServices.InAttribute()] uint dwAttributes, 
                    [System.Runtime.InteropServices.InAttribute()] int fCreateIfNotExist, 
                    out System.IntPtr phInitialState);
        
        /// <summary>
        /// Takes a state handle such as one returned by GetRule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearRule(
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hState);
        
        /// <summary>
        /// Produces a new state handle in phState from the existing handle hState. The new handle
        /// can then serve as hFromState or hToState in the transition methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateNewState(
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hState, 
                    out System.IntPtr phState);
        
        /// <summary>
        /// Links hFromState to hToState with the words in psz, split on the characters in
        /// pszSeparators. Weight is a float weight. pPropInfo goes by ref, so a property structure
        /// must always be supplied. For example, to build "open file", get the initial state from
        /// GetRule and a second state from CreateNewState. Then add one word transition between
        /// them with psz "open file" and a space as separator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddWordTransition(
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hFromState, 
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hToState, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string psz, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszSeparators, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPGRAMMARWORDTYPE eWordType, 
                    [System.Runtime.InteropServices.InAttribute()] float Weight, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.SPPROPERTYINFO"), System.Runtime.InteropServices.InAttribute()] ref SpeechLib.SPPROPERTYINFO pPropInfo);
        
        /// <summary>
        /// Works like AddWordTransition, except that the link is labelled by the rule behind hRule
        /// instead of by words.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRuleTransition(
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hFromState, 
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hToState, 
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hRule, 
                    [System.Runtime.InteropServices.InAttribute()] float Weight, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.SPPROPERTYINFO"), System.Runtime.InteropServices.InAttribute()] ref SpeechLib.SPPROPERTYINFO pPropInfo);
        
        /// <summary>
        /// Attaches a name and value string pair at hRuleState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddResource(
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hRuleState, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszResourceName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszResourceValue);
        
        /// <summary>
        /// Finishes the grammar built by the preceding calls. dwReserved is a reserved value, and a
        /// failing HRESULT surfaces as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit(
                    [System.Runtime.InteropServices.InAttribute()] uint dwReserved);
        
        /// <summary>
        /// Returns the grammar's 64-bit identifier, the same width as CreateGrammar's ullGrammarID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGrammarId(
                    out ulong pullGrammarId);
        
        /// <summary>
        /// Returns the owning context as an ISpRecoContext wrapper, reversing the path taken
        /// through CreateGrammar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRecoContext(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out SpeechLib.ISpRecoContext ppRecoCtxt);
        
        /// <summary>
        /// The LoadCmd methods load the grammar from different sources: a file path, an object
        /// named by rcid and a grammar name, a module resource, an in-memory binary grammar, or a
        /// GUID-keyed proprietary source. Each of them takes SPLOADOPTIONS.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCmdFromFile(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszFileName, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPLOADOPTIONS Options);
        
        /// <summary>
        /// rcid goes by ref, so the GUID reaches native code as a pointer to the caller's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCmdFromObject(
                    [System.Runtime.InteropServices.InAttribute()] ref System.Guid rcid, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszGrammarName, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPLOADOPTIONS Options);
        
        /// <summary>
        /// hModule is a native module handle containing the resource. wLanguage is a 16-bit
        /// language identifier choosing among the resource's language versions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCmdFromResource(
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr hModule, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszResourceName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszResourceType, 
                    [System.Runtime.InteropServices.InAttribute()] ushort wLanguage, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPLOADOPTIONS Options);
        
        /// <summary>
        /// pGrammar is passed as a pointer to the caller's SPBINARYGRAMMAR, so the struct must
        /// describe the binary grammar completely when the call is made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCmdFromMemory(
                    [System.Runtime.InteropServices.InAttribute()] ref SpeechLib.SPBINARYGRAMMAR pGrammar, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPLOADOPTIONS Options);
        
        /// <summary>
        /// pvDataPrarm is a raw pointer and cbDataSize its length in bytes, so the caller owns that
        /// memory and keeps it valid, pinned if managed, for the call. A 256-byte buffer, for
        /// example, goes with cbDataSize 256.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCmdFromProprietaryGrammar(
                    [System.Runtime.InteropServices.InAttribute()] ref System.Guid rguidParam, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszStringParam, 
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr pvDataPrarm, 
                    [System.Runtime.InteropServices.InAttribute()] uint cbDataSize, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPLOADOPTIONS Options);
        
        /// <summary>
        /// Changes one rule's state by name. pReserved is passed through as a raw pointer.
        /// SetRuleIdState addresses a rule by numeric id instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRuleState(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszName, 
                    [System.Runtime.InteropServices.InAttribute()] System.IntPtr pReserved, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPRULESTATE NewState);
        
        /// <summary>
        /// Numeric-id counterpart of SetRuleState, taking the same SPRULESTATE values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRuleIdState(
                    [System.Runtime.InteropServices.InAttribute()] uint ulRuleId, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPRULESTATE NewState);
        
        /// <summary>
        /// Loads dictation for pszTopicName. UnloadDictation and SetDictationState manage it
        /// afterwards, and SetDictationState takes the same SPRULESTATE values as the rule setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadDictation(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszTopicName, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPLOADOPTIONS Options);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnloadDictation();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDictationState(
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPRULESTATE NewState);
        
        /// <summary>
        /// pText is a reference to a single ushort, which native code receives as a pointer to
        /// cchText UTF-16 units. Pass a reference to the first element of a buffer holding at least
        /// cchText units, not a lone local. A 5-character text, for example, needs ref buffer[0]
        /// with cchText 5. pInfo goes by ref and is always supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetWordSequenceData(
                    [System.Runtime.InteropServices.InAttribute()] ref ushort pText, 
                    [System.Runtime.InteropServices.InAttribute()] uint cchText, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.SPTEXTSELECTIONINFO"), System.Runtime.InteropServices.InAttribute()] ref SpeechLib.SPTEXTSELECTIONINFO pInfo);
        
        /// <summary>
        /// Passes the selection info by ref, so native code reads it through a pointer to the
        /// caller's struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTextSelection(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.SPTEXTSELECTIONINFO"), System.Runtime.InteropServices.InAttribute()] ref SpeechLib.SPTEXTSELECTIONINFO pInfo);
        
        /// <summary>
        /// The verdict for pszWord comes back as an SPWORDPRONOUNCEABLE value. A failed call throws
        /// instead of giving a verdict.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsPronounceable(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszWord, 
                    out SpeechLib.SPWORDPRONOUNCEABLE pWordPronounceable);
        
        /// <summary>
        /// SetGrammarState and GetGrammarState exchange one SPGRAMMARSTATE value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGrammarState(
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPGRAMMARSTATE eGrammarState);
        
        /// <summary>
        /// Writes the grammar to pStream. The marshaler copies ppszCoMemErrorText into a managed
        /// string and frees the native buffer. Optional does not let C# callers leave out that out
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveCmd(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.InAttribute()] SpeechLib.IStream pStream, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.OptionalAttribute()] out string ppszCoMemErrorText);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGrammarState(
                    out SpeechLib.SPGRAMMARSTATE peGrammarState);
    }
    
    /// <summary>
    /// Provides extended methods for working with a recognition grammar.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("4B37BC9E-9ED6-44A3-93D3-18F022B79EC3")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISpRecoGrammar2 {
        
        /// <summary>
        /// Like ISpRecoContext2, this interface has no base and is reached by casting a grammar
        /// wrapper, which triggers QueryInterface. GetRules uses the by-value IntPtr pattern: pass
        /// the address of a pointer-sized slot that receives the rule array pointer. puNumRules
        /// gives the number of entries, so a count of 3 means three consecutive entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRules(
                    [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppCoMemRules, 
                    out uint puNumRules);
        
        /// <summary>
        /// Adds sharing and base URI strings to LoadCmdFromFile. As LPWStr parameters, a null
        /// string reference goes to native code as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCmdFromFile2(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszFileName, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPLOADOPTIONS Options, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszSharingUri, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszBaseUri);
        
        /// <summary>
        /// The in-memory counterpart of LoadCmdFromFile2, taking the same two URI strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCmdFromMemory2(
                    [System.Runtime.InteropServices.InAttribute()] ref SpeechLib.SPBINARYGRAMMAR pGrammar, 
                    [System.Runtime.InteropServices.InAttribute()] SpeechLib.SPLOADOPTIONS Options, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszSharingUri, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszBaseUri);
        
        /// <summary>
        /// Names the rule by string or numeric id as GetRule does. nRulePriority is signed, so
        /// negative priorities can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRulePriority(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszRuleName, 
                    [System.Runtime.InteropServices.InAttribute()] uint ulRuleId, 
                    [System.Runtime.InteropServices.InAttribute()] int nRulePriority);
        
        /// <summary>
        /// Uses the same rule addressing as SetRulePriority, but sets a float weight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRuleWeight(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.InAttribute()] string pszRuleName, 
                    [System.Runtime.InteropServices.InAttribute()] uint ulRuleId, 
                    [System.Runtime.InteropServices.InAttribute()] float flWeight);
        
        /// <summary>
        /// Sets a single float weight for dictation, with no rule name or id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDictationWeight(
                    [System.Runtime.InteropServices.InAttribute()] float flWeight);
        
        /// <summary>
        /// A managed object implementing ISpeechResourceLoader is exposed to native code through a
        /// COM-callable wrapper. A native object's wrapper passes its underlying interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGrammarLoader(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.InAttribute()] SpeechLib.ISpeechResourceLoader pLoader);
        
        /// <summary>
        /// Marshaled as an interface pointer, in the same way as SetGrammarLoader's loader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSMLSecurityManager(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.InAttribute()] SpeechLib.IInternetSecurityManager pSMLSecurityManager);
    }
}
