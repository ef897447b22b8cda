// Stand-in for Dynamo's libraries.
namespace Autodesk.DesignScript.Runtime {
    /// <summary>
    /// The names are discarded in this stub, whereas Dynamo's attribute keeps them as its return
    /// keys.
    /// </summary>
    public class MultiReturnAttribute : Attribute { public MultiReturnAttribute(string[] names) { } }
}

namespace Autodesk.DesignScript.Geometry {
    public record Point(double X, double Y, double Z);
}
