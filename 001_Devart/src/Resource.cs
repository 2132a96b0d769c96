using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), DebuggerNonUserCode]
internal class Resource
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Resource()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
        get
        {
            ResourceManager resourceManager = Resource.resourceMan;
            if (resourceManager == null)
            {
                resourceManager = (Resource.resourceMan = new ResourceManager("Resource", typeof(Resource).Assembly));
            }
            return resourceManager;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
        get
        {
            return Resource.resourceCulture;
        }
        set
        {
            Resource.resourceCulture = value;
        }
    }

    internal static Bitmap About
    {
        get
        {
            return (Bitmap)Resource.ResourceManager.GetObject("_00_About", Resource.resourceCulture);
        }
    }

    internal static string Logo
    {
        get
        {
            return Resource.ResourceManager.GetString("_01_Logo", Resource.resourceCulture);
        }
    }

    internal static string LogoFull
    {
        get
        {
            return Resource.ResourceManager.GetString("_02_LogoFull", Resource.resourceCulture);
        }
    }

    internal static Icon Studio
    {
        get
        {
            return (Icon)Resource.ResourceManager.GetObject("Studio", Resource.resourceCulture);
        }
    }
}
