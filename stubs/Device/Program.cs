/*
 * The device program: stubs/start [--maker SUNMI|CLOVER] [--action ACTION] [--extra KEY=VALUE]...
 * [--data DIR], then one command a line on standard input until quit or its end (see README).
 */
using System;

namespace Stubs.Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new TerminalOptions();
            for (int i = 0; i < args.Length; i++)
            {
                var value = i + 1 < args.Length ? args[i + 1] : throw new ArgumentException($"{args[i]} needs a value");
                switch (args[i++])
                {
                    case "--maker": options.Maker = value; break;
                    case "--action": options.Action = value; break;
                    case "--data": options.DataDirectory = value; break;
                    case "--extra":
                        var pair = value.Split('=', 2);
                        options.Extras[pair[0]] = pair.Length > 1 ? pair[1] : "";
                        break;
                    default: throw new ArgumentException($"unknown option {args[i - 1]}");
                }
            }

            var output = new object();
            var terminal = Terminal.Start(options, line =>
            {
                lock (output) Console.WriteLine(line);
            });
            string command;
            while ((command = Console.ReadLine()) != null)
            {
                try
                {
                    if (!terminal.Execute(command)) break;
                }
                catch (Exception e)
                {
                    lock (output) Console.WriteLine($"error: {e.Message}");
                }
            }
            terminal.Stop();
            return 0;
        }
    }
}
