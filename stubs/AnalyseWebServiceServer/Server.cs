// 替身：AnalyseWebService.asmx 服务器（Debian 的 xsp4 不能用）。HttpListener 上的一个小 SOAP 1.1 服务
// （document/literal，命名空间 http://tempuri.org/）：Body 的第一个元素是操作，各参数元素用 XmlSerializer 读出，
// 调用 AnalyseWebService 中的同名方法，结果写成 <操作Response><操作Result>；出错时回答 SOAP Fault，
// 其 faultstring 为服务端的错误信息。地址取自 .config 的 appSettings["Url"]。
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace AnalyseWebServiceServer
{
    public sealed class Server : IDisposable
    {
        const string Tempuri = "http://tempuri.org/", Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly HttpListener listener = new HttpListener();

        public Server(string url)
        {
            Uri uri = new Uri(url);
            // Only the scheme, host and port are kept, so requests to every path on that port are
            // answered, unlike an .asmx page, which answers only at its own path.
            listener.Prefixes.Add(uri.Scheme + "://" + uri.Authority + "/");
        }

        static void Main()
        {
            string url = ConfigurationManager.AppSettings["Url"];
            new DAL.CommonClass().GetDataSetbysql("SELECT COUNT(*) FROM T_attemperVehicleMain");//打开数据库（新文件先建表）
            using (Server server = new Server(url))
            {
                server.Start();
                Console.WriteLine("AnalyseWebService 替身: " + url);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(delegate { Answer(context); });
            }
        }

        void Answer(HttpListenerContext context)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("soap", "Envelope", Soap);
                writer.WriteStartElement("Body", Soap);
                try
                {
                    XmlDocument request = new XmlDocument();
                    // A GET request, including ?wsdl, has no XML body to load and gets a Fault,
                    // whereas an .asmx page answers with a help page or its WSDL.
                    request.Load(context.Request.InputStream);
                    // The operation comes from the first element in the Body, and the SOAPAction
                    // header is not read, whereas ASP.NET Web services route on that header by
                    // default.
                    XmlElement call = request.DocumentElement.GetElementsByTagName("Body", Soap)[0].ChildNodes.OfType<XmlElement>().First();
                    MethodInfo method = typeof(AnalyseWebService).GetMethod(call.LocalName);
                    if (method == null) throw new InvalidOperationException("没有操作 " + call.LocalName + "。");
                    object[] arguments = method.GetParameters().Select(p => Read(call[p.Name, Tempuri], p.ParameterType, p.Name)).ToArray();
                    object result;
                    try { result = method.Invoke(new AnalyseWebService(context.Request.RemoteEndPoint.Address.ToString()), arguments); }
                    catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
                    writer.WriteStartElement(call.LocalName + "Response", Tempuri);
                    Serializer(method.ReturnType, call.LocalName + "Result").Serialize(writer, result);
                    writer.WriteEndElement();
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = 500;
                    writer.WriteStartElement("Fault", Soap);
                    writer.WriteElementString("faultcode", "", "soap:Server");
                    writer.WriteElementString("faultstring", "", e.Message);
                    writer.WriteElementString("detail", "", "");
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            byte[] body = Encoding.UTF8.GetBytes(text.ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static object Read(XmlElement element, Type type, string name)
        {
            if (element == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            using (XmlNodeReader reader = new XmlNodeReader(element)) return Serializer(type, name).Deserialize(reader);
        }

        static XmlSerializer Serializer(Type type, string name)
        {
            return new XmlSerializer(type, null, new Type[0], new XmlRootAttribute(name) { Namespace = Tempuri }, Tempuri);
        }
    }
}
