// Stand-in of NHN Cloud's KakaoTalk business messaging API (Alimtalk and Friendtalk, v1.5), written
// from ToastLib's Core calls. Channels and templates are kept in memory; the token a channel's owner
// would receive on the phone, and every message sent, are printed on the console.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class Toast
    {
        private readonly JArray m_Categories, m_Channels, m_Templates;
        private readonly Dictionary<string, int> m_Tokens = new Dictionary<string, int>();
        private readonly Dictionary<string, List<JObject>> m_Versions = new Dictionary<string, List<JObject>>();
        private readonly Random m_Random = new Random();

        public Toast(JObject seed)
        {
            m_Categories = (JArray)seed["categories"];
            m_Channels = (JArray)seed["channels"];
            m_Templates = (JArray)seed["templates"];
            foreach (JObject template in m_Templates)
                m_Versions[template["plusFriendId"] + "/" + template["templateCode"]] = new List<JObject> { (JObject)template.DeepClone() };
        }

        /// <summary>
        /// path is {alimtalk|friendtalk}/v1.5/appkeys/{appkey}/...; every reply carries the result header.
        /// </summary>
        public JObject Handle(string method, string[] path, NameValueCollection query, JObject body)
        {
            string call = method + " " + string.Join("/", path.Skip(4).Select((p, i) => i == 1 && path[4] == "plus-friends" && p != "categories" ? "{id}" : i == 3 ? "{code}" : p));
            string id = path.Length > 5 ? path[5] : null;
            JObject channel = (JObject)m_Channels.FirstOrDefault(c => (string)c["plusFriendId"] == (id ?? query["plusFriendId"] ?? (string)body["plusFriendId"]));
            switch (call)
            {
                case "GET plus-friends/categories":
                    return Reply(new JObject { { "categories", m_Categories } });
                case "GET plus-friends":
                    return Reply(Page(m_Channels, query, "plusFriends"));
                case "POST plus-friends":
                    string newId = (string)body["plusFriendId"];
                    if (channel != null || !m_Categories.Descendants().OfType<JObject>().Any(c => (string)c["code"] == (string)body["categoryCode"]))
                        return Fail("Unknown category or channel id already registered");
                    m_Channels.Add(new JObject { { "plusFriendId", newId }, { "plusFriendType", "NORMAL" }, { "senderKey", Guid.NewGuid().ToString("N") }, { "categoryCode", body["categoryCode"] },
                        { "status", "YSC02" }, { "statusName", "토큰 인증 대기" }, { "createDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "alimtalk", new JObject() }, { "friendtalk", new JObject() } });
                    m_Tokens[newId] = m_Random.Next(100000, 1000000);
                    Console.WriteLine("[stand-in] token for {0} sent to {1}: {2}", newId, body["phoneNo"], m_Tokens[newId]);
                    return Reply(new JObject());
                case "POST plus-friends/{id}/tokens":
                    if (channel == null || !m_Tokens.ContainsKey(id) || m_Tokens[id] != (int)body["token"])
                        return Fail("Invalid token");
                    m_Tokens.Remove(id);
                    channel["status"] = "YSC03";
                    channel["statusName"] = "정상 등록";
                    return Reply(new JObject());
                case "GET templates":
                    if (channel == null)
                        return Fail("Unknown channel");
                    var templates = new JArray(m_Templates.Where(t => (string)t["plusFriendId"] == (string)channel["plusFriendId"] && (query["templateCode"] == null || (string)t["templateCode"] == query["templateCode"])));
                    return Reply(new JObject { { "templateListResponse", query["templateCode"] == null ? Page(templates, query, "templates") : new JObject { { "templates", templates }, { "totalCount", templates.Count } } } });
                case "POST plus-friends/{id}/templates":
                    if (channel == null || TemplateOf(id, (string)body["templateCode"]) != null)
                        return Fail("Unknown channel or template code already registered");
                    body["plusFriendId"] = id;
                    return Keep(body);
                case "PUT plus-friends/{id}/templates/{code}":
                    JObject former = TemplateOf(id, path[7]);
                    if (former == null)
                        return Fail("Unknown template");
                    former.Remove();
                    body["plusFriendId"] = id;
                    body["templateCode"] = path[7];
                    return Keep(body);
                case "GET plus-friends/{id}/templates/{code}/modifications":
                    List<JObject> versions;
                    if (!m_Versions.TryGetValue(id + "/" + path[7], out versions))
                        return Fail("Unknown template");
                    var modifications = new JArray(versions.Select((v, i) => { var copy = (JObject)v.DeepClone(); copy["activated"] = i == versions.Count - 1; return copy; }));
                    return Reply(new JObject { { "templateModificationsResponse", new JObject { { "templates", modifications }, { "totalCount", modifications.Count } } } });
                case "DELETE plus-friends/{id}/templates/{code}":
                    JObject deleted = TemplateOf(id, path[7]);
                    if (deleted == null)
                        return Fail("Unknown template");
                    deleted.Remove();
                    m_Versions.Remove(id + "/" + path[7]);
                    return Reply(new JObject());
                case "POST messages":
                    return path[0] == "alimtalk" ? SendAlimtalk(channel, body) : SendFriendtalk(channel, body);
                default:
                    return Fail("Unknown call " + call);
            }
        }

        private static JObject Reply(JObject body)
        {
            body["header"] = new JObject { { "resultCode", 0 }, { "resultMessage", "SUCCESS" }, { "isSuccessful", true } };
            return body;
        }

        private static JObject Fail(string message)
        {
            return new JObject { { "header", new JObject { { "resultCode", -1 }, { "resultMessage", message }, { "isSuccessful", false } } } };
        }

        /// <summary>
        /// The page pageNum (from 1) of pageSize rows, empty past the last.
        /// </summary>
        private static JObject Page(JArray rows, NameValueCollection query, string name)
        {
            int pageNum = int.Parse(query["pageNum"]), pageSize = int.Parse(query["pageSize"]);
            return new JObject { { name, new JArray(rows.Skip((pageNum - 1) * pageSize).Take(pageSize)) }, { "totalCount", rows.Count } };
        }

        private JObject TemplateOf(string plusFriendId, string templateCode)
        {
            return (JObject)m_Templates.FirstOrDefault(t => (string)t["plusFriendId"] == plusFriendId && (string)t["templateCode"] == templateCode);
        }

        /// <summary>
        /// Stores a template as sent, and adds it to its versions.
        /// </summary>
        private JObject Keep(JObject template)
        {
            template.Remove("pcFlag");
            template["status"] = "TSC01";
            template["statusName"] = "요청";
            template["createDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            m_Templates.Add(template);
            string key = template["plusFriendId"] + "/" + template["templateCode"];
            if (!m_Versions.ContainsKey(key))
                m_Versions[key] = new List<JObject>();
            m_Versions[key].Add((JObject)template.DeepClone());
            return Reply(new JObject());
        }

        private JObject SendFriendtalk(JObject channel, JObject body)
        {
            if (channel == null || (string)channel["status"] != "YSC03")
                return Fail("Channel not registered or not activated");
            return Send(body, recipient => recipient);
        }

        /// <summary>
        /// Each recipient gets the template with every #{name} filled from its templateParameter; one
        /// whose parameters leave a #{...} unfilled fails.
        /// </summary>
        private JObject SendAlimtalk(JObject channel, JObject body)
        {
            JObject template = channel == null ? null : TemplateOf((string)channel["plusFriendId"], (string)body["templateCode"]);
            if (template == null)
                return Fail("Unknown template");
            return Send(body, recipient =>
            {
                var parameters = (JObject)recipient["templateParameter"] ?? new JObject();
                Func<JToken, JToken> fill = token => token.Type != JTokenType.String ? token
                    : Regex.Replace((string)token, "#\\{([^}]*)\\}", m => parameters[m.Groups[1].Value] == null ? m.Value : (string)parameters[m.Groups[1].Value]);
                var buttons = new JArray(((JArray)template["buttons"] ?? new JArray()).Select(b => new JObject(((JObject)b).Properties().Select(p => new JProperty(p.Name, fill(p.Value))))));
                return new JObject { { "recipientNo", recipient["recipientNo"] }, { "content", fill(template["templateContent"]) }, { "buttons", buttons } };
            }, true);
        }

        /// <summary>
        /// Prints each recipient's message, and answers a result for each; with a
        /// template, a message left with a #{...} unfilled fails instead.
        /// </summary>
        private JObject Send(JObject body, Func<JObject, JObject> render, bool fromTemplate = false)
        {
            var results = new JArray();
            int seq = 1;
            foreach (JObject recipient in body["recipientList"])
            {
                JObject message = render(recipient);
                message["requestDate"] = body["requestDate"];
                bool sent = !fromTemplate || !Regex.IsMatch(message.ToString(), "#\\{[^}]*\\}");
                if (sent)
                {
                    Console.WriteLine("[stand-in] message from {0} to {1}:\n{2}", body["plusFriendId"], recipient["recipientNo"], message["content"]);
                    foreach (JToken button in (JArray)message["buttons"] ?? new JArray())
                        Console.WriteLine("  [{0}] {1}", button["name"], button["linkMo"]);
                }
                results.Add(new JObject { { "recipientSeq", seq++ }, { "recipientNo", recipient["recipientNo"] }, { "resultCode", sent ? 0 : -1 }, { "resultMessage", sent ? "SUCCESS" : "Unfilled template parameter" } });
            }
            return Reply(new JObject { { "message", new JObject { { "requestId", Guid.NewGuid().ToString("N") }, { "sendResults", results } } } });
        }
    }
}
