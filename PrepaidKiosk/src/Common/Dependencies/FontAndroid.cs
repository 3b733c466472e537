/*
 * Supplies font sizes for the shared UI, each a multiple of 8.5 converted from pixels to
 * density-independent units using the device's density and smallest screen width. The constructor
 * copies display metrics from MainActivity.Context into static fields shared by every instance, so
 * one FontAndroid must be built after MainActivity exists and before any static helper is used.
 */
using System;
using Android.Content.Res;
using Android.Util;
using Xamarin.Forms;
using Math = System.Math;
using PrepaidKiosk.Common.Interfaces;
using PrepaidKiosk.Droid;

namespace PrepaidKiosk.Common.Dependencies
{
    public class FontAndroid : IFont
    {
        private const float FontBaseSize = 8.5f;
        static DisplayMetrics _metrics;
        static Configuration _configuration;

        public float AbsurdlyLarge => Calculate(FontBaseSize * 7f);

        public float ExtraLarge => Calculate(FontBaseSize * 6f);

        public float Large => Calculate(FontBaseSize * 5f);

        public float Medium => Calculate(FontBaseSize * 4f);

        public float Small => Calculate(FontBaseSize * 3f);

        public float Mini => Calculate(FontBaseSize * 2f);

        public float Micro => Calculate(FontBaseSize);

        public FontAndroid()
        {
            _metrics = new DisplayMetrics
            {
                ScaledDensity = MainActivity.Context.Resources.DisplayMetrics.ScaledDensity,
                DensityDpi = MainActivity.Context.Resources.DisplayMetrics.DensityDpi
            };
            _configuration = new Configuration()
            {
                SmallestScreenWidthDp = MainActivity.Context.Resources.Configuration.SmallestScreenWidthDp
            };
        }

        static Single Calculate(Single unit)
        {
            return PixelsToDp(unit);
        }

        public static Single PxFromDp(Single dp)
        {
            return (Single)Math.Round(dp * _metrics.ScaledDensity);
        }

        public static Single DpFromPx(Single px)
        {
            return (Single)Math.Round(px / _metrics.ScaledDensity);
        }

        static Single PixelsToDp(Single px)
        {
            Int32 scalingFactor = 1;
            if (_configuration.SmallestScreenWidthDp > 720 && (Int32)_metrics.DensityDpi > 300) scalingFactor = 2;

            // Example: Medium is 34 px; at 320 dpi that is 34 / 2 + 0.1 = 17.1, rounded to 17, and
            // doubled to 34 when the smallest width exceeds 720 dp and density exceeds 300 dpi.
            return scalingFactor * (Single)Math.Round(px / ((Int32)_metrics.DensityDpi / 160f) + 0.1f);
        }

        static Single DpToPixels(Single dp)
        {
            return _metrics.ScaledDensity * (Single)Math.Round(dp * (Int32)_metrics.DensityDpi / 160f);
        }
    }
}
