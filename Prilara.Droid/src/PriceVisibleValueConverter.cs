/*
 * Maps a price to a visibility for binding. Zero or negative prices become Invisible, which keeps
 * their layout space; positive prices become Visible.
 */
using System;
using Android.Views;
using Cirrious.CrossCore.Converters;

public class PriceVisibleValueConverter : MvxValueConverter<decimal, ViewStates>
    {
        protected override ViewStates Convert(decimal value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value <= 0)
                return ViewStates.Invisible;
            else
                return ViewStates.Visible;
        }
    }
