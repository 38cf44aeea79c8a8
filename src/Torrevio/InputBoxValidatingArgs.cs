using System.Windows.Forms;

namespace Torrevio
{
    /// <summary>
    /// Signature for handlers that check the text entered in an input box.
    /// </summary>
    public delegate void InputBoxValidatingHandler(object sender, InputBoxValidatingArgs e);
}
