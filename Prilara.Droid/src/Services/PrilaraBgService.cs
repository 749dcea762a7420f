/*
 * Repeats a caller-supplied action on a timer from a Device it builds itself. SetInterval and
 * SetTask configure it, StartService schedules one timer, and StopService only clears a flag that
 * each tick returns.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
namespace Prilara.Droid.Services
{
    using System;
    using Prilara.Core.Services;
    public class PrilaraBgService : IPrilaraBgService
    {
        private System.Action Work;
        private bool Running = true;
        private int Interval;
        private Device device;
        public PrilaraBgService()
        {
            device = new Device();
        }
        public void StopService()
        {
            this.Running = false;
        }

        /// <summary>
        /// This is static, so it is shared across instances; while it is set, StartService only
        /// resets Running and schedules nothing new.
        /// </summary>
        static bool TaskHasStarted;
        static int TaskCount;
        public void StartService()
        {
            this.Running = true;
            if (TaskHasStarted)
            { return; }
            TaskHasStarted = true;
            TaskCount++;
            // Interval is read once here, so SetInterval must be called first; Work is read again
            // on each tick.
            device.StartTimer(
                         TimeSpan.FromMilliseconds(Interval),
                         () =>
                         {
                             if (Work != null) {
                                 Work();

                             }
                             Android.Util.Log.Info("PrilaraBgService", "PrilaraBgService IsRunning  And  Work IsNull=" + (Work==null).ToString () +" TaskCount is " +TaskCount );
                            // Copying Running here lets a later StartService schedule a fresh
                            // timer once a tick has seen the stop.
                            TaskHasStarted = Running;
                             return Running;
                         }
                 );
        }

        public void SetInterval(int interval)
        {
            this.Interval = interval;
        }



        public void SetTask(Action callback)
        {
            this.Work = callback;
        }
    }
}
