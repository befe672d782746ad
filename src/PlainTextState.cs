/*
 * In plain text, finds the next '<'; on a match it switches to HtmlTagState, otherwise it returns
 * false so the caller stops.
 */
using System;

namespace HtmlValidation
{
    public class PlainTextState : IState
    {
        public bool processText(ref Values values)
        {
            int index = values.Text.IndexOfAny(new char[] {'<'}, values.TextPosition);
            if (index == -1)
                return false;
            else
            {
                Console.WriteLine("PlainText Index was {0}, char={1}", index, values.Text[index]);
                // Position may reach Text.Length here; IndexOfAny then just returns -1.
                values.TextPosition = index + 1;
                values.CurrentState = new HtmlTagState();
                return true;
            }
        }
    }
}
