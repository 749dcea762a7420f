using System;
using Android.Runtime;
using IOException = Java.IO.IOException;

namespace Com.Privaren.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privaren.android']/interface[@name='FlingAnimationListener']"
	[global::Android.Runtime.Register ("com/privaren/android/FlingAnimationListener", "", "Com.Privaren.Android.IFlingAnimationListenerInvoker")]
	public interface IFlingAnimationListener : global::Android.Runtime.IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='FlingAnimationListener']/method[@name='onComplete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Privaren.Android.IFlingAnimationListenerInvoker, GestureImageView")]
		void OnComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='FlingAnimationListener']/method[@name='onMove' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("onMove", "(FF)V", "GetOnMove_FFHandler:Com.Privaren.Android.IFlingAnimationListenerInvoker, GestureImageView")]
		void OnMove (float p0, float p1);

	}
}
