/*
 * Exposes a COM phone converter class: creating it with new asks COM to build the object under the
 * class Guid, and each extern method is forwarded to that object. PhoneToId and IdToPhone each
 * have two forms. The automation form passes VARIANTs and BSTRs by return value, and the native
 * form uses out parameters. The object token and alphabet calls set up the converter.
 */
namespace SpeechLib
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9185F743-1143-4C28-86B5-BFF14F20E5C8"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpPhoneConverterClass : ISpeechPhoneConverter, SpPhoneConverter, ISpPhoneConverter, ISpPhoneticAlphabetSelection
    {
        /// <summary>
        /// The automation PhoneToId returns its ids inside a VARIANT, and IdToPhone takes such a
        /// VARIANT back as IdArray.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object PhoneToId([MarshalAs(UnmanagedType.BStr), In] string Phonemes);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string IdToPhone([MarshalAs(UnmanagedType.Struct), In] object IdArray);
        /// <summary>
        /// SetObjectToken hands the converter an ISpObjectToken, and GetObjectToken returns one
        /// through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjectToken([MarshalAs(UnmanagedType.Interface), In] ISpObjectToken pToken);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetObjectToken([MarshalAs(UnmanagedType.Interface)] out ISpObjectToken ppToken);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PhoneToId([MarshalAs(UnmanagedType.LPWStr), In] string pszPhone, out ushort pId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IdToPhone([MarshalAs(UnmanagedType.LPWStr), In] string pId, out ushort pszPhone);
        /// <summary>
        /// Both alphabet calls use int flags: IsAlphabetUPS writes its answer to pfIsUPS, and
        /// SetAlphabetToUPS reads fForceUPS.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsAlphabetUPS([Out] out int pfIsUPS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAlphabetToUPS([In] int fForceUPS);
    }
}
