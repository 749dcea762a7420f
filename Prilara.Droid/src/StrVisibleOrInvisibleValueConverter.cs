/*
 * Maps a bound string to a visibility. A null or empty string becomes Invisible, keeping the
 * view's space; any other text becomes Visible.
 */
using Android.Views;
using Cirrious.CrossCore.Converters;
using System;

public class StrVisibleOrInvisibleValueConverter : MvxValueConverter<string, ViewStates>
{
    protected override ViewStates Convert(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (!string.IsNullOrEmpty(value))
            return ViewStates.Visible;
        else
            return ViewStates.Invisible;
    }
}
