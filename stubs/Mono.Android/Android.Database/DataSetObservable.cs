// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Database {

	[Register ("android/database/DataSetObservable", DoNotGenerateAcw = true)]
	public class DataSetObservable : Java.Lang.Object {

		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();

		public void RegisterObserver (DataSetObserver observer)
		{
			if (observer == null)
				throw new ArgumentNullException ("observer");
			if (observers.Contains (observer))
				throw new Java.Lang.IllegalStateException ("Observer " + observer + " is already registered.");
			observers.Add (observer);
		}

		public void UnregisterObserver (DataSetObserver observer)
		{
			if (observer == null)
				throw new ArgumentNullException ("observer");
			if (!observers.Remove (observer))
				throw new Java.Lang.IllegalStateException ("Observer " + observer + " was not registered.");
		}

		// Latest registered first, as on the device.
		public void NotifyChanged ()
		{
			foreach (DataSetObserver observer in Snapshot ())
				observer.OnChanged ();
		}

		List<DataSetObserver> Snapshot ()
		{
			var copy = new List<DataSetObserver> (observers);
			copy.Reverse ();
			return copy;
		}
	}
}
