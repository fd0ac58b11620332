using System.Windows.Forms;

namespace belnodex
{
    /// <summary>
    /// An image button that never draws the dotted focus rectangle over its picture.
    /// </summary>
    public class NoFocusCueButton : Button
    {
        protected override bool ShowFocusCues
        {
            get { return false; }
        }
    }
}
