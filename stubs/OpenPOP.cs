// Stand-in for the OpenPOP POP3 library and its MIMEParser, which no registry serves.
// EmailProject.cs imports both namespaces and calls nothing in them, so they hold no member.

namespace OpenPOP
{
}

namespace MIMEParser
{
}
