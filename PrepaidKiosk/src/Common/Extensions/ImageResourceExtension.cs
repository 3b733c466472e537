/*
 * Loads an embedded-resource image when Source is non-empty; otherwise it returns the raw value
 * through ImageSource's string conversion.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PrepaidKiosk.Common.Extensions
{
    [ContentProperty("Source")]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return !string.IsNullOrEmpty(Source) ? ImageSource.FromResource(Source) : (ImageSource)Source;
        }
    }
}
