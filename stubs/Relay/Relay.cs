// Stand-in for the maker's relay server (PublicValue.TransferAddress), which can't be had here: a
// small HTTP server on this machine at the TransferAddress of TES.ini. It takes the six form fields
// that Form8.ApiTransfer posts. For "omstate" it keeps the parameter sent for that user in
// relay.txt beside it and answers 200 with what it kept; any other command gets 400.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

static class Relay
{
    static void Main()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string address = File.ReadAllLines(Path.Combine(dir, "TES.ini")).First(l => l.StartsWith("TransferAddress=")).Substring(16).Trim();
        string store = Path.Combine(dir, "relay.txt");
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(address);
        listener.Start();
        Console.WriteLine("relay listening at " + address);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in new StreamReader(context.Request.InputStream).ReadToEnd().Split('&'))
            {
                string[] kv = pair.Split('=');
                if (kv.Length == 2) form[Decode(kv[0])] = Decode(kv[1]);
            }
            string answer;
            if (form.ContainsKey("command") && form["command"] == "omstate" && form.ContainsKey("usename") && form.ContainsKey("parameter"))
            {
                Dictionary<string, string> kept = File.Exists(store)
                    ? File.ReadAllLines(store).Select(l => l.Split(new[] { '\t' }, 2)).ToDictionary(a => a[0], a => a[1]) : new Dictionary<string, string>();
                kept[form["usename"]] = form["parameter"];
                File.WriteAllLines(store, kept.Select(kv => kv.Key + "\t" + kv.Value));
                answer = form["parameter"];
            }
            else
            {
                context.Response.StatusCode = 400;
                answer = "unknown command";
            }
            byte[] body = Encoding.UTF8.GetBytes(answer);
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    static string Decode(string text) { return Uri.UnescapeDataString(text.Replace('+', ' ')); }
}
