/*
 * Wraps each Context.ObtainStyledAttributes overload so that the TypedArray comes back inside a
 * DisposableTypedArray. Callers can then hold it in a using block, as PrilaraClassHeader does when
 * it reads its XML attributes.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Prilara.Droid.Controls
{
    public static class ContextExtensions
    {
        /// <summary>
        /// 不用手动typefaceArray.recycle<br>
        /// </summary>
        /// <returns>the styled attributes.</returns>
        public static DisposableTypedArray ObtainDisposableStyledAttributes(this Context ctx, Int32[] attrs)
        {
            return new DisposableTypedArray(ctx.ObtainStyledAttributes(attrs));
        }
        /// <summary>
        /// Reads the given attrs from an XML attribute set, which is the form a view's inflation
        /// constructor receives.
        /// </summary>
        public static DisposableTypedArray ObtainDisposableStyledAttributes(this Context ctx, IAttributeSet set, Int32[] attrs)
        {
            return new DisposableTypedArray(ctx.ObtainStyledAttributes(set, attrs));
        }
        public static DisposableTypedArray ObtainDisposableStyledAttributes(this Context ctx, Int32 resid, Int32[] attrs)
        {
            return new DisposableTypedArray(ctx.ObtainStyledAttributes(resid, attrs));

        }
        /// <summary>
        /// Also passes a default style attribute and style resource, which Android uses for any
        /// values the attribute set leaves out.
        /// </summary>
        public static DisposableTypedArray ObtainDisposableStyledAttributes(this Context ctx, IAttributeSet set,
            Int32[] attrs, Int32 defStyleAttr, Int32 defStyleRes)
        {
            return new DisposableTypedArray(ctx.ObtainStyledAttributes(set, attrs, defStyleAttr, defStyleRes));

        }
    }
}
