// Stand-in for the remote certificate web service, which can't be reached from here. It serves
// the five SOAP 1.1 operations that sWebServicesDLL's proxy sends, on 127.0.0.1, keeps its batches
// in memory and signs nothing: the "certificate" it returns lists the request's fields.
// Usage: mono CertificateService.exe PORT USERNAME PASSWORD
namespace CertificateService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Net;
    using System.Security;
    using System.Text;
    using System.Xml;

    public static class Program
    {
        private const string ServiceNs = "http://stepXpress.com/services";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private class Batch
        {
            public string Extension;
            public XmlElement Request;
            public int Polls;
        }

        private static readonly Dictionary<string, Batch> batches = new Dictionary<string, Batch>();

        public static void Main(string[] args)
        {
            Serve(Listen(args[0]), args[1], args[2]);
        }

        public static HttpListener Listen(string port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/stepxwebservice.asmx/");
            listener.Start();
            return listener;
        }

        public static void Serve(HttpListener listener, string username, string password)
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body;
                try
                {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlElement call = (XmlElement)request.GetElementsByTagName("Body", SoapNs)[0].SelectSingleNode("*");
                    body = "<" + call.LocalName + "Response xmlns=\"" + ServiceNs + "\"><" + call.LocalName + "Result>"
                        + Answer(call, username, password) + "</" + call.LocalName + "Result></" + call.LocalName + "Response>";
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
                }
                byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        // Returns the inner XML of the operation's result element.
        private static string Answer(XmlElement call, string username, string password)
        {
            switch (call.LocalName)
            {
                case "AuthenticateUser":
                    if (Field(call, "username") != username || Field(call, "password") != password)
                    {
                        throw new Exception("Sign-in refused: unknown user name or password");
                    }
                    return "";
                case "GetDeveloperALCForALU":
                case "GetDeveloperADCForALU":
                    string requestId = Guid.NewGuid().ToString();
                    batches[requestId] = new Batch { Extension = call.LocalName == "GetDeveloperALCForALU" ? ".ALR" : ".ADR", Request = (XmlElement)call.SelectSingleNode("*") };
                    return "<requestId>" + requestId + "</requestId><requestBy>" + Guid.Empty + "</requestBy>";
                case "GetBatchStatus":
                    return "<IsBatchComplete>" + (FindBatch(call).Polls++ > 0 ? "true" : "false") + "</IsBatchComplete>";
                case "GetBatchResult":
                    Batch batch = FindBatch(call);
                    StringBuilder fields = new StringBuilder();
                    foreach (XmlElement field in batch.Request.SelectNodes("*"))
                    {
                        fields.Append(field.LocalName == "McidData"
                            ? "MCDID=" + BitConverter.ToString(Convert.FromBase64String(field.InnerText)).Replace("-", "")
                            : field.LocalName + "=" + field.InnerText).Append("\r\n");
                    }
                    string ordRef = Field(batch.Request, "ordRef");
                    MemoryStream zip = new MemoryStream();
                    using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                    using (StreamWriter entry = new StreamWriter(archive.CreateEntry(ordRef + batch.Extension).Open()))
                    {
                        entry.Write(fields);
                    }
                    return "<fileName>" + SecurityElement.Escape(ordRef) + ".zip</fileName><file>" + Convert.ToBase64String(zip.ToArray()) + "</file>";
                default:
                    throw new Exception("Unknown operation: " + call.LocalName);
            }
        }

        private static string Field(XmlElement parent, string name)
        {
            XmlNode field = parent.GetElementsByTagName(name, ServiceNs)[0];
            return field == null ? null : field.InnerText;
        }

        private static Batch FindBatch(XmlElement call)
        {
            Batch batch;
            if (!batches.TryGetValue(Field(call, "requestId") ?? "", out batch))
            {
                throw new Exception("Unknown batch");
            }
            return batch;
        }
    }
}
