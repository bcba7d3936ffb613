/*
 * Draws a barcode element on a Graphics surface using the BarcodeProfessional component. The
 * element keeps its text, symbology, checksum, bar ratio, font and text-display settings in
 * private fields shown as designer properties, and keeps its corner points and rotation in
 * inherited members. Draw and DrawSimple each build a new BarcodeProfessional from that state,
 * convert the zoomed box into barcode units, pick a Rotate value from the stored angle, and paint.
 * Draw paints only when a layer-colour test passes, while DrawSimple paints whenever the text is
 * non-empty. Both write the chosen rotation back into _rotation and may replace _BarRatio.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Design;
using Neodynamic.SDK;
using Singletons;

namespace DordeVex
{
    [Serializable]
    public class BarC : Element
    {
        /// <summary>
        /// Holds the array passed to the constructor, which replaces this empty default; a null
        /// argument is stored as null.
        /// </summary>
        public string[] FieldsToSelect = new string[0];
        /// <summary>
        /// Default font read from the resource stores; each paint builds a scaled copy from it
        /// rather than changing this field.
        /// </summary>
        private Font f = new Font(LabelResourceStore.GetString(36), ResourceStore.GetSingle(42612));
        private Symbology _BarCType = (Symbology)ResourceStore.GetInt32(42616);
        private bool _AddCheckSum = false;
        /// <summary>
        /// Draw and DrawSimple overwrite this field when it equals a stored value, so the property
        /// can read differently after the first paint.
        /// </summary>
        private double _BarRatio = ResourceStore.GetDouble(42624);
        private string _DatabaseField = "";
        private string _Text = "";
        private bool _TextCode = false;

        #region properties

        /// <summary>
        /// Font type to write the barcode text
        /// </summary>
        [Category("Appearance")]
        [DisplayName("Font")]
        [Description("Font type to print text")]
        public Font CharFont
        {
            get { return f; }
            set
            {
                // A null assignment is ignored, so the setter keeps the previous font and never
                // clears it.
                if (value != null) f = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotation Angle.
        /// </summary>
        [Category("Appearance")]
        [DisplayName("RotationAngle")]
        [Description("Rotation Angle")]
        public int RotationAngle
        {
            // Reads and writes the inherited _rotation, which the draw methods test against their
            // angle ranges and then overwrite.
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets or sets the barcode text for a specific Barcode Element
        /// </summary>
        [GlobalizedCategory("GRPData")]
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the field of the database from which to extract the barcode information
        /// </summary>
        [Editor(typeof(FieldSelectorEditor), typeof(UITypeEditor))]
        [GlobalizedCategory("GRPData")]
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

        /// <summary>
        /// Gets or sets the type of barcode
        /// </summary>
        [GlobalizedCategory("GRPBarcodeInformation")]
        public Neodynamic.SDK.Symbology BarCType
        {
            get { return _BarCType; }
            set { _BarCType = value; }
        }


        /// <summary>
        /// Gets or sets the value of the option add checksum to the barcode
        /// </summary>
        [GlobalizedCategory("GRPBarcodeInformation")]
        public bool AddCheckSum
        {
            get { return _AddCheckSum; }
            set { _AddCheckSum = value; }
        }

        /// <summary>
        /// Get or sets  enable or disable add text show for barcode image
        /// </summary>
        [GlobalizedCategory("GRPBarcodeInformation")]
        public bool TextCode
        {
            get { return _TextCode; }
            set { _TextCode = value; }
        }

        /// <summary>
        /// Gets or sets the width of the narrow bar
        /// </summary>
        [GlobalizedCategory("GRPBarcodeInformation")]
        public double BarRatio
        {
            get { return _BarRatio; }
            set { _BarRatio = value; }
        }
        #endregion

        /// <summary>
        /// Creates a barcode element
        /// </summary>
        public BarC(int x, int y, int x1, int y1, string[] pcampos)
        {
            FieldsToSelect = pcampos;
            // White fill and black line are the starting colours; the draw methods use FillColor
            // as the background only when Filled is true.
            this.FillColor = Color.White;
            this.LineColor = Color.Black;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            Selected = false;
            this._rotation = 0;
            this.InitializeElement();
            rot = false;
        }

        /// <summary>
        /// Paints the barcode according to the current display mode
        /// </summary>
        public override void Draw(Graphics g, int xOff, int yOff, float f)
        {
            if (IsVisibleOnLayer() == false) return;//not visible on current layer    
            // This local int hides the inherited rot field inside this method; it starts from a
            // stored value and is what reaches _rotation when no angle range matches.
            int rot = ResourceStore.GetInt32(42280);
            BarcodeProfessional bc = new BarcodeProfessional();
            bc.Code = _Text;
            // An empty Text skips all drawing, so an element with no code paints nothing.
            if (bc.Code != "")
            {
                // Both branches below overwrite these first values before they are used.
                PointF punto = new PointF((X + xOff) * f,(Y + yOff) * f);
                SizeF sizef = new SizeF((X1 - X) * f,(Y1 - Y) * f);                              
                bc.BarcodeUnit = (BarcodeUnit)ResourceStore.GetInt32(42288);
                // Without Filled, BackColor keeps the component's own default.
                if (this.Filled)
                    bc.BackColor = this.FillColor;
                bc.ForeColor = this.LineColor;
                bc.Symbology = this._BarCType;
                bc.QRCodeEncoding = (QRCodeEncoding)ResourceStore.GetInt32(42296);
                bc.AddChecksum = this._AddCheckSum;
                // A bar ratio equal to the first stored value is swapped for the second and
                // written back to the field, so the change lasts after this call.
                if (this._BarRatio == ResourceStore.GetDouble(42300))
                    this._BarRatio = ResourceStore.GetDouble(42312);
                bc.BarRatio = this._BarRatio;
                bc.Code = _Text;
                // With snap grid on, the zoomed pixel values are divided by Element.ResolutionX
                // and ResolutionY; otherwise each coordinate has its own stored divisor. For
                // example X=10, xOff=0, f=2 and ResolutionX=4 give punto.X=5.
                if (Shapes.EnableSnapGrid == true)
                {
                    punto.X = (float)((X + xOff) * f) / Element.ResolutionX;
                    punto.Y = (float)((Y + yOff) * f) / Element.ResolutionY;
                    sizef.Width = (float)((X1 - X) * f) / Element.ResolutionX;
                    sizef.Height = (float)((Y1 - Y) * f) / Element.ResolutionY;
                }
                else
                {
                    punto.X = (float)((X + xOff) * f) / ResourceStore.GetSingle(42324);
                    punto.Y = (float)((Y + yOff) * f) / ResourceStore.GetSingle(42328);
                    sizef.Width = (float)((X1 - X) * f) / ResourceStore.GetSingle(42332);
                    sizef.Height = (float)((Y1 - Y) * f) / ResourceStore.GetSingle(42336);
                }
                // The zoom parameter f hides the font field, so the font is reached through
                // this.f; the new Font multiplies its size by the zoom, so size 10 at f=1.5
                // becomes 15.
                if (this.f != null)
                {
                    Font charFont = new Font(this.f.Name, this.f.Size * f, this.f.Style);
                    bc.Font = charFont;
                }
                bc.DisplayCode = this._TextCode;
                bc.DisplayChecksum = ResourceStore.GetInt32(42340) != 0;
                // Rotate starts from a stored default; each of the three range tests below may
                // replace it, and since they run in order a later matching range wins over an
                // earlier one.
                bc.Rotate = (Rotate)ResourceStore.GetInt32(42344);
                // Both ends of each range are exclusive, so an angle exactly on a bound matches
                // nothing here and keeps the earlier Rotate and rot values.
                if (this._rotation > ResourceStore.GetInt32(42348) && this._rotation < ResourceStore.GetInt32(42352))
                {
                    bc.Rotate = (Rotate)ResourceStore.GetInt32(42364);
                    rot = ResourceStore.GetInt32(42368);
                }
                if (this._rotation > ResourceStore.GetInt32(42372) && this._rotation < ResourceStore.GetInt32(42376))
                {
                    bc.Rotate = (Rotate)ResourceStore.GetInt32(42388);
                    rot = ResourceStore.GetInt32(42392);
                }
                // Only this range also moves the origin: X gains width minus height and Y gains
                // height minus width, each term divided by its own stored constant.
                if (this._rotation > ResourceStore.GetInt32(42396) && this._rotation < ResourceStore.GetInt32(42400))
                {
                    bc.Rotate = (Rotate)ResourceStore.GetInt32(42412);
                    punto.X = punto.X + (sizef.Width / ResourceStore.GetSingle(42416) - sizef.Height / ResourceStore.GetSingle(42420));
                    punto.Y = punto.Y + (sizef.Height / ResourceStore.GetSingle(42424) - sizef.Width / ResourceStore.GetSingle(42428));
                    rot = ResourceStore.GetInt32(42432);
                }
                // Every paint overwrites the stored angle with rot, so RotationAngle afterwards
                // reads the value tied to the last matching range, or the starting value if none
                // matched.
                _rotation = rot;
                bc.FitBarsAreaToSize = ResourceStore.GetInt32(42436) != 0;
                // Paints when LockedLayers equals whether the line is black; failing that, when
                // DebugOverlay equals whether it is not black. For example LockedLayers true with
                // a red line fails the first test and paints only if DebugOverlay is true;
                // LockedLayers false with a black line paints only if DebugOverlay is false.
                if (Shapes.LockedLayers == (this.LineColor == Color.Black))
                {
                    bc.DrawOnCanvas(g, punto, sizef);
                }
                else if (Shapes.DebugOverlay == (this.LineColor != Color.Black))
                {
                    bc.DrawOnCanvas(g, punto, sizef);
                }
            }
        }

        /// <summary>
        /// Paints the barcode
        /// </summary>
        public void DrawSimple(Graphics g, int xOff, int yOff, float f)
        {
            // Follows the same setup as Draw, from the empty-text check through rotation, but
            // reads its constants from a separate block of stored values and ends with a
            // DrawOnCanvas call that no layer or overlay flag gates.
            if (this.IsVisibleOnLayer() == false) return;//not visible on current layer    
            int rot = ResourceStore.GetInt32(42448);
            BarcodeProfessional bc = new BarcodeProfessional();
            bc.Code = _Text;
            if (bc.Code != "")
            {
                PointF punto = new PointF((X + xOff) * f, (Y + yOff) * f);
                SizeF sizef = new SizeF((X1 - X) * f, (Y1 - Y) * f);
                bc.BarcodeUnit = (BarcodeUnit)ResourceStore.GetInt32(42456);
                if (this.Filled)
                    bc.BackColor = this.FillColor;
                
                bc.ForeColor = this.LineColor;
                bc.Symbology = this._BarCType;
                bc.QRCodeEncoding = (QRCodeEncoding)ResourceStore.GetInt32(42464);
                bc.AddChecksum = this._AddCheckSum;
                // As in Draw, the replacement ratio is stored back into _BarRatio.
                if (this._BarRatio == ResourceStore.GetDouble(42468))
                    this._BarRatio = ResourceStore.GetDouble(42480);
                bc.BarRatio = this._BarRatio;
                bc.Code = _Text;
                if (Shapes.EnableSnapGrid == true)
                {
                    punto.X = (float)((X + xOff) * f) / Element.ResolutionX;
                    punto.Y = (float)((Y + yOff) * f) / Element.ResolutionY;
                    sizef.Width = (float)((X1 - X) * f) / Element.ResolutionX;
                    sizef.Height = (float)((Y1 - Y) * f) / Element.ResolutionY;
                }
                else
                {
                    punto.X = (float)((X + xOff) * f) / ResourceStore.GetSingle(42492);
                    punto.Y = (float)((Y + yOff) * f) / ResourceStore.GetSingle(42496);
                    sizef.Width = (float)((X1 - X) * f) / ResourceStore.GetSingle(42500);
                    sizef.Height = (float)((Y1 - Y) * f) / ResourceStore.GetSingle(42504);
                }
                if (this.f != null)
                {
                    Font charFont = new Font(this.f.Name, this.f.Size * f, this.f.Style);
                    bc.Font = charFont;
                }
                bc.DisplayCode = this._TextCode;
                bc.DisplayChecksum = ResourceStore.GetInt32(42508) != 0;
                bc.Rotate = (Rotate)ResourceStore.GetInt32(42512);
                if (this._rotation > ResourceStore.GetInt32(42516) && this._rotation < ResourceStore.GetInt32(42520))
                {
                    bc.Rotate = (Rotate)ResourceStore.GetInt32(42532);
                    rot = ResourceStore.GetInt32(42536);
                }
                if (this._rotation > ResourceStore.GetInt32(42540) && this._rotation < ResourceStore.GetInt32(42544))
                {
                    bc.Rotate = (Rotate)ResourceStore.GetInt32(42556);
                    rot = ResourceStore.GetInt32(42560);
                }
                if (this._rotation > ResourceStore.GetInt32(42564) && this._rotation < ResourceStore.GetInt32(42568))
                {
                    bc.Rotate = (Rotate)ResourceStore.GetInt32(42580);
                    punto.X = punto.X + (sizef.Width / ResourceStore.GetSingle(42584) - sizef.Height / ResourceStore.GetSingle(42588));
                    punto.Y = punto.Y + (sizef.Height / ResourceStore.GetSingle(42592) - sizef.Width / ResourceStore.GetSingle(42596));
                    rot = ResourceStore.GetInt32(42600);
                }
                // Like Draw, this overwrites the stored angle on every paint.
                _rotation = rot;
                bc.FitBarsAreaToSize = ResourceStore.GetInt32(42604) != 0;
                // There is no colour or layer test here, so any element with non-empty text is
                // drawn.
                bc.DrawOnCanvas(g, punto, sizef);
            }
        }
    }
}
