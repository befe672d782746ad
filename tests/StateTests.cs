/*
 * Tests a text-scanning state machine. Values carries the text, a position and the current state,
 * and each processText call returns false when it stops. Console output is captured to check what
 * each step prints.
 */
using System;
using System.IO;
using HtmlValidation;
using Xunit;

public class StateTests
{
    [Fact]
    public void WalksEachBracketInTurnAndSkipsLessThanInsideTag()
    {
        // The expected lines show plain text stopping at the '<' at index 1, and the tag state
        // passing the '<' at 3 and stopping at '>' at 5.
        var values = new Values { Text = "a<b<c>d<e>f", TextPosition = 0, CurrentState = new PlainTextState() };
        var output = new StringWriter();
        var original = Console.Out;
        // The finally block restores the console even if scanning throws.
        Console.SetOut(output);
        try
        {
            while (values.CurrentState.processText(ref values)) { }
        }
        finally
        {
            Console.SetOut(original);
        }

        Assert.Equal(new[]
        {
            "PlainText Index was 1, char=<",
            "HtmlTag Index was 5, char=>",
            "PlainText Index was 7, char=<",
            "HtmlTag Index was 9, char=>",
        }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        // 10 is one past the last '>' at 9, where the final plain-text scan stops.
        Assert.Equal(10, values.TextPosition);
        Assert.IsType<PlainTextState>(values.CurrentState);
    }

    [Fact]
    public void StopsWithoutMovingWhenNoBracketIsLeft()
    {
        IState plain = new PlainTextState();
        var empty = new Values { Text = "", TextPosition = 0, CurrentState = plain };
        Assert.False(plain.processText(ref empty));
        Assert.Equal(0, empty.TextPosition);
        Assert.Same(plain, empty.CurrentState);

        IState tag = new HtmlTagState();
        // No '>' follows index 2, so position and state must stay unchanged.
        var unclosed = new Values { Text = "a<b", TextPosition = 2, CurrentState = tag };
        Assert.False(tag.processText(ref unclosed));
        Assert.Equal(2, unclosed.TextPosition);
        Assert.Same(tag, unclosed.CurrentState);
    }
}
