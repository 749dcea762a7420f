/*
 * Maps a bound boolean to a visibility. False becomes Invisible, keeping the view's layout space,
 * and true becomes Visible.
 */
using System;
using Android.Views;
using Cirrious.CrossCore.Converters;


public class VisibleOrInvisibleValueConverter : MvxValueConverter<bool,ViewStates>
    {
        protected override ViewStates Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == false)
                return ViewStates.Invisible;
            else
                return ViewStates.Visible;
        }
    }
