/*
 * Describes a rectangle with rounded corners that can be rotated about its centre and drawn
 * filled, outlined or both. The constructor sets the box and a corner size of 5. Clone and
 * CopyFrom carry the corner size and angle along with the shared element values, and SaveUndo
 * keeps a clone as the undo copy. AddToPath, Draw and DrawCompact all trace the same sequence of
 * four quarter arcs joined by four edges. Draw and DrawCompact then rotate that path and use the
 * Shapes flags and element colours to decide whether to fill and stroke it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Singletons;

namespace DordeVex
{
	/// <summary>
	/// Descripción breve de RRect.
	/// </summary>
	[Serializable]
	public class RRect : Element
	{
		/// <summary>
		/// Side of the square each corner arc is drawn in, so the visible corner radius is half of
		/// it; the arcsWidth setter keeps it from going negative.
		/// </summary>
		private int _arcsWidth;
		
		/// <summary>
		/// Creates a rounded rectangle
		/// </summary>
		/// <param name="x">X coordinate of the upper left corner of the bounding rectangle</param>
		/// <param name="y">Y coordinate of the upper left corner of the bounding rectangle</param>
		/// <param name="x1">X coordinate of the lower right corner of the bounding rectangle</param>
		/// <param name="y1">Y coordinate of the lower right corner of the bounding rectangle</param>
		public RRect(int x, int y, int x1, int y1)
		{
			X=x;
			Y=y;
			X1=x1;
			Y1=y1;
			Selected=false;
			// Going through the setter keeps the clamp in force from construction.
			this.arcsWidth=5;
			this._rotation=0;
            this.InitializeElement();
			rot=false;
		}

		/// <summary>
		/// Get the type of Object
		/// </summary>
		[GlobalizedCategory("GRPDescription")]
		public string ObjectType
		{
			get
			{
                return LabelResourceStore.GetString(51709);
			}
		}

		/// <summary>
		/// Gets or sets the corner arcs width.
		/// </summary>
		[GlobalizedCategory("GRPAppearance")]
		public int arcsWidth
		{
			get	{ return _arcsWidth;}
			set
			{
				// Negative input is clamped, so -3 is stored as 0.
				if (value<0)
					_arcsWidth=0;
				else
					_arcsWidth=value;
			}
		}

		/// <summary>
		/// Gets or sets the rotation Angle.
		/// </summary>
		[GlobalizedCategory("GRPAppearance")]
		public int RotationAngle
		{
			get	{ return _rotation;}
			set	{ _rotation=value;	}
		}
	
		/// <summary>
		/// Builds a new RRect from the same corners, copies the appearance values one by one, then
		/// calls CopyValues for the remaining shared values.
		/// </summary>
		public override Element Clone()
		{
			RRect rectr=new RRect(X,Y,X1,Y1);
			rectr.LineColor=this.LineColor;
			rectr.LinearGradientColor=this.LinearGradientColor;
			rectr.FillColor=this.FillColor;
			rectr.Filled=this.Filled;
			rectr.sonoUnaLinea=sonoUnaLinea;
			rectr.LineWidth=this.LineWidth;
			rectr.DashStyle=this.DashStyle;
			rectr.ShowBorder=this.ShowBorder;
			rectr.arcsWidth=this.arcsWidth;
			rectr.RotationAngle=this.RotationAngle;
			rectr.Transparency=this.Transparency;
			rectr.ShadowColor=this.ShadowColor;
			rectr.ShadingAngle=this.ShadingAngle;
			rectr.Shading=this.Shading;
			rectr.CopyValues(this);
			return rectr;
		}

		/// <summary>
		/// Paste the parameters of an element into this one
		/// </summary>
		/// <param name="element">Element</param>
		public override void CopyFrom(Element element)
		{
			// The argument must be an RRect; any other Element makes these casts throw
			// InvalidCastException.
			CopyValues(element,this);
			this.arcsWidth=((RRect)element).arcsWidth;
			this.RotationAngle=((RRect)element).RotationAngle;
		}

        public override void SaveUndo()
		{
            // The undo copy is a separate object, so later property changes on this element do not
            // alter it.
            undoEle = this.Clone();
		}

		#region IElement Members

        /// <summary>
        /// Adds the outline in the order top-left arc, top edge, top-right arc, right edge,
        /// bottom-right arc, bottom edge, bottom-left arc, left edge, all scaled by f. With X=0,
        /// Y=0, X1=100, Y1=50, no offset, f=1 and a corner size of 10, the first arc sits in
        /// (0,0,10,10) sweeping 90 degrees from 180, the top edge runs from x=5 to x=95 at y=0, and
        /// the next arc sits in (90,0,10,10).
        /// </summary>
        public override void AddToPath(GraphicsPath path, int xOff, int yOff, float f)
		{
			// Copying to float makes arcsW/2 a float division, so an odd corner size such as 5
			// gives 2.5 rather than 2.
			float arcsW=this.arcsWidth;
            path.AddArc(new RectangleF((X + xOff) * f, (Y + yOff) * f, arcsW * f, arcsW * f), 180, 90);
			path.AddLine((X+xOff+arcsW/2)*f,(Y+yOff)*f,(X1+xOff-arcsW/2)*f,(Y+yOff)*f);//supérieur
			path.AddArc(new RectangleF((X1 + xOff - arcsW) * f, (Y + yOff) * f, arcsW * f, arcsW * f), 270, 90);
			path.AddLine((X1+xOff)*f,(Y+yOff+arcsW/2)*f,(X1+xOff)*f,(Y1+yOff-arcsW/2)*f);
			path.AddArc(new RectangleF((X1 + xOff - arcsW) * f, (Y1 + yOff - arcsW) * f, arcsW * f, arcsW * f), 0, 90);
			path.AddLine((X+xOff+arcsW/2)*f,(Y1+yOff)*f,(X1+xOff-arcsW/2)*f,(Y1+yOff)*f);	
			path.AddArc(new RectangleF((X + xOff) * f, (Y1 + yOff - arcsW) * f, arcsW * f, arcsW * f), 90, 90);
			path.AddLine((X+xOff)*f,(Y1+yOff-arcsW/2)*f,(X+xOff)*f,(Y+yOff+arcsW/2)*f);
		}


		public override void Draw(Graphics g, int xOff, int yOff, float f)
		{
            if (IsVisibleOnLayer() == false) return;//not visible on current layer
			float arcsW=this.arcsWidth;
			Brush brush=CreateBrush(xOff,yOff,f);
			Pen canvaspen=new Pen(this.LineColor,ScaledLineWidth(f));
			canvaspen.DashStyle = this.DashStyle;
			if (Selected==true)
			{
                canvaspen.Color = SystemColors.Highlight;
                canvaspen.Color = AdjustColor(canvaspen.Color, ResourceStore.GetInt32(42032));
                canvaspen.Width = canvaspen.Width + ResourceStore.GetSingle(42036);
			}	

			GraphicsPath gp=new GraphicsPath();
            gp.AddArc(new RectangleF((X + xOff) * f, (Y + yOff) * f, arcsW * f, arcsW * f), 180, 90);//arco superioir izquierdo
			gp.AddLine((X+xOff+arcsW/2)*f,(Y+yOff)*f,(X1+xOff-arcsW/2)*f,(Y+yOff)*f);//supérieur
			gp.AddArc(new RectangleF((X1 + xOff - arcsW) * f, (Y + yOff) * f, arcsW * f, arcsW * f), 270, 90);//arco superior derecho
			gp.AddLine((X1+xOff)*f,(Y+yOff+arcsW/2)*f,(X1+xOff)*f,(Y1+yOff-arcsW/2)*f);//linea derecha
            gp.AddArc(new RectangleF((X1 + xOff - arcsW) * f, (Y1 + yOff - arcsW) * f, arcsW * f, arcsW * f), 0, 90);//arco inferior derecho
			gp.AddLine((X+xOff+arcsW/2)*f,(Y1+yOff)*f,(X1+xOff-arcsW/2)*f,(Y1+yOff)*f);	//inferior		
            gp.AddArc(new RectangleF((X + xOff) * f, (Y1 + yOff - arcsW) * f, arcsW * f, arcsW * f), 90, 90);//on créé un arc
			gp.AddLine((X+xOff)*f,(Y1+yOff-arcsW/2)*f,(X+xOff)*f,(Y+yOff+arcsW/2)*f);//linea izquierda
			// The centre uses integer division of the box size, so a width of 101 rotates about an
			// offset of 50, not 50.5, before scaling.
			Matrix m=new Matrix();
			m.RotateAt(this.RotationAngle,new PointF((X+xOff+(X1-X)/2)*f,
				(Y+yOff+(Y1-Y)/2)*f));
			gp.Transform(m);

			// Fill and border are tested separately, the fill by whether FillColor is black and
			// the border by whether LineColor is black, each checked against LockedLayers first
			// and DebugOverlay second.
			if (this.Filled)
			{
				if (Shapes.LockedLayers == (this.FillColor == Color.Black))
					g.FillPath(brush,gp);
				else if (Shapes.DebugOverlay == (this.FillColor != Color.Black))
					g.FillPath(brush,gp);
			}
			if (this.ShowBorder)
			{
				if (Shapes.LockedLayers == (this.LineColor == Color.Black))
					g.DrawPath(canvaspen,gp);
				else if (Shapes.DebugOverlay == (this.LineColor != Color.Black))
					g.DrawPath(canvaspen,gp);
			}
            gp.Dispose();
            canvaspen.Dispose();
            // The brush is checked for null before disposal; the path and pen are always created
            // in this method.
            if (brush != null) brush.Dispose();
		}

		public void DrawCompact(Graphics g, int xOff, int yOff, float f)
		{
			if (this.IsVisibleOnLayer()==false) return;
			float arcsW=this.arcsWidth;
			Brush brush=CreateBrush(xOff,yOff,f);
			Pen canvaspen=new Pen(this.LineColor,ScaledLineWidth(f));
			canvaspen.DashStyle = this.DashStyle;
			if (Selected==true)
			{
                canvaspen.Color = SystemColors.Highlight;
                canvaspen.Color = AdjustColor(canvaspen.Color, ResourceStore.GetInt32(42148));
                canvaspen.Width = canvaspen.Width + ResourceStore.GetSingle(42152);
			}	

			GraphicsPath gp=new GraphicsPath();
            gp.AddArc(new RectangleF((X + xOff) * f, (Y + yOff) * f, arcsW * f, arcsW * f), 180, 90);//arco superioir izquierdo
			gp.AddLine((X+xOff+arcsW/2)*f,(Y+yOff)*f,(X1+xOff-arcsW/2)*f,(Y+yOff)*f);//supérieur
			gp.AddArc(new RectangleF((X1 + xOff - arcsW) * f, (Y + yOff) * f, arcsW * f, arcsW * f), 270, 90);//arco superior derecho
			gp.AddLine((X1+xOff)*f,(Y+yOff+arcsW/2)*f,(X1+xOff)*f,(Y1+yOff-arcsW/2)*f);//linea derecha
            gp.AddArc(new RectangleF((X1 + xOff - arcsW) * f, (Y1 + yOff - arcsW) * f, arcsW * f, arcsW * f), 0, 90);//arco inferior derecho
			gp.AddLine((X+xOff+arcsW/2)*f,(Y1+yOff)*f,(X1+xOff-arcsW/2)*f,(Y1+yOff)*f);	//inferior		
            gp.AddArc(new RectangleF((X + xOff) * f, (Y1 + yOff - arcsW) * f, arcsW * f, arcsW * f), 90, 90);//on créé un arc
			gp.AddLine((X+xOff)*f,(Y1+yOff-arcsW/2)*f,(X+xOff)*f,(Y+yOff+arcsW/2)*f);//linea izquierda
            Matrix m = new Matrix();
			m.RotateAt(this.RotationAngle,new PointF((X+xOff+(X1-X)/2)*f,
				(Y+yOff+(Y1-Y)/2)*f));
			gp.Transform(m);

			// With rotation allowed and a black line, the shape is drawn only when LockedLayers is
			// set; in every other case it is drawn.
			if (Shapes.AllowRotation && this.LineColor == Color.Black)
			{
				if (Shapes.LockedLayers)
				{
					// A filled shape gets its border only when ShowBorder is true, but an unfilled
					// one is always stroked, whatever ShowBorder says.
					if (this.Filled)
					{
						g.FillPath(brush,gp);
						if (this.ShowBorder) g.DrawPath(canvaspen,gp);
					}
					else g.DrawPath(canvaspen,gp);
				}
			}
			else
			{
				if (this.Filled)
				{
					g.FillPath(brush,gp);
					if (this.ShowBorder) g.DrawPath(canvaspen,gp);
				}
				else g.DrawPath(canvaspen,gp);
			}
            gp.Dispose();
            canvaspen.Dispose();
            if (brush != null) brush.Dispose();
		}
		#endregion
	}
}
