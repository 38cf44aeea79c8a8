using System;
using System.Windows.Forms;

namespace Torrevio
{
    /// <summary>
    /// Signature for handlers that check the text entered in an input box.
    /// </summary>
    public delegate void InputBoxValidatingHandler(object sender, InputBoxValidatingArgs e);

    /// <summary>
    /// The text entered in an input box; a handler sets Cancel and Message to refuse it.
    /// </summary>
    public class InputBoxValidatingArgs : EventArgs
    {
        public string Text;
        public string Message;
        public bool Cancel;
    }
}
