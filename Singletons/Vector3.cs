/*
 * Mutable vector of three public floats, with a constructor for the zero vector and one that takes
 * all three components, plus its Euclidean length.
 */
namespace Singletons {
  using System;
  using System.Data.SqlClient;
  using System.Drawing.Imaging;
  using System.Windows.Forms;

  public sealed class Vector3 {
    public float X;
    public float Y;
    public float Z;
    public Vector3 () {
      this.Z = (float)(0.0);
      this.Y = this.Z;
      this.X = this.Y;
    }
    public Vector3 (float x, float y, float z) {
      this.X = x;
      this.Y = y;
      this.Z = z;
    }
    public float Magnitude {
      // Sums the squares in float and takes the root in double. For example, (3, 4, 0) gives 5.
      get { return (float)(Math.Sqrt (X * X + Y * Y + Z * Z)); }
    }
  }
}
