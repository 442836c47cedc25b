// The TtUI keypad and prompt are this program's own Key and Choose (same API); TtUI.Toast is
// in stubs/UiLibs.
namespace TtUI
{
    public class NumKey : LineMaster.Key
    {
        public void SetTextMode(bool isText)
        {
            SetTextMode(isText, string.Empty);
        }

        /// <summary>Text mode with a start text. Key has no masked display, so the password flag changes nothing.</summary>
        public void SetTextMode(bool isText, bool isPwd, string dft)
        {
            SetTextMode(isText, dft);
        }
    }

    public class Choose : LineMaster.Choose
    {
    }
}
