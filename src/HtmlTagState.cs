/*
 * Inside a tag, finds the next '>' at or after TextPosition; if there is none, returns false and
 * leaves the state as it was.
 */
using System;

namespace HtmlValidation
{
    public class HtmlTagState : IState
    {
        public bool processText(ref Values values)
        {
            int index = values.Text.IndexOfAny(new char[] { '>' }, values.TextPosition);
            if (index == -1)
                return false;
            else
            {
                Console.WriteLine("HtmlTag Index was {0}, char={1}", index, values.Text[index]);
                // Moving one past the '>' keeps the next state from matching it again.
                values.TextPosition = index + 1;
                values.CurrentState = new PlainTextState();
                return true;
            }
        }
    }
}
