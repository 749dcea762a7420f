/*
 * Runs a one-second countdown over a bound collection: RegisterTask subscribes to its changes and
 * starts a device timer, and each tick lowers every positive StartTime by one until none are left.
 * IsRunning keeps a single timer going; it is cleared when the countdown ends, so a later change
 * can start another.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Prilara.Core.ViewModels;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Sqlite;

namespace Prilara.Core.Services
{
    public class CountDownTask
    {

        private INotifyCollectionChanged _rootCollection;
        private bool IsRunning = false;

        private ObservableCollection<ProductActivityWrap> _itmes;

        public CountDownTask()
        {

        }

        public void RegisterTask(ObservableCollection<ProductActivityWrap> Items)
        {
            _itmes = Items;

            _rootCollection = _itmes;

            if (_rootCollection != null)
            {
                _rootCollection.CollectionChanged += OnCollectionChanged;
            }

            UpdateCountDown();
        }





        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateCountDown();
        }

        /// <summary>
        /// Returns early for a null or empty list or while a timer already runs; an empty list
        /// registered now starts counting once an item is added, through OnCollectionChanged.
        /// </summary>
        private void UpdateCountDown()
        {
            if (_itmes == null)
            {
                return;
            }

            if (_itmes.Count <= 0)
            {
                return;
            }


            if (IsRunning)
            {
                return;
            }
            IsRunning = true;

            Mvx.Resolve<IDevice>().StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                // Check runs before decrementing: items at 1 and 0 become 0 and 0 on one tick, and
                // the next tick finds none positive and stops.
                if (!Check())
                {
                    IsRunning = false;
                    return false;
                }

                for (int i = 0; i < _itmes.Count; i++)
                {
                    if (_itmes[i].StartTime > 0)
                    {
                        _itmes[i].StartTime = _itmes[i].StartTime - 1;
                    }
                }

                return true;
            });
        }


        private bool Check()
        {
            foreach (var item in _itmes)
            {
                if (item.StartTime > 0)
                {
                    return true;
                }
            }

            return false;
        }

    }
}
