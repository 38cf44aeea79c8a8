/*
 * Declares delegate signatures for calls across a native boundary: results come back through out
 * parameters, and strings are marshalled as wide LPWStr text.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace netprotector.api
{
    #region deletage

    /// <summary>
    /// A string goes in together with its maximum length, and the answer comes back as an out bool.
    /// </summary>
    internal delegate void dBool_StringParam(out bool res,
                                             [MarshalAs(UnmanagedType.LPWStr)]string s1,
                                             int iMaxLength);


    internal delegate void dVoid_2IntParam(out int i1,
                                            int i2);

    internal delegate void dVoid_5IntParams(out int i1,
                                            out int i2,
                                            out int i3,
                                            out int i4,
                                            out int i5);

    internal delegate void dVoid_BoolParam(
                                            out bool b1);

    internal delegate void dVoid_IntParam(out int i1);

    internal delegate void dVoid_NoParams();

    /// <summary>
    /// The StringBuilder is marshalled as a wide-character buffer the callee can fill, with
    /// iMaxLength passed alongside it.
    /// </summary>
    internal delegate void dVoid_StringBuilderParam([MarshalAs(UnmanagedType.LPWStr)]StringBuilder s1,
                                                                         int iMaxLength);
    #endregion /* delegates */
}
