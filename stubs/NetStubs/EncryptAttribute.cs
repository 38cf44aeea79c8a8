// Stand-in for the NetStubs library's [Encrypt] attribute: a marker that does nothing
// (no encryption, no decoding).
using System;

namespace NetStubs.attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class EncryptAttribute : Attribute
    {
    }
}
