// Stand-in for CookComputing.XmlRpc (XML-RPC.NET): a small working XML-RPC client. XmlRpcProxyGen.Create<T>()
// gives an object implementing the interface T; each call of a method of T is posted to Url as an XML-RPC
// methodCall (the method name from [XmlRpcMethod], else the C# name) and the methodResponse is read back
// into the method's return type. A null argument is sent as an empty string.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Xml.Linq;

namespace CookComputing.XmlRpc
{
    public interface IXmlRpcProxy
    {
        string Url { get; set; }

        int Timeout { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class XmlRpcMethodAttribute : Attribute
    {
        public XmlRpcMethodAttribute()
        {
        }

        public XmlRpcMethodAttribute(string method)
        {
            Method = method;
        }

        public string Method { get; set; }
    }

    public class XmlRpcFaultException : Exception
    {
        public XmlRpcFaultException(int faultCode, string faultString)
            : base("Server returned a fault exception: [" + faultCode + "] " + faultString)
        {
            FaultCode = faultCode;
            FaultString = faultString;
        }

        public int FaultCode { get; }

        public string FaultString { get; }
    }

    public class XmlRpcServerException : Exception
    {
        public XmlRpcServerException(string message) : base(message)
        {
        }
    }

    public static class XmlRpcProxyGen
    {
        public static T Create<T>()
        {
            return (T)new XmlRpcClientProxy(typeof(T)).GetTransparentProxy();
        }
    }

    internal class XmlRpcClientProxy : RealProxy
    {
        private string url;
        private int timeout = 100000;

        public XmlRpcClientProxy(Type type) : base(type)
        {
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            try
            {
                object result;
                switch (method.Name)
                {
                    case "get_Url": result = url; break;
                    case "set_Url": url = (string)call.Args[0]; result = null; break;
                    case "get_Timeout": result = timeout; break;
                    case "set_Timeout": timeout = (int)call.Args[0]; result = null; break;
                    default: result = Call(method, call.Args); break;
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, call);
            }
        }

        private object Call(MethodInfo method, object[] args)
        {
            var attribute = method.GetCustomAttribute<XmlRpcMethodAttribute>();
            string methodName = attribute != null && !string.IsNullOrEmpty(attribute.Method) ? attribute.Method : method.Name;

            var request = new XDocument(new XElement("methodCall",
                new XElement("methodName", methodName),
                new XElement("params", args.Select(a => new XElement("param", ToValue(a))))));

            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml";
            webRequest.Timeout = timeout;
            byte[] body = Encoding.UTF8.GetBytes(request.Declaration + request.ToString(SaveOptions.DisableFormatting));
            webRequest.ContentLength = body.Length;
            using (Stream stream = webRequest.GetRequestStream())
                stream.Write(body, 0, body.Length);

            XDocument response;
            using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
            using (Stream stream = webResponse.GetResponseStream())
                response = XDocument.Load(stream);

            XElement root = response.Root;
            XElement fault = root.Element("fault");
            if (fault != null)
            {
                var faultStruct = (System.Collections.Generic.Dictionary<string, object>)FromValue(fault.Element("value"), typeof(object));
                object faultCode, faultString;
                faultStruct.TryGetValue("faultCode", out faultCode);
                faultStruct.TryGetValue("faultString", out faultString);
                throw new XmlRpcFaultException(System.Convert.ToInt32(faultCode ?? 0), (string)faultString);
            }
            XElement value = root.Element("params")?.Element("param")?.Element("value");
            if (value == null)
                throw new XmlRpcServerException("Invalid XML-RPC response: no value returned.");
            return method.ReturnType == typeof(void) ? null : FromValue(value, method.ReturnType);
        }

        private static XElement ToValue(object value)
        {
            switch (value)
            {
                case null: return new XElement("value", new XElement("string", ""));
                case string s: return new XElement("value", new XElement("string", s));
                case int i: return new XElement("value", new XElement("int", i));
                case bool b: return new XElement("value", new XElement("boolean", b ? "1" : "0"));
                case double d: return new XElement("value", new XElement("double", d.ToString(CultureInfo.InvariantCulture)));
                case decimal m: return new XElement("value", new XElement("double", m.ToString(CultureInfo.InvariantCulture)));
                case DateTime t: return new XElement("value", new XElement("dateTime.iso8601", t.ToString("yyyyMMdd'T'HH':'mm':'ss", CultureInfo.InvariantCulture)));
                case Array a: return new XElement("value", new XElement("array", new XElement("data", a.Cast<object>().Select(ToValue))));
                default: throw new ArgumentException("XML-RPC cannot send a value of type " + value.GetType());
            }
        }

        private static object FromValue(XElement value, Type type)
        {
            XElement typed = value.Elements().FirstOrDefault();
            if (typed == null)
                return Convert(value.Value, type);
            switch (typed.Name.LocalName)
            {
                case "array":
                    Type elementType = type.IsArray ? type.GetElementType() : typeof(object);
                    var items = typed.Element("data").Elements("value").Select(v => FromValue(v, elementType)).ToArray();
                    Array array = Array.CreateInstance(elementType, items.Length);
                    Array.Copy(items, array, items.Length);
                    return array;
                case "struct":
                    // A struct comes back as a Dictionary<string, object> whose members are all
                    // read as object; unlike XML-RPC.NET, it is never mapped onto a C# struct or
                    // class, and asking for such a return type ends in an exception from Convert.
                    return typed.Elements("member").ToDictionary(m => m.Element("name").Value, m => FromValue(m.Element("value"), typeof(object)));
                case "int":
                case "i4":
                    return Convert(int.Parse(typed.Value, CultureInfo.InvariantCulture), type);
                case "boolean":
                    return Convert(typed.Value == "1", type);
                case "double":
                    return Convert(double.Parse(typed.Value, CultureInfo.InvariantCulture), type);
                default:
                    return Convert(typed.Value, type);
            }
        }

        private static object Convert(object value, Type type)
        {
            if (type == typeof(object) || type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
