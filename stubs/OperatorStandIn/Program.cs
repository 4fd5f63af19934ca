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
    internal static partial class Program
    {
        private static readonly List<string> received = new List<string>();
        private static bool nextChargePaid;
        // The URL shortener's links: short path -> long URL.
        private static readonly Dictionary<string, string> shortLinks = new Dictionary<string, string>();

        private static void Main(string[] args)
        {
            var port = args.Length > 0 ? args[0] : "9090";
            if (args.Length > 1)
                contentFolder = args[1];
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
            // The other files' answers (each replies itself and says whether the path is its own).
            if (AnswerViettel(context, path, soapAction, body) || AnswerOperators(context, path, soapAction, body)
                || AnswerPortalPartners(context, path, soapAction, body) || AnswerPartners(context, path, soapAction, body)
                || AnswerUserBase(context, path, body) || AnswerAccountKit(context, path)
                || AnswerContent(context, path))
                return;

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
                answer = Soap(LorroliaBmg("Charge", Charged() ? "0" : "94", "Charged", "Unable to charge user"));
            else if (path == "/LorroliaChargingService" && soapAction == "http://vendor.example/SendSms")
                answer = Soap(LorroliaBmg("SendSms", "0", "Sent", null));
            // 022 Eltera billingSoap: ExecuteCharge statusCode 0 paid, 1 ChargeError (100000); Subscribe StatusCode 0 paid, 200 (100000).
            else if (path == "/ElteraMia/billing" && soapAction == "http://tempuri.org/ExecuteCharge")
                answer = Soap(Wrapped("ExecuteCharge", "http://tempuri.org/", "<statusCode>" + (Charged() ? 0 : 1)
                    + "</statusCode><statusMessage>stand-in</statusMessage>"));
            // Eltera keeps the subscriber (Operators.cs): paid, active with renewal a day ahead; refused, suspended (renewal due now).
            else if (path == "/ElteraMia/billing" && soapAction == "http://tempuri.org/Subscribe")
            {
                var paid = Charged();
                elteraSubscribers[ValueIn(body, "uid")] = paid ? DateTime.Now.AddDays(1) : DateTime.Now;
                answer = Soap(Wrapped("Subscribe", "http://tempuri.org/", "<StatusCode>" + (paid ? 0 : 200)
                    + "</StatusCode><StatusMessage>stand-in</StatusMessage><RenewalDate>"
                    + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "</RenewalDate>"));
            }
            // 005 Smart AuthenticationWebService (Charger.cs): AwsResponse ResponseCode 0000 subscribed, any
            // other code refused (9999 here); turning off answers 0000 with the operator reference VaeRRN.
            else if (path == "/SmartAuthenticationService" && soapAction == "http://vendor-services.example/TurnOnSubscription")
                answer = Soap(Wrapped("TurnOnSubscription", "http://vendor-services.example/", Charged()
                    ? "<ResponseCode>0000</ResponseCode><ResponseCodeDescription>Success</ResponseCodeDescription><VaeRRN>STANDIN1</VaeRRN>"
                    : "<ResponseCode>9999</ResponseCode><ResponseCodeDescription>Refused by the operator stand-in</ResponseCodeDescription>"));
            else if (path == "/SmartAuthenticationService" && soapAction.StartsWith("http://vendor-services.example/TurnOffSubscription"))
                answer = Soap(Wrapped(soapAction.Substring(soapAction.LastIndexOf('/') + 1), "http://vendor-services.example/",
                    "<ResponseCode>0000</ResponseCode><ResponseCodeDescription>Success</ResponseCodeDescription><VaeRRN>STANDIN1</VaeRRN>"));
            // 030 Smart SubscribeManage (ParlayX, SOAPAction ""): result 00000000 done, any other code refused
            // (3101, balance not enough here). Mono's client reads the body element without a namespace.
            else if (path == "/SubscriptionService" && body.Contains("<subscribeProductRequest"))
                answer = Soap(ParlayX("subscribeProduct", Charged() ? "00000000" : "3101"));
            else if (path == "/SubscriptionService" && body.Contains("<unSubscribeProductRequest"))
                answer = Soap(ParlayX("unSubscribeProduct", "00000000"));
            // 009 Smart SmsWebserviceSoap (SmartSendMTAPI.cs): SendSmsResponse ID 0 sent, 950 balance not
            // enough (100000). Free MTs (tariff class 00) are sent; charged ones are refused.
            else if (path == "/SmartChargingService" && (soapAction == "http://smsgateway.example/Send" || soapAction == "http://smsgateway.example/SubscriptionPush"))
            {
                var operation = soapAction.Substring(soapAction.LastIndexOf('/') + 1);
                var id = body.Contains("TariffClass>00<") || Charged() ? "0" : "950";
                answer = Soap("<" + operation + "Response xmlns=\"http://smsgateway.example/\"><" + operation + "Result xmlns:c=\"http://charging.example/\"><c:ID>"
                    + id + "</c:ID><c:Description>stand-in</c:Description><c:HttpStatusCode>OK</c:HttpStatusCode></" + operation + "Result></" + operation + "Response>");
            }
            // 067 smsws (ViettelSMS.cs): return 0 sent.
            else if (path == "/smsws" && soapAction == "urn:smsRequest")
                answer = Soap("<smsRequestResponse xmlns=\"http://smsws/xsd\"><return>0</return></smsRequestResponse>");
            // 009 Velrania and Cydevo WAP charging (MelveLioHelper.SendRequest): responsecode 0 paid, 401 balance
            // not enough (100000); cancelling answers 0. 033 Velrania MT (same address, no cmd) answers 0.
            else if (path == "/Velrania" || path == "/Cydevo/Charge")
            {
                var cmd = request.QueryString["cmd"];
                answer = "responsecode=" + (cmd == null || cmd == "CANCEL" || Charged() ? "0" : "401");
            }
            // 009 Evnezo (EvnezoSendMT.cs): XML tid and status-id, 0 charged, any other status failed (1 here).
            else if (path == "/Evnezo/Send")
                answer = "<response><tid>STANDIN1</tid><status-id>" + (Charged() ? "0" : "1") + "</status-id></response>";
            // 009 Brasaro (BrasaroSendMT.cs): the answer is only logged; the outcome comes with a delivery notice.
            else if (path == "/Brasaro/Charge")
                answer = "OK";
            // 009 Smart REST MT (SmartSendMT.cs): 201 Created with the request's resource URL; the outcome
            // comes with a delivery notice to the portal, which the stand-in does not send.
            else if (path.StartsWith("/SmartREST/") && path.EndsWith("/requests") && request.HttpMethod == "POST")
            {
                status = 201;
                contentType = "application/xml";
                answer = "<resourceReference><resourceURL>http://" + request.Url.Authority + path + "/" + received.Count + "</resourceURL></resourceReference>";
            }
            // 009 Rennobex (RennobexWapChargingService.cs): getTransID answers the transaction ID as a bare number.
            else if (path == "/Rennobex" && request.QueryString["requestType"] == "getTransID")
                answer = (1000000 + received.Count).ToString();
            // A portal's URL shortener (its urlshortener, 001 GoogleUrlShortener): {"longUrl"} answered {"id"}, a short
            // link of the stand-in (at most 32 characters) that sends to the long URL.
            else if (path == "/UrlShortener" && request.HttpMethod == "POST")
            {
                var link = "/s/" + (shortLinks.Count + 1);
                shortLinks[link] = ValueIn(body, "longUrl");
                answer = "{\"id\":\"http://" + request.Url.Authority + link + "\"}";
            }
            else if (shortLinks.ContainsKey(path))
            {
                status = 302;
                context.Response.RedirectLocation = shortLinks[path];
                answer = "";
            }
            else
            {
                status = 404;
                answer = "not served by the operator stand-in";
            }
            if (answer.StartsWith("<s:Envelope"))
                contentType = "text/xml; charset=utf-8";
            Reply(context, status, contentType, answer);
        }

        // Unpaid unless a test asked for one paid call.
        private static bool Charged()
        {
            var paid = nextChargePaid;
            nextChargePaid = false;
            return paid;
        }

        private static string Soap(string body)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>";
        }

        // <operation>Response holding <operation>Result (ASMX style, one namespace).
        private static string Wrapped(string operation, string ns, string result)
        {
            return "<" + operation + "Response xmlns=\"" + ns + "\"><" + operation + "Result>" + result + "</" + operation + "Result></" + operation + "Response>";
        }

        // The 009 proxy reads an unwrapped body member "Body" holding <operation>Result, a BMGResponse. Its
        // contract is XmlSerializer-formatted, and Mono's formatter reads an unwrapped member without the
        // member's namespace: every element here is in no namespace (as a Mono service of that contract writes).
        private static string LorroliaBmg(string operation, string id, string okDescription, string refusedDescription)
        {
            return "<Body><" + operation + "Result><ID>" + id + "</ID><Description>" + (id == "0" ? okDescription : refusedDescription)
                + "</Description></" + operation + "Result></Body>";
        }

        // 030's ParlayX answer; as for 009, Mono's XmlSerializer formatter reads the outer element without namespace.
        private static string ParlayX(string operation, string result)
        {
            return "<" + operation + "Response><" + operation + "Rsp xmlns=\"http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local\"><result xmlns=\"\">"
                + result + "</result><resultDescription xmlns=\"\">stand-in</resultDescription></" + operation + "Rsp></" + operation + "Response>";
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
