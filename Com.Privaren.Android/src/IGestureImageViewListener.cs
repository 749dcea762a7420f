using System;
using Android.Runtime;
using IOException = Java.IO.IOException;

namespace Com.Privaren.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privaren.android']/interface[@name='GestureImageViewListener']"
	[global::Android.Runtime.Register ("com/privaren/android/GestureImageViewListener", "", "Com.Privaren.Android.IGestureImageViewListenerInvoker")]
	public interface IGestureImageViewListener : global::Android.Runtime.IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='GestureImageViewListener']/method[@name='onPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("onPosition", "(FF)V", "GetOnPosition_FFHandler:Com.Privaren.Android.IGestureImageViewListenerInvoker, GestureImageView")]
		void OnPosition (float p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='GestureImageViewListener']/method[@name='onScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("onScale", "(F)V", "GetOnScale_FHandler:Com.Privaren.Android.IGestureImageViewListenerInvoker, GestureImageView")]
		void OnScale (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='GestureImageViewListener']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("onTouch", "(FF)V", "GetOnTouch_FFHandler:Com.Privaren.Android.IGestureImageViewListenerInvoker, GestureImageView")]
		void OnTouch (float p0, float p1);

	}
}
