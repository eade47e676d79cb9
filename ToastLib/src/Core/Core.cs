/*
 * Wraps an HTTP JSON messaging API as static methods. Each public method builds a URL from DOMAIN
 * or PREFIX and, for writes, a JObject body. It passes both to SendRequest and hands the returned
 * text to JsonHelper.ParseJSON for the matching DTO. SendRequest is the only method that touches
 * the network: it adds the secret-key header, writes the UTF-8 body, reads the reply and catches
 * every exception, returning an empty string in that case. GetPlusFriends() and
 * GetTemplates(plusFriendId) page through results fifteen at a time until a page fails or comes
 * back empty; no instance state exists.
 */
using System;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Net;
using System.Text;
using ToastLib.Data.DTO;
using ToastLib.Defines;
using mitarix;

namespace ToastLib.Core
{
    /// <summary>
    /// Holds only static members, so callers use it without creating an instance.
    /// </summary>
    public class Core
    {
        /// <summary>
        /// The API's address: appSettings key TOAST_DOMAIN of the running program's .config, else
        /// the service's own address. Declared before PREFIX, which static initialisation builds
        /// from it.
        /// </summary>
        private static readonly string DOMAIN = System.Configuration.ConfigurationManager.AppSettings["TOAST_DOMAIN"] ?? "https://api-alimtalk.cloud.toast.com";

        /// <summary>
        /// Built from DOMAIN and APP_KEY during static initialisation; the Alimtalk send and
        /// Friendtalk paths are assembled from DOMAIN directly.
        /// </summary>
        private static string PREFIX = DOMAIN + "/alimtalk/v1.5" + "/appkeys/" + APP_KEY;
        /// <summary>
        /// Used as a path segment in every URL, either through PREFIX or joined directly in
        /// SendFriendTalk and SendAlimtalk.
        /// </summary>
        public const string APP_KEY = "YOUR_APP_KEY";
        /// <summary>
        /// SendRequest adds this as the X-Secret-Key header on every request.
        /// </summary>
        public const string X_SECRET_KEY = "YOUR_SECRET_KEY";

        /// <summary>
        /// Milliseconds for HttpWebRequest.Timeout, so 30000 means 30 seconds, applied to getting
        /// the request stream and the response.
        /// </summary>
        private const int TOAST_TIMEOUT = 30000;

        /// <summary>
        /// Overload for calls without a body, such as GET and DELETE; the null body makes
        /// SendRequest skip the content headers and the request stream.
        /// </summary>
        private static string SendRequest(string path, string method)
        {
            return SendRequest(path, method, null);
        }

        /// <summary>
        /// Performs one HTTP call and returns the response body as text. Any exception, including
        /// the WebException that HttpWebRequest throws for a non-success status, is written to the
        /// console, and the caller then gets an empty string instead of a body. The response is
        /// closed in finally whether or not reading succeeded.
        /// </summary>
        private static string SendRequest(string path, string method, byte[] data)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            string responseString = "";
            try
            {
                request = (HttpWebRequest)WebRequest.Create(new Uri(path));
                request.Headers.Add("X-Secret-Key", X_SECRET_KEY);
                request.Method = method;
                request.Timeout = Core.TOAST_TIMEOUT;

                // ContentType and ContentLength must be set before GetRequestStream, because
                // HttpWebRequest rejects header changes once the stream is open.
                if (data != null)
                {
                    request.ContentType = "application/json;charset=UTF-8";
                    request.ContentLength = data.Length;

                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(data, 0, data.Length);
                    requestStream.Close();
                }

                // GetResponse sends the request and waits up to TOAST_TIMEOUT; a 4xx or 5xx status
                // makes it throw, which lands in the catch below.
                response = (HttpWebResponse)request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream, Encoding.UTF8);
                responseString = reader.ReadToEnd();
                // Each successful body is echoed to standard output as well as returned.
                Console.Out.WriteLine(responseString);
                reader.Close();
                responseStream.Close();
            }
            catch (Exception exception)
            {
                Console.Out.WriteLine(exception.ToString());
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
            // Still the empty string unless the whole body was read.
            return responseString;
        }

        public static GetCategoriesDTO GetCategories()
        {
            // Fetches all categories in a single GET, with no paging.
            return JsonHelper.ParseJSON<GetCategoriesDTO>(SendRequest(Core.PREFIX + "/plus-friends/categories", "GET"));
        }

        /// <summary>
        /// Fetches one page of the channel list; the query always sets isSearchKakaoStatus to
        /// false.
        /// </summary>
        private static GetPlusFriendsDTO GetPlusFriends(int pageNum, int pageSize)
        {
            return JsonHelper.ParseJSON<GetPlusFriendsDTO>(SendRequest(Core.PREFIX + "/plus-friends" + String.Format("?pageNum={0}&pageSize={1}&isSearchKakaoStatus=false", pageNum, pageSize), "GET"));
        }

        /// <summary>
        /// Collects every page by calling the private overload with pageNum 1, 2, 3 and so on, and
        /// a page size of 15. The loop ends at the first unsuccessful header or empty page. For 32
        /// channels it makes four requests (returning 15, 15, 2 and 0) and returns 32 items; if a
        /// later page fails, it returns what was gathered so far.
        /// </summary>
        public static System.Collections.Generic.List<PlusFriendDTO> GetPlusFriends()
        {
            var list = new System.Collections.Generic.List<PlusFriendDTO>();
            int pageNum = 1;
            // Post-increment: this request uses page 1 and leaves pageNum at 2 for the next call.
            var response = GetPlusFriends(pageNum++, 15);
            while (response.header.isSuccessful && response.plusFriends.Count > 0)
            {
                foreach (var item in response.plusFriends)
                    list.Add(item);
                response = GetPlusFriends(pageNum++, 15);
            }
            return list;
        }

        /// <summary>
        /// POSTs a JSON body that carries the three arguments as strings.
        /// </summary>
        public static DefaultResponseDTO SavePlusFriend(string plusFriendId, string phoneNo, string categoryCode)
        {
            string path = PREFIX + "/plus-friends";
            JObject parameter = new JObject();
            parameter.Add("plusFriendId", plusFriendId);
            parameter.Add("phoneNo", phoneNo);
            parameter.Add("categoryCode", categoryCode);
            return JsonHelper.ParseJSON<DefaultResponseDTO>(SendRequest(path, "POST", Encoding.UTF8.GetBytes(parameter.ToString())));
        }

        /// <summary>
        /// The token is added as an int, so it is serialised as a JSON number, not a string.
        /// </summary>
        public static DefaultResponseDTO AuthPlusFriend(string plusFriendId, int token)
        {
            string path = PREFIX + "/plus-friends/" + plusFriendId + "/tokens";
            JObject parameter = new JObject();
            parameter.Add("token", token);
            return JsonHelper.ParseJSON<DefaultResponseDTO>(SendRequest(path, "POST", Encoding.UTF8.GetBytes(parameter.ToString())));
        }

        /// <summary>
        /// A fixed set of three template buttons: one AC button and two WL buttons whose links hold
        /// the #{URL1} and #{URL2} placeholders, named after DynamicTags.URL1 and URL2.
        /// </summary>
        private static System.Collections.Generic.List<ButtonDTO> BuildButtons()
        {
            return new System.Collections.Generic.List<ButtonDTO>
            {
                new ButtonDTO
                {
                    ordering = 1,
                    name = "채널 추가",
                    type = "AC"
                },
                new ButtonDTO
                {
                    ordering = 2,
                    name = "내 적립현황",
                    type = "WL",
                    linkMo = "http://#{URL1}",
                    linkPc = "http://#{URL1}"
                },
                new ButtonDTO
                {
                    ordering = 3,
                    name = "더보기",
                    type = "WL",
                    linkMo = "http://#{URL2}",
                    linkPc = "http://#{URL2}"
                },
            };
        }

        /// <summary>
        /// Turns BuildButtons into the JSON array sent with templates. WL buttons carry linkMo and
        /// linkPc, AL buttons carry schemeIos and schemeAndroid, and any other type, such as the AC
        /// button, gets only ordering, type and name.
        /// </summary>
        private static JArray BuildButtonJson()
        {
            var buttons = BuildButtons();
            JArray json = new JArray();
            foreach (var button in buttons)
            {
                JObject item = new JObject();
                item.Add("ordering", button.ordering);
                item.Add("type", button.type);
                item.Add("name", button.name);
                if ("WL".Equals(button.type))
                {
                    item.Add("linkMo", button.linkMo);
                    item.Add("linkPc", button.linkPc);
                }
                else if ("AL".Equals(button.type))
                {
                    item.Add("schemeIos", button.schemeIos);
                    item.Add("schemeAndroid", button.schemeAndroid);
                }
                json.Add(item);
            }
            return json;
        }

        /// <summary>
        /// Fetches one page of a channel's templates; the compiler picks this private overload
        /// because its last two arguments are ints.
        /// </summary>
        private static GetTemplatesDTO GetTemplates(string plusFriendId, int pageNum, int pageSize)
        {
            return JsonHelper.ParseJSON<GetTemplatesDTO>(SendRequest(Core.PREFIX + "/templates" + String.Format("?plusFriendId={0}&pageNum={1}&pageSize={2}", plusFriendId, pageNum, pageSize), "GET"));
        }

        /// <summary>
        /// Looks up templates by code in one request; plusFriendId and templateCode are joined into
        /// the query string exactly as given.
        /// </summary>
        public static GetTemplatesDTO GetTemplates(string plusFriendId, string templateCode)
        {
            string path = PREFIX + "/templates";
            path = path + "?plusFriendId=" + plusFriendId + "&templateCode=" + templateCode;
            return JsonHelper.ParseJSON<GetTemplatesDTO>(SendRequest(path, "GET"));
        }

        /// <summary>
        /// Pages the same way as GetPlusFriends(): pages of 15 starting at page 1, until a page
        /// fails or its templates list is empty.
        /// </summary>
        public static System.Collections.Generic.List<TemplateDTO> GetTemplates(string plusFriendId)
        {
            var list = new System.Collections.Generic.List<TemplateDTO>();
            int pageNum = 1;
            var response = GetTemplates(plusFriendId, pageNum++, 15);
            while (response.header.isSuccessful && response.templateListResponse.templates.Count > 0)
            {
                foreach (var item in response.templateListResponse.templates)
                    list.Add(item);
                response = GetTemplates(plusFriendId, pageNum++, 15);
            }
            return list;
        }

        /// <summary>
        /// Reads one template's modification records; the reply maps to GetModifyTemplateDTO, whose
        /// nested TemplateDTO is a separate type from the top-level one.
        /// </summary>
        public static GetModifyTemplateDTO GetModifyTemplates(string plusFriendId, string templateCode)
        {
            string path = PREFIX + "/plus-friends/" + plusFriendId + "/templates/" + templateCode + "/modifications";
            return JsonHelper.ParseJSON<GetModifyTemplateDTO>(SendRequest(path, "GET"));
        }

        /// <summary>
        /// Creates a template by POST. The body always sets templateMessageType to AD and pcFlag to
        /// true, and adds buttons only when hasButtons is true.
        /// </summary>
        public static DefaultResponseDTO SaveTemplate(string plusFriendId, string templateCode, string templateName, string templateContent, bool hasButtons)
        {
            JArray json = null;
            if (hasButtons)
                json = BuildButtonJson();

            JObject parameter = new JObject();
            parameter.Add("templateCode", templateCode);
            parameter.Add("templateName", templateName);
            parameter.Add("templateContent", templateContent);
            parameter.Add("templateMessageType", "AD");
            // templateAd is the channel id with every @ removed and wrapped in double quotes, then
            // a space and DynamicTags.TEMPLATE_AD_MSG; for "@shop" it begins with shop in quotes.
            parameter.Add("templateAd", "\"" + plusFriendId.Replace("@", "") + "\" " + DynamicTags.TEMPLATE_AD_MSG);
            parameter.Add("pcFlag", true);
            if (hasButtons)
                parameter.Add("buttons", json);

            string path = PREFIX + "/plus-friends/" + plusFriendId + "/templates";
            return JsonHelper.ParseJSON<DefaultResponseDTO>(SendRequest(path, "POST", Encoding.UTF8.GetBytes(parameter.ToString())));
        }

        /// <summary>
        /// Replaces a template by PUT to its own path. Unlike SaveTemplate, the template code
        /// travels only in the path, and the body has no templateCode or pcFlag.
        /// </summary>
        public static DefaultResponseDTO UpdateTemplate(string plusFriendId, string templateCode, string templateName, string templateContent, bool hasButtons)
        {
            JArray json = null;
            if (hasButtons)
                json = BuildButtonJson();

            JObject parameter = new JObject();
            parameter.Add("templateName", templateName);
            parameter.Add("templateContent", templateContent);
            parameter.Add("templateMessageType", "AD");
            parameter.Add("templateAd", "\"" + plusFriendId.Replace("@", "") + "\" " + DynamicTags.TEMPLATE_AD_MSG);
            if (hasButtons)
                parameter.Add("buttons", json);

            string path = PREFIX + "/plus-friends/" + plusFriendId + "/templates/" + templateCode;
            return JsonHelper.ParseJSON<DefaultResponseDTO>(SendRequest(path, "PUT", Encoding.UTF8.GetBytes(parameter.ToString())));
        }

        /// <summary>
        /// Sends a DELETE with no body to the same path UpdateTemplate uses.
        /// </summary>
        public static DefaultResponseDTO DeleteTemplate(string plusFriendId, string templateCode)
        {
            string path = PREFIX + "/plus-friends/" + plusFriendId + "/templates/" + templateCode;
            return JsonHelper.ParseJSON<DefaultResponseDTO>(SendRequest(path, "DELETE"));
        }

        /// <summary>
        /// Sends one Friendtalk POST that gives every recipient the same content. Optional parts
        /// are added only when switched on: image fields when hasImage is true, one button when
        /// button is not null, and requestDate when isReserved is true.
        /// </summary>
        public static FriendtalkResponseDTO SendFriendTalk(string plusFriendId, string[] recipients, string content, bool isReserved = false, string requestDate = "", bool hasImage = false, int imageSeq = 0, string imageLink = "", ButtonDTO button = null)
        {
            // Friendtalk uses its own path under DOMAIN rather than PREFIX.
            string path = Core.DOMAIN + "/friendtalk/v1.5" + "/appkeys/" + Core.APP_KEY + "/messages";

            JArray buttons = new JArray();
            if (button != null)
            {
                // Only the name and links come from the given button; ordering is always 1 and
                // type is always WL, whatever button.type holds.
                JObject postButton = new JObject();
                postButton.Add("ordering", 1);
                postButton.Add("type", "WL");
                postButton.Add("name", button.name);
                postButton.Add("linkMo", button.linkMo);
                postButton.Add("linkPc", button.linkPc);
                buttons.Add(postButton);
            }

            JArray recipientList = new JArray();
            // A null recipients array throws here, before any request is made; an empty array
            // sends an empty recipientList.
            foreach (var recipient in recipients)
            {
                JObject item = new JObject();
                item.Add("recipientNo", recipient);
                item.Add("content", content);
                if (hasImage)
                {
                    item.Add("imageSeq", imageSeq);
                    item.Add("imageLink", imageLink);
                }
                if (buttons.Count > 0)
                    item.Add("buttons", buttons);
                recipientList.Add(item);
            }

            JObject parameter = new JObject();
            parameter.Add("plusFriendId", plusFriendId);
            parameter.Add("recipientList", recipientList);
            if (isReserved)
                parameter.Add("requestDate", requestDate);

            return JsonHelper.ParseJSON<FriendtalkResponseDTO>(SendRequest(path, "POST", Encoding.UTF8.GetBytes(parameter.ToString())));
        }

        /// <summary>
        /// Sends one Alimtalk template POST; every recipient entry gets the same templateParameter
        /// object, so all recipients receive the same parameter values.
        /// </summary>
        public static AlimtalkResponseDTO SendAlimtalk(System.Collections.Generic.List<string> recipients, string plusFriendId, string templateCode, JObject templateParameter)
        {
            JArray recipientList = new JArray();
            foreach (string recipient in recipients)
            {
                JObject item = new JObject();
                item.Add("recipientNo", recipient);
                item.Add("templateParameter", templateParameter);
                recipientList.Add(item);
            }

            JObject parameter = new JObject();
            parameter.Add("plusFriendId", plusFriendId);
            parameter.Add("templateCode", templateCode);
            parameter.Add("recipientList", recipientList);

            string path = "/alimtalk/v1.5" + "/appkeys/" + Core.APP_KEY + "/messages";

            return JsonHelper.ParseJSON<AlimtalkResponseDTO>(SendRequest(Core.DOMAIN + path, "POST", Encoding.UTF8.GetBytes(parameter.ToString())));
        }
    }
}
