/*
 * Calls a SOAP web service method by name without a prebuilt proxy. It downloads the service's
 * WSDL, generates proxy code into the CYVEREL.CommonBLL namespace, compiles it in memory, then
 * creates the proxy class and invokes the method by reflection. Each call repeats the download and
 * compilation. When no class name is given, it is taken from the last URL segment.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Net;
using System.Web.Services.Description;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;

namespace CYVEREL.CommonBLL
{
    public class WebServiceHelper
    {
        public static object InvokeWebService(string url, string methodname, object[] args)
        {
            return InvokeWebService(url, null, methodname, args);
        }

        public static object InvokeWebService(string url, string classname, string methodname, object[] args)
        {
            string @namespace = "CYVEREL.CommonBLL";

            // A null or empty name falls back to the URL; for example, a URL ending in
            // /Service1.asmx gives Service1.
            if ((classname == null) || (classname == ""))
            {
                classname = GetWsClassName(url);
            }

            try
            {
                //获取WSDL
                ServiceDescription sd;
                // ?WSDL is appended directly, so url is expected to be the bare service endpoint
                // without its own query string.
                using (WebClient wc = new WebClient())
                using (Stream stream = wc.OpenRead(url + "?WSDL"))
                {
                    sd = ServiceDescription.Read(stream);
                }
                ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
                sdi.AddServiceDescription(sd, "", "");
                CodeNamespace cn = new CodeNamespace(@namespace);

                //生成客户端代理类代码
                CodeCompileUnit ccu = new CodeCompileUnit();
                ccu.Namespaces.Add(cn);
                sdi.Import(cn, ccu);
                Microsoft.CSharp.CSharpCodeProvider icc = new Microsoft.CSharp.CSharpCodeProvider();

                //设定编译器的参数
                CompilerParameters cplist = new CompilerParameters();

                cplist.GenerateExecutable = false;
                cplist.GenerateInMemory = true;
                cplist.ReferencedAssemblies.Add("System.dll");
                cplist.ReferencedAssemblies.Add("System.XML.dll");
                cplist.ReferencedAssemblies.Add("System.Web.Services.dll");
                cplist.ReferencedAssemblies.Add("System.Data.dll");

                //编译代理类
                CompilerResults cr = icc.CompileAssemblyFromDom(cplist, ccu);
                // All compiler errors are joined into one exception message, one per line.
                if (cr.Errors.HasErrors)
                {
                    System.Text.StringBuilder sb = new StringBuilder();
                    foreach (CompilerError ce in cr.Errors)
                    {
                        sb.Append(ce.ToString());
                        sb.Append(System.Environment.NewLine);
                    }
                    throw new Exception(sb.ToString());
                }

                //生成代理实例，并调用方法
                System.Reflection.Assembly assembly = cr.CompiledAssembly;
                // Lookup ignores case and throws when the type is absent, so the derived name only
                // has to match the generated class case-insensitively.
                Type t = assembly.GetType(@namespace + "." + classname, true, true);
                object obj = Activator.CreateInstance(t);
                // Looking up by name alone throws AmbiguousMatchException for overloaded methods.
                // For an unknown name it returns null, which makes the Invoke below throw
                // NullReferenceException.
                System.Reflection.MethodInfo mi = t.GetMethod(methodname);

                return mi.Invoke(obj, args);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string GetWsClassName(string wsUrl)
        {
            string[] parts = wsUrl.Split('/');
            string[] pps = parts[parts.Length - 1].Split('.');
            // Without a '/' the whole string is used, and only the text before the first dot is
            // kept; for example, My.Service.asmx yields My.
            return pps[0];
        }
    }
}
