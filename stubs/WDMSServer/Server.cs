// Stand-in for the WDMS server (the outside device-management web server): it takes the change
// records that the program's WDMS thread posts (one line each), prints them and answers "OK".
using System;
using System.IO;
using System.Net;

class Server
{
    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", args.Length > 0 ? args[0] : "8081"));
        listener.Start();
        Console.WriteLine("WDMS stand-in listening on " + string.Join(" ", listener.Prefixes));
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            Console.Write(body);
            using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
            {
                writer.Write("OK");
            }
        }
    }
}
