/*
 * Mutable pair of double coordinates; the parameterless constructor leaves both at zero.
 */
namespace Singletons
{
    internal sealed class Point2D
    {
        public double X;

        public double Y;

        public Point2D() {
        }

        public Point2D(double x, double y) {
            X = x;
            Y = y;
        }

    }
}
