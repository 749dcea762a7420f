// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in addition: the device's messaging app, which keeps the text of each SMS it was asked to compose.
using System.Collections.Generic;

namespace Android.Provider {

	public static class Telephony {

		public static class Sms {

			// Stand-in only: the texts (an SMS compose view's "sms_body") handed to the messaging app to send, oldest first (lock it while reading).
			public static readonly List<string> Drafts = new List<string> ();
		}
	}
}
