// Stand-in for the product's messages to its users: the current (unread) messages, the history page by page, and marking them read; the messages come from messages.json beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    public partial class StandInServer
    {
        /// <summary>
        /// The messages of messages.json, newest first, each in the shape the client reads (CusInfoItem); every
        /// user gets all of them.
        /// </summary>
        private readonly List<JObject> messages = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "messages.json")))
            .Cast<JObject>().OrderByDescending(m => (DateTime)m["KGGaojingRQ"]).ToList();

        /// <summary>
        /// The ids (aid) of the messages each phone has read.
        /// </summary>
        private readonly Dictionary<string, HashSet<string>> read = new Dictionary<string, HashSet<string>>();

        /// <summary>
        /// The current messages of the phone (ClientInfo): those it has not read.
        /// </summary>
        [Answers("kgapp/GetMsgList")]
        private object GetMsgList(Request request)
        {
            HashSet<string> seen = Read((string)request.Json["phone"]);
            return Ok(messages.Where(m => !seen.Contains((string)m["aid"])));
        }

        /// <summary>
        /// One page of all the phone's messages (GetMsgHistoryParams: page from 1, limit a page), newest first.
        /// </summary>
        [Answers("kgapp/GetMsgHistory")]
        private object GetMsgHistory(Request request)
        {
            JObject p = request.Json;
            int limit = int.Parse((string)p["limit"]);
            return Ok(new { items = messages.Skip((int.Parse((string)p["page"]) - 1) * limit).Take(limit) });
        }

        /// <summary>
        /// Marks one message (ReqMsgOper: msgId) read for the phone.
        /// </summary>
        [Answers("kgapp/UploadMsgInfo")]
        private object UploadMsgInfo(Request request)
        {
            JObject p = request.Json;
            return MarkRead((string)p["phone"], new[] { (string)p["msgId"] });
        }

        /// <summary>
        /// Marks the messages (ReqMsgAllOper: items[].msgId) read for the phone.
        /// </summary>
        [Answers("kgapp/UploadMsgInfoAll")]
        private object UploadMsgInfoAll(Request request)
        {
            JObject p = request.Json;
            return MarkRead((string)p["phone"], p["items"].Select(i => (string)i["msgId"]).ToArray());
        }

        /// <summary>
        /// Marks the messages read for the phone; refuses, marking none, when one of them is no message.
        /// </summary>
        private object MarkRead(string phone, string[] ids)
        {
            if (ids.Any(id => !messages.Exists(m => (string)m["aid"] == id)))
            {
                return Refuse("消息不存在");
            }
            Read(phone).UnionWith(ids);
            return Ok(null, "已读");
        }

        /// <summary>
        /// The ids of the messages the phone has read.
        /// </summary>
        private HashSet<string> Read(string phone)
        {
            HashSet<string> seen;
            if (!read.TryGetValue(phone ?? "", out seen))
            {
                read[phone ?? ""] = seen = new HashSet<string>();
            }
            return seen;
        }
    }
}
