// Stand-in for the Locanto Bolivia site, which can't be reached here: serves ads.txt (id|title|text).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

public static class LocantoSite
{
    public static void Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
        Console.ReadLine();
    }

    public static HttpListener Start(string prefix)
    {
        var ads = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ads.txt")).Select(line => line.Split('|')).ToList();
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Task.Run(() =>
        {
            while (listener.IsListening)
            {
                var context = listener.GetContext();
                var query = context.Request.QueryString;
                var path = context.Request.Url.AbsolutePath;
                var found = ads.FirstOrDefault(ad => path == $"/ID_{ad[0]}/");
                var html = found == null ? null : $"<h1>{found[1]}</h1><p>{found[2]}</p>";
                if (path == "/q/")
                {
                    html = string.Concat(ads.Where(ad => ad[1].IndexOf(query["query"], StringComparison.OrdinalIgnoreCase) >= 0)
                        .Skip(int.Parse(query["page"]) * 3 - 3).Take(3).Select(ad => $"<a href=\"{prefix}ID_{ad[0]}/\">{ad[1]}</a>\n"));
                }
                var body = Encoding.UTF8.GetBytes(html ?? "Not found");
                context.Response.StatusCode = html == null ? 404 : 200;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        });
        return listener;
    }
}
