/*
 * Scan state shared by the states, passed by ref so their updates reach the caller.
 */
namespace HtmlValidation
{
    public struct Values
    {
        public string Text;
        public int TextPosition;
        public IState CurrentState;
    }

    public interface IState
    {
        bool processText(ref Values values);
    }
}
