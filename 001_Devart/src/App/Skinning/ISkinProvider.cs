/*
 * Describes how skin items are shown: a view model by name, plus each item's image, display name
 * and description.
 */
using Devart.Shell.Common;
using System.Windows;

namespace App.Skinning
{
    internal interface ISkinProvider
    {
        ViewModelBase CreateViewModel(string name);

        FrameworkElement GetImage(SkinItem item, bool isAlternate);

        string GetDisplayName(SkinItem item);

        string GetDescription(SkinItem item);
    }
}
