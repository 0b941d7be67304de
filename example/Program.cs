/*
 * Prints five results of WordGenerator.Generate to the console, one per line.
 */
using System;

namespace WebServer
{
    class Program
    {
        static void Main()
        {
            for (int i = 0; i < 5; i++)
            {
                Console.WriteLine(WordGenerator.Generate());
            }
        }
    }
}
