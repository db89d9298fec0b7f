// Stand-in for the product's sign-in: registered users, verification codes, login, register, password reset, and the stored procedures of the login and register windows.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    /// <summary>
    /// A user registered with the stand-in.
    /// </summary>
    public class User
    {
        /// <summary>
        /// User id (YHID); the company code (QYBM) is "QY" and this id.
        /// </summary>
        public string Id { get; set; }

        public string Phone { get; set; }

        /// <summary>
        /// The password's MD5, as the client sends it.
        /// </summary>
        public string Pwd { get; set; }

        public string InvitedCode { get; set; }

        /// <summary>
        /// The user's area code: the invitation code when it is an area of the seed, else null.
        /// </summary>
        public string Area { get; set; }

        /// <summary>
        /// End of the licence: a month after registering (nothing is ever paid).
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Access token given at the last login.
        /// </summary>
        public string Token { get; set; }
    }

    public partial class StandInServer
    {
        private readonly ConcurrentDictionary<string, string> codes = new ConcurrentDictionary<string, string>();
        private readonly Random random = new Random();

        /// <summary>
        /// The registered users.
        /// </summary>
        public List<User> Users { get; } = new List<User>();

        /// <summary>
        /// The verification code last sent to the phone for the purpose (ywdm); null when none was sent.
        /// </summary>
        public string SentCode(string phone, string ywdm)
        {
            string code;
            codes.TryGetValue(phone + "/" + ywdm, out code);
            return code;
        }

        /// <summary>
        /// Whether the code is the one last sent to the phone for the purpose.
        /// </summary>
        internal bool CodeMatches(string phone, string ywdm, string code)
        {
            return code != null && code == SentCode(phone, ywdm);
        }

        /// <summary>
        /// Sends a six-digit code for the phone and purpose: prints it on the console.
        /// </summary>
        [Answers("kgapp/sendVerfiCode")]
        private object sendVerfiCode(Request request)
        {
            JObject p = request.Json;
            string code = random.Next(1000000).ToString("D6");
            codes[p["phone"] + "/" + p["ywdm"]] = code;
            Console.WriteLine("Verification code for " + p["phone"] + " (" + p["ywdm"] + "): " + code);
            return Ok(null, "验证码已发送");
        }

        /// <summary>
        /// Registers the phone (or, when it is registered already, sets its password and invitation code)
        /// with the code sent to it.
        /// </summary>
        [Answers("kgapp/RegOrUpateUser")]
        private object RegOrUpateUser(Request request)
        {
            JObject p = request.Json;
            string phone = (string)p["phone"];
            if (!CodeMatches(phone, (string)p["ywdm"], (string)p["yzm"]))
            {
                return Refuse("验证码错误");
            }
            User user = Users.Find(u => u.Phone == phone);
            if (user == null)
            {
                user = new User { Id = Guid.NewGuid().ToString("N"), Phone = phone, EndDate = DateTime.Today.AddMonths(1) };
                Users.Add(user);
            }
            user.Pwd = (string)p["pwd"];
            user.InvitedCode = (string)p["inviteCode"];
            user.Area = Area(user.InvitedCode) == null ? null : user.InvitedCode;
            return Ok(user.Id, "注册成功");
        }

        /// <summary>
        /// Logs the phone in with its password's MD5: the account (UserLoginRet) and a new access token.
        /// </summary>
        [Answers("kgapp/userLogin")]
        private object userLogin(Request request)
        {
            JObject p = request.Json;
            User user = Users.Find(u => u.Phone == (string)p["phone"] && u.Pwd == (string)p["pwd"]);
            if (user == null)
            {
                return Refuse("用户名或密码错误");
            }
            user.Token = Guid.NewGuid().ToString("N");
            return Ok(new
            {
                M_QYBM = "QY" + user.Id,
                M_QYMC = user.Phone + "的企业",
                M_GLH = "01",
                M_YHID = user.Id,
                M_YHMC = user.Phone,
                M_KJBM = user.Area,
                M_YXQZ = user.EndDate,
                ACCESS_TOKEN = user.Token
            });
        }

        /// <summary>
        /// Sets the password of a registered phone with the code sent to it.
        /// </summary>
        [Answers("kgapp/ResetPassword")]
        private object ResetPassword(Request request)
        {
            JObject p = request.Json;
            string phone = (string)p["phone"];
            if (!CodeMatches(phone, (string)p["ywdm"], (string)p["verficode"]))
            {
                return Refuse("验证码错误");
            }
            User user = Users.Find(u => u.Phone == phone);
            if (user == null)
            {
                return Refuse("该手机号未注册");
            }
            user.Pwd = (string)p["pwd"];
            return Ok(null, "密码已重置");
        }

        /// <summary>
        /// The stored procedures (SpDataParameterDTO: Name, KeyValues): PT_C_KJBM (the province of the area
        /// M_KJBM), PT_CX_YH (the user M_YHID) and USP_CX_JBXX (by query type "JMF": the areas of an invitation
        /// code). The first two take name, value pairs; USP_CX_JBXX takes type, value, QYBM, YHID.
        /// </summary>
        [Answers("kgapp/ExecuteStoreReturnList")]
        private object ExecuteStoreReturnList(Request request)
        {
            JObject p = request.Json;
            JArray values = (JArray)p["KeyValues"];
            switch ((string)p["Name"])
            {
                case "PT_C_KJBM":
                    Dictionary<string, object> area = Area(Named(values, "M_KJBM"));
                    while (area != null && (string)area["AREA_PID"] != "-1")
                    {
                        area = Area((string)area["AREA_PID"]);
                    }
                    return Ok(area == null ? new object[0] : new[] { Qh(area) });
                case "PT_CX_YH":
                    return Ok(Users.Where(u => u.Id == Named(values, "M_YHID"))
                        .Select(u => new { userId = u.Id, phone = u.Phone, invitedCode = u.InvitedCode }));
                case "USP_CX_JBXX":
                    if ((string)values[0] != "JMF")
                    {
                        return Refuse("不支持的查询类型");
                    }
                    return Ok(InvitedAreas((string)values[1]));
            }
            return Refuse("未知的存储过程 " + p["Name"]);
        }

        /// <summary>
        /// The areas of an invitation code as division rows: an invitation code of the stand-in is an area
        /// code of the seed, and its areas are that area and the areas directly under it.
        /// </summary>
        private IEnumerable<object> InvitedAreas(string code)
        {
            return Query("SELECT AREA_CODE, AREA_NAME, AREA_PID FROM PlATFORM_ALLAREA WHERE AREA_CODE = @code OR AREA_PID = @code ORDER BY AREA_CODE <> @code, AREA_CODE",
                new Dictionary<string, object> { { "@code", code } }).Select(Qh);
        }

        /// <summary>
        /// The value after the name in name, value pairs; null when the name is missing.
        /// </summary>
        private static string Named(JArray pairs, string name)
        {
            for (int i = 0; i + 1 < pairs.Count; i += 2)
            {
                if ((string)pairs[i] == name)
                {
                    return (string)pairs[i + 1];
                }
            }
            return null;
        }

        /// <summary>
        /// The seed's area with this AREA_CODE (AREA_CODE, AREA_NAME, AREA_PID); null when there is none.
        /// </summary>
        private Dictionary<string, object> Area(string code)
        {
            return Query("SELECT AREA_CODE, AREA_NAME, AREA_PID FROM PlATFORM_ALLAREA WHERE AREA_CODE = @code",
                new Dictionary<string, object> { { "@code", code } }).FirstOrDefault();
        }

        /// <summary>
        /// An area as a division row (QhDataRet): code, name and short name (the name without 省 or 市).
        /// </summary>
        private static object Qh(Dictionary<string, object> area)
        {
            string name = (string)area["AREA_NAME"];
            return new { qh_code = (string)area["AREA_CODE"], qh_name = name, M_JC = name.TrimEnd('省', '市') };
        }
    }
}
