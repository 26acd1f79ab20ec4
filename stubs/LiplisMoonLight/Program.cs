// Stand-in for LiplisMoonLight.exe, the separate program that the settings tool starts; it is
// not that program. It prints the start size that the tool saved beside it, then exits.
using System;
using System.IO;

namespace LiplisMoonLight
{
    static class Program
    {
        static void Main()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LiplisMoonLight_Data", "Setting.json");
            Console.WriteLine("LiplisMoonLight stand-in, Setting.json: " + File.ReadAllText(path));
        }
    }
}
