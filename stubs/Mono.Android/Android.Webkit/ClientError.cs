// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Webkit {

	public enum ClientError {
		Unknown = -1,
		HostLookup = -2,
		Connect = -6,
		Timeout = -8,
	}
}
