// Stand-in for VALLAREXScanner.exe, another program of the product that is not in this repository.
// It only records each start: one line with its arguments in scanner.log beside itself.
using System;
using System.IO;

namespace VALLAREXScanner
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "scanner.log"), string.Join(" ", args) + Environment.NewLine);
        }
    }
}
