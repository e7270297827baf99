using System;

namespace MapsChe.Start
{
    // Reads the commands that stand for the device and the app's pages, one a line, and prints
    // what the user would see after each.
    public static class Program
    {
        public static void Main()
        {
            var host = new Host();
            Console.WriteLine("Started; type help for the commands.");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit")
                    break;
                Console.WriteLine(host.Run(line));
            }
        }
    }
}
