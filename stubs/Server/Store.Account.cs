// Stand-in for the app's backend, which can't be had: what the store keeps for accounts and their
// sessions beyond Store.cs - the seller application and its status, the provinces and cities the
// application form offers, and the account each device last logged in with.

using System.Collections.Generic;
using System.Text.Json.Serialization;
using Cynovio.Temai.AppModel;

namespace Prilara.Server
{
    /// <summary>Where an account's seller application stands; only Accepted accounts go online.</summary>
    public enum ApplyStatus
    {
        Accepted,
        NotSent,
        Waiting,
        Refused
    }

    /// <summary>A province (area code, name) and its cities.</summary>
    public sealed class Province
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public List<NameValuePair<string, string>> Cities { get; set; } = new List<NameValuePair<string, string>>();
    }

    public sealed partial class Store
    {
        public List<Province> Provinces { get; set; } = new List<Province>();

        /// <summary>Device token -> the user id last logged in on that device.</summary>
        [JsonIgnore] public Dictionary<string, long> DeviceUsers { get; } = new Dictionary<string, long>();

        /// <summary>The account last logged in on the device, or null.</summary>
        public Account LastUserOn(string deviceToken)
        {
            long userId;
            return !string.IsNullOrEmpty(deviceToken) && DeviceUsers.TryGetValue(deviceToken, out userId) ? FindById(userId) : null;
        }
    }

    public sealed partial class Account
    {
        /// <summary>In seed.json by name ("Waiting"); sellers of the seed leave it out (Accepted).</summary>
        [JsonConverter(typeof(JsonStringEnumConverter<ApplyStatus>))]
        public ApplyStatus Apply { get; set; }

        /// <summary>The application's fields as sent to /home/apply.</summary>
        public Dictionary<string, string> ApplyForm { get; set; } = new Dictionary<string, string>();

        /// <summary>The session as that device sees it: offline once the account has logged in on another device.</summary>
        public AppStatus StatusOn(string deviceToken)
        {
            var status = Status();
            status.Online = Online && DeviceToken == deviceToken;
            return status;
        }
    }
}
