// Stand-in for the vendor's licence server: answers the launcher's VerifyLicenceV3 and NewLicence on 127.0.0.1 and always refuses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace LicenceServer
{
    static class Program
    {
        // Usage: LicenceServer.exe [port]   (default 58081; the launcher's LicenceServerUrl is http://127.0.0.1:<port>/api/values/)
        static void Main(string[] args)
        {
            string prefix = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "58081") + "/api/values/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Licence server stand-in on " + prefix);

            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }

                string action = ctx.Request.Url.Segments[ctx.Request.Url.Segments.Length - 1];
                string answer;
                int status = 200;
                try
                {
                    var request = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(body);
                    Console.WriteLine("{0} key={1} machineCode={2}: refused", action, request["key"], request["machineCode"]);

                    if (action == "VerifyLicenceV3") answer = new JavaScriptSerializer().Serialize(new { Valid = false, SpExpiration = (DateTime?)null });
                    else if (action == "NewLicence") answer = "invalid";
                    else { status = 404; answer = ""; }
                }
                catch (Exception e)
                {
                    Console.WriteLine("{0}: bad request: {1}", action, e.Message);
                    status = 400;
                    answer = "";
                }

                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }
    }
}
