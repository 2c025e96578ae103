/*
 * Calls a function on the setting center over HTTP. The URL is built from the server IP, the fixed
 * port 18800 and the function name. The parameter is POSTed as a BinaryFormatter stream, and the
 * reply is deserialized with the same formatter.
 */
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;

namespace Zentelix.EsClient.Appilication
{
    /// <summary>
    ///     与设置中心的 EsClientConfigService 通讯
    /// </summary>
    public static class NetworkUtils
    {
        /// <summary>
        ///     EsClientConfigService 监听的端口
        /// </summary>
        public const int EsClientConfigServicePort = 18800;

        /// <summary>
        ///     调用设置中心的功能：参数以 BinaryFormatter 序列化后 POST 给
        ///     http://{serverIp}:{port}/EsClientConfigService/{functionName}，返回应答反序列化出的对象。
        /// </summary>
        public static object DoFunctionEsClientConfigService(string serverIp, object param, string functionName)
        {
            var formatter = new BinaryFormatter();
            var request = WebRequest.Create(string.Format("http://{0}:{1}/EsClientConfigService/{2}", serverIp, EsClientConfigServicePort, functionName));
            request.Method = "POST";
            using (var body = request.GetRequestStream())
            {
                // A null param sends an empty body; the request stream is still opened and
                // disposed before GetResponse.
                if (param != null) formatter.Serialize(body, param);
            }
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            {
                // The server must answer in BinaryFormatter format; a non-success HTTP status
                // makes GetResponse throw before this line.
                return formatter.Deserialize(stream);
            }
        }
    }
}
