/*
 * Reads one line and alternates text and tag states until a delimiter is missing; "a<b>c" runs two
 * steps, stopping at position 4.
 */
using System;

namespace HtmlValidation
{
    class Program
    {
        private Values mValues;

        static void Main(string[] args)
        {
            Console.Write("Write a message:");
            string message = Console.ReadLine();
            Program program = new Program(message);

            while (program.processText())
            {
                Console.WriteLine("Working ...");
            }

            Console.ReadKey();
        }

        private Program(string text)
        {
            mValues.Text = text;
            mValues.TextPosition = 0;
            mValues.CurrentState = new PlainTextState();
        }
        
        public bool processText()
        {
            // Passing the field by ref lets the state write the new position and state straight
            // into mValues.
            return mValues.CurrentState.processText(ref mValues);
        }
    }
}
