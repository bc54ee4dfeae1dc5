/*
 * Exposes a COM phrase info builder class with a single call, RestorePhraseFromMemory, which takes
 * a phrase held in a VARIANT passed by reference and returns it as an ISpeechPhraseInfo interface.
 */
namespace SpeechLib
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C23FC28D-C55F-4720-8B32-91F73C2BD5D1"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SpPhraseInfoBuilderClass : ISpeechPhraseInfoBuilder, SpPhraseInfoBuilder
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern ISpeechPhraseInfo RestorePhraseFromMemory([MarshalAs(UnmanagedType.Struct), In] ref object PhraseInMemory);
    }
}
