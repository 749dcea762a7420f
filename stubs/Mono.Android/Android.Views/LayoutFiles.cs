// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: the few layouts that the app ships (Resources/layout/<name>.xml beside the program) are read here,
// for the views whose type or children the code relies on; the views of every other layout are made as they are looked up.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views {

	static class LayoutFiles {

		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		// The views of the layout file of that id under a new root, or null when the app ships no such file.
		public static View Build (int layoutId, Context context)
		{
			string name = ResourceName ("Layout", f => (int) f.GetValue (null) == layoutId);
			string file = name == null ? null : Path.Combine (AppContext.BaseDirectory, "Resources", "layout", name + ".xml");
			if (file == null || !File.Exists (file))
				return null;
			return Make (XDocument.Load (file).Root, context);
		}

		static View Make (XElement element, Context context)
		{
			var view = View.Make (ViewType (element.Name.LocalName), context);
			var id = (string) element.Attribute (AndroidNs + "id");
			if (id != null) {
				string idName = id.Substring (id.IndexOf ('/') + 1);
				ResourceName ("Id", f => {
					if (f.Name == idName)
						view.Id = (int) f.GetValue (null);
					return f.Name == idName;
				});
			}
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Make (child, context));
			return view;
		}

		static Type ViewType (string tag)
		{
			var names = tag.Contains (".") ? new [] { tag } : new [] { "Android.Widget." + tag, "Android.Views." + tag, "Android.Webkit." + tag };
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				foreach (var name in names) {
					var type = assembly.GetType (name);
					if (type != null)
						return type;
				}
			throw new InvalidOperationException ("No view type " + tag);
		}

		// The name of the first constant of the app's Resource.<kind> class that matches.
		static string ResourceName (string kind, Func<FieldInfo, bool> match)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic)) {
				Type [] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException) {
					continue;
				}
				foreach (var type in types.Where (t => t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource" && t.DeclaringType.Namespace != "Android")) {
					var field = type.GetFields (BindingFlags.Public | BindingFlags.Static).FirstOrDefault (f => f.IsLiteral && match (f));
					if (field != null)
						return field.Name;
				}
			}
			return null;
		}
	}
}
