// Stand-in for the outside geometry library MSAMS.Models, which is not available here:
// only the types and members that this library uses.
namespace MSAMS.Models
{
    public class Point3
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public class Vector3
    {
        public double I { get; set; }
        public double J { get; set; }
        public double K { get; set; }
    }

    public class Hit
    {
        public Point3 Point { get; set; }
        public Vector3 Vector { get; set; }
    }

    /// <summary>
    /// No member of a transform is read here.
    /// </summary>
    public class Transform3
    {
    }
}

namespace MSAMS.Models.Features
{
    /// <summary>
    /// No member of a feature is read here.
    /// </summary>
    public class Feature
    {
    }
}

// Named by using lines only.
namespace MSAMS.Models.CadData { }
namespace MSAMS.Models.Features.Dimensions { }
namespace MSAMS.Models.Tolerances { }
