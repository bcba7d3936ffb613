/*
 * Draws an image element into its rectangle, with optional rotation, color-keyed transparency,
 * opacity and a tiled security micro-text overlay. DrawContent copies or processes the stored
 * Picture and passes it through ImageTuning and ApplyMicroText. It paints the result onto a square
 * canvas whose side is the image diagonal, so any rotation fits. It then applies
 * MakeColorTransparent and ApplyOpacity to that canvas before scaling it into the element's
 * bounds. Micro-text settings are plain fields exposed as properties, and ResetMicroTextDefaults
 * restores them when the font is missing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Text;
using Singletons;

namespace DordeVex
{
	[Serializable()]
    public class ImgBox : Element
	{
        private ImageLocation v_ImageLocation = ImageLocation.Internal;
        private string v_ExternalImagePath = "";
        private bool v_StretchImage = false;
        public	string[] FieldsToSelect = new string[0];
        private	Bitmap _img;
        private bool _trasparent;
        private string _DatabaseField = "";
        /// <summary>
        /// Text tiled by ApplyMicroText; when null or empty the image is left unchanged.
        /// </summary>
        public string FinalMicroText = "";
        private bool v_ApplyMicroTextSecurity = false;
        /// <summary>
        /// ApplyMicroText draws FinalMicroText, not this value.
        /// </summary>
        private string v_MicroText = "IDS";
        /// <summary>
        /// Target height in pixels for the micro-text pass; values under 20 skip it.
        /// </summary>
        private int v_ScaleImageTo = 450;
        private int v_BackgroundPercentage = 50;
        private Font v_MicroFont = new Font("Arial", 14.0F);
        private float v_MicroLineSpace = 0.0F;
        public ImgBox(int a, int b, int e, int f, string[] i)
        {
            FieldsToSelect = i;
            X = a;
            Y = b;
            X1 = e;
            Y1 = f;
            Selected = false;
            ApplyDefaultStyle();
            rot = false;
        }

        [GlobalizedCategory("GRPImage")]
        public bool StretchImage
        {
            get
            {
                return v_StretchImage ;

            }
            set
            {
                v_StretchImage = value;
            }
        }
        [GlobalizedCategory("GRPImage")]
        public ImageLocation ImageLocation
        {
            get
            {
                return v_ImageLocation;

            }
            set
            {
                v_ImageLocation = value;
            }
        }
        [GlobalizedCategory("GRPImage")]
        [Editor(typeof(FolderPathEditor), typeof(UITypeEditor))]
        public string ExternalImagePath
        {
            get
            {
                return v_ExternalImagePath;

            }
            set
            {
                v_ExternalImagePath = value;
            }
        }
        [GlobalizedCategory("GRPData")]
        [Editor(typeof(FieldSelectorEditor), typeof(UITypeEditor))]
        public string DatabaseField
        {
            get
            {
                return _DatabaseField;

            }
            set
            {
                _DatabaseField = value;
            }
        }

		[GlobalizedCategory("GRPImage")]
		public Bitmap Picture
		{
			get
			{
				return _img;

			}
			set
			{
				_img = value;
			}
		}

		[GlobalizedCategory("GRPImage")]
		public bool Trasparent
		{
			get
			{
				return _trasparent;

			}
			set
			{
				_trasparent = value;
			}
		}
        [GlobalizedCategory("GRPAppearance")]
        public int RotationAngle
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        [GlobalizedCategory("GRPDescription")]
        public string ObjectType
        {
            get
            {
                return "Image";
            }
        }

        [GlobalizedCategory("GRPSecurityMicroText")]
        public bool ApplySecurity
        {
            get
            {
                
                return v_ApplyMicroTextSecurity;

            }
            set
            {
                v_ApplyMicroTextSecurity = value;
            }
        }

        [GlobalizedCategory("GRPSecurityMicroText")]
        [Editor(typeof(FieldSelectorEditor), typeof(UITypeEditor))]
        public string MicroText
        {
            get
            {
                return v_MicroText;

            }
            set
            {
                v_MicroText = value;
            }
        }

        
        [GlobalizedCategory("GRPSecurityMicroText")]
        public int ScaleImageTo
        {
            get
            {
                return v_ScaleImageTo;

            }
            set
            {
                v_ScaleImageTo = value;
            }
        }

        [GlobalizedCategory("GRPSecurityMicroText")]
        public int BackgroundPercentage
        {
            get
            {
                return v_BackgroundPercentage;
            }
            set
            {
                v_BackgroundPercentage = value;
                // Clamps to 0..100, so 150 is stored as 100 and -5 as 0; ApplyMicroText turns it
                // into a gray level of 255 - p*255/100.
                if (v_BackgroundPercentage > 100)
                    v_BackgroundPercentage = 100;
                if (v_BackgroundPercentage < 0)
                    v_BackgroundPercentage = 0;
            }
        }
        [GlobalizedCategory("GRPSecurityMicroText")]
        public Font MicroTextFont
        {
            get
            {
                return v_MicroFont;
            }
            set
            {
                v_MicroFont = value;
            }
        }

        [GlobalizedCategory("GRPSecurityMicroText")]
        public float MicroTextLineSpace
        {
            get
            {
                return v_MicroLineSpace;

            }
            set
            {
                v_MicroLineSpace = value;
            }
        }

        public override void ResetMicroTextDefaults()
        {
            // Only a null font triggers the reset; if the font is set, none of the other
            // micro-text fields are touched.
            if (v_MicroFont == null)
            {
                v_MicroFont = new Font("Arial", 14.0F);
                v_MicroText = "IDS";
                v_BackgroundPercentage = 50;
                v_ScaleImageTo = 450;
                v_MicroLineSpace = 0.0F;
            }
        }
        /// <summary>
        /// SHAPE PATH
        /// </summary>
        /// <param name="p_GrpPath"></param>
        /// <param name="nudax"></param>
        /// <param name="nuday"></param>
        /// <param name="r"></param>
        public override void AddOutline(GraphicsPath p_GrpPath, int nudax, int nuday, float r)
        {
            
            // The same rectangle the element occupies, offset then scaled by r.
            p_GrpPath.AddRectangle(new RectangleF((X + nudax) * r, (Y + nuday) * r, (X1 - X) * r, (Y1 - Y) * r));
        }

        public override Element CloneElement()
        {
            ImgBox newimg = new ImgBox(X, Y, X1, Y1, FieldsToSelect);
            newimg.BorderColor = this.BorderColor;
            newimg.FillColor = this.FillColor;
            newimg.Transform = this.Transform;
            newimg.Transparent = this.Transparent;
            newimg.sonoUnaLinea = this.sonoUnaLinea;
            newimg.Opacity = this.Opacity;
            newimg.BorderAlignment = this.BorderAlignment;
            newimg.ShowBorder = this.ShowBorder;
            newimg.Trasparent = this.Trasparent;
            newimg.RotationAngle = this.RotationAngle;
            newimg.DatabaseField = this.DatabaseField;
            newimg.GroupId = this.GroupId;
            newimg.BorderWidth = this.BorderWidth;
            newimg.Locked = this.Locked;
            // Picture is assigned by reference, so the clone and the original share one Bitmap
            // object.
            newimg.Picture = this.Picture;
            newimg.Assign(this);
            return newimg;
        }

        /// <summary>
        /// CLONE
        /// </summary>
        /// <param name="p_Ele"></param>
        public override void CopyFrom(Element p_Ele)
        {
            CopyCommon(p_Ele, this);
            // Casts to ImgBox, throwing InvalidCastException for any other element type, and
            // shares the source's Bitmap rather than copying its pixels.
            Picture = ((ImgBox)p_Ele).Picture;
        }

        public override void SaveUndoState()
        {
            undoEle = CloneElement();
        }

        public void ChooseImageFile()
        {
            // A null path means the dialog was cancelled or failed; any error while loading the
            // file is swallowed and Picture keeps its previous value.
            string strDir = SelectGraphic();
            if (strDir != null)
            {
                try
                {
                    Bitmap bitmp = new Bitmap(strDir);
                    Picture = bitmp;
                }
                catch
                {
				}
			}
		}
		/// <summary>
		/// Returns the chosen file name, or null when the user cancels or the dialog throws.
		/// </summary>
		private string SelectGraphic()
		{
			
			try
			{
                OpenFileDialog loadDialog = new OpenFileDialog();
			
				loadDialog.Title = LabelResourceStore.Get(51182);
				loadDialog.Filter = "Bitmap Files (*.bmp)|*.bmp|Gif (*.gif)|*.gif|Jpeg/Jfif (*.jpg)|*.jpg|Png (*.png)|*.png|Tiff (*.tiff)|*.tiff|Metafile (*.wmf)|*.wmf";
				
				if (loadDialog.ShowDialog() ==  DialogResult.OK)
				{
					return loadDialog.FileName;
				}
				else
				{
					return null;
				}
			}
			catch
			{
				return null;
			}
		}
		public override void DrawContent(Graphics gfx, int nudax, int nuday, float r, bool StartUpShape)
		{
            // Nothing is drawn unless Shapes.LockedLayers is set; inside that, hidden elements
            // return before any pen or bitmap is made.
            if (Shapes.LockedLayers)
            {
                if (!IsVisible())
                    return;
                Pen p = new Pen(BorderColor, GetPenWidth(r));
                p.Alignment = BorderAlignment;
                // A selected element gets a half-transparent highlight border one unit wider than
                // normal.
                if (Selected)
                {
                    p.Color = SystemColors.Highlight;
                    p.Color = ApplyTransparency(p.Color, 128);
                    p.Width = p.Width + 1.0F;
                }
                if (Picture != null)
                {
                    Bitmap Im = null;
                    if (Shapes.ShowLabels && NeedsProcessing(this))
                    {
                        ImageProcessor im = new ImageProcessor();
                        Im = im.Process(Picture);
                    }
                    else if (Shapes.AllowRotation && NeedsProcessing(this))
                    {
                        // The static fast-path flag is switched off only for this call and set to
                        // true afterwards.
                        ImageProcessor.UseFastPath = false;
                        ImageProcessor im = new ImageProcessor();
                        Im = im.Process(Picture);
                        ImageProcessor.UseFastPath = true;                        
                    }
                    else
                    {
                        // A clone is drawn instead of Picture itself, so disposing Im at the end
                        // leaves the stored image intact.
                        Im = (Bitmap)Picture.Clone();

                    }
                    if (StartUpShape == false)
                    {
                        ImageTuning st = new ImageTuning();
                        st.Apply(Im);
                    }
                    if (v_ApplyMicroTextSecurity == true)
                    {
                        // When ApplyMicroText returns a new bitmap the old one is disposed; on
                        // early exits or errors it returns the same object, which must stay alive.
                        Bitmap src = Im;
                        Im = ApplyMicroText(Im);
                        if (!ReferenceEquals(Im, src))
                            src.Dispose();
                    }

                    // The top-left pixel of the unrotated image becomes the key color used when
                    // Trasparent is set.
                    Color cl = Im.GetPixel(0, 0);
                    Color cl1 = Im.GetPixel(0, 1);
                    Color cl2 = Im.GetPixel(1, 0);

                    Rect rt = new Rect(X, Y, X1, Y1);
                    // The canvas side is the image diagonal, so the image fits at any rotation
                    // angle: a 300x400 image gives a 500x500 canvas.
                    int wd = (int)Math.Sqrt(Im.Width * Im.Width + Im.Height * Im.Height);
                    Bitmap zzz = new Bitmap(wd, wd);
                    Bitmap canvas = zzz;
                    Graphics g = Graphics.FromImage(zzz);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.CompositingQuality = CompositingQuality.HighQuality;
                    // Rotation is about the canvas center and applies only to positive angles.
                    if (RotationAngle > 0)
                    {
                        float aa = RotationAngle;
                        Matrix dm = new Matrix();
                        dm.RotateAt(aa, new PointF(zzz.Width / 2, zzz.Height / 2));
                        g.Transform = dm;
                        dm.Dispose();
                    }
                    // With StretchImage off, the image is drawn to fill the whole square canvas,
                    // changing its aspect ratio; with it on, the image keeps its size and sits
                    // centered, leaving margin for rotation.
                    if (StretchImage == false)
                    {
                        g.DrawImage(Im, 0, 0, zzz.Width, zzz.Height);
                    }
                    else
                    {
                        g.DrawImage(Im, (wd - Im.Width) / 2, (wd - Im.Height) / 2, Im.Width, Im.Height);
                    }
                    if (Trasparent)
                    {
                        // MakeColorTransparent edits the canvas in place and returns the same
                        // object, so zzz and canvas still match after this step.
                        zzz = MakeColorTransparent(zzz, cl, 30);
                    }
                    if (Opacity < 100)
                    {
                        // Opacity is a percentage turned into an alpha factor: 40 gives 0.4.
                        // ApplyOpacity returns a new bitmap, so zzz may stop referring to the
                        // canvas.
                        float lsdas = (Opacity / ((float)100.0));
                        zzz = ApplyOpacity(zzz, lsdas);
                    }
                    GraphicsState savedg = g.Save();
                    float sld = Im.Width / (float)Im.Height;
                    gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    gfx.SmoothingMode = SmoothingMode.HighQuality;
                    gfx.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    gfx.CompositingQuality = CompositingQuality.HighQuality;
                    // Without stretching, the square canvas is squeezed into the element
                    // rectangle.
                    if (StretchImage == false)
                    {
                        gfx.DrawImage(zzz, (X + nudax) * r, (Y + nuday) * r, (X1 - X) * r, (Y1 - Y) * r);
                    }
                    else
                    {
                        // When stretched, the square is sized to the diagonal of an image-shaped
                        // box fitted to the rectangle's height (narrower image) or width (wider
                        // image), then centered on the rectangle. Example: a 300x400 image (sld
                        // 0.75) with rt width 200 and height 100 gives sqrt(100*100*0.5625 +
                        // 100*100) = 125, drawn 38 units right of the left edge and 12 above the
                        // top.
                        if ((Im.Width / (float)Im.Height) < (rt.Width / (float)rt.Height))
                        {
                            int dimnuova = (int)Math.Sqrt(rt.Height * rt.Height * sld * sld + rt.Height * rt.Height);
                            gfx.DrawImage(zzz, (X + nudax - dimnuova / 2 + rt.Width / 2) * r, (Y + nuday - dimnuova / 2 + rt.Height / 2) * r, dimnuova * r, dimnuova * r);
                        }
                        else
                        {
                            // Here the image is relatively wider, so the fit is by width: the box
                            // height is width / sld, and the side is sqrt(w*w + w*w/(sld*sld)).
                            int dimnuova = (int)Math.Sqrt(rt.Width * rt.Width + rt.Width * rt.Width / (sld * sld));
                            gfx.DrawImage(zzz, (X + nudax - dimnuova / 2 + rt.Width / 2) * r, (Y + nuday - dimnuova / 2 + rt.Height / 2) * r, dimnuova * r, dimnuova * r);
                        }                        
                    }
                    g.Dispose();
                    
                    zzz.Dispose();
                    // canvas keeps the first bitmap, so it is still disposed when ApplyOpacity has
                    // replaced zzz.
                    if (!ReferenceEquals(canvas, zzz))
                        canvas.Dispose();
                    Im.Dispose();
                }

                else
                {
                    // Without a picture, the area is marked by filling it with semi-transparent
                    // red.
                    SolidBrush b = new SolidBrush(System.Drawing.Color.Red);
                    b.Color = ApplyTransparency(System.Drawing.Color.Red, 80);
                    Pen dmr = new Pen(System.Drawing.Color.White);
                    gfx.FillRectangle(b, new RectangleF((X + nudax) * r, (Y + nuday) * r, (X1 - X) * r, (Y1 - Y) * r));
                }
                // The border is drawn after the image so it stays on top; here Selected alone does
                // not draw it.
                if (ShowBorder)
                    gfx.DrawRectangle(p, (X + nudax) * r, (Y + nuday) * r, (X1 - X) * r, (Y1 - Y) * r);
                p.Dispose();
            }
            
		}
        /// <summary>
        /// Draws the image through a color matrix whose Matrix33 entry scales every pixel's alpha
        /// by value, into a new bitmap of the same size; the input is not modified or disposed.
        /// </summary>
        private Bitmap ApplyOpacity(Image inputImage, float value)
        {

            Bitmap output = new Bitmap(inputImage.Width, inputImage.Height);
            Graphics g = Graphics.FromImage(output);

            ImageAttributes attr = new ImageAttributes();
            ColorMatrix cm = new ColorMatrix();
            cm.Matrix33 = value;
            attr.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            g.DrawImage(inputImage, new System.Drawing.Rectangle(0, 0, output.Width, output.Height), 0, 0, inputImage.Width, inputImage.Height, GraphicsUnit.Pixel, attr);
            g.Dispose();

            return output;
        }
        /// <summary>
        /// Returns the input unchanged when there is no text, ScaleImageTo is below 20, or drawing
        /// fails; otherwise it returns a new bitmap, so callers compare references before
        /// disposing.
        /// </summary>
        private Bitmap ApplyMicroText(Bitmap inputImage)
        {
            if (FinalMicroText == null)
                return inputImage;
            if (FinalMicroText.Equals(""))
                return inputImage;
            if (v_ScaleImageTo < 20)
                return inputImage;
            if (v_MicroFont == null)
                v_MicroFont = new Font("Arial", 14.0F);
            try
            {
                // Converts the font's line spacing from design units to font-size units: size *
                // lineSpacing / emHeight.
                int dpil = v_MicroFont.FontFamily.GetLineSpacing(v_MicroFont.Style);
                float dpilnow = v_MicroFont.Size * dpil / v_MicroFont.FontFamily.GetEmHeight(v_MicroFont.Style);

                float rapporto = inputImage.Width / (float)inputImage.Height;
                // The result keeps the input's aspect ratio at ScaleImageTo pixels high: 900x600
                // with 450 gives 675x450.
                Size sz = new Size((int)(v_ScaleImageTo * rapporto), v_ScaleImageTo);
                Bitmap g = new Bitmap(inputImage, sz);
                int wi = g.Width;
                int hi = g.Height;
                // With the default 50 percent this is 255 - 12750/100 = 255 - 127 = 128, a mid
                // gray; 0 gives white and 100 gives black.
                int csl = 255 - v_BackgroundPercentage * 255 /  100;
                string sdamicrotext = FinalMicroText;
                Bitmap hippa = new Bitmap(wi, hi);
                Graphics gip = Graphics.FromImage(hippa);
                gip.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                // One line of repeated text, just wide enough to span the overlay.
                string trtmp = this.BuildMicroLine(sdamicrotext, gip, v_MicroFont, (int)(hippa.Width * 1.0));

                SolidBrush sldb1 = new SolidBrush(Color.FromArgb(csl, csl, csl));

                Pen sldr = new Pen(Color.FromArgb(csl, csl, csl));
                gip.DrawRectangle(sldr, new Rectangle(0, 0, hippa.Width, hippa.Height));

                gip.FillRectangle(sldb1, 0, 0, wi, hi);

                SizeF sf = gip.MeasureString(sdamicrotext, v_MicroFont);
                // Each row advances by the measured text height minus the font's line spacing plus
                // MicroTextLineSpace, so raising MicroTextLineSpace spreads the rows apart.
                float szncs = dpilnow / (float)1.0 - v_MicroLineSpace;
                // Rows continue while their top edge is still inside the overlay, so a final
                // partial row can be cut off at the bottom.
                for (int i = 0; i < hippa.Height / (sf.Height - szncs); i++)
                {
                    gip.DrawString(trtmp, v_MicroFont, Brushes.Black, new RectangleF((float)0.0, i * (sf.Height - szncs), hippa.Width * (float)1.0, sf.Height), StringFormat.GenericTypographic);
                }

                ImageTuning studio = new ImageTuning();
                // The gray text overlay is blended onto the scaled image g, which is the bitmap
                // returned.
                studio.Apply(g, 0, 0, g.Width, g.Height, hippa, 0, 0, ImageTuning.StepKind.Blend);
                gip.Dispose();
                sldb1.Dispose();
                sldr.Dispose();
                hippa.Dispose();
                return g;
            }
            catch (Exception we)
            {
                // Any failure is reported in a warning box, and the unscaled input is returned
                // unchanged.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Language));
                DialogResult wer = MessageBox.Show(resources.GetString(LabelResourceStore.Get(75245)) + LabelResourceStore.Get(24946) + we.Message, LabelResourceStore.Get(2333), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return inputImage;
            }
        }
        private string BuildMicroLine(string trattino, Graphics gip, Font v_MicroFont, int wt)
        {

            // Only the part before the first underscore is tiled: "AB_12" becomes "AB".
            if (trattino.IndexOf('_') != -1)
            {
                string[] idmtr = trattino.Split('_');
                if (idmtr.Length > 1)
                {
                    trattino = idmtr[0];
                }
            }
            string returnv = "";
            char[] wcds = trattino.ToCharArray();
            float maxLineWidth = (float)1.0 * wt;
            SizeF sizeOfText = gip.MeasureString(trattino, v_MicroFont);
            int len = trattino.Length;
            int anchorIndex = 0;
            // Characters are appended cyclically until the measured width reaches wt, so the line
            // may end mid-word: "IDS" grows as IDSIDSI... and stops at the first length not
            // narrower than wt.
            while (gip.MeasureString(returnv, v_MicroFont).Width < wt)
            {
                returnv += wcds[anchorIndex];
                anchorIndex++;
                if (anchorIndex >= len) anchorIndex = 0;
            }
            return returnv;

        }
        /// <summary>
        /// Works on raw bytes in B, G, R, A order, 4 per pixel, which matches the default 32bpp
        /// ARGB canvas that DrawContent passes in.
        /// </summary>
        private Bitmap MakeColorTransparent(Bitmap imageClean, Color keyColor, int RGBDIFF)
        {
            System.Drawing.Imaging.BitmapData dati = imageClean.LockBits(new Rectangle(0, 0, imageClean.Width, imageClean.Height), ImageLockMode.ReadWrite, imageClean.PixelFormat);
            long nstri = dati.Stride * dati.Height;
            byte[] ivenc = new byte[nstri];

            IntPtr p_Intptr = dati.Scan0;
            System.Runtime.InteropServices.Marshal.Copy(p_Intptr, ivenc, 0, ivenc.Length);

            for (int zooc = 0; zooc < nstri; zooc += 4)
            {
                int cynx = Math.Abs(ivenc[zooc] - keyColor.B);
                cynx += Math.Abs(ivenc[zooc + 1] - keyColor.G);
                cynx += Math.Abs(ivenc[zooc + 2] - keyColor.R);
                // A pixel becomes fully transparent when its summed channel distance from the key
                // is at most RGBDIFF: with key 255,255,255 and limit 30, a pixel 250,250,250
                // (distance 15) is cleared, while 240,240,240 (45) is kept.
                if (cynx <= RGBDIFF)
                {
                    ivenc[zooc + 3] = 0;
                }
            }
            // Edited bytes are copied back before UnlockBits, and the same bitmap is returned.
            System.Runtime.InteropServices.Marshal.Copy(ivenc, 0, p_Intptr, ivenc.Length);

            imageClean.UnlockBits(dati);
            return imageClean;

        }
    }
}
