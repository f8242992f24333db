/*
 * Maps a battery or power status value to an opaque display color for MvvmCross color bindings.
 * Each listed BatteryStatusEnum member gets a fixed RGB value, and any other input falls back to
 * black.
 */
using System;
using System.Drawing;
using System.Globalization;
using MvvmCross.Plugin.Color;

namespace Amt2k.Core.DotnetStandard.Core.Utils
{
    public class BoolToBrushConverter : MvxColorValueConverter
    {
        protected override Color Convert(object value, object parameter, CultureInfo culture)
        {
            var color = System.Drawing.Color.Transparent;

            // A null value or a value of any other type goes to the else branch and gives black.
            if(value is BatteryStatusEnum batteryStatus)
            {
                switch (batteryStatus)
                {
                    // The members share colors in pairs: BateriaAtiva with AcOk, BateriaAusente
                    // with OnBattery, and BateriaBaixa with FalhaAc. CallazoLime has a color of
                    // its own.
                    case BatteryStatusEnum.BateriaAtiva:
                        color = System.Drawing.Color.FromArgb(124, 179, 66);
                        break;
                    case BatteryStatusEnum.BateriaAusente:
                        color = System.Drawing.Color.FromArgb(251, 192, 45);
                        break;
                    case BatteryStatusEnum.BateriaBaixa:
                        color = System.Drawing.Color.FromArgb(229, 57, 53);
                        break;
                    case BatteryStatusEnum.OnBattery:
                        color = System.Drawing.Color.FromArgb(251, 192, 45);
                        break;
                    case BatteryStatusEnum.FalhaAc:
                        color = System.Drawing.Color.FromArgb(229, 57, 53);
                        break;
                    case BatteryStatusEnum.AcOk:
                        color = System.Drawing.Color.FromArgb(124, 179, 66);
                        break;
                    case BatteryStatusEnum.CallazoLime:
                        color = System.Drawing.Color.FromArgb(83, 170, 70);
                        break;
                    // An enum value with no case here, such as a member added later, also gives
                    // black.
                    default:
                        color = System.Drawing.Color.FromArgb(0, 0, 0);
                        break;
                }
            }
            else
            {
                color = System.Drawing.Color.FromArgb(0, 0, 0);
            }

            return color;
        }
    }
}
