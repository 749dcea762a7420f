/*
 * Tracks open activities in one static list so that screens can be closed by type or all at once.
 * Activities are added by pushActivity, which also creates the list, so every other method expects
 * at least one push to have happened. Types are matched by simple class name only. Each pop
 * finishes the activity and then removes it from the list.
 */
using Android.App;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Prilara.Droid.Views
{
    public class ScreenManager
    {
        /// <summary>
        /// Exposes the live list rather than a copy, so changes made by callers affect the
        /// tracking.
        /// </summary>
        public List<Activity> ActivityStack {
            get {
                return activityStack;
            }
        }

        private ScreenManager()
        {
        }

        private static List<Activity> activityStack;
        private static ScreenManager instance;

        /// <summary>
        /// Creates the single instance lazily; the list itself is static and shared no matter which
        /// instance is used.
        /// </summary>
        public static ScreenManager getScreenManager()
        {
            if (instance == null)
                instance = new ScreenManager();
            return instance;
        }

        // 退出指定类型的Activity
        public void popOneActivity(Type type)
        {
            
            // Only the first, oldest matching activity is popped; when nothing matches, null is
            // passed and ignored.
            var ac = activityStack.Where(x => x.GetType().Name == type.Name).FirstOrDefault();
            popActivity(ac);
        }

        // 退出指定的Activity
        public void popActivity(Activity activity)
        {

            // Finish is called before removal. Setting the parameter to null only clears the local
            // copy.
            if (activity != null)
            {
                activity.Finish();
                activityStack.Remove(activity);
                activity = null;
            }
        }

        //获取堆栈中第一个压入的Activity
        public Activity perviousActivity()
        {
            // First() returns the oldest entry and throws on an empty list.
            Activity activity = activityStack.First();
            return activity;
        }

        //获取当前Activity（堆栈中最后一个压入的）
        public Activity lastActivity()
        {
            Activity activity = activityStack.Last();
            return activity;
        }

        //将当前Activity推入堆栈
        public void pushActivity(Activity activity)
        {
            if (activityStack == null)
                activityStack = new List<Activity>();
            activityStack.Add(activity);
        }
        // 退出所有Activity
        public void popAllActivity()
        {
            try
            {
                // Pops from the oldest end until the list is empty. Any exception ends the loop
                // and is discarded.
                while (true)
                {
                    if (activityStack.Count == 0)
                        break;
                    Activity activity = perviousActivity();
                    popActivity(activity);
                }
            }
            catch (Exception e)
            {
                string s = e.Message;
            }
        }

        // 退出除了指定Activity的所有其它Activity
        public void popAllActivityExceptOne(Type type)
        {
            // ToList takes a copy first because popActivity removes items from the list being
            // filtered. Every activity whose type has the given name stays.
            var acitivities = activityStack.Where(x => x.GetType().Name != type.Name).ToList();
            foreach (var ac in acitivities)
                popActivity(ac);

        }

        /// <summary>
        /// pop到指定activity
        /// </summary>
        /// <param name="type"></param>
        public void popToActivity(Type type)
        {
            // Pops from the newest end until the named type is on top. If that type is missing,
            // the stack empties and the loop returns.
            while (true)
            {
                if (activityStack.Count == 0)
                    return;
                Activity activity = lastActivity();
                if(activity == null)   
                    return;
                if (activity.GetType().Name != type.Name)
                    popActivity(activity);
                else
                    break;
            }
        }

        /// <summary>
        /// 获取指定activity
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public Activity getActivity(Type type) { 
            // Returns the oldest activity with that simple type name, or null when there is none.
            return activityStack.Where(x => x.GetType().Name == type.Name).FirstOrDefault();
        }
    }
}
