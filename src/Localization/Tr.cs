/*
 * Lets XAML supply a localized string by key: ProvideValue looks the key up through Localizer.Get
 * each time the markup extension is evaluated.
 */
using System;
using Catalog.Engine;

namespace Catalog.Localization
{
    [System.Windows.Markup.MarkupExtensionReturnType(typeof(string))]
    public sealed class Tr : System.Windows.Markup.MarkupExtension
    {
        public Tr()
        {
        }

        public Tr(string key)
        {
            Key = key;
        }

        [System.Windows.Markup.ConstructorArgument("key")]
        public string Key { get; set; }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return Localizer.Get(Key);
        }
    }
}
