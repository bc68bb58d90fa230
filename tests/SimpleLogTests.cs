using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using static SimpleLog.SimpleLog;

// Both tests swap Console.Out, so they stay in one class, which xunit runs one test at a time.
public class SimpleLogTests
{
    // Colours never reach the text, so each write records the colour in force when it was made.
    private class ColourWriter : StringWriter
    {
        public readonly List<(string Text, ConsoleColor Colour)> Writes = new List<(string, ConsoleColor)>();

        public override void Write(string value)
        {
            Writes.Add((value, Console.ForegroundColor));
            base.Write(value);
        }
    }

    [Fact]
    public void LogMessageWritesOneTimeStampedLabelledLine()
    {
        var output = new StringWriter();
        Console.SetOut(output);

        // The clock may tick during the call, so either second is right.
        var before = DateTime.Now.ToString("HH:mm:ss");
        LogMessage(MessageType.Info, "Started");
        var after = DateTime.Now.ToString("HH:mm:ss");

        var expected = new[] { before, after }.Select(time => $" [{time} INFO    ] Started{Environment.NewLine}");
        Assert.Contains(output.ToString(), expected);
    }

    [Theory]
    [InlineData(MessageType.Debug, "DEBUG   ", ConsoleColor.Magenta)]
    [InlineData(MessageType.Error, "ERROR   ", ConsoleColor.Red)]
    [InlineData(MessageType.Info, "INFO    ", ConsoleColor.Blue)]
    [InlineData(MessageType.Success, "OK      ", ConsoleColor.Green)]
    [InlineData(MessageType.Warning, "WARNING ", ConsoleColor.Yellow)]
    [InlineData((MessageType)99, "WARNING ", ConsoleColor.Yellow)]
    public void EachSeverityGivesItsLabelAndColour(MessageType messageType, string label, ConsoleColor colour)
    {
        var output = new ColourWriter();
        Console.SetOut(output);

        LogMessage(messageType, "Message");

        Assert.EndsWith($" {label}] ", output.Writes[0].Text);
        Assert.Equal(ConsoleColor.DarkGray, output.Writes[0].Colour);
        Assert.Equal(("Message", colour), output.Writes[1]);
    }
}
