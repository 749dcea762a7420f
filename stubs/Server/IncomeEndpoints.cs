// Stand-in for the app's backend, which can't be had: /agent/account/* - the logged-in seller's
// income figures and logs, the real-name check, the payout account (bound with an SMS code printed
// to the console instead of sent), withdrawals and their records, the glossary. All need a valid token.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    public sealed partial class Store
    {
        /// <summary>Terms of the income screens and their explanations.</summary>
        public List<NameValuePair<string, string>> Glossary { get; set; } = new List<NameValuePair<string, string>>();
    }

    public sealed partial class Account
    {
        /// <summary>The seller's share of orders: frozen until the order is done, then settled.</summary>
        public List<IncomeEntry> Incomes { get; set; } = new List<IncomeEntry>();

        /// <summary>Withdrawals asked for (StatusText is given on reply).</summary>
        public List<AgentSettleLog> Withdrawals { get; set; } = new List<AgentSettleLog>();
    }

    public sealed class IncomeEntry
    {
        public long OrderId { get; set; }
        public decimal SettleAmount { get; set; }
        public bool Frozen { get; set; }
    }

    internal static class IncomeEndpoints
    {
        private const string IdCardPattern = "^\\d{17}[\\dXx]$";

        public static void Map(WebApplication app)
        {
            Endpoints.Map(app, "/agent/account/income", Income, agent: true);
            Endpoints.Map(app, "/agent/account/authrealname", AuthRealName, agent: true);
            Endpoints.Map(app, "/agent/account/settleself", SettleSelf, agent: true);
            Endpoints.Map(app, "/agent/account/sendsettlesmscode", SendSettleSmsCode, agent: true);
            Endpoints.Map(app, "/agent/account/bindsettleaccount", BindSettleAccount, agent: true);
            Endpoints.Map(app, "/agent/account/freezelog", call => Ok(Page(IncomeLog(call, true), call.GetInt("pg", 1))), agent: true);
            Endpoints.Map(app, "/agent/account/incomelog", call => Ok(Page(IncomeLog(call, false), call.GetInt("pg", 1))), agent: true);
            Endpoints.Map(app, "/agent/account/settledlog", SettledLog, agent: true);
            Endpoints.Map(app, "/agent/account/wordexplain", call => Ok(call.Store.Glossary), agent: true);
        }

        private static bool Pending(AgentSettleLog log)
        {
            return log.Status == EnumSettleStatusModel.WaitSettle || log.Status == EnumSettleStatusModel.Settling;
        }

        /// <summary>
        /// The shop's withdrawable balance, total income and sales; frozen = the frozen income
        /// entries; settling = the withdrawals not yet paid out.
        /// </summary>
        private static ResultBase Income(Call call)
        {
            var account = call.User;
            return Ok(new AgentIncome
            {
                EnableWithraw = account.Shop.EnableWithraw,
                FreezeAmount = account.Incomes.Where(e => e.Frozen).Sum(e => e.SettleAmount),
                InCome = account.Shop.InCome,
                SaleAmount = account.Shop.SaleAmount,
                Settling = account.Withdrawals.Where(Pending).Sum(w => w.Amount)
            });
        }

        /// <summary>realname, idcard (18 characters, digits and a last X) -> kept on the agent's info.</summary>
        private static ResultBase AuthRealName(Call call)
        {
            var name = call.Get("realname").Trim();
            var idCard = call.Get("idcard").Trim();
            if (name.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请输入真实姓名");
            if (!Regex.IsMatch(idCard, IdCardPattern))
                return Fail(ErrorCode.ERROR_ARGUMENT_MD, "身份证号码格式不正确");
            var info = call.User.Shop.AgentInfo;
            info.RealName = name;
            info.IdCard = idCard.ToUpperInvariant();
            return Ok("认证成功");
        }

        /// <summary>
        /// amount, settleaccounttype (the bound one) -> the amount moves from withdrawable to being
        /// settled, as a new withdrawal record.
        /// </summary>
        private static ResultBase SettleSelf(Call call)
        {
            var shop = call.User.Shop;
            var info = shop.AgentInfo;
            decimal amount;
            if (string.IsNullOrWhiteSpace(info.IdCard))
                return Fail(ErrorCode.ERROR_DATA_STATUS, "请先完成实名认证");
            if (info.SettleAccountType == EnumPayWayModel.Default || call.GetInt("settleaccounttype") != (int)info.SettleAccountType)
                return Fail(ErrorCode.ERROR_DATA_STATUS, "请先绑定提现账户");
            if (!decimal.TryParse(call.Get("amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请输入正确的提现金额");
            if (amount > shop.EnableWithraw)
                return Fail(ErrorCode.ERROR_ARGUMENT, "提现金额超过可提现余额");

            var now = DateTime.Now;
            shop.EnableWithraw -= amount;
            call.User.Withdrawals.Add(new AgentSettleLog { CreateTime = now, UpdateTime = now, Amount = amount, Status = EnumSettleStatusModel.Settling });
            return Ok(true, "提现申请已提交，请等待到账");
        }

        /// <summary>A new 6-digit code for the account's own phone, kept and printed.</summary>
        private static ResultBase SendSettleSmsCode(Call call)
        {
            var phone = call.User.Phone;
            var code = Random.Shared.Next(0, 1000000).ToString("D6");
            call.Store.SmsCodes[phone] = code;
            Console.WriteLine("[sms] " + phone + ": " + code);
            return Ok("验证码已发送");
        }

        /// <summary>smscode (sent to the account's phone), settleaccounttype, account, realname -> the payout account.</summary>
        private static ResultBase BindSettleAccount(Call call)
        {
            var type = (EnumPayWayModel)call.GetInt("settleaccounttype");
            var account = call.Get("account").Trim();
            var name = call.Get("realname").Trim();
            if (!call.Store.CheckSmsCode(call.User.Phone, call.Get("smscode").Trim()))
                return Fail(ErrorCode.ERROR_ARGUMENT, "验证码错误");
            if (type != EnumPayWayModel.Alipay && type != EnumPayWayModel.WxPay)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请选择提现方式");
            if (account.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请输入支付宝账户");
            if (name.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请输入账户姓名");

            var info = call.User.Shop.AgentInfo;
            info.SettleAccountType = type;
            info.AlipayAccount = account;
            info.AlipayName = name;
            call.Store.SmsCodes.Remove(call.User.Phone);
            return Ok("绑定成功");
        }

        /// <summary>The frozen or the settled income entries, newest order first, with the order's status and first picture.</summary>
        private static IEnumerable<AgentFreezeLog> IncomeLog(Call call, bool frozen)
        {
            return call.User.Incomes
                .Where(e => e.Frozen == frozen)
                .Select(e => new { Entry = e, Order = call.User.Orders.FirstOrDefault(o => o.OrderId == e.OrderId) })
                .Where(x => x.Order != null)
                .OrderByDescending(x => x.Order.CreateTime)
                .Select(x =>
                {
                    var product = x.Order.Lines.Select(l => call.Store.FindProduct(l.ProductId)).FirstOrDefault(p => p != null);
                    return new AgentFreezeLog
                    {
                        OrderId = x.Order.OrderId,
                        ProductImg = product == null ? "" : call.Abs(product.SmallImg),
                        CreateTime = x.Order.CreateTime,
                        Status = x.Order.Status,
                        StatusText = OrderEndpoints.Describe(x.Order.Status),
                        SettleAmount = x.Entry.SettleAmount
                    };
                });
        }

        /// <summary>pg -> a page of the withdrawals, newest first, with their status text.</summary>
        private static ResultBase SettledLog(Call call)
        {
            var logs = call.User.Withdrawals
                .OrderByDescending(w => w.CreateTime)
                .Select(w =>
                {
                    var copy = Json.Clone(w);
                    copy.StatusText = OrderEndpoints.Describe(w.Status);
                    return copy;
                });
            return Ok(Page(logs, call.GetInt("pg", 1)));
        }
    }
}
