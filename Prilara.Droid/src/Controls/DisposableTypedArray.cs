/*
 * Wraps a TypedArray so that a using block recycles it, forwards three getters, and enumerates the
 * attribute indices it holds values for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Graphics;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// TypedArray 的包装：using 结束时自动 Recycle；foreach 得到布局里给出的属性下标。
    /// </summary>
    public class DisposableTypedArray : IDisposable, IEnumerable<int>
    {
        readonly TypedArray typedArray;

        public DisposableTypedArray(TypedArray typedArray)
        {
            this.typedArray = typedArray;
        }

        public int GetResourceId(int index, int defValue)
        {
            return typedArray.GetResourceId(index, defValue);
        }

        public string GetString(int index)
        {
            return typedArray.GetString(index);
        }

        public Color GetColor(int index, int defValue)
        {
            return typedArray.GetColor(index, defValue);
        }

        public IEnumerator<int> GetEnumerator()
        {
            // IndexCount and GetIndex cover only attributes that were given a value, so unset ones
            // never appear in the loop.
            for (int i = 0; i < typedArray.IndexCount; i++)
                yield return typedArray.GetIndex(i);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            // The recycled array is not to be read again, so every getter call and enumeration
            // belongs before the using block ends.
            typedArray.Recycle();
        }
    }
}
