/*
 * Two MvvmCross color converters turn a ZoneEntity into a display color. One reflects whether the
 * zone is open, and the other reflects whether it is triggered or cancelled. Both expect the bound
 * value to be a ZoneEntity.
 */
using System;
using System.Drawing;
using System.Globalization;
using MvvmCross.Plugin.Color;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Core.Utils
{
    public class ZoneStatusConverter : MvxColorValueConverter
    {
        protected override Color Convert(object value, object parameter, CultureInfo culture)
        {
            ZoneEntity zone = value as ZoneEntity;
            // The as-cast gives null for any other value, and reading IsOpened then throws. The
            // ZoneClosed branch returns the same grey as the fallthrough, so only IsOpened changes
            // the result.
            if (zone.IsOpened)
                return Color.FromArgb(0, 163, 54);
            else if (zone.ZoneClosed)
                return Color.FromArgb(136, 136, 136);
            return Color.FromArgb(136, 136, 136);
        }
    }

    public class HighPriorityZoneStatusConverter : MvxColorValueConverter
    {
        protected override Color Convert(object value, object parameter, CultureInfo culture)
        {
            ZoneEntity zone = value as ZoneEntity;
            // IsTriggered is checked first, so a zone that is both triggered and cancelled shows
            // red.
            if (zone.IsTriggered)
                return Color.Red;
            else if (zone.IsCancelled)
                return Color.FromArgb(254, 191, 16);
            return Color.FromArgb(136, 136, 136);
        }
    }
}
