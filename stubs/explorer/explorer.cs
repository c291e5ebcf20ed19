// Stand-in for Windows Explorer, which Form11 starts to open the export folder
// (Process.Start("explorer.exe", folder)): it lists the folder's files.
using System;
using System.IO;

static class Explorer
{
    static void Main(string[] args)
    {
        string folder = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
        Console.WriteLine(folder);
        foreach (string file in Directory.GetFiles(folder))
        {
            Console.WriteLine("  " + Path.GetFileName(file));
        }
    }
}
