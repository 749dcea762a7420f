using System;
using Android.Runtime;
using IOException = Java.IO.IOException;

namespace Com.Privaren.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privaren.android']/interface[@name='ZoomAnimationListener']"
	[global::Android.Runtime.Register ("com/privaren/android/ZoomAnimationListener", "", "Com.Privaren.Android.IZoomAnimationListenerInvoker")]
	public interface IZoomAnimationListener : global::Android.Runtime.IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='ZoomAnimationListener']/method[@name='onComplete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Privaren.Android.IZoomAnimationListenerInvoker, GestureImageView")]
		void OnComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='ZoomAnimationListener']/method[@name='onZoom' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("onZoom", "(FFF)V", "GetOnZoom_FFFHandler:Com.Privaren.Android.IZoomAnimationListenerInvoker, GestureImageView")]
		void OnZoom (float p0, float p1, float p2);

	}
}
