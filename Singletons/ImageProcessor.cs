/*
 * Turns the extremes of a bitmap's brightness to pure black or pure white and leaves mid-tones as
 * they are. The constructor sets fixed defaults for the thresholds, culture, modes and counters.
 * Process reads only lowerLimit and upperLimit. Process works on a copy of the source bitmap and
 * returns that copy.
 */
namespace Singletons {
  using System.Data.SqlClient;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Windows.Forms;
  using System.Globalization;

  internal sealed class ImageProcessor {
    private static double staticValue1;
    private static double staticValue2;
    private static double staticValue3;
    private static double staticValue4;
    public static bool UseFastPath;
    private Bitmap image1;
    private Bitmap image2;
    private Bitmap image3;
    private Bitmap image4;
    private Bitmap image5;
    private int[] values8;
    private int[] values24;
    private float lowerLimit;
    private float upperLimit;
    private bool option1;
    private bool option2;
    private ReceiveBuffer receiveBuffer;
    private ColorSpace colorSpace;
    private float[] values;
    private CultureInfo culture;
    private ScaleMode scaleMode;
    private Side side;
    private double stat1;
    private double stat2;
    private double stat3;
    private double stat4;
    private double stat5;
    private double stat6;
    private double stat7;
    private double stat8;
    private double stat9;
    private double stat10;
    private double stat11;
    private bool state1;
    private bool state2;
    private bool state3;
    private bool state4;
    private bool state5;
    private int intValue;
    private bool state6;
    private enum ScaleMode : int {
      None, Fit, Stretch, Center, Tile
    }
    private enum Side : int {
      Left, Right
    }
    public ImageProcessor () {
      image1 = null;
      image2 = null;
      image3 = null;
      image4 = null;
      image5 = null;
      values8 = new int[8];
      values24 = new int[24];
      // Both limits are on a 0–255 scale, matching level in Process.
      lowerLimit = (float)(70.0);
      upperLimit = (float)(150.0);
      option1 = true;
      option2 = true;
      receiveBuffer = new ReceiveBuffer ();
      colorSpace = new ColorSpace ();
      values = null;
      // Fixed to en-US, whatever culture the machine uses.
      culture = new CultureInfo ("en-US");
      scaleMode = ScaleMode.None;
      side = Side.Left;
      stat1 = 0.0;
      stat2 = 0.0;
      stat3 = 0.0;
      stat4 = 0.0;
      stat5 = 0.0;
      stat6 = 0.0;
      stat7 = 0.0;
      stat8 = 0.0;
      stat9 = 0.0;
      stat10 = 0.0;
      stat11 = 0.0;
      state1 = false;
      state2 = false;
      state3 = false;
      state4 = false;
      state5 = false;
      intValue = 0;
      state6 = false;
    }
    /// <summary>
    /// Runs once before the type is first used.
    /// </summary>
    static ImageProcessor() { ImageProcessor.UseFastPath = false; }
    /// <summary>
    /// A processed copy of source: pixels darker than lowerLimit turn black, pixels lighter than
    /// upperLimit turn white, the rest keep their colour.
    /// </summary>
    public Bitmap Process (Bitmap source) {
      // Working on a copy leaves the caller's bitmap unchanged.
      Bitmap result = new Bitmap (source);
      // Reads and writes each pixel through GetPixel and SetPixel, so the time grows with width
      // times height.
      for (int y = 0; y < result.Height; y++) {
        for (int x = 0; x < result.Width; x++) {
          Color c = result.GetPixel (x, y);
          // GetBrightness is HSL lightness, (max + min) / 2 of the channels. For example, RGB
          // (200, 100, 50) gives 125/255, so level is 125, which lies between 70 and 150 and keeps
          // its colour. RGB (30, 40, 20) gives 30, so it turns black.
          float level = c.GetBrightness () * 255f;
          // The comparisons are strict, so a level of exactly 70 or 150 keeps its colour. The
          // original alpha is kept in both replacements.
          if (level < lowerLimit)
            result.SetPixel (x, y, Color.FromArgb (c.A, Color.Black));
          else if (level > upperLimit)
            result.SetPixel (x, y, Color.FromArgb (c.A, Color.White));
        }
      }
      return result;
    }
  }
}
