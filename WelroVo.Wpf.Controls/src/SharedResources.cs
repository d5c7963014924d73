/*
 * Loads the library's XAML resource dictionary once into a static field and returns its entries by
 * key; a key it lacks gives null.
 */
using System;
using System.Windows;

namespace WelroVo.Wpf.Controls
{
    /// <summary>
    /// The library's shared resource dictionary (SharedResources.xaml).
    /// </summary>
    public static class SharedResources
    {
        private static readonly ResourceDictionary Resources = new()
        {
            Source = new Uri("/WelroVo.Wpf.Controls;component/src/SharedResources.xaml", UriKind.Relative)
        };

        public static object GetResource(object key)
        {
            return Resources[key];
        }
    }
}
