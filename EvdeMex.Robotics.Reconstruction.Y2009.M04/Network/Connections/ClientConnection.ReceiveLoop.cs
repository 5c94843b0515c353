/*
 * Reads text commands from a client, one per line, and turns each into a call on the service.
 * ReceiveLoop splits every line into words and hands them to Execute, which picks the service
 * method by the first word and parses the remaining words with Number and Vector. A failing
 * command is printed and skipped, so one bad line does not end the loop. The loop ends when the
 * reader returns null or the stream is closed or disposed.
 */
using System;
using System.Globalization;
using System.IO;
using EvdeMex.Robotics.Common;

namespace EvdeMex.Robotics.Reconstruction.Network.Connections
{
    partial class ClientConnection
    {
        // read the client's commands, a line each, until it closes:
        // SetGroupVisible group true|false, RotateEntity name degrees x y z,
        // TranslateEntity name x y z, PlayVideo|StopVideo|PauseVideo name
        void ReceiveLoop()
        {
            try
            {
                string line;
                while ((line = _reader.ReadLine()) != null)
                {
                    try
                    {
                        // Trim together with RemoveEmptyEntries makes extra spaces harmless: "
                        // PlayVideo   tv " gives ["PlayVideo", "tv"].
                        Execute(line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                    }
                    catch (Exception e)
                    {
                        // Missing words (IndexOutOfRangeException) and numbers or booleans that do
                        // not parse end up here, and the next line is still read.
                        Console.WriteLine("Bad command '" + line + "': " + e.Message);
                    }
                }
            }
            catch (IOException)
            {
                // the connection was closed
            }
            catch (ObjectDisposedException)
            {
                // the connection was shut down
            }
        }

        void Execute(string[] words)
        {
            // An empty or blank line splits into no words and is ignored.
            if (words.Length == 0)
            {
                return;
            }

            switch (words[0])
            {
                case "SetGroupVisible":
                    _service.SetGroupVisible(words[1], bool.Parse(words[2]));
                    break;
                case "RotateEntity":
                    // For example, "RotateEntity arm 90 0 1 0" passes the name arm, 90 degrees and
                    // the vector (0, 1, 0), which Vector reads from words 3 to 5.
                    _service.RotateEntity(words[1], Number(words[2]), Vector(words, 3));
                    break;
                case "TranslateEntity":
                    _service.TranslateEntity(words[1], Vector(words, 2));
                    break;
                case "PlayVideo":
                    _service.PlayVideo(words[1]);
                    break;
                case "StopVideo":
                    _service.StopVideo(words[1]);
                    break;
                case "PauseVideo":
                    _service.PauseVideo(words[1]);
                    break;
                default:
                    Console.WriteLine("Unknown command " + words[0]);
                    break;
            }
        }

        static float Number(string word)
        {
            // Invariant culture makes "1.5" parse the same way on machines whose locale uses a
            // comma as the decimal separator.
            return float.Parse(word, CultureInfo.InvariantCulture);
        }

        static SimplyVector Vector(string[] words, int first)
        {
            SimplyVector vector = new SimplyVector();
            vector.X = Number(words[first]);
            vector.Y = Number(words[first + 1]);
            vector.Z = Number(words[first + 2]);
            return vector;
        }
    }
}
