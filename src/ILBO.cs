/*
 * Holds one nested static class per screen, 18 in all, each with a single string constant
 * ILBO_CODE whose text is exactly the nested class's own name. Callers can then write
 * ILBO.empinauthmaempin1.ILBO_CODE instead of a bare literal. Nothing here holds state or runs
 * code. Being const, each value is compiled into the code that uses it.
 */
namespace empinauempin
{
    /// <summary>
    /// The ILBO codes that the activity hands out. Each code is the screen's class name, as each
    /// screen sets it in ICT_ILBOCODE and as launches name the screen.
    /// </summary>
    internal static class ILBO
    {
        /// <summary>
        /// The class name and the constant repeat the same text. A rename must change both, or the
        /// constant keeps the old code while the class shows the new one.
        /// </summary>
        internal static class empinauthepselem1 { internal const string ILBO_CODE = "empinauthepselem1"; }
        internal static class empinauthmaempawrd { internal const string ILBO_CODE = "empinauthmaempawrd"; }
        internal static class empinauthmaempcomp { internal const string ILBO_CODE = "empinauthmaempcomp"; }
        internal static class empinauthmaempin1 { internal const string ILBO_CODE = "empinauthmaempin1"; }
        internal static class empinauthmaempmmbr { internal const string ILBO_CODE = "empinauthmaempmmbr"; }
        internal static class empinauthmaempqual { internal const string ILBO_CODE = "empinauthmaempqual"; }
        internal static class empinauthmaemprwrd { internal const string ILBO_CODE = "empinauthmaemprwrd"; }
        internal static class empinauthmaempseco { internal const string ILBO_CODE = "empinauthmaempseco"; }
        internal static class empinauthmaemptrcd { internal const string ILBO_CODE = "empinauthmaemptrcd"; }
        internal static class empinauthmoautawrd { internal const string ILBO_CODE = "empinauthmoautawrd"; }
        internal static class empinauthmoautcomp { internal const string ILBO_CODE = "empinauthmoautcomp"; }
        internal static class empinauthmoautmmbr { internal const string ILBO_CODE = "empinauthmoautmmbr"; }
        internal static class empinauthmoautprim { internal const string ILBO_CODE = "empinauthmoautprim"; }
        internal static class empinauthmoautqual { internal const string ILBO_CODE = "empinauthmoautqual"; }
        internal static class empinauthmoautrwrd { internal const string ILBO_CODE = "empinauthmoautrwrd"; }
        internal static class empinauthmoautseco { internal const string ILBO_CODE = "empinauthmoautseco"; }
        internal static class empinauthmoauttrcd { internal const string ILBO_CODE = "empinauthmoauttrcd"; }
        /// <summary>
        /// This is the only code here that does not begin with empinauth. It still follows the same
        /// pattern of equalling its class name.
        /// </summary>
        internal static class zepimains5mlempl { internal const string ILBO_CODE = "zepimains5mlempl"; }
    }
}
