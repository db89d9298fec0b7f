// Stand-in for the product's taxpayer (customer) calls: the taxpayers bound to each user, as the client sends them, the upload of their initialisation info, and the tax-monitoring site's lookup of a bound taxpayer.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    public partial class StandInServer
    {
        /// <summary>
        /// The taxpayers bound to each user (by user id), as sent (PLATFORM_CUSTOM), in binding order.
        /// </summary>
        public Dictionary<string, List<JObject>> Customers { get; } = new Dictionary<string, List<JObject>>();

        /// <summary>
        /// The last initialisation info each user uploaded (by user id).
        /// </summary>
        public Dictionary<string, JObject> Uploads { get; } = new Dictionary<string, JObject>();

        /// <summary>
        /// The taxpayers bound to the user uid (an empty list kept for a user with none).
        /// </summary>
        private List<JObject> Bound(string uid)
        {
            List<JObject> customers;
            if (!Customers.TryGetValue(uid, out customers))
            {
                customers = Customers[uid] = new List<JObject>();
            }
            return customers;
        }

        /// <summary>
        /// Binds the taxpayers (PLATFORM_CUSTOM) to the user uid; one already bound is replaced.
        /// </summary>
        private object Bind(string uid, IEnumerable<JToken> customers)
        {
            if (!Users.Exists(u => u.Id == uid))
            {
                return Refuse("用户不存在");
            }
            foreach (JObject customer in customers)
            {
                Bound(uid).RemoveAll(c => (string)c["customerNo"] == (string)customer["customerNo"]);
                Bound(uid).Add(customer);
            }
            return Ok(null, "绑定成功");
        }

        [Answers("kgapp/bindCustomer")]
        private object bindCustomer(Request request)
        {
            JObject p = request.Json;
            return Bind((string)p["uid"], (JArray)p["PLATFORM_CUSTOM"]);
        }

        [Answers("kgapp/BindCus")]
        private object BindCus(Request request)
        {
            JObject p = request.Json;
            return Bind((string)p["uid"], new[] { p["customer"] });
        }

        /// <summary>
        /// Unbinds the taxpayers of customerNoList from the user uid.
        /// </summary>
        [Answers("kgapp/unBindCus")]
        private object unBindCus(Request request)
        {
            JObject p = request.Json;
            List<string> numbers = p["customerNoList"].Values<string>().ToList();
            Bound((string)p["uid"]).RemoveAll(c => numbers.Contains((string)c["customerNo"]));
            return Ok(null, "解绑成功");
        }

        /// <summary>
        /// One page (page from 1, limit a page) of the taxpayers bound to the user uid: items.
        /// </summary>
        [Answers("kgapp/getBindCustomer")]
        private object getBindCustomer(Request request)
        {
            JObject p = request.Json;
            int page = (int)p["page"], limit = (int)p["limit"];
            return Ok(new { items = Bound((string)p["uid"]).Skip((page - 1) * limit).Take(limit) });
        }

        /// <summary>
        /// The newer name of getBindCustomer (same parameters and answer).
        /// </summary>
        [Answers("kgapp/SyncCustByUid")]
        private object SyncCustByUid(Request request)
        {
            return getBindCustomer(request);
        }

        /// <summary>
        /// The taxpayer customerNo bound to the user uid.
        /// </summary>
        [Answers("kgapp/SyncCusInfo")]
        private object SyncCusInfo(Request request)
        {
            JObject p = request.Json;
            JObject customer = Bound((string)p["uid"]).Find(c => (string)c["customerNo"] == (string)p["customerNo"]);
            return customer == null ? Refuse("未绑定该纳税人") : Ok(customer);
        }

        /// <summary>
        /// The tax-monitoring site (a bound taxpayer's BizActiveUrl): a taxpayer's info config (CustomInfoModel,
        /// which holds no fields), answered for a taxpayer bound to any user.
        /// </summary>
        [Answers("sbnl/api/taxMonitoring/uploadifyNashuiRenInfo")]
        private object TaxMonitoringLookup(Request request)
        {
            string customerCode = (string)request.Json["customerCode"];
            return Customers.Values.Any(list => list.Exists(c => (string)c["customerNo"] == customerCode)) ? new JObject() : null;
        }

        /// <summary>
        /// The upload of a taxpayer's initialisation info (TBaseParameter), kept as the signed-in user's last.
        /// </summary>
        [Answers("kgapp/UploadifyNashuiRenInfo")]
        private object UploadifyNashuiRenInfo(Request request)
        {
            User user = SignedIn(request);
            if (user == null)
            {
                return Refuse("未登录");
            }
            Uploads[user.Id] = request.Json;
            return Ok(null);
        }

        /// <summary>
        /// The taxpayers bound to a user (PLATFORM_USER, by C_YHID).
        /// </summary>
        [Answers("kgapp/getTaxpayer")]
        private object getTaxpayer(Request request)
        {
            return Ok(Bound((string)request.Json["C_YHID"] ?? ""));
        }
    }
}
