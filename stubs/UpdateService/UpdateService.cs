// Stand-in for the maker's update service, which can't be had here. It answers the program's
// version check (POST <base>syssjbb?ssqy=..&cxmc=..) from a version file of name=value lines, in
// the shape MainForm.CheckUpdate cuts apart: 26 characters of envelope with ':' at index 12, one
// table of one row, and a closing brace; ',' and ':' inside values go as full-width '，' '：',
// which the caller turns back. Given a package folder, it also serves the files in it (GET
// <any path>/<file name>) and announces as SJBDX the real size of the file SJBLJ names there.
// Usage: UpdateService <port> [version file] [package folder]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

class UpdateService
{
    static readonly string[] Columns = { "ID", "XTBM", "XTMC", "SSQY", "RJBBH", "SJKBB", "BXSJSJ", "SJBSJ", "SJBBB", "SJBLJ", "SJBDX", "FBR", "SM", "BY1", "BY2", "BY3", "BY4", "BY5" };

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18003;
        string file = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "version.txt");
        string packages = args.Length > 2 ? args[2] : null;
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("update stand-in on 127.0.0.1:" + port + ", versions from " + file);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            if (context.Response.StatusCode != 200)
            {
                // the listener has already answered and closed it (411: a POST without Content-Length)
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " -> " + context.Response.StatusCode);
                continue;
            }
            byte[] bytes = new byte[0];
            string package = packages == null ? null : Path.Combine(packages, Path.GetFileName(context.Request.Url.AbsolutePath));
            if (context.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/syssjbb"))
            {
                bytes = Encoding.UTF8.GetBytes(Answer(file, context.Request.QueryString["ssqy"] ?? "", packages));
                context.Response.ContentType = "application/json; charset=utf-8";
            }
            else if (package != null && File.Exists(package))
            {
                bytes = File.ReadAllBytes(package);
                context.Response.ContentType = "application/octet-stream";
            }
            else
            {
                context.Response.StatusCode = 404;
            }
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " -> " + context.Response.StatusCode);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    static string Answer(string file, string ssqy, string packages)
    {
        Dictionary<string, string> values = File.ReadAllLines(file)
            .Where(l => l.Contains('=') && !l.TrimStart().StartsWith("#"))
            .ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
        values["SSQY"] = ssqy;
        string package = packages != null && values.ContainsKey("SJBLJ") ? Path.Combine(packages, Path.GetFileName(values["SJBLJ"])) : "";
        if (File.Exists(package))
        {
            values["SJBDX"] = new FileInfo(package).Length.ToString();
        }
        if (!values.ContainsKey("ID"))
        {
            values["ID"] = "1";
        }
        string row = string.Join(",", Columns.Select(c => "\"" + c + "\":\"" + Clean(values.TryGetValue(c, out string v) ? v : "") + "\""));
        return "{\"stateCode\":200,\"result\":{\"Table\":[{" + row + "}]}}";
    }

    static string Clean(string value)
    {
        return value.Replace(",", "，").Replace(":", "：").Replace("\"", "").Replace("{", "").Replace("}", "").Replace("[", "").Replace("]", "");
    }
}
