// Stand-in for the product's account calls: code checks, phone checks, the older register and login check, changes of password, phone, invitation code and area, the plan info and the heartbeat.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Server
{
    public partial class StandInServer
    {
        /// <summary>
        /// The last heartbeat of each user (by user id): what the client sent (operCode, dateId, client_info, taxpayer).
        /// </summary>
        public Dictionary<string, JObject> Hearts { get; } = new Dictionary<string, JObject>();

        /// <summary>
        /// The user signed in with the request's access token; null when none is.
        /// </summary>
        private User SignedIn(Request request)
        {
            return request.Token == null ? null : Users.Find(u => u.Token == request.Token);
        }

        /// <summary>
        /// Whether the code is the one last sent to the phone for the purpose.
        /// </summary>
        [Answers("kgapp/checkVerfiCode")]
        private object checkVerfiCode(Request request)
        {
            JObject p = request.Json;
            return CodeMatches((string)p["phone"], (string)p["ywdm"], (string)p["verficode"]) ? Ok(null, "验证码正确") : Refuse("验证码错误");
        }

        /// <summary>
        /// Whether the phone is registered: "Y" or "N".
        /// </summary>
        [Answers("kgapp/IsPhoneReg")]
        private object IsPhoneReg(Request request)
        {
            string phone = (string)request.Json["phone"];
            return Users.Exists(u => u.Phone == phone) ? Ok("Y", "该手机号已注册过") : Ok("N", "该手机号未注册");
        }

        /// <summary>
        /// The older register call: phone, password (as typed: the stand-in keeps its MD5) and invitation code, without a code.
        /// </summary>
        [Answers("kgapp/registerUser")]
        private object registerUser(Request request)
        {
            JObject p = request.Json;
            string phone = (string)p["phone"];
            if (Users.Exists(u => u.Phone == phone))
            {
                return Refuse("该手机号已注册过");
            }
            string code = (string)p["invitedcode"];
            User user = new User
            {
                Id = Guid.NewGuid().ToString("N"),
                Phone = phone,
                Pwd = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes((string)p["pwd"]))).Replace("-", "").ToLower(),
                InvitedCode = code,
                Area = Area(code) == null ? null : code,
                EndDate = DateTime.Today.AddMonths(1)
            };
            Users.Add(user);
            return Ok(user.Id, "注册成功");
        }

        /// <summary>
        /// The older login check: the phone's password MD5 is right (answers the user id and phone).
        /// </summary>
        [Answers("kgapp/checkUserLog")]
        private object checkUserLog(Request request)
        {
            JObject p = request.Json;
            User user = Users.Find(u => u.Phone == (string)p["phone"] && u.Pwd == (string)p["pwd"]);
            return user == null ? Refuse("用户名或密码错误") : Ok(new { uid = user.Id, phone = user.Phone });
        }

        /// <summary>
        /// Sets the password MD5 of a registered phone.
        /// </summary>
        [Answers("kgapp/updatePassword")]
        private object updatePassword(Request request)
        {
            JObject p = request.Json;
            User user = Users.Find(u => u.Phone == (string)p["phone"]);
            if (user == null)
            {
                return Refuse("该手机号未注册");
            }
            user.Pwd = (string)p["pwd"];
            return Ok(null, "密码已修改");
        }

        /// <summary>
        /// Sets the invitation code of the user uid.
        /// </summary>
        [Answers("kgapp/updateInvitedCode")]
        private object updateInvitedCode(Request request)
        {
            JObject p = request.Json;
            User user = Users.Find(u => u.Id == (string)p["uid"]);
            return user == null ? Refuse("用户不存在") : SetInvitedCode(user, (string)p["invitedCode"]);
        }

        /// <summary>
        /// Gives the user uid the phone, checked by the account's password MD5.
        /// </summary>
        [Answers("kgapp/updatePhoneNum")]
        private object updatePhoneNum(Request request)
        {
            JObject p = request.Json;
            return WithPassword(Users.Find(u => u.Id == (string)p["uid"]), (string)p["pwd"], user => SetPhone(user, (string)p["phone"]));
        }

        /// <summary>
        /// Changes the password of the user uid from the old MD5 to the new one.
        /// </summary>
        [Answers("kgapp/personUpdatePwd")]
        private object personUpdatePwd(Request request)
        {
            JObject p = request.Json;
            return WithPassword(Users.Find(u => u.Id == (string)p["uid"]), (string)p["oldPwd"], user =>
            {
                user.Pwd = (string)p["newPwd"];
                return Ok(null, "密码已修改");
            });
        }

        /// <summary>
        /// The newer name of personUpdatePwd (same parameters).
        /// </summary>
        [Answers("kgapp/UpdateUserPwd")]
        private object UpdateUserPwd(Request request)
        {
            return personUpdatePwd(request);
        }

        /// <summary>
        /// Gives the signed-in user the phone, with the code sent to that phone and the account's password MD5.
        /// </summary>
        [Answers("kgapp/updateUserPhone")]
        private object updateUserPhone(Request request)
        {
            JObject p = request.Json;
            return WithPassword(SignedIn(request), (string)p["pwd"], user =>
                CodeMatches((string)p["phone"], (string)p["ywdm"], (string)p["verficode"]) ? SetPhone(user, (string)p["phone"]) : Refuse("验证码错误"));
        }

        /// <summary>
        /// Sets the invitation code (disCode) of the signed-in user, checked by the account's password MD5.
        /// </summary>
        [Answers("kgapp/updateUserChargeCode")]
        private object updateUserChargeCode(Request request)
        {
            JObject p = request.Json;
            return WithPassword(SignedIn(request), (string)p["pwd"], user => SetInvitedCode(user, (string)p["disCode"]));
        }

        /// <summary>
        /// Sets the area of the signed-in user to the district (szqxid), checked by the account's password MD5.
        /// </summary>
        [Answers("kgapp/updateUserArea")]
        private object updateUserArea(Request request)
        {
            JObject p = request.Json;
            return WithPassword(SignedIn(request), (string)p["pwd"], user =>
            {
                if (Area((string)p["szqxid"]) == null)
                {
                    return Refuse("内码无效");
                }
                user.Area = (string)p["szqxid"];
                return Ok(null, "地区已修改");
            });
        }

        /// <summary>
        /// The areas of an invitation code (DataRet: items).
        /// </summary>
        [Answers("kgapp/getAreaInfoByInvitedCode")]
        private object getAreaInfoByInvitedCode(Request request)
        {
            string code = (string)request.Json["invitedCode"];
            return Area(code) == null ? Refuse("邀请码不存在") : Ok(new { items = InvitedAreas(code) });
        }

        /// <summary>
        /// The plan info of the signed-in user (PlatFormInfo): a demonstration plan, as nothing is ever paid.
        /// </summary>
        [Answers("kgapp/GetPlatformPlanInfo")]
        private object GetPlatformPlanInfo(Request request)
        {
            User user = SignedIn(request);
            return user == null ? Refuse("未登录") : Ok(new { Opermode = "演示", phone = user.Phone, name = user.Phone });
        }

        /// <summary>
        /// Keeps the signed-in user's heartbeat; answers the next date id (a timestamp).
        /// </summary>
        [Answers("kgapp/UserHeart")]
        private object UserHeart(Request request)
        {
            User user = SignedIn(request);
            if (user == null)
            {
                return Refuse("未登录");
            }
            Hearts[user.Id] = request.Json;
            return Ok(DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString());
        }

        /// <summary>
        /// The change made to the user when the password MD5 is the user's; else refused.
        /// </summary>
        private static object WithPassword(User user, string pwd, Func<User, object> change)
        {
            return user != null && user.Pwd == pwd ? change(user) : Refuse("校验密码失败");
        }

        /// <summary>
        /// Gives the user the phone unless another user has it.
        /// </summary>
        private object SetPhone(User user, string phone)
        {
            if (Users.Exists(u => u.Phone == phone && u != user))
            {
                return Refuse("该手机号已注册过");
            }
            user.Phone = phone;
            return Ok(null, "手机号已修改");
        }

        /// <summary>
        /// Gives the user the invitation code, and its area, when it is an area of the seed.
        /// </summary>
        private object SetInvitedCode(User user, string code)
        {
            if (Area(code) == null)
            {
                return Refuse("邀请码不存在");
            }
            user.InvitedCode = code;
            user.Area = code;
            return Ok(null, "邀请码已修改");
        }
    }
}
