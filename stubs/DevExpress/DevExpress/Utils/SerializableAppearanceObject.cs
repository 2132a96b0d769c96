// Stand-in for DevExpress DevExpress.Utils.SerializableAppearanceObject: an appearance a designer stores with its control.
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
