// Stand-in for the setting center: the EsClientConfigService that the client product runs on another
// machine, which cannot be had here. It listens where NetworkUtils posts to, answers TestConnection with
// the values of TestConnectionResult.xml beside it, and any other function with a failure status.
// Start: mono SettingCenter.exe 127.0.0.1
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Zentelix.EsClient.Appilication;
using Zentelix.EsCloud.Install;

namespace SettingCenter
{
    public static class Program
    {
        private static void Main(string[] args)
        {
            Start(args[0], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestConnectionResult.xml"));
            Console.WriteLine("Setting center stand-in on {0}:{1}", args[0], NetworkUtils.EsClientConfigServicePort);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        ///     Listens on http://{ip}:{port}/EsClientConfigService/ and answers on a background thread
        ///     until the listener is stopped.
        /// </summary>
        public static HttpListener Start(string ip, string settingsFile)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://{0}:{1}/EsClientConfigService/", ip, NetworkUtils.EsClientConfigServicePort));
            listener.Start();
            new Thread(() => Serve(listener, settingsFile)) { IsBackground = true }.Start();
            return listener;
        }

        private static void Serve(HttpListener listener, string settingsFile)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was closed.
                    return;
                }
                var function = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1];
                TestConnectionResult result;
                if (function == "TestConnection")
                {
                    result = SerializationUtils.XmlDeserializeFromFile<TestConnectionResult>(settingsFile);
                    result.StatusCode = EsResultStatus.Success;
                }
                else
                {
                    result = new TestConnectionResult { StatusCode = EsResultStatus.Failure, Result = "Unknown function " + function };
                }
                new BinaryFormatter().Serialize(context.Response.OutputStream, result);
                context.Response.Close();
            }
        }
    }
}
