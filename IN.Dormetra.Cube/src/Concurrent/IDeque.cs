/*
 * Exposes a Java double-ended queue type to C# on top of the Java Queue binding. Each member's
 * Register attribute ties it to a Java method name and JNI signature and names a connector method
 * on IDequeInvoker. The interface-level attribute names that invoker as the wrapper used when a
 * Java instance of this type reaches managed code. Elements cross the boundary as
 * Java.Lang.Object, so managed values must be Java objects or convertible to one.
 */
namespace IN.Dormetra.Cube.Concurrent {


	[global::Android.Runtime.Register ("in/dormetra/cube/concurrent/Deque", "", "IN.Dormetra.Cube.Concurrent.IDequeInvoker")]
	public partial interface IDeque : global::Java.Util.IQueue {

		/// <summary>
		/// Read-only property bound to the Java getter getFirst with signature
		/// ()Ljava/lang/Object;, so it takes no arguments and returns a Java object; the binding
		/// turns the get-prefixed method into a property instead of a method.
		/// </summary>
		global::Java.Lang.Object First {
			[global::Android.Runtime.Register ("getFirst", "()Ljava/lang/Object;", "GetGetFirstHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		/// <summary>
		/// Counterpart of First bound to getLast, with the same empty-argument, object-returning
		/// signature; no setter is declared.
		/// </summary>
		global::Java.Lang.Object Last {
			[global::Android.Runtime.Register ("getLast", "()Ljava/lang/Object;", "GetGetLastHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		/// <summary>
		/// IQueue declares Add with the same C# signature, so in an implementing class one public
		/// Add satisfies both declarations, while calls through an IDeque reference use this
		/// registration's connector; the trailing Z is the JNI boolean return.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Ljava/lang/Object;)Z", "GetAdd_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Add (global::Java.Lang.Object element);

		/// <summary>
		/// Unlike Add and OfferFirst, this JNI signature ends in V, so the call returns nothing and
		/// gives the caller no success flag.
		/// </summary>
		[global::Android.Runtime.Register ("addFirst", "(Ljava/lang/Object;)V", "GetAddFirst_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		void AddFirst (global::Java.Lang.Object element);

		/// <summary>
		/// Same void signature as AddFirst, registered under addLast.
		/// </summary>
		[global::Android.Runtime.Register ("addLast", "(Ljava/lang/Object;)V", "GetAddLast_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		void AddLast (global::Java.Lang.Object element);

		[global::Android.Runtime.Register ("contains", "(Ljava/lang/Object;)Z", "GetContains_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Contains (global::Java.Lang.Object element);

		/// <summary>
		/// Both iterator methods return IIterator, the binding of java.util.Iterator, not an
		/// IEnumerator, so callers step through it with the Java-style HasNext and Next calls.
		/// </summary>
		[global::Android.Runtime.Register ("descendingIterator", "()Ljava/util/Iterator;", "GetDescendingIteratorHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Util.IIterator DescendingIterator ();

		[global::Android.Runtime.Register ("element", "()Ljava/lang/Object;", "GetElementHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Element ();

		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Util.IIterator Iterator ();

		[global::Android.Runtime.Register ("offer", "(Ljava/lang/Object;)Z", "GetOffer_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Offer (global::Java.Lang.Object element);

		/// <summary>
		/// OfferFirst and OfferLast differ from AddFirst and AddLast only in their JNI return type:
		/// Z, a boolean result, instead of V.
		/// </summary>
		[global::Android.Runtime.Register ("offerFirst", "(Ljava/lang/Object;)Z", "GetOfferFirst_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		bool OfferFirst (global::Java.Lang.Object element);

		[global::Android.Runtime.Register ("offerLast", "(Ljava/lang/Object;)Z", "GetOfferLast_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		bool OfferLast (global::Java.Lang.Object element);

		[global::Android.Runtime.Register ("peek", "()Ljava/lang/Object;", "GetPeekHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Peek ();

		[global::Android.Runtime.Register ("peekFirst", "()Ljava/lang/Object;", "GetPeekFirstHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object PeekFirst ();

		[global::Android.Runtime.Register ("peekLast", "()Ljava/lang/Object;", "GetPeekLastHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object PeekLast ();

		[global::Android.Runtime.Register ("poll", "()Ljava/lang/Object;", "GetPollHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Poll ();

		[global::Android.Runtime.Register ("pollFirst", "()Ljava/lang/Object;", "GetPollFirstHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object PollFirst ();

		[global::Android.Runtime.Register ("pollLast", "()Ljava/lang/Object;", "GetPollLastHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object PollLast ();

		[global::Android.Runtime.Register ("pop", "()Ljava/lang/Object;", "GetPopHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Pop ();

		[global::Android.Runtime.Register ("push", "(Ljava/lang/Object;)V", "GetPush_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		void Push (global::Java.Lang.Object element);

		/// <summary>
		/// Remove is overloaded under the one Java name remove: this form, ()Ljava/lang/Object;,
		/// returns an element, while the next takes an element and returns a boolean, and the
		/// binding tells them apart by their JNI signatures.
		/// </summary>
		[global::Android.Runtime.Register ("remove", "()Ljava/lang/Object;", "GetRemoveHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Remove ();

		[global::Android.Runtime.Register ("remove", "(Ljava/lang/Object;)Z", "GetRemove_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Remove (global::Java.Lang.Object element);

		[global::Android.Runtime.Register ("removeFirst", "()Ljava/lang/Object;", "GetRemoveFirstHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object RemoveFirst ();

		[global::Android.Runtime.Register ("removeFirstOccurrence", "(Ljava/lang/Object;)Z", "GetRemoveFirstOccurrence_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		bool RemoveFirstOccurrence (global::Java.Lang.Object element);

		[global::Android.Runtime.Register ("removeLast", "()Ljava/lang/Object;", "GetRemoveLastHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object RemoveLast ();

		[global::Android.Runtime.Register ("removeLastOccurrence", "(Ljava/lang/Object;)Z", "GetRemoveLastOccurrence_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		bool RemoveLastOccurrence (global::Java.Lang.Object element);

		/// <summary>
		/// Size is bound as a method returning a JNI int (I) rather than as a property, because the
		/// Java name has no get prefix.
		/// </summary>
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler:IN.Dormetra.Cube.Concurrent.IDequeInvoker, in.dormetra.cube.cubesdk")]
		int Size ();
	}
}
