/*
 * Draws text that follows a cosine wave inside the element's rectangle, rendered off-screen and
 * then copied to the target Graphics at the current zoom. DrawCurvedText and DrawOutlinedWave
 * share one pipeline. It first settles FinalMicroText, then sizes a bitmap from the rectangle and
 * vScaleImageTo, and samples a cosine into a point array that becomes a GraphicsPath.
 * PathTextPainter then lays the text along that path, and the bitmap is resampled to the zoomed
 * rectangle, optionally recoloured pixel by pixel, and drawn through a ColorMatrix. DrawPlainWave
 * skips the resampling and recolouring and draws its bitmap straight onto the target. Every draw
 * method reads the v-prefixed fields directly and may rewrite FinalMicroText while painting.
 */
using Singletons;
namespace DordeVex
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;

    /// <summary>
    /// The range-checking setters below guard only values assigned through the properties; the
    /// field initializers and the draw methods use the fields directly, so a stored initial value
    /// is never passed through those checks.
    /// </summary>
    [Serializable]
    public class MCurvedText : Element
    {
        /// <summary>
        /// The string that is actually painted, separate from MicroText; each draw method may
        /// replace it with a stored default, so painting can change this field.
        /// </summary>
        public string FinalMicroText = LabelResourceStore.dim(76834);
        private int vFrequency = ResourceStore.dik(43616);
        private bool vDrawLine = ResourceStore.dik(43620) != 0;
        private Font vFont = new Font(LabelResourceStore.dim(36), ResourceStore.qis(43624));
        private bool vInvertWave = ResourceStore.dik(43628) != 0;
        /// <summary>
        /// Allocated here with a stored length, but the constructor assigns the caller's array over
        /// it.
        /// </summary>
        public string[] FieldsToSelect = new string[ResourceStore.dik(43632)];
        private int vScaleImageTo = ResourceStore.dik(43636);
        private string vMicroText = LabelResourceStore.dim(76729);
        private int vLetterSpace = ResourceStore.dik(43640);
        private int vLetterAngle = ResourceStore.dik(43644);

        /// <summary>
        /// Sets the corner coordinates in unzoomed element space; X/Y and X1/Y1 later give the
        /// rectangle as X, Y, X1 - X, Y1 - Y, so X1 and Y1 are expected to lie right of and below X
        /// and Y.
        /// </summary>
        public MCurvedText(int x, int y, int x1, int y1, string[] fields) : base()
        {
            // The caller's array is kept by reference, not copied, so later changes to it are seen
            // by this element.
            this.FieldsToSelect = fields;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            // Selected comes from a stored flag; a value equal to zero means false.
            Selected = ResourceStore.dik(43648) != 0;
            this.InitializeElement();
            // Assigned after InitializeElement, so whatever that call leaves in ShowBorder is
            // replaced by this stored flag.
            this.ShowBorder = ResourceStore.dik(43652) != 0;
        }

        /// <summary>
        /// Besides styling the text, the font size feeds the wave geometry: it is subtracted from
        /// the amplitude and added to the baseline, so a larger font gives a flatter wave placed
        /// lower.
        /// </summary>
        [GlobalizedCategory("GRPAppearance")]
        public Font CharFont
        {
            get
            {
                return this.vFont;
            }
            set
            {
                this.vFont = value;
            }
        }

        /// <summary>
        /// When true, the wave path is stroked in LineColor on the off-screen bitmap before the
        /// text; in the two curved methods a later Clear can wipe that stroke again.
        /// </summary>
        [GlobalizedCategory("GRPSineMicroText")]
        public bool DrawLine
        {
            get
            {
                return this.vDrawLine;
            }
            set
            {
                this.vDrawLine = value;
            }
        }

        /// <summary>
        /// Plain storage with no range check, unlike the numeric settings below.
        /// </summary>
        public bool InvertWave
        {
            get
            {
                return this.vInvertWave;
            }
            set
            {
                this.vInvertWave = value;
            }
        }

        /// <summary>
        /// Scales the cosine argument in the draw methods, so doubling it doubles the number of
        /// wave cycles across the bitmap width.
        /// </summary>
        [GlobalizedCategory("GRPSineMicroText")]
        public int Frequency
        {
            get
            {
                return this.vFrequency;
            }
            set
            {
                // The value is stored first and then checked against a lower and an upper bound
                // held in ResourceStore; each check can replace it with another stored value, and
                // the upper check sees the result of the lower one.
                this.vFrequency = value;
                if ((this.vFrequency < ResourceStore.dik(42648) ? 1 : 0) != ResourceStore.dik(42652))
                {
                    this.vFrequency = ResourceStore.dik(42656);
                }
                if ((this.vFrequency > ResourceStore.dik(42660) ? 1 : 0) != ResourceStore.dik(42664))
                {
                    this.vFrequency = ResourceStore.dik(42668);
                }
            }
        }

        /// <summary>
        /// Multiplies the off-screen bitmap width: with a per-pixel factor of 2.5 and a value of 4,
        /// the bitmap is 10 pixels wide, and the height follows the rectangle's aspect ratio.
        /// </summary>
        [GlobalizedCategory("GRPSineMicroText")]
        public int ScaleImageTo
        {
            get
            {
                return this.vScaleImageTo;
            }
            set
            {
                // Same store-then-clamp sequence as Frequency, with its own stored bounds and
                // replacement values.
                this.vScaleImageTo = value;
                if ((this.vScaleImageTo < ResourceStore.dik(42672) ? 1 : 0) != ResourceStore.dik(42676))
                {
                    this.vScaleImageTo = ResourceStore.dik(42680);
                }
                if ((this.vScaleImageTo > ResourceStore.dik(42684) ? 1 : 0) != ResourceStore.dik(42688))
                {
                    this.vScaleImageTo = ResourceStore.dik(42692);
                }
            }
        }

        /// <summary>
        /// Passed unchanged to PathTextPainter.DrawTextOnPath as the spacing between letters along
        /// the path.
        /// </summary>
        [GlobalizedCategory("GRPSineMicroText")]
        public int LetterSpace
        {
            get
            {
                return this.vLetterSpace;
            }
            set
            {
                // Same store-then-clamp sequence as Frequency, with its own stored bounds.
                this.vLetterSpace = value;
                if ((this.vLetterSpace < ResourceStore.dik(42696) ? 1 : 0) != ResourceStore.dik(42700))
                {
                    this.vLetterSpace = ResourceStore.dik(42704);
                }
                if ((this.vLetterSpace > ResourceStore.dik(42708) ? 1 : 0) != ResourceStore.dik(42712))
                {
                    this.vLetterSpace = ResourceStore.dik(42716);
                }
            }
        }

        /// <summary>
        /// Passed unchanged to PathTextPainter.DrawTextOnPath as the per-letter angle.
        /// </summary>
        [GlobalizedCategory("GRPSineMicroText")]
        public int LetterAngle
        {
            get
            {
                return this.vLetterAngle;
            }
            set
            {
                // Same store-then-clamp sequence as Frequency, with its own stored bounds.
                this.vLetterAngle = value;
                if ((this.vLetterAngle < ResourceStore.dik(42720) ? 1 : 0) != ResourceStore.dik(42724))
                {
                    this.vLetterAngle = ResourceStore.dik(42728);
                }
                if ((this.vLetterAngle > ResourceStore.dik(42732) ? 1 : 0) != ResourceStore.dik(42736))
                {
                    this.vLetterAngle = ResourceStore.dik(42740);
                }
            }
        }

        /// <summary>
        /// The property grid edits this value through FieldSelectorEditor, a UITypeEditor, rather
        /// than a plain text box.
        /// </summary>
        [GlobalizedCategory("GRPSineMicroText"), Editor(typeof(FieldSelectorEditor), typeof(UITypeEditor))]
        public string MicroText
        {
            get
            {
                return this.vMicroText;
            }
            set
            {
                this.vMicroText = value;
            }
        }

        /// <summary>
        /// Paints the element onto g; x2 and y2 offset the element in unzoomed units and ZoomLevel
        /// scales both offset and size. Any exception in the try block is caught with no further
        /// action, and the finally block still runs.
        /// </summary>
        public override void DrawCurvedText(Graphics g, int x2, int y2, float ZoomLevel)
        {
            // Ends before any allocation when FinalMicroText equals one stored label string,
            // depending on how that comparison matches a stored value.
            if (((this.FinalMicroText == LabelResourceStore.dim(3105)) ? 1 : 0) != ResourceStore.dik(42744))
            {
                return;
            }
            Image img = null;
            Graphics eGraph = null;
            Image oimg = null;
            Graphics ge = null;
            GraphicsPath gp = null;
            try
            {
                // An empty string is judged by one stored flag; any other value, including null,
                // is judged by whether its null-ness matches a stored value. When the test fails,
                // a stored default text is put in FinalMicroText.
                bool keepText = (this.FinalMicroText == "")
                    ? ResourceStore.dik(42752) != 0
                    : (this.FinalMicroText == null ? 1 : 0) == ResourceStore.dik(42748);
                if (!keepText)
                {
                    this.FinalMicroText = LabelResourceStore.dim(76804);
                }
                // The element's rectangle before zoom and offset, used only to derive the
                // off-screen bitmap size and wave geometry.
                Rectangle r = new Rectangle(X, Y, X1 - X, Y1 - Y);
                // Float division: a rectangle 300 wide and 100 high gives 3.0. A zero height
                // yields an infinite or undefined ratio, h then becomes 0 or invalid, and creating
                // the bitmap fails into the catch.
                float ratio = r.Width / ((float) r.Height);
                float higherPixel = r.Width / ResourceStore.qis(42756);
                int w = (int) (this.vScaleImageTo * higherPixel);
                // h keeps the rectangle's proportions: with ratio 3.0 and w 600, h is 200.
                int h = (int) (w / ratio);
                // Wave amplitude in bitmap pixels, equal to a stored fraction of the bitmap height
                // minus a stored fraction of the font size.
                float newRatio = h / ResourceStore.qis(42760) - this.vFont.Size / ResourceStore.qis(42764);
                int stepToReach = ResourceStore.dik(42768);
                // Horizontal distance between wave samples: a stored fixed step when higherPixel
                // passes a stored threshold check, otherwise a stored base step scaled by
                // higherPixel. A larger step gives fewer points.
                if ((higherPixel > ResourceStore.qis(42772) ? 1 : 0) != ResourceStore.dik(42776))
                {
                    stepToReach = ResourceStore.dik(42780);
                }
                else
                {
                    float stepScale = higherPixel / ResourceStore.qis(42784);
                    stepToReach = (int) (ResourceStore.qis(42788) * stepScale);
                }
                Debug.WriteLine(string.Concat(LabelResourceStore.dim(76821), stepToReach.ToString(), LabelResourceStore.dim(6135)));
                // Vertical centre of the wave: the amplitude plus a stored fraction of the font
                // size, so the lowest trough stays inside the bitmap when those fractions fit.
                int baseLine = (int) (newRatio + this.vFont.Size / ResourceStore.qis(42792));
                // Off-screen bitmap at the computed size; its drawing surface receives the guide
                // line and the text in bitmap coordinates.
                img = new Bitmap(w, h);
                eGraph = Graphics.FromImage(img);
                gp = new GraphicsPath();
                // Gradient brush from LineColor to LinearGradientColor, built with the same offset
                // and zoom; it paints the letters.
                Brush CBrush = CreateGradientBrush(x2, y2, this.LineColor, this.LinearGradientColor, ZoomLevel);
                // The optional fill and border are drawn straight onto g in zoomed screen
                // coordinates, beneath the wave image drawn later.
                if ((this.Filled ? 1 : 0) != ResourceStore.dik(42796))
                {
                    gp.AddRectangle(new RectangleF((X + x2) * ZoomLevel, (Y + y2) * ZoomLevel, (X1 - X) * ZoomLevel, (Y1 - Y) * ZoomLevel));
                    Brush CBack = new SolidBrush(AdjustColor(this.FillColor, this.Transparency));
                    g.FillPath(CBack, gp);
                    if ((this.ShowBorder ? 1 : 0) != ResourceStore.dik(42800))
                    {
                        Pen CPen = new Pen(this.LineColor, GetPenWidth(ZoomLevel));
                        CPen.DashStyle = this.DashStyle;
                        g.DrawPath(CPen, gp);
                        CPen.Dispose();
                    }
                }
                // Clears the screen-space rectangle from gp so the path can be reused for the wave
                // in bitmap coordinates.
                gp.Reset();
                // One slot per sample index plus a stored extra count. Every t / stepToReach
                // reached by the loop must fit, or the write throws into the catch.
                Point[] Points = new Point[(w / stepToReach) + ResourceStore.dik(42804)];
                int t = ResourceStore.dik(42808);
                while ((t > w ? 1 : 0) == ResourceStore.dik(42832))
                {
                    // t / w runs from 0 to 1 across the bitmap. Multiplied by Frequency and two
                    // stored factors it gives the cosine angle, and newRatio sets the peak height.
                    float ty = newRatio * (float) Math.Cos(t / (float) w * ResourceStore.qit(42812) * this.vFrequency * ResourceStore.qit(42820));
                    // The sample for t lands at index t / stepToReach: with a step of 4, t = 12
                    // fills slot 3.
                    Points[t / stepToReach] = new Point(t, (int) ty + baseLine);
                    t += ResourceStore.dik(42828);
                }
                // AddCurve fits a cardinal spline through the array in order, turning the samples
                // into a smooth wave.
                gp.AddCurve(Points);
                if ((this.vDrawLine ? 1 : 0) != ResourceStore.dik(42836))
                {
                    eGraph.DrawPath(new Pen(this.LineColor), gp);
                }
                // These attributes apply only at the final DrawImage onto g, not to the
                // intermediate copy into oimg.
                ImageAttributes attributes = new ImageAttributes();
                int translateRed = ResourceStore.dik(42840);
                int translateGreen = ResourceStore.dik(42844);
                int translateBlue = ResourceStore.dik(42848);
                int translateAlpha = ResourceStore.dik(42852);
                // Builds the ColorMatrix rows from stored sizes and indexes; one row carries the
                // four translate values and a stored entry, and each other row carries one stored
                // entry.
                float[][] ptsArray = new float[ResourceStore.dik(42856)][];
                float[] row = new float[ResourceStore.dik(42864)];
                row[ResourceStore.dik(42868)] = ResourceStore.qis(42872);
                ptsArray[ResourceStore.dik(42860)] = row;
                row = new float[ResourceStore.dik(42880)];
                row[ResourceStore.dik(42884)] = ResourceStore.qis(42888);
                ptsArray[ResourceStore.dik(42876)] = row;
                row = new float[ResourceStore.dik(42896)];
                row[ResourceStore.dik(42900)] = ResourceStore.qis(42904);
                ptsArray[ResourceStore.dik(42892)] = row;
                row = new float[ResourceStore.dik(42912)];
                row[ResourceStore.dik(42916)] = ResourceStore.qis(42920);
                ptsArray[ResourceStore.dik(42908)] = row;
                row = new float[ResourceStore.dik(42928)];
                row[ResourceStore.dik(42932)] = translateRed;
                row[ResourceStore.dik(42936)] = translateGreen;
                row[ResourceStore.dik(42940)] = translateBlue;
                row[ResourceStore.dik(42944)] = translateAlpha;
                row[ResourceStore.dik(42948)] = ResourceStore.qis(42952);
                ptsArray[ResourceStore.dik(42924)] = row;
                ColorMatrix cm = new ColorMatrix(ptsArray);
                // The matrix flag and adjust type come from stored enum values.
                attributes.SetColorMatrix(cm, (ColorMatrixFlag) ResourceStore.dik(42956), (ColorAdjustType) ResourceStore.dik(42960));
                // With Shapes.ShowLabels set, the choice depends on Highlighted matched against a
                // stored value; without it, on a stored flag alone.
                bool skipGuide = Shapes.ShowLabels
                    ? (this.Highlighted ? 1 : 0) == ResourceStore.dik(42964)
                    : ResourceStore.dik(42968) != 0;
                if (!skipGuide)
                {
                    // Runs after the optional guide line, so when it fires the bitmap holds only a
                    // white ground and the text drawn next.
                    eGraph.Clear(Color.White);
                }
                // The text follows gp in bitmap coordinates.
                PathTextPainter.DrawTextOnPath(eGraph, this.FinalMicroText, this.vFont, CBrush, (PathTextAlignment) ResourceStore.dik(42972), (PathTextLineAlignment) ResourceStore.dik(42976), this.vLetterSpace, this.vLetterAngle, gp);
                // The element's on-screen rectangle after adding the offsets and applying
                // ZoomLevel, truncated to whole pixels.
                Rectangle r2 = new Rectangle((int) ((X + x2) * ZoomLevel), (int) ((Y + y2) * ZoomLevel), (int) ((X1 - X) * ZoomLevel), (int) ((Y1 - Y) * ZoomLevel));
                oimg = new Bitmap(r2.Width, r2.Height);
                ge = Graphics.FromImage(oimg);
                Rectangle source = new Rectangle(ResourceStore.dik(42980), ResourceStore.dik(42984), img.Width, img.Height);
                Rectangle target = new Rectangle(ResourceStore.dik(42988), ResourceStore.dik(42992), r2.Width, r2.Height);
                // Resamples the whole w by h bitmap into a bitmap the size of the zoomed
                // rectangle, so the text scales with zoom.
                ge.DrawImage(img, target, source, (GraphicsUnit) ResourceStore.dik(42996));
                // Recolouring is considered only when Shapes.ShowLabels or Shapes.AllowRotation is
                // set, and then depends on Highlighted matched against a stored value.
                bool skipThreshold = (Shapes.ShowLabels || Shapes.AllowRotation)
                    ? (this.Highlighted ? 1 : 0) == ResourceStore.dik(43000)
                    : ResourceStore.dik(43004) != 0;
                if (!skipThreshold)
                {
                    int xp = ResourceStore.dik(43008);
                    // Walks every column and row of the resampled bitmap with stored start values
                    // and step sizes.
                    while (xp < oimg.Width)
                    {
                        int yp = ResourceStore.dik(43012);
                        while (yp < oimg.Height)
                        {
                            Color col = ((Bitmap) oimg).GetPixel(xp, yp);
                            // Brightness is the sum of red, green and blue divided by a stored
                            // divisor.
                            int luminosity = (col.R + col.G + col.B) / ResourceStore.dik(43016);
                            // A pixel counts as light either at or above one stored level or,
                            // below it, by how a second level comparison matches a stored value.
                            bool light = luminosity >= ResourceStore.dik(43020)
                                ? ResourceStore.dik(43032) != 0
                                : (luminosity > ResourceStore.dik(43024) ? 1 : 0) == ResourceStore.dik(43028);
                            if (!light)
                            {
                                // Dark pixels get one stored colour when ShowLabels is set and
                                // another when only AllowRotation is set; light pixels get a third
                                // stored colour.
                                if ((Shapes.ShowLabels ? 1 : 0) != ResourceStore.dik(43036))
                                {
                                    ((Bitmap) oimg).SetPixel(xp, yp, Color.FromArgb(ResourceStore.dik(43040), ResourceStore.dik(43044), ResourceStore.dik(43048), ResourceStore.dik(43052)));
                                }
                                else if ((Shapes.AllowRotation ? 1 : 0) != ResourceStore.dik(43056))
                                {
                                    ((Bitmap) oimg).SetPixel(xp, yp, Color.FromArgb(ResourceStore.dik(43060), ResourceStore.dik(43064), ResourceStore.dik(43068), ResourceStore.dik(43072)));
                                }
                            }
                            else
                            {
                                ((Bitmap) oimg).SetPixel(xp, yp, Color.FromArgb(ResourceStore.dik(43076), ResourceStore.dik(43080), ResourceStore.dik(43084), ResourceStore.dik(43088)));
                            }
                            yp += ResourceStore.dik(43092);
                        }
                        xp += ResourceStore.dik(43096);
                    }
                }
                // Rendering modes for the final copy onto g come from stored enum values.
                g.SmoothingMode = (SmoothingMode) ResourceStore.dik(43100);
                g.PixelOffsetMode = (PixelOffsetMode) ResourceStore.dik(43104);
                g.CompositingQuality = (CompositingQuality) ResourceStore.dik(43108);
                // The final copy is made when Shapes.LockedLayers agrees with whether LineColor is
                // black, or otherwise when Shapes.DebugOverlay agrees with the opposite test, each
                // judged against a stored value; otherwise nothing is drawn.
                if ((Shapes.LockedLayers == (this.LineColor == Color.Black) ? 1 : 0) != ResourceStore.dik(43112))
                {
                    g.DrawImage(oimg, r2, ResourceStore.dik(43116), ResourceStore.dik(43120), oimg.Width, oimg.Height, (GraphicsUnit) ResourceStore.dik(43124), attributes);
                }
                else if ((Shapes.DebugOverlay == (this.LineColor != Color.Black) ? 1 : 0) != ResourceStore.dik(43128))
                {
                    g.DrawImage(oimg, r2, ResourceStore.dik(43132), ResourceStore.dik(43136), oimg.Width, oimg.Height, (GraphicsUnit) ResourceStore.dik(43140), attributes);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs whether the try finished or threw, and releases the offscreen bitmaps,
                // their graphics and the path.
                if (ge != null)
                {
                    // Each Graphics is disposed before the bitmap it draws into: ge before oimg,
                    // eGraph before img.
                    ge.Dispose();
                }
                if (oimg != null)
                {
                    oimg.Dispose();
                }
                if (eGraph != null)
                {
                    eGraph.Dispose();
                }
                if (img != null)
                {
                    img.Dispose();
                }
                if (gp != null)
                {
                    gp.Dispose();
                }
            }
        }

        /// <summary>
        /// Follows the same pipeline as DrawCurvedText step for step with its own stored values;
        /// the only difference is that the final copy onto g is unconditional.
        /// </summary>
        public void DrawOutlinedWave(Graphics g, int x2, int y2, float ZoomLevel)
        {
            if (((this.FinalMicroText == LabelResourceStore.dim(3105)) ? 1 : 0) != ResourceStore.dik(43144))
            {
                return;
            }
            Image img = null;
            Graphics eGraph = null;
            Image oimg = null;
            Graphics ge = null;
            GraphicsPath gp = null;
            try
            {
                // Same empty or null test as in DrawCurvedText, with its own stored flags and the
                // same stored default text.
                bool keepText = (this.FinalMicroText == "")
                    ? ResourceStore.dik(43152) != 0
                    : (this.FinalMicroText == null ? 1 : 0) == ResourceStore.dik(43148);
                if (!keepText)
                {
                    this.FinalMicroText = LabelResourceStore.dim(76804);
                }
                Rectangle r = new Rectangle(X, Y, X1 - X, Y1 - Y);
                float ratio = r.Width / ((float) r.Height);
                float higherPixel = r.Width / ResourceStore.qis(43156);
                int w = (int) (this.vScaleImageTo * higherPixel);
                int h = (int) (w / ratio);
                float newRatio = h / ResourceStore.qis(43160) - this.vFont.Size / ResourceStore.qis(43164);
                int stepToReach = ResourceStore.dik(43168);
                // Same sample-step choice as DrawCurvedText, with its own stored threshold and
                // steps.
                if ((higherPixel > ResourceStore.qis(43172) ? 1 : 0) != ResourceStore.dik(43176))
                {
                    stepToReach = ResourceStore.dik(43180);
                }
                else
                {
                    float stepScale = higherPixel / ResourceStore.qis(43184);
                    stepToReach = (int) (ResourceStore.qis(43188) * stepScale);
                }
                Debug.WriteLine(string.Concat(LabelResourceStore.dim(76821), stepToReach.ToString(), LabelResourceStore.dim(6135)));
                int baseLine = (int) (newRatio + this.vFont.Size / ResourceStore.qis(43192));
                img = new Bitmap(w, h);
                eGraph = Graphics.FromImage(img);
                gp = new GraphicsPath();
                Brush CBrush = CreateGradientBrush(x2, y2, this.LineColor, this.LinearGradientColor, ZoomLevel);
                if ((this.Filled ? 1 : 0) != ResourceStore.dik(43196))
                {
                    gp.AddRectangle(new RectangleF((X + x2) * ZoomLevel, (Y + y2) * ZoomLevel, (X1 - X) * ZoomLevel, (Y1 - Y) * ZoomLevel));
                    Brush CBack = new SolidBrush(AdjustColor(this.FillColor, this.Transparency));
                    g.FillPath(CBack, gp);
                    if ((this.ShowBorder ? 1 : 0) != ResourceStore.dik(43200))
                    {
                        Pen CPen = new Pen(this.LineColor, GetPenWidth(ZoomLevel));
                        CPen.DashStyle = this.DashStyle;
                        g.DrawPath(CPen, gp);
                        CPen.Dispose();
                    }
                }
                // Removes the screen-space fill rectangle so the wave path starts empty in bitmap
                // coordinates.
                gp.Reset();
                Point[] Points = new Point[(w / stepToReach) + ResourceStore.dik(43204)];
                int t = ResourceStore.dik(43208);
                // Same cosine sampling as DrawCurvedText; the array length must cover every index
                // t / stepToReach.
                while ((t > w ? 1 : 0) == ResourceStore.dik(43232))
                {
                    float ty = newRatio * (float) Math.Cos(t / (float) w * ResourceStore.qit(43212) * this.vFrequency * ResourceStore.qit(43220));
                    Points[t / stepToReach] = new Point(t, (int) ty + baseLine);
                    t += ResourceStore.dik(43228);
                }
                gp.AddCurve(Points);
                if ((this.vDrawLine ? 1 : 0) != ResourceStore.dik(43236))
                {
                    eGraph.DrawPath(new Pen(this.LineColor), gp);
                }
                ImageAttributes attributes = new ImageAttributes();
                int translateRed = ResourceStore.dik(43240);
                int translateGreen = ResourceStore.dik(43244);
                int translateBlue = ResourceStore.dik(43248);
                int translateAlpha = ResourceStore.dik(43252);
                float[][] ptsArray = new float[ResourceStore.dik(43256)][];
                float[] row = new float[ResourceStore.dik(43264)];
                row[ResourceStore.dik(43268)] = ResourceStore.qis(43272);
                ptsArray[ResourceStore.dik(43260)] = row;
                row = new float[ResourceStore.dik(43280)];
                row[ResourceStore.dik(43284)] = ResourceStore.qis(43288);
                ptsArray[ResourceStore.dik(43276)] = row;
                row = new float[ResourceStore.dik(43296)];
                row[ResourceStore.dik(43300)] = ResourceStore.qis(43304);
                ptsArray[ResourceStore.dik(43292)] = row;
                row = new float[ResourceStore.dik(43312)];
                row[ResourceStore.dik(43316)] = ResourceStore.qis(43320);
                ptsArray[ResourceStore.dik(43308)] = row;
                row = new float[ResourceStore.dik(43328)];
                row[ResourceStore.dik(43332)] = translateRed;
                row[ResourceStore.dik(43336)] = translateGreen;
                row[ResourceStore.dik(43340)] = translateBlue;
                row[ResourceStore.dik(43344)] = translateAlpha;
                row[ResourceStore.dik(43348)] = ResourceStore.qis(43352);
                ptsArray[ResourceStore.dik(43324)] = row;
                ColorMatrix cm = new ColorMatrix(ptsArray);
                attributes.SetColorMatrix(cm, (ColorMatrixFlag) ResourceStore.dik(43356), (ColorAdjustType) ResourceStore.dik(43360));
                // Same guide-clearing rule as DrawCurvedText: when Clear fires, it erases any
                // guide line drawn just before.
                bool skipGuide = Shapes.ShowLabels
                    ? (this.Highlighted ? 1 : 0) == ResourceStore.dik(43364)
                    : ResourceStore.dik(43368) != 0;
                if (!skipGuide)
                {
                    eGraph.Clear(Color.White);
                }
                PathTextPainter.DrawTextOnPath(eGraph, this.FinalMicroText, this.vFont, CBrush, (PathTextAlignment) ResourceStore.dik(43372), (PathTextLineAlignment) ResourceStore.dik(43376), this.vLetterSpace, this.vLetterAngle, gp);
                Rectangle r2 = new Rectangle((int) ((X + x2) * ZoomLevel), (int) ((Y + y2) * ZoomLevel), (int) ((X1 - X) * ZoomLevel), (int) ((Y1 - Y) * ZoomLevel));
                oimg = new Bitmap(r2.Width, r2.Height);
                ge = Graphics.FromImage(oimg);
                Rectangle source = new Rectangle(ResourceStore.dik(43380), ResourceStore.dik(43384), img.Width, img.Height);
                Rectangle target = new Rectangle(ResourceStore.dik(43388), ResourceStore.dik(43392), r2.Width, r2.Height);
                ge.DrawImage(img, target, source, (GraphicsUnit) ResourceStore.dik(43396));
                // Same pixel-recolouring rule as DrawCurvedText, gated by ShowLabels or
                // AllowRotation and then by Highlighted.
                bool skipThreshold = (Shapes.ShowLabels || Shapes.AllowRotation)
                    ? (this.Highlighted ? 1 : 0) == ResourceStore.dik(43400)
                    : ResourceStore.dik(43404) != 0;
                if (!skipThreshold)
                {
                    int xp = ResourceStore.dik(43408);
                    while (xp < oimg.Width)
                    {
                        int yp = ResourceStore.dik(43412);
                        while (yp < oimg.Height)
                        {
                            Color col = ((Bitmap) oimg).GetPixel(xp, yp);
                            int luminosity = (col.R + col.G + col.B) / ResourceStore.dik(43416);
                            bool light = luminosity >= ResourceStore.dik(43420)
                                ? ResourceStore.dik(43432) != 0
                                : (luminosity > ResourceStore.dik(43424) ? 1 : 0) == ResourceStore.dik(43428);
                            if (!light)
                            {
                                if ((Shapes.ShowLabels ? 1 : 0) != ResourceStore.dik(43436))
                                {
                                    ((Bitmap) oimg).SetPixel(xp, yp, Color.FromArgb(ResourceStore.dik(43440), ResourceStore.dik(43444), ResourceStore.dik(43448), ResourceStore.dik(43452)));
                                }
                                else if ((Shapes.AllowRotation ? 1 : 0) != ResourceStore.dik(43456))
                                {
                                    ((Bitmap) oimg).SetPixel(xp, yp, Color.FromArgb(ResourceStore.dik(43460), ResourceStore.dik(43464), ResourceStore.dik(43468), ResourceStore.dik(43472)));
                                }
                            }
                            else
                            {
                                ((Bitmap) oimg).SetPixel(xp, yp, Color.FromArgb(ResourceStore.dik(43476), ResourceStore.dik(43480), ResourceStore.dik(43484), ResourceStore.dik(43488)));
                            }
                            yp += ResourceStore.dik(43492);
                        }
                        xp += ResourceStore.dik(43496);
                    }
                }
                g.SmoothingMode = (SmoothingMode) ResourceStore.dik(43500);
                g.PixelOffsetMode = (PixelOffsetMode) ResourceStore.dik(43504);
                g.CompositingQuality = (CompositingQuality) ResourceStore.dik(43508);
                // Unlike DrawCurvedText, the image is drawn with no check on layer lock, line
                // colour or overlay state.
                g.DrawImage(oimg, r2, ResourceStore.dik(43512), ResourceStore.dik(43516), oimg.Width, oimg.Height, (GraphicsUnit) ResourceStore.dik(43520), attributes);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (ge != null)
                {
                    ge.Dispose();
                }
                if (oimg != null)
                {
                    oimg.Dispose();
                }
                if (eGraph != null)
                {
                    eGraph.Dispose();
                }
                if (img != null)
                {
                    img.Dispose();
                }
                if (gp != null)
                {
                    gp.Dispose();
                }
            }
        }

        /// <summary>
        /// A lighter variant: text is laid along a rectangular path in the bitmap rather than the
        /// wave, and the bitmap is stretched straight onto g, with no resampled copy, no
        /// recolouring and no ColorMatrix.
        /// </summary>
        public void DrawPlainWave(Graphics g, int x2, int y2, float ZoomLevel)
        {
            if (((this.FinalMicroText == LabelResourceStore.dim(3105)) ? 1 : 0) != ResourceStore.dik(43524))
            {
                return;
            }
            Image img = null;
            GraphicsPath gp = null;
            try
            {
                // Same empty or null test and stored default text as the other two draw methods.
                bool keepText = (this.FinalMicroText == "")
                    ? ResourceStore.dik(43532) != 0
                    : (this.FinalMicroText == null ? 1 : 0) == ResourceStore.dik(43528);
                if (!keepText)
                {
                    this.FinalMicroText = LabelResourceStore.dim(76804);
                }
                Rectangle r = new Rectangle(X, Y, X1 - X, Y1 - Y);
                float ratio = r.Width / ((float) r.Height);
                float higherPixel = r.Width / ResourceStore.qis(43536);
                int w = (int) (this.vScaleImageTo * higherPixel);
                int h = (int) (w / ratio);
                float newRatio = h / ResourceStore.qis(43540) - this.vFont.Size / ResourceStore.qis(43544);
                // The sample step is a single stored value here, with no scaling by higherPixel.
                int stepToReach = ResourceStore.dik(43548);
                int baseLine = (int) (newRatio + this.vFont.Size / ResourceStore.qis(43552));
                img = new Bitmap(w, h);
                // Unlike the other draw methods, this Graphics is held only in a local, and the
                // finally block does not touch it.
                Graphics eGraph = Graphics.FromImage(img);
                gp = new GraphicsPath();
                Brush CBrush = CreateGradientBrush(x2, y2, this.LineColor, this.LinearGradientColor, ZoomLevel);
                if ((this.Filled ? 1 : 0) != ResourceStore.dik(43556))
                {
                    // gp is not reset after this, so when Filled is set the path keeps this zoomed
                    // screen rectangle along with the bitmap rectangle added below.
                    gp.AddRectangle(new RectangleF((X + x2) * ZoomLevel, (Y + y2) * ZoomLevel, (X1 - X) * ZoomLevel, (Y1 - Y) * ZoomLevel));
                    Brush CBack = new SolidBrush(AdjustColor(this.FillColor, this.Transparency));
                    g.FillPath(CBack, gp);
                    if ((this.ShowBorder ? 1 : 0) != ResourceStore.dik(43560))
                    {
                        Pen CPen = new Pen(this.LineColor, GetPenWidth(ZoomLevel));
                        CPen.DashStyle = this.DashStyle;
                        g.DrawPath(CPen, gp);
                        CPen.Dispose();
                    }
                }
                Point[] Points = new Point[(w / stepToReach) + ResourceStore.dik(43564)];
                int t = ResourceStore.dik(43568);
                while ((t > w ? 1 : 0) == ResourceStore.dik(43592))
                {
                    float ty = newRatio * (float) Math.Cos(t / (float) w * ResourceStore.qit(43572) * this.vFrequency * ResourceStore.qit(43580));
                    Points[t / stepToReach] = new Point(t, (int) ty + baseLine);
                    t += ResourceStore.dik(43588);
                }
                // The text path includes a rectangle of the bitmap's full size placed at a stored
                // origin.
                gp.AddRectangle(new Rectangle(ResourceStore.dik(43596), ResourceStore.dik(43600), w, h));
                if ((this.vDrawLine ? 1 : 0) != ResourceStore.dik(43604))
                {
                    eGraph.DrawPath(new Pen(this.LineColor), gp);
                }
                PathTextPainter.DrawTextOnPath(eGraph, this.FinalMicroText, this.vFont, CBrush, (PathTextAlignment) ResourceStore.dik(43608), (PathTextLineAlignment) ResourceStore.dik(43612), this.vLetterSpace, this.vLetterAngle, gp);
                // Stretches the bitmap to the zoomed rectangle using float coordinates, without
                // the pixel truncation used by the other two methods.
                g.DrawImage(img, (X + x2) * ZoomLevel, (Y + y2) * ZoomLevel, (X1 - X) * ZoomLevel, (Y1 - Y) * ZoomLevel);
            }
            catch
            {
            }
            finally
            {
                // Releases the bitmap and the path whether the try block finished or threw.
                if (img != null)
                {
                    img.Dispose();
                }
                if (gp != null)
                {
                    gp.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds a new element on the same corners, then copies the inherited appearance and state
        /// properties one by one. The micro-text settings (font, frequency, scale, spacing, angle,
        /// text, line and invert flags) are not assigned here, so the clone holds its own
        /// initializer values for them.
        /// </summary>
        public override Element Clone()
        {
            // The clone receives the same FieldsToSelect array object, so both elements share one
            // list of fields.
            MCurvedText d = new MCurvedText(X, Y, X1, Y1, this.FieldsToSelect);
            d.LineColor = this.LineColor;
            d.PenWidth = this.PenWidth;
            d.FillColor = this.FillColor;
            d.Filled = this.Filled;
            d.sonoUnaLinea = this.sonoUnaLinea;
            d.Transparency = this.Transparency;
            d.DashStyle = this.DashStyle;
            // Copied after construction, replacing the stored value that the constructor sets.
            d.ShowBorder = this.ShowBorder;
            d.Locked = this.Locked;
            d.Printable = this.Printable;
            d.ElementSize = this.ElementSize;
            d.Highlighted = this.Highlighted;
            d.Shading = this.Shading;
            d.ShadowColor = this.ShadowColor;
            d.ShadingAngle = this.ShadingAngle;
            d.Opacity = this.Opacity;
            d.Layer = this.Layer;
            d.GroupId = this.GroupId;
            // Called last, so anything it assigns takes precedence over the properties copied
            // above.
            d.CopyBaseFrom(this);
            return d;
        }
    }
}
