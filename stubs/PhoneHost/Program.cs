// The phone stand-in's start: shows Inventera.App and reads one command a line from standard input
// (typed or piped) until the input ends or "quit"; the screen is printed after each command.
using System;

namespace PhoneHost
{
    public static class Program
    {
        public static void Main()
        {
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            using (var phone = new Phone())
            {
                Console.Write(phone.Start<Inventera.App>());
                string line;
                while (!phone.Stopped && (line = Console.ReadLine()) != null)
                {
                    Console.WriteLine("> " + line);
                    Console.Write(phone.Do(line));
                }
            }
        }
    }
}
