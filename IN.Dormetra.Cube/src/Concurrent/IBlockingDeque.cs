/*
 * Declares the C# view of the Java interface in/dormetra/cube/concurrent/BlockingDeque, which
 * combines the library's own IDeque with Java.Util.Concurrent.IBlockingQueue. Every element is
 * passed as Java.Lang.Object, so callers must wrap values as Java objects and cast whatever Peek,
 * Poll, Take or Remove return. Each Register entry pairs a Java method name with its JNI signature
 * and with a handler getter on IBlockingDequeInvoker in the in.dormetra.cube.cubesdk assembly. The
 * three strings must stay consistent with one another, and where a Java name appears twice, only
 * the signature tells the overloads apart.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Concurrent {

	[global::Android.Runtime.Register ("in/dormetra/cube/concurrent/BlockingDeque", "", "IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker")]
	public interface IBlockingDeque : global::IN.Dormetra.Cube.Concurrent.IDeque, global::Java.Util.Concurrent.IBlockingQueue
	{

		/// <java-name>
		/// add
		/// </java-name>
		[global::Android.Runtime.Register ("add", "(Ljava/lang/Object;)Z", "GetAdd_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Add (global::Java.Lang.Object p0);

		/// <java-name>
		/// addFirst
		/// </java-name>
		[global::Android.Runtime.Register ("addFirst", "(Ljava/lang/Object;)V", "GetAddFirst_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		void AddFirst (global::Java.Lang.Object p0);

		/// <java-name>
		/// addLast
		/// </java-name>
		[global::Android.Runtime.Register ("addLast", "(Ljava/lang/Object;)V", "GetAddLast_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		void AddLast (global::Java.Lang.Object p0);


		/// <java-name>
		/// contains
		/// </java-name>
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/Object;)Z", "GetContains_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Contains (global::Java.Lang.Object p0);


		/// <java-name>
		/// element
		/// </java-name>
		[global::Android.Runtime.Register ("element", "()Ljava/lang/Object;", "GetElementHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Element ();


		/// <java-name>
		/// iterator
		/// </java-name>
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Util.IIterator Iterator ();

		/// <java-name>
		/// offer
		/// </java-name>
		[global::Android.Runtime.Register ("offer", "(Ljava/lang/Object;)Z", "GetOffer_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Offer (global::Java.Lang.Object p0);


		/// <java-name>
		/// offer
		/// </java-name>
		[global::Android.Runtime.Register ("offer", "(Ljava/lang/Object;JLjava/util/concurrent/TimeUnit;)Z", "GetOffer_Ljava_lang_Object_JLjava_util_concurrent_TimeUnit_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Offer (global::Java.Lang.Object p0, long p1, global::Java.Util.Concurrent.TimeUnit p2);


		/// <java-name>
		/// offerFirst
		/// </java-name>
		[global::Android.Runtime.Register ("offerFirst", "(Ljava/lang/Object;)Z", "GetOfferFirst_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool OfferFirst (global::Java.Lang.Object p0);


		/// <java-name>
		/// offerFirst
		/// </java-name>
		[global::Android.Runtime.Register ("offerFirst", "(Ljava/lang/Object;JLjava/util/concurrent/TimeUnit;)Z", "GetOfferFirst_Ljava_lang_Object_JLjava_util_concurrent_TimeUnit_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool OfferFirst (global::Java.Lang.Object p0, long p1, global::Java.Util.Concurrent.TimeUnit p2);


		/// <java-name>
		/// offerLast
		/// </java-name>
		[global::Android.Runtime.Register ("offerLast", "(Ljava/lang/Object;)Z", "GetOfferLast_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool OfferLast (global::Java.Lang.Object p0);


		/// <java-name>
		/// offerLast
		/// </java-name>
		[global::Android.Runtime.Register ("offerLast", "(Ljava/lang/Object;JLjava/util/concurrent/TimeUnit;)Z", "GetOfferLast_Ljava_lang_Object_JLjava_util_concurrent_TimeUnit_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool OfferLast (global::Java.Lang.Object p0, long p1, global::Java.Util.Concurrent.TimeUnit p2);


		/// <java-name>
		/// peek
		/// </java-name>
		[global::Android.Runtime.Register ("peek", "()Ljava/lang/Object;", "GetPeekHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Peek ();


		/// <java-name>
		/// poll
		/// </java-name>
		[global::Android.Runtime.Register ("poll", "()Ljava/lang/Object;", "GetPollHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Poll ();


		/// <java-name>
		/// poll
		/// </java-name>
		[global::Android.Runtime.Register ("poll", "(JLjava/util/concurrent/TimeUnit;)Ljava/lang/Object;", "GetPoll_JLjava_util_concurrent_TimeUnit_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Poll (long p0, global::Java.Util.Concurrent.TimeUnit p1);


		/// <java-name>
		/// pollFirst
		/// </java-name>
		[global::Android.Runtime.Register ("pollFirst", "(JLjava/util/concurrent/TimeUnit;)Ljava/lang/Object;", "GetPollFirst_JLjava_util_concurrent_TimeUnit_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object PollFirst (long p0, global::Java.Util.Concurrent.TimeUnit p1);

		/// <java-name>
		/// pollLast
		/// </java-name>
		[global::Android.Runtime.Register ("pollLast", "(JLjava/util/concurrent/TimeUnit;)Ljava/lang/Object;", "GetPollLast_JLjava_util_concurrent_TimeUnit_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object PollLast (long p0, global::Java.Util.Concurrent.TimeUnit p1);


		/// <java-name>
		/// push
		/// </java-name>
		[global::Android.Runtime.Register ("push", "(Ljava/lang/Object;)V", "GetPush_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		void Push (global::Java.Lang.Object p0);

		/// <java-name>
		/// put
		/// </java-name>
		[global::Android.Runtime.Register ("put", "(Ljava/lang/Object;)V", "GetPut_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		void Put (global::Java.Lang.Object p0);


		/// <java-name>
		/// putFirst
		/// </java-name>
		[global::Android.Runtime.Register ("putFirst", "(Ljava/lang/Object;)V", "GetPutFirst_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		void PutFirst (global::Java.Lang.Object p0);


		/// <java-name>
		/// putLast
		/// </java-name>
		[global::Android.Runtime.Register ("putLast", "(Ljava/lang/Object;)V", "GetPutLast_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		void PutLast (global::Java.Lang.Object p0);


		/// <java-name>
		/// remove
		/// </java-name>
		[global::Android.Runtime.Register ("remove", "()Ljava/lang/Object;", "GetRemoveHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Remove ();


		/// <java-name>
		/// remove
		/// </java-name>
		[global::Android.Runtime.Register ("remove", "(Ljava/lang/Object;)Z", "GetRemove_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool Remove (global::Java.Lang.Object p0);


		/// <java-name>
		/// removeFirstOccurrence
		/// </java-name>
		[global::Android.Runtime.Register ("removeFirstOccurrence", "(Ljava/lang/Object;)Z", "GetRemoveFirstOccurrence_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool RemoveFirstOccurrence (global::Java.Lang.Object p0);


		/// <java-name>
		/// removeLastOccurrence
		/// </java-name>
		[global::Android.Runtime.Register ("removeLastOccurrence", "(Ljava/lang/Object;)Z", "GetRemoveLastOccurrence_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		bool RemoveLastOccurrence (global::Java.Lang.Object p0);

		/// <java-name>
		/// size
		/// </java-name>
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		int Size ();


		/// <java-name>
		/// take
		/// </java-name>
		[global::Android.Runtime.Register ("take", "()Ljava/lang/Object;", "GetTakeHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object Take ();


		/// <java-name>
		/// takeFirst
		/// </java-name>
		[global::Android.Runtime.Register ("takeFirst", "()Ljava/lang/Object;", "GetTakeFirstHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object TakeFirst ();


		/// <java-name>
		/// takeLast
		/// </java-name>
		[global::Android.Runtime.Register ("takeLast", "()Ljava/lang/Object;", "GetTakeLastHandler:IN.Dormetra.Cube.Concurrent.IBlockingDequeInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object TakeLast ();

	}

}
