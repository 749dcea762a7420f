using System;
using Android.Runtime;
using IOException = Java.IO.IOException;

namespace Com.Privaren.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privaren.android']/interface[@name='MoveAnimationListener']"
	[global::Android.Runtime.Register ("com/privaren/android/MoveAnimationListener", "", "Com.Privaren.Android.IMoveAnimationListenerInvoker")]
	public interface IMoveAnimationListener : global::Android.Runtime.IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='MoveAnimationListener']/method[@name='onMove' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("onMove", "(FF)V", "GetOnMove_FFHandler:Com.Privaren.Android.IMoveAnimationListenerInvoker, GestureImageView")]
		void OnMove (float p0, float p1);

	}
}
