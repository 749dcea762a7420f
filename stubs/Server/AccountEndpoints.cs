// Stand-in for the app's backend, which can't be had: /account/* - log in and out, the session's
// device, sign-up and password reset with SMS codes (printed to the console instead of sent); the
// seller application (/home/apply) with its provinces and cities (/public/getprovince, getcity).

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    internal static class AccountEndpoints
    {
        // The app's own checks (Prilara.Core Helper/Constants.cs).
        private const string PhonePattern = "^1\\d{10}$";
        private const string PasswordPattern = "^[0-9a-zA-Z`~!@#$%\\^&*()_+-={}|\\[\\]:\";'<>?,.]{6,20}$";

        public static void Map(WebApplication app)
        {
            Endpoints.Map(app, "/account/GetAgentUserStatus", GetAgentUserStatus);
            Endpoints.Map(app, "/account/tryloginapp", TryLogin);
            Endpoints.Map(app, "/account/login", Login);
            Endpoints.Map(app, "/account/CollectDeviceToken", CollectDeviceToken);
            Endpoints.Map(app, "/account/trylogout", TryLogout);
            Endpoints.Map(app, "/account/exist", Exist);
            Endpoints.Map(app, "/account/sendsmscode", SendSmsCode);
            Endpoints.Map(app, "/account/regist", Register);
            Endpoints.Map(app, "/account/findpwd", FindPassword);
            Endpoints.Map(app, "/home/apply", Apply, agent: true);
            Endpoints.Map(app, "/public/getprovince", call => Ok(call.Store.Provinces.Select(p => new NameValuePair<string, string>(p.Key, p.Value)).ToList()));
            Endpoints.Map(app, "/public/getcity", GetCity);
        }

        /// <summary>userid -> the account's session: device, token, online.</summary>
        private static ResultBase GetAgentUserStatus(Call call)
        {
            var account = call.Store.FindById(call.GetLong("userid"));
            if (account == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "用户不存在");
            return Ok(account.Status());
        }

        /// <summary>
        /// phone, pwd -> data = user id, msg = the new token. An account that is no seller yet gets
        /// them with success false and the code of its application: not sent, waiting, refused.
        /// </summary>
        private static ResultBase TryLogin(Call call)
        {
            var phone = call.Get("phone").Trim();
            var pwd = call.Get("pwd");
            if (phone.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请输入手机号");
            if (pwd.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请输入密码");

            var account = call.Store.FindByPhone(phone);
            if (account == null || account.Password != pwd)
                return Fail(ErrorCode.FAIL, "用户名或密码错误");

            StartSession(call.Store, account);
            var result = Ok(account.UserId, account.Token);
            if (account.Apply != ApplyStatus.Accepted)
            {
                result.success = false;
                result.errorcode = ApplyCodes[account.Apply];
            }
            return result;
        }

        private static readonly Dictionary<ApplyStatus, ErrorCode> ApplyCodes = new Dictionary<ApplyStatus, ErrorCode>
        {
            { ApplyStatus.NotSent, ErrorCode.ERROR_Step1 },
            { ApplyStatus.Waiting, ErrorCode.ERROR_Step2 },
            { ApplyStatus.Refused, ErrorCode.ERROR_Step3 },
        };

        /// <summary>A new token; online only for a seller, so that a start without a login opens the login screen.</summary>
        private static void StartSession(Store store, Account account)
        {
            store.IssueToken(account);
            account.Online = account.Apply == ApplyStatus.Accepted;
        }

        /// <summary>token + deviceid, deviceToken, deviceinfo -> the session's device, online.</summary>
        private static ResultBase Login(Call call)
        {
            var account = call.User;
            if (account == null)
                return NotLoggedIn();

            account.DeviceId = call.Get("deviceid");
            call.Store.BindDevice(account, call.Get("deviceToken"), call.Get("deviceinfo"));
            if (account.DeviceToken.Length > 0)
                call.Store.DeviceUsers[account.DeviceToken] = account.UserId;
            account.Online = account.Apply == ApplyStatus.Accepted;
            return Ok();
        }

        /// <summary>
        /// deviceToken, loginUserId, deviceinfo -> kept on that account, or apart when the user is
        /// unknown or the account's session is on another device (only a login moves it).
        /// </summary>
        private static ResultBase CollectDeviceToken(Call call)
        {
            var deviceToken = call.Get("deviceToken");
            if (deviceToken.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "缺少设备标识");

            var account = call.Store.FindById(call.GetLong("loginUserId"));
            if (account != null && (account.DeviceToken.Length == 0 || account.DeviceToken == deviceToken))
                call.Store.BindDevice(account, deviceToken, call.Get("deviceinfo"));
            else
                call.Store.Devices[deviceToken] = call.Get("deviceinfo");
            return Ok();
        }

        /// <summary>token -> token cleared, offline.</summary>
        private static ResultBase TryLogout(Call call)
        {
            var account = call.User;
            if (account == null)
                return NotLoggedIn();

            account.Token = "";
            account.Online = false;
            return Ok();
        }

        /// <summary>phone -> data = whether an account has it.</summary>
        private static ResultBase Exist(Call call)
        {
            return Ok(call.Store.FindByPhone(call.Get("phone").Trim()) != null);
        }

        /// <summary>phone -> a new 6-digit code, kept for the phone and printed.</summary>
        private static ResultBase SendSmsCode(Call call)
        {
            var phone = call.Get("phone").Trim();
            if (!Regex.IsMatch(phone, PhonePattern))
                return Fail(ErrorCode.ERROR_ARGUMENT_MD, "请输入正确的手机号");

            var code = Random.Shared.Next(0, 1000000).ToString("D6");
            call.Store.SmsCodes[phone] = code;
            Console.WriteLine("[sms] " + phone + ": " + code);
            return Ok("验证码已发送");
        }

        /// <summary>phone, smscode, pwd -> a new account with its shop, not yet a seller: data = user id, msg = token.</summary>
        private static ResultBase Register(Call call)
        {
            var phone = call.Get("phone").Trim();
            var code = call.Get("smscode").Trim();
            var pwd = call.Get("pwd");
            if (!Regex.IsMatch(phone, PhonePattern))
                return Fail(ErrorCode.ERROR_ARGUMENT_MD, "请输入正确的手机号");
            if (call.Store.FindByPhone(phone) != null)
                return Fail(ErrorCode.ERROR_DATA_STATUS, "您的手机号已经被注册");
            if (!call.Store.CheckSmsCode(phone, code))
                return Fail(ErrorCode.ERROR_ARGUMENT, "验证码错误");
            if (!Regex.IsMatch(pwd, PasswordPattern))
                return Fail(ErrorCode.ERROR_ARGUMENT_MD, "密码由6-20位英文,数字,字符组成");

            var now = DateTime.Now;
            var userId = call.Store.Accounts.Select(a => a.UserId).DefaultIfEmpty(10000).Max() + 1;
            var account = new Account
            {
                UserId = userId,
                Phone = phone,
                Password = pwd,
                Apply = ApplyStatus.NotSent,
                Shop = new AgentShop
                {
                    ShopName = phone.Substring(phone.Length - 4) + "的小店",
                    Mobile = phone,
                    LastVisitTime = now,
                    AgentInfo = new Agents { UserId = userId, UserName = phone, Mobile = phone, CreateTime = now, LastLoginTime = now }
                }
            };
            call.Store.Accounts.Add(account);
            call.Store.SmsCodes.Remove(phone);
            StartSession(call.Store, account);

            // The code RegisterViewModel opens the application form for.
            var result = Ok((int)userId, account.Token);
            result.errorcode = ErrorCode.ERROR_Step1;
            return result;
        }

        /// <summary>phone, smscode, newpwd -> the password replaced: data = user id.</summary>
        private static ResultBase FindPassword(Call call)
        {
            var phone = call.Get("phone").Trim();
            var code = call.Get("smscode").Trim();
            var pwd = call.Get("newpwd");
            var account = call.Store.FindByPhone(phone);
            if (account == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "您的手机号还没有注册!");
            if (!call.Store.CheckSmsCode(phone, code))
                return Fail(ErrorCode.ERROR_ARGUMENT, "验证码错误");
            if (!Regex.IsMatch(pwd, PasswordPattern))
                return Fail(ErrorCode.ERROR_ARGUMENT_MD, "密码由6-20位英文,数字,字符组成");

            account.Password = pwd;
            call.Store.SmsCodes.Remove(phone);
            return Ok((int)account.UserId, "修改成功");
        }

        /// <summary>
        /// token + mobilephone, realname, sex, address, birthday_year, birthday_month, job, qq, weixin,
        /// sinawbnick, resume -> the application kept on the account. There is no review here: the
        /// account becomes a seller at once, answered with the signed-in code, data = user id, msg = token.
        /// </summary>
        private static ResultBase Apply(Call call)
        {
            var account = call.User;
            if (account.Apply == ApplyStatus.Accepted)
                return Fail(ErrorCode.ERROR_DATA_STATUS, "您已经是卖家了，无需报名");
            if (call.Get("mobilephone").Trim() != account.Phone)
                return Fail(ErrorCode.ERROR_ARGUMENT, "报名手机号与登录账号不一致");
            foreach (var required in new[] { "realname", "job", "qq", "weixin" })
            {
                if (call.Get(required).Trim().Length == 0)
                    return Fail(ErrorCode.ERROR_ARGUMENT, "请填写完整的报名信息");
            }

            foreach (var name in new[] { "realname", "sex", "address", "birthday_year", "birthday_month", "job", "qq", "weixin", "sinawbnick", "resume" })
                account.ApplyForm[name] = call.Get(name).Trim();
            var agent = account.Shop.AgentInfo;
            agent.RealName = account.ApplyForm["realname"];
            agent.QQ = account.ApplyForm["qq"];
            agent.Weixin = account.ApplyForm["weixin"];
            agent.WeiBo = account.ApplyForm["sinawbnick"];
            agent.CityName = account.ApplyForm["address"].Split(',').Last();
            account.Apply = ApplyStatus.Accepted;
            account.Online = true;

            var result = Ok(account.UserId, account.Token);
            result.errorcode = ErrorCode.ERROR_Step4;
            return result;
        }

        /// <summary>areacode -> the cities of that province.</summary>
        private static ResultBase GetCity(Call call)
        {
            var province = call.Store.Provinces.FirstOrDefault(p => p.Key == call.Get("areacode").Trim());
            if (province == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "没有这个省份");
            return Ok(province.Cities);
        }
    }
}
