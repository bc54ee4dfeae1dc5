/*
 * Supplies the types that the speech event interfaces and delegates in this folder name as
 * parameters, so their signatures compile and can be implemented; none of these types carries
 * behaviour, which lives in the classes that implement or pass them.
 */
namespace SpeechLib
{
    // The speech API's interfaces, enumerations and structures that the declarations in this
    // folder name only as types. Each is declared with just what the files use of it: interfaces
    // and structures are empty, and an enumeration has only the members that a line names, at the
    // speech API's documented value.

    public interface IInternetSecurityManager
    {
    }

    public interface IServiceProvider
    {
    }

    public interface ISpDataKey
    {
    }

    public interface ISpeechDataKey
    {
    }

    public interface ISpeechMemoryStream
    {
    }

    public interface ISpeechObjectToken
    {
    }

    public interface ISpeechObjectTokenCategory
    {
    }

    public interface ISpeechObjectTokens
    {
    }

    public interface ISpeechPhoneConverter
    {
    }

    public interface ISpeechPhraseInfo
    {
    }

    public interface ISpeechPhraseInfoBuilder
    {
    }

    /// <summary>
    /// With no members, any class can implement it; RecoResultStub adds only a ToString override,
    /// and that override is what the example's Hypothesis and Recognition handlers print when they
    /// format a result.
    /// </summary>
    public interface ISpeechRecoResult
    {
    }

    public interface ISpeechResourceLoader
    {
    }

    public interface ISpEventSource
    {
    }

    public interface ISpGrammarBuilder
    {
    }

    public interface ISpNotifySink
    {
    }

    public interface ISpNotifyTranslator
    {
    }

    public interface ISpObjectToken
    {
    }

    public interface ISpObjectTokenCategory
    {
    }

    public interface ISpPhoneConverter
    {
    }

    public interface ISpPhoneticAlphabetConverter
    {
    }

    public interface ISpPhoneticAlphabetSelection
    {
    }

    public interface ISpPhrase
    {
    }

    public interface ISpVoice
    {
    }

    public interface IStream
    {
    }

    public interface SpMemoryStream
    {
    }

    public interface SpMMAudioEnum
    {
    }

    public interface SpNotifyTranslator
    {
    }

    public interface SpNullPhoneConverter
    {
    }

    /// <summary>
    /// It is declared as an interface, not a class, and is the type of the voiceObjectToken that a
    /// VoiceChange event carries.
    /// </summary>
    public interface SpObjectToken
    {
    }

    public interface SpObjectTokenCategory
    {
    }

    public interface SpPhoneConverter
    {
    }

    public interface SpPhoneticAlphabetConverter
    {
    }

    public interface SpPhraseInfoBuilder
    {
    }

    public interface SpResourceManager
    {
    }

    /// <summary>
    /// An enumeration with no members still has int as its underlying type: any int can be cast to
    /// it, its default is 0, and ToString of a value gives the number, since no name matches.
    /// </summary>
    public enum SPADAPTATIONRELEVANCE
    {
    }

    public enum SPAUDIOOPTIONS
    {
    }

    public enum SPBOOKMARKOPTIONS
    {
    }

    public enum SPCATEGORYTYPE
    {
    }

    public enum SPCONTEXTSTATE
    {
    }

    public enum SPDATAKEYLOCATION
    {
    }

    public enum SpeechBookmarkOptions
    {
    }

    public enum SpeechDataKeyLocation
    {
        /// <summary>
        /// Because this member is 0, it is also the default value of SpeechDataKeyLocation.
        /// </summary>
        SDKLDefaultLocation = 0,
    }

    public enum SpeechInterference
    {
    }

    /// <summary>
    /// EmulateRecognition passes default(SpeechRecognitionType), which is 0 and has no name here,
    /// to every Recognition it raises.
    /// </summary>
    public enum SpeechRecognitionType
    {
    }

    public enum SpeechRecognizerState
    {
    }

    public enum SpeechStreamSeekPositionType
    {
        SSSPTRelativeToStart = 0,
    }

    public enum SpeechTokenContext
    {
        /// <summary>
        /// This is the only named member in this file that is not 0, so default(SpeechTokenContext)
        /// matches no name and prints as 0.
        /// </summary>
        STCAll = 23,
    }

    public enum SpeechTokenShellFolder
    {
    }

    public enum SpeechVisemeFeature
    {
    }

    public enum SpeechVisemeType
    {
    }

    public enum SPFILEMODE
    {
    }

    public enum SPGRAMMARSTATE
    {
    }

    public enum SPGRAMMARWORDTYPE
    {
    }

    public enum SPLOADOPTIONS
    {
    }

    public enum SPRECOSTATE
    {
    }

    public enum SPRULESTATE
    {
    }

    public enum SPSHORTCUTTYPE
    {
    }

    public enum SPSTREAMFORMATTYPE
    {
    }

    public enum SPWORDPRONOUNCEABLE
    {
    }

    /// <summary>
    /// These structures have no fields, so the only value one can hold is its default.
    /// </summary>
    public struct _LARGE_INTEGER
    {
    }

    public struct _RemotableHandle
    {
    }

    public struct _ULARGE_INTEGER
    {
    }

    public struct SPBINARYGRAMMAR
    {
    }

    public struct SPEVENT
    {
    }

    public struct SPEVENTSOURCEINFO
    {
    }

    public struct SPPROPERTYINFO
    {
    }

    public struct SPRECOCONTEXTSTATUS
    {
    }

    public struct SPRECOGNIZERSTATUS
    {
    }

    public struct SPRECORESULTTIMES
    {
    }

    public struct SPSERIALIZEDRESULT
    {
    }

    public struct SPSHORTCUTPAIRLIST
    {
    }

    public struct SPTEXTSELECTIONINFO
    {
    }

    public struct SPWORDLIST
    {
    }

    public struct tagSTATSTG
    {
    }

    public struct WAVEFORMATEX
    {
    }
}
