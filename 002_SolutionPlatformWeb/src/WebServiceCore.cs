/*
 * Calls a SOAP web service by URL at run time, with no compiled reference to it. InvokeWebService
 * downloads the WSDL and generates proxy classes from it with ServiceDescriptionImporter. It
 * compiles them with the C# compiler, creates the named proxy class and invokes the method by
 * reflection. The CallWebService overloads only fill in the class name, credential flag and
 * domain. Nothing is cached, so every call downloads and compiles the proxy again.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Description;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Web.Services.Protocols;

namespace SolutionPlatform.Web
{
    /// <summary>
    /// Web Service调用工具类。按照一个服务地址实例化一个该类即可调用该服务。
    /// </summary>
    public class WebServiceCore : IDisposable
    {
        /// <summary>
        /// 通过WebService地址获取类名
        /// </summary>
        /// <param name="wsUrl">WebService地址</param>
        /// <returns>名称</returns>
        private string GetWsClassName(string wsUrl)
        {
            // Takes the last path segment and cuts it at the first dot; for example, a URL ending
            // in /Orders.asmx gives Orders, and a URL ending in '/' gives an empty name.
            string[] strs = wsUrl.Split('/');
            string s = strs[strs.Length - 1];
            string[] strs1 = s.Split('.');
            return strs1[0];
        }

        /// <summary>    
        /// 动态调用web服务,不依赖于WebService引用
        /// </summary>    
        /// <param name="url">WSDL服务地址. 格式为: http://localhost/WebSample.asmx </param>
        /// <param name="methodname">方法名</param>
        /// <param name="args">参数,按照接口代码规定的顺序来</param>   
        /// <returns></returns>    
        public object InvokeWebService(string url, string classname, string methodname, object[] args,
            bool isNetworkCredential, string userName, string password, string domain)
        {
            // The generated proxy classes are placed in this namespace, and the type lookup below
            // combines it with classname.
            const String @namespace = "SolutionPlatform.Web.Proxy";
            if (classname == null || classname == "")
            {

                // A null or empty class name falls back to the name taken from the URL.
                classname = GetWsClassName(url);
            }
            //获取WSDL    
            WebClient wc = new WebClient();
            if (isNetworkCredential)
            {
                NetworkCredential credential = new NetworkCredential(userName, password, domain);
                wc.Credentials = credential;
            }
            // '?WSDL' is appended directly, so url must not already carry a query string; the
            // WebClient credentials apply only to this download.
            Stream stream = wc.OpenRead(url + "?WSDL");
            ServiceDescription sd = ServiceDescription.Read(stream);
            stream.Close();
            wc.Dispose();
            ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
            // Empty namespace and base URL are passed, so the importer relies on the addresses
            // inside the WSDL itself.
            sdi.AddServiceDescription(sd, "", "");
            CodeNamespace cns = new CodeNamespace(@namespace);

            CodeCompileUnit ccu = new CodeCompileUnit();
            ccu.Namespaces.Add(cns);

            // Import writes the generated proxy class declarations into cns, which ccu holds for
            // compiling.
            sdi.Import(cns, ccu);
            CSharpCodeProvider provider = new CSharpCodeProvider();
            //设定编译参数   
            CompilerParameters cplist = new CompilerParameters();
            cplist.GenerateExecutable = false;
            // The assembly is written to a file rather than kept in memory, and CompiledAssembly
            // loads it from there.
            cplist.GenerateInMemory = false;
            // These references cover the framework types the generated proxy code uses.
            cplist.ReferencedAssemblies.Add("System.dll");
            cplist.ReferencedAssemblies.Add("System.Xml.dll");
            cplist.ReferencedAssemblies.Add("System.Web.Services.dll");
            cplist.ReferencedAssemblies.Add("System.Data.dll");
            //编译代理类   
            CompilerResults cr = provider.CompileAssemblyFromDom(cplist, ccu);
            // All compiler messages are joined into one exception message, one per line.
            if (cr.Errors.HasErrors)
            {
                StringBuilder sb = new StringBuilder();
                foreach (CompilerError ce in cr.Errors)
                {
                    sb.Append(ce.ToString());
                    sb.Append(Environment.NewLine);
                }
                throw new Exception(sb.ToString());
       
            }
            //生成代理实例，并调用方法   
            System.Reflection.Assembly assembly = cr.CompiledAssembly;
            // throwOnError is true and ignoreCase is true, so the class name matches regardless of
            // case and a missing class throws instead of returning null.
            Type t = assembly.GetType(@namespace + "." + classname, true, true);
            object obj = Activator.CreateInstance(t);
            // GetMethod returns null for an unknown name, which makes the Invoke below throw; an
            // overloaded name throws AmbiguousMatchException here.
            System.Reflection.MethodInfo mi = t.GetMethod(methodname);

            // The cast expects the generated proxy to be a SOAP client; a different base type
            // throws InvalidCastException.
            SoapHttpClientProtocol proxy = (SoapHttpClientProtocol)obj;

            // Credentials are set again on the proxy because those given to WebClient covered only
            // the WSDL download.
            if (isNetworkCredential)
            {
                NetworkCredential credential = new NetworkCredential(userName, password, domain);
                proxy.Credentials = credential;
            }
            // args must match the method's parameters in order and type; exceptions thrown inside
            // the call come back wrapped in TargetInvocationException.
            return mi.Invoke(proxy, args);
        }
        /// <summary>
        /// 调用Web服务
        /// </summary>
        /// <param name="_url">服务地址</param>
        /// <param name="_methodName">方法名</param>
        /// <param name="_args">参数数组</param>
        /// <returns>Web服务的返回对象</returns>
        public object CallWebService(string _url, string _methodName, object[] _args)
        {
            // Without credentials, empty strings are passed for user name, password and domain,
            // and the class name is taken from the URL.
            return InvokeWebService(_url, null, _methodName, _args, false, "", "", "");
        }

        /// <summary>
        /// 调用Web服务
        /// </summary>
        /// <param name="_url">服务地址</param>
        /// <param name="_className">类名</param>
        /// <param name="_methodName">方法名</param>
        /// <param name="_args">参数数组</param>
        /// <returns>Web服务的返回对象</returns>
        public object CallWebService(string _url, string _className, string _methodName, object[] _args)
        {
            return InvokeWebService(_url, _className, _methodName, _args, false, "", "", "");
        }

        /// <summary>
        /// 调用带网络身份验证的Web服务
        /// </summary>
        /// <param name="_url">服务地址</param>
        /// <param name="_methodName">方法名</param>
        /// <param name="_args">参数数组</param>
        /// <param name="_userName">网络身份验证用户名</param>
        /// <param name="_password">网络身份验证密码</param>
        /// <param name="_domain">域名</param>
        /// <returns>Web服务的返回对象</returns>
        public object CallWebService(string _url, string _methodName, object[] _args,
            string _userName, string _password, string _domain)
        {
            return InvokeWebService(_url, null, _methodName, _args, true, _userName, _password, _domain);
        }

        /// <summary>
        /// 调用带网络身份验证的Web服务
        /// </summary>
        /// <param name="_url">服务地址</param>
        /// <param name="_className">类名</param>
        /// <param name="_methodName">方法名</param>
        /// <param name="_args">参数数组</param>
        /// <param name="_userName">网络身份验证用户名</param>
        /// <param name="_password">网络身份验证密码</param>
        /// <param name="_domain">域名</param>
        /// <returns>Web服务的返回对象</returns>
        public object CallWebService(string _url, string _className, string _methodName, object[] _args,
            string _userName, string _password, string _domain)
        {
            return InvokeWebService(_url, _className, _methodName, _args, true, _userName, _password, _domain);
        }

        /// <summary>
        /// 调用带网络身份验证的Web服务
        /// </summary>
        /// <param name="_url">服务地址</param>
        /// <param name="_methodName">方法名</param>
        /// <param name="_args">参数数组</param>
        /// <param name="_userName">网络身份验证用户名</param>
        /// <param name="_password">网络身份验证密码</param>
        /// <returns>Web服务的返回对象</returns>
        public object CallWebService(string _url, string _methodName, object[] _args,
            string _userName, string _password)
        {
            // These overloads use credentials with an empty domain.
            return InvokeWebService(_url, null, _methodName, _args, true, _userName, _password, "");
        }

        /// <summary>
        /// 调用带网络身份验证的Web服务
        /// </summary>
        /// <param name="_url">服务地址</param>
        /// <param name="_className">类名</param>
        /// <param name="_methodName">方法名</param>
        /// <param name="_args">参数数组</param>
        /// <param name="_userName">网络身份验证用户名</param>
        /// <param name="_password">网络身份验证密码</param>
        /// <returns>Web服务的返回对象</returns>
        public object CallWebService(string _url, string _className, string _methodName, object[] _args,
            string _userName, string _password)
        {
            return InvokeWebService(_url, _className, _methodName, _args, true, _userName, _password, "");
        }
        public void Dispose()
        {
            // Only forces a garbage collection; no fields are released.
            GC.Collect();
        }
    }
}
