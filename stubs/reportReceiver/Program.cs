// Stand-in for the program maker's error-report server: receives the error form's POSTs.
// Usage: mono reportReceiver.exe [prefix] [file]   (default http://127.0.0.1:8123/report/ reports.txt)
// Each POST (application/x-www-form-urlencoded: error, email, message) is appended to the file as
// one block headed by a UTC timestamp and answered 200 "OK". Runs until killed.
using System;
using System.IO;
using System.Net;
using System.Text;

static class Program
{
    static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8123/report/";
        string file = args.Length > 1 ? args[1] : "reports.txt";
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("Listening on " + prefix + ", writing to " + Path.GetFullPath(file));
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try { Answer(context, file); }
            catch (Exception ex) { Console.WriteLine("Request failed: " + ex.Message); context.Response.Abort(); }
        }
    }

    static void Answer(HttpListenerContext context, string file)
    {
        HttpListenerRequest request = context.Request;
        int status = 200;
        string answer = "OK";
        if (request.HttpMethod != "POST") { status = 405; answer = "POST only"; }
        else
        {
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            var report = new StringBuilder("--- report " + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss") + " UTC ---\n");
            foreach (string name in new[] { "error", "email", "message" })
                report.Append(name).Append(": ").Append(Field(body, name)).Append('\n');
            File.AppendAllText(file, report.Append('\n').ToString(), new UTF8Encoding(false));
            Console.WriteLine("Report received from " + request.RemoteEndPoint);
        }
        byte[] bytes = Encoding.UTF8.GetBytes(answer);
        context.Response.StatusCode = status;
        context.Response.ContentType = "text/plain; charset=utf-8";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    // The decoded value of a form field, "" when absent.
    static string Field(string body, string name)
    {
        foreach (string pair in body.Split('&'))
        {
            int eq = pair.IndexOf('=');
            string key = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
            if (key == name) return eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
        }
        return "";
    }
}
