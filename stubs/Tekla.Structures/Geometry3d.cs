// Stand-in for Tekla Structures' Tekla.Structures.Geometry3d (points, vectors, lines and the plain vector maths on them)
// and Tekla.Structures.Identifier.
using System;

namespace Tekla.Structures
{
    /// <summary>
    /// Holds only an integer ID; the Tekla Identifier also carries a GUID, which this stub lacks.
    /// </summary>
    public class Identifier
    {
        public int ID;

        public Identifier(int id)
        {
            ID = id;
        }
    }
}

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public const double EPSILON = 0.001;

        public double X;
        public double Y;
        public double Z;

        public Point()
        {
        }

        public Point(double x, double y) : this(x, y, 0.0)
        {
        }

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Point(Point point) : this(point.X, point.Y, point.Z)
        {
        }

        public static bool AreEqual(Point first, Point second)
        {
            if (ReferenceEquals(first, null) || ReferenceEquals(second, null))
            {
                return ReferenceEquals(first, second);
            }
            return Math.Abs(first.X - second.X) < EPSILON && Math.Abs(first.Y - second.Y) < EPSILON && Math.Abs(first.Z - second.Z) < EPSILON;
        }

        public override bool Equals(object obj)
        {
            return AreEqual(this, obj as Point);
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", X, Y, Z);
        }

        public static Point operator +(Point first, Point second)
        {
            return new Point(first.X + second.X, first.Y + second.Y, first.Z + second.Z);
        }

        public static Point operator -(Point first, Point second)
        {
            return new Point(first.X - second.X, first.Y - second.Y, first.Z - second.Z);
        }
    }

    public class Vector : Point
    {
        public Vector()
        {
        }

        public Vector(Point point) : base(point)
        {
        }

        public Vector(double x, double y, double z) : base(x, y, z)
        {
        }

        public double GetLength()
        {
            return Math.Sqrt(X * X + Y * Y + Z * Z);
        }

        public double Normalize()
        {
            double length = GetLength();
            if (length > 0.0)
            {
                X /= length;
                Y /= length;
                Z /= length;
            }
            return length;
        }

        public double Dot(Vector other)
        {
            return X * other.X + Y * other.Y + Z * other.Z;
        }

        public Vector Cross(Vector other)
        {
            return new Vector(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
        }

        public static Vector operator *(Vector vector, double factor)
        {
            return new Vector(vector.X * factor, vector.Y * factor, vector.Z * factor);
        }

        public static Vector operator *(double factor, Vector vector)
        {
            return vector * factor;
        }
    }

    public class Line
    {
        public Point Origin { get; set; }
        public Vector Direction { get; set; }

        public Line()
        {
            Origin = new Point();
            Direction = new Vector(1.0, 0.0, 0.0);
        }

        public Line(Point point1, Point point2)
        {
            Origin = new Point(point1);
            Direction = new Vector(point2 - point1);
        }
    }

    public class LineSegment
    {
        public Point Point1 { get; set; }
        public Point Point2 { get; set; }

        public LineSegment()
        {
            Point1 = new Point();
            Point2 = new Point();
        }

        public LineSegment(Point point1, Point point2)
        {
            Point1 = point1;
            Point2 = point2;
        }

        public double Length()
        {
            return Distance.PointToPoint(Point1, Point2);
        }

        public Vector GetDirectionVector()
        {
            Vector direction = new Vector(Point2 - Point1);
            direction.Normalize();
            return direction;
        }
    }

    public static class Distance
    {
        public static double PointToPoint(Point first, Point second)
        {
            return new Vector(second - first).GetLength();
        }

        public static double PointToLine(Point point, Line line)
        {
            Vector direction = new Vector(line.Direction);
            direction.Normalize();
            Vector offset = new Vector(point - line.Origin);
            return offset.Cross(direction).GetLength();
        }
    }

    public static class Intersection
    {
        // The shortest segment between two lines: Point1 on the first, Point2 on the second; null when they are parallel.
        public static LineSegment LineToLine(Line line1, Line line2)
        {
            Vector d1 = line1.Direction;
            Vector d2 = line2.Direction;
            Vector r = new Vector(line1.Origin - line2.Origin);
            double a = d1.Dot(d1);
            double b = d1.Dot(d2);
            double c = d2.Dot(d2);
            double d = d1.Dot(r);
            double e = d2.Dot(r);
            double denominator = a * c - b * b;
            if (a < 1e-12 || c < 1e-12 || Math.Abs(denominator) <= 1e-10 * a * c)
            {
                return null;
            }
            double s = (b * e - c * d) / denominator;
            double t = (a * e - b * d) / denominator;
            return new LineSegment(line1.Origin + d1 * s, line2.Origin + d2 * t);
        }
    }

    public class CoordinateSystem
    {
        public Point Origin { get; set; }
        public Vector AxisX { get; set; }
        public Vector AxisY { get; set; }

        public CoordinateSystem() : this(new Point(), new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0))
        {
        }

        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        {
            Origin = origin;
            AxisX = axisX;
            AxisY = axisY;
        }
    }

    // An affine map: the image of a point p is Origin + p.X * AxisX + p.Y * AxisY + p.Z * AxisZ.
    public class Matrix
    {
        public Point Origin = new Point();
        public Vector AxisX = new Vector(1.0, 0.0, 0.0);
        public Vector AxisY = new Vector(0.0, 1.0, 0.0);
        public Vector AxisZ = new Vector(0.0, 0.0, 1.0);

        public Point Transform(Point point)
        {
            return Origin + AxisX * point.X + AxisY * point.Y + AxisZ * point.Z;
        }
    }
}
