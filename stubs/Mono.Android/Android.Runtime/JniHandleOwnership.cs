// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}
}
