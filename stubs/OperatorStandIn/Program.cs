// Stand-in for the operators' and ad partners' servers; not the real service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace TalvoLio.OperatorStandIn
{
    /// <summary>
    /// Stand-in for the operators' and ad partners' servers; not the real service. Logs every request
    /// (method, path, query, body) to stdout and keeps it for GET /_standin/log. Charging calls answer
    /// the operator's refusal (no money) in the form each client reads, unless GET /_standin/paid was
    /// called before: then the next charging call answers paid (for tests only). MT SMS and partner
    /// postbacks answer success. Anything else answers 404.
    /// </summary>
    internal static class Program
    {
        private static readonly List<string> received = new List<string>();
        private static bool nextChargePaid;

        private static void Main(string[] args)
        {
            var port = args.Length > 0 ? args[0] : "9090";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Operator stand-in (not the real service) listening on http://127.0.0.1:{0}/", port);
            while (true)
            {
                var context = listener.GetContext();
                try { Answer(context); }
                catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            var path = request.Url.AbsolutePath;
            var soapAction = (request.Headers["SOAPAction"] ?? "").Trim('"');
            var line = string.Format("{0:HH:mm:ss} {1} {2} query [{3}] soapAction [{4}] body [{5}]",
                DateTime.Now, request.HttpMethod, path, request.Url.Query, soapAction, body);
            Console.WriteLine(line);

            int status = 200;
            string contentType = "text/plain";
            string answer;
            if (path == "/_standin/log")
            {
                lock (received) answer = string.Join("\n", received);
                Reply(context, 200, contentType, answer);
                return;
            }
            lock (received) received.Add(line);

            if (path == "/_standin/paid")
            {
                nextChargePaid = true;
                answer = "next charging call answers paid";
            }
            // 058 Lorrolia Charger (renewal): the whole body is the code; 0 paid, 322 charging failed (100000).
            else if (path == "/WAPAOCPUSH/Renewal")
                answer = Charged() ? "0" : "322";
            // 009 ZENLARIX Charger: "0" paid, any other answer is passed on as the ID (100000 = no money).
            else if (path == "/ZENLARIX/Charge")
                answer = Charged() ? "0" : "100000";
            // 009 ZENLARIX VNMSMS: "0" delivered.
            else if (path == "/ZENLARIX/SendMT")
                answer = "0";
            // Partner postbacks (tracking parts 004 ... 063): recorded, answered ok.
            else if (path.StartsWith("/postback/"))
                answer = "OK";
            // 009 Lorrolia charging SOAP (LorroliaChargingService.cs): BMGResponse ID 0 paid, 94 unable to charge (100000).
            else if (path == "/LorroliaChargingService" && soapAction == "http://vendor.example/Charge")
            {
                contentType = "text/xml; charset=utf-8";
                answer = LorroliaBmg("Charge", Charged() ? "0" : "94", "Charged", "Unable to charge user");
            }
            else if (path == "/LorroliaChargingService" && soapAction == "http://vendor.example/SendSms")
            {
                contentType = "text/xml; charset=utf-8";
                answer = LorroliaBmg("SendSms", "0", "Sent", null);
            }
            // 022 Eltera billingSoap: ExecuteCharge statusCode 0 paid, 1 ChargeError (100000); Subscribe StatusCode 0 paid, 200 (100000).
            else if (path == "/ElteraMia/billing" && soapAction == "http://tempuri.org/ExecuteCharge")
            {
                contentType = "text/xml; charset=utf-8";
                answer = Soap("ExecuteCharge", "http://tempuri.org/", "<statusCode>" + (Charged() ? 0 : 1)
                    + "</statusCode><statusMessage>stand-in</statusMessage>");
            }
            else if (path == "/ElteraMia/billing" && soapAction == "http://tempuri.org/Subscribe")
            {
                contentType = "text/xml; charset=utf-8";
                answer = Soap("Subscribe", "http://tempuri.org/", "<StatusCode>" + (Charged() ? 0 : 200)
                    + "</StatusCode><StatusMessage>stand-in</StatusMessage><RenewalDate>"
                    + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "</RenewalDate>");
            }
            else
            {
                status = 404;
                answer = "not served by the operator stand-in";
            }
            Reply(context, status, contentType, answer);
        }

        // Unpaid unless a test asked for one paid call.
        private static bool Charged()
        {
            var paid = nextChargePaid;
            nextChargePaid = false;
            return paid;
        }

        private static string Soap(string operation, string ns, string result)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operation + "Response xmlns=\"" + ns + "\"><"
                + operation + "Result>" + result + "</" + operation + "Result></" + operation + "Response></s:Body></s:Envelope>";
        }

        // The 009 proxy reads an unwrapped body member "Body" holding <operation>Result, a BMGResponse.
        private static string LorroliaBmg(string operation, string id, string okDescription, string refusedDescription)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Body xmlns=\"http://vendor.example/\"><"
                + operation + "Result><ID xmlns=\"http://charging-gateway.example/\">" + id + "</ID><Description xmlns=\"http://charging-gateway.example/\">"
                + (id == "0" ? okDescription : refusedDescription) + "</Description></" + operation + "Result></Body></s:Body></s:Envelope>";
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string answer)
        {
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
