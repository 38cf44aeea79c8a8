namespace Torrevio.lib
{
    /// <summary>
    /// A message fetched from the project's in-server.
    /// </summary>
    internal class myInMessage
    {
    }
}
