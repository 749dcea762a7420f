// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Net {

	// The code imports Java.Net without naming a type from it; URLEncoder is one of the namespace's types.
	[Register ("java/net/URLEncoder", DoNotGenerateAcw = true)]
	public class URLEncoder : Java.Lang.Object {

		URLEncoder ()
		{
		}
	}
}
