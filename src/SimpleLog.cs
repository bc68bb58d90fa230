/*
 * Writes one coloured console line per call: a switch picks the label and text colour from the
 * severity, then the prefix and message are written in two steps.
 */
using System;

namespace SimpleLog
{
    public static class SimpleLog
    {
        public enum MessageType
        {
            Debug,
            Error,
            Info,
            Success,
            Warning
        }

        public static void LogMessage(MessageType messageType, string messageContents)
        {
            // HH gives a zero-padded 24-hour clock, so a quarter past two in the afternoon prints
            // 14:15:00.
            var timeNow = DateTime.Now.ToString("HH:mm:ss");
            Tuple<string, ConsoleColor> levelTextAndColour;

            switch (messageType)
            {
                case MessageType.Debug:
                    // Each label is padded with spaces to eight characters, so messages line up in
                    // one column whatever the severity.
                    levelTextAndColour = new Tuple<string, ConsoleColor>("DEBUG   ", ConsoleColor.Magenta);
                    break;
                case MessageType.Error:
                    levelTextAndColour = new Tuple<string, ConsoleColor>("ERROR   ", ConsoleColor.Red);
                    break;
                case MessageType.Info:
                    levelTextAndColour = new Tuple<string, ConsoleColor>("INFO    ", ConsoleColor.Blue);
                    break;
                case MessageType.Success:
                    levelTextAndColour = new Tuple<string, ConsoleColor>("OK      ", ConsoleColor.Green);
                    break;
                case MessageType.Warning:
                // Any value outside the five names, such as a cast integer, falls through to the
                // warning style.
                default:
                    levelTextAndColour = new Tuple<string, ConsoleColor>("WARNING ", ConsoleColor.Yellow);
                    break;
            }

            var messageTypeText = levelTextAndColour.Item1;
            var messageTypeColour = levelTextAndColour.Item2;

            // Resetting first also clears any background colour left by earlier output.
            Console.ResetColor();
            Console.ForegroundColor = ConsoleColor.DarkGray;
            Console.Write($" [{timeNow} {messageTypeText}] ");
            Console.ForegroundColor = messageTypeColour;
            Console.WriteLine(messageContents);
            Console.ResetColor();
        }
    }
}
