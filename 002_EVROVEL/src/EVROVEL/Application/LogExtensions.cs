using System;

namespace EVROVEL.Application
{
    public static class LogExtensions
    {
        /// <summary>
        /// Writes the message to the console.
        /// </summary>
        public static void WriteLogConsole(this object sender, string message)
        {
            Console.WriteLine(message);
        }
    }
}
