// Stand-in for the updater program UpdateOM.exe that Form9 starts ("是否更新"): it only says that
// it was started, with its arguments, in UpdateOM.log beside it and on the console.
using System;
using System.IO;

static class UpdateOM
{
    static void Main(string[] args)
    {
        string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " UpdateOM started, arguments: " + string.Join(" ", args);
        Console.WriteLine(line);
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateOM.log"), line + Environment.NewLine);
    }
}
