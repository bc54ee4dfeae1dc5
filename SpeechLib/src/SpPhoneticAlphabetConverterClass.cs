/*
 * Exposes a COM phonetic alphabet converter class: creating it asks COM for the object under the
 * class Guid, and each extern method is forwarded to it. SetLangId and GetLangId set and read a
 * language id held by that object. SAPI2UPS and UPS2SAPI convert id strings between the two
 * alphabets, and GetMaxConvertLength gives a destination length for a source length.
 */
namespace SpeechLib
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4F414126-DFE3-4629-99EE-797978317EAD"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpPhoneticAlphabetConverterClass : ISpPhoneticAlphabetConverter, SpPhoneticAlphabetConverter
    {
        /// <summary>
        /// Language ids cross as unsigned 16-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLangId([MarshalAs(UnmanagedType.U2), Out] out ushort pLangID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLangId([MarshalAs(UnmanagedType.U2), In] ushort LangId);
        /// <summary>
        /// The source id is passed by reference, so the callee gets the address of its first 16-bit
        /// unit; cMaxLength gives the destination limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SAPI2UPS([In] ref ushort pszSAPIId, out ushort pszUPSId, [MarshalAs(UnmanagedType.U4), In] uint cMaxLength);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UPS2SAPI([In] ref ushort pszUPSId, out ushort pszSAPIId, [MarshalAs(UnmanagedType.U4), In] uint cMaxLength);
        /// <summary>
        /// bSAPI2UPS is an int flag that picks the direction, and the length is written to
        /// pcMaxDestLength.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMaxConvertLength([MarshalAs(UnmanagedType.U4), In] uint cSrcLength, [In] int bSAPI2UPS, [MarshalAs(UnmanagedType.U4), Out] out uint pcMaxDestLength);
    }
}
