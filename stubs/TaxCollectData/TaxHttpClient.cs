// Stand-in for the tax system's client library (TaxCollectData.Library): its HTTP transport to the tax server.
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TaxCollectData.Library.Http
{
    internal class TaxHttpClient
    {
        static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };

        readonly string baseUrl;
        readonly string clientId;

        public TaxHttpClient(string baseUrl, string clientId)
        {
            this.baseUrl = baseUrl.TrimEnd('/') + "/";
            this.clientId = clientId;
        }

        /// <summary>
        /// Sends body (if any) as JSON and returns the HTTP status with the answer's text. A
        /// server that can't be reached throws WebException.
        /// </summary>
        public int Send(string method, string path, object body, string token, out string answer)
        {
            var request = (HttpWebRequest)WebRequest.Create(baseUrl + path);
            request.Method = method;
            request.Headers["X-Client-Id"] = clientId;
            if (token != null)
                request.Headers["Authorization"] = "Bearer " + token;
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, Settings));
                request.ContentType = "application/json; charset=utf-8";
                request.ContentLength = bytes.Length;
                using (Stream s = request.GetRequestStream())
                    s.Write(bytes, 0, bytes.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                answer = reader.ReadToEnd();
                return (int)response.StatusCode;
            }
        }
    }
}
