using System;
using Android.Runtime;
using IOException = Java.IO.IOException;

namespace Com.Privaren.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privaren.android']/interface[@name='Animation']"
	[global::Android.Runtime.Register ("com/privaren/android/Animation", "", "Com.Privaren.Android.IAnimationInvoker")]
	public interface IAnimation : global::Android.Runtime.IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='Animation']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.privaren.android.GestureImageView'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("update", "(Lcom/privaren/android/GestureImageView;J)Z", "GetUpdate_Lcom_privaren_android_GestureImageView_JHandler:Com.Privaren.Android.IAnimationInvoker, GestureImageView")]
		bool Update (global::Com.Privaren.Android.GestureImageView p0, long p1);

	}
}
