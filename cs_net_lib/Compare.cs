/*
 * Tolerant comparisons of doubles: values closer than EPSILON count as equal, and each ordering
 * test moves its bound by EPSILON so that it agrees with EQ.
 */
namespace cs_net_lib
{
    // Comparisons of lengths and coordinates (millimetres) within a tolerance.
    public static class Compare
    {
        public const double EPSILON = 0.001;

        public static bool EQ(double a, double b)
        {
            return System.Math.Abs(a - b) < EPSILON;
        }

        public static bool NE(double a, double b)
        {
            return !EQ(a, b);
        }

        public static bool LT(double a, double b)
        {
            return a < b - EPSILON;
        }

        /// <summary>
        /// LE holds for anything below b plus the tolerance, so LE(1.0005, 1.0) is true while
        /// LT(0.9995, 1.0) is false.
        /// </summary>
        public static bool LE(double a, double b)
        {
            return a < b + EPSILON;
        }

        public static bool GT(double a, double b)
        {
            return a > b + EPSILON;
        }

        public static bool GE(double a, double b)
        {
            return a > b - EPSILON;
        }

        public static bool ZR(double a)
        {
            return EQ(a, 0.0);
        }

        public static bool NZ(double a)
        {
            return !ZR(a);
        }
    }
}
