using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace mitarix
{
    /// <summary>
    /// JSON 변환과 요청 도우미입니다.
    /// </summary>
    public static class JsonHelper
    {
        /// <summary>
        /// 문자열을 T로 역직렬화합니다. 비었거나 읽을 수 없으면 new T()를 돌려줍니다.
        /// </summary>
        /// <typeparam name="T">반환 형식</typeparam>
        /// <param name="json">JSON 문자열</param>
        /// <returns></returns>
        public static T ParseJSON<T>(string json) where T : class, new()
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json) ?? new T();
            }
            catch
            {
                return new T();
            }
        }

        /// <summary>
        /// json을 UTF-8 본문으로 보내고 응답을 T로 역직렬화합니다. 응답이 비었으면 null, 요청이 실패하면 예외를 던집니다.
        /// </summary>
        /// <typeparam name="T">반환 형식</typeparam>
        /// <param name="path">요청 주소</param>
        /// <param name="json">전송할 문자열</param>
        /// <param name="headers">요청 헤더</param>
        /// <param name="method">요청 방식</param>
        /// <param name="timeout">제한 시간(ms)</param>
        /// <returns></returns>
        public static T Request<T>(string path, string json, Dictionary<string, string> headers, string method, int timeout) where T : class, new()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(path);
            request.Method = method;
            request.Timeout = timeout;
            request.ContentType = "application/json;charset=UTF-8";
            foreach (var header in headers)
                request.Headers.Add(header.Key, header.Value);

            byte[] data = Encoding.UTF8.GetBytes(json);
            request.ContentLength = data.Length;
            using (Stream requestStream = request.GetRequestStream())
                requestStream.Write(data, 0, data.Length);

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
        }
    }
}
