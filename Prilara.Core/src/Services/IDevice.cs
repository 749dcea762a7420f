/*
 * Declares device facts (app and system version, identifiers, token, name, screen size) and device
 * actions: opening a URI, sending an SMS body, and starting a timer with an interval and a
 * Func<bool> callback.
 */
namespace Prilara.Core.Services
{
    using System;

    public interface IDevice
    {
        void OpenUri(string uri);

        string AppVersion { get; }

        string DeviceId { get; }

        string DeviceInfo { get; }

        string SystemVersion { get; }

        string DeviceToken { get; }

        string DeviceName { get; }

        void StartTimer(TimeSpan interval, Func<bool> callBack);

        void SendSMS(string body);

        int ScreenWidth { get; }

        int ScreenHeight { get; }
    }
}
