using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Singletons;

namespace DordeVex
{
	/// <summary>
	/// Descripción breve de Ellipse.
	/// </summary>
	[Serializable]
	public class Ellipse : Element
	{
		/// <summary>
		/// Creates an ellipse
		/// </summary>
		/// <param name="x">X coordinate of the upper left corner of the bounding rectangle</param>
		/// <param name="y">Y coordinate of the upper left corner of the bounding rectangle</param>
		/// <param name="x1">X coordinate of the lower right corner of the bounding rectangle</param>
		/// <param name="y1">Y coordinate of the lower right corner of the bounding rectangle</param>
		public Ellipse(int x, int y, int x1, int y1)
		{
			// Coordinates are stored as given. AddToPath and Draw take the width as X1 - X and the
			// height as Y1 - Y, so the first corner is expected at the upper left.
			X=x;
			Y=y;
			X1=x1;
			Y1=y1;
			Selected=false;

            this.InitializeElement();
		
			// This is set after InitializeElement, so a new ellipse starts unrotated whatever that
			// call leaves.
			this.RotationAngle=0;
			this.rot=false;
		}
	
		/// <summary>
		/// Makes a copy of this ellipse
		/// </summary>
		/// <returns>Element</returns>
		public override Element Clone()
		{
			Ellipse elis=new Ellipse(X,Y,X1,Y1);
			elis.LineColor=this.LineColor;
			elis.LinearGradientColor=this.LinearGradientColor;
			elis.FillColor=this.FillColor;
			elis.Filled=this.Filled;
			elis.sonoUnaLinea=sonoUnaLinea;
			elis.LineWidth=this.LineWidth;
			elis.DashStyle=this.DashStyle;
			elis.ShowBorder=this.ShowBorder;
			elis.RotationAngle=this.RotationAngle;
			elis.Transparency=this.Transparency;
			elis.ShadowColor=this.ShadowColor;
			elis.ShadingAngle=this.ShadingAngle;
			elis.Shading=this.Shading;
			elis.CopyValues(this);
			return elis;
		}

		/// <summary>
		/// Paste the parameters of an element into this one
		/// </summary>
		/// <param name="e">Element</param>
		public override void CopyFrom(Element e)
		{
			CopyValues(e,this);
			// The cast throws InvalidCastException when e is not an Ellipse.
			this.RotationAngle=((Ellipse)e).RotationAngle;
		}

		#region properties


		/// <summary>
		/// Gets or sets the rotation Angle.
		/// </summary>
		[GlobalizedCategory("GRPAppearance")]
		public int RotationAngle
		{
			get	{ return _rotation;}
			set { _rotation=value;	}
		}

		/// <summary>
		/// Get the type of Object
		/// </summary>
		[GlobalizedCategory("GRPDescription")]
		public string ObjectType
		{
			get
			{
                return LabelResourceStore.GetString(76789);
			}
		}

		#endregion

        public override void SaveUndo()
		{
            // Clone builds a new Ellipse, so later edits to this one do not move the undo copy.
            undoEle = this.Clone();
		}

		#region IElement Members
        public override void AddToPath(GraphicsPath path, int xOff, int yOff, float f)
		{
			// This adds the unrotated outline. RotationAngle is applied only in Draw.
			path.AddEllipse((X+xOff)*f,(Y+yOff)*f,(X1-X)*f,(Y1-Y)*f);
		}


        public override void Draw(Graphics g, int xOff, int yOff, float f)
		{
            if (IsVisibleOnLayer() == false) return;//not visible on current layer

			Brush brush=CreateBrush(xOff,yOff,f);
			Pen canvaspen=null;
			if (Shapes.ShowLabels && this.Highlighted) canvaspen=new Pen(Color.FromArgb(ResourceStore.GetInt32(41868),ResourceStore.GetInt32(41872),ResourceStore.GetInt32(41876)),ScaledLineWidth(f));
			else if (Shapes.AllowRotation && this.Highlighted) canvaspen=new Pen(Color.FromArgb(ResourceStore.GetInt32(41888),ResourceStore.GetInt32(41892),ResourceStore.GetInt32(41896)),ScaledLineWidth(f));
            else canvaspen = new Pen(this.LineColor, ScaledLineWidth(f));
            canvaspen.DashStyle = this.DashStyle;
            // This is checked after the pen is chosen, so the selection colour wins over both
            // highlight colours. The extra width is added on top of the scaled line width.
            if (Selected==true)
			{
                canvaspen.Color = SystemColors.Highlight;
                canvaspen.Color = AdjustColor(canvaspen.Color, ResourceStore.GetInt32(41904));
                canvaspen.Width = canvaspen.Width + ResourceStore.GetSingle(41908);
			}	

			GraphicsPath gp=new GraphicsPath();

			gp.AddEllipse((X+xOff)*f,(Y+yOff)*f,(X1-X)*f,(Y1-Y)*f);

			Matrix m=new Matrix();
			// (X1 - X) / 2 is integer division done before scaling: X 0 and X1 5 put the centre at
			// 2, not 2.5.
			m.RotateAt(this.RotationAngle,new PointF((X+xOff+(X1-X)/2)*f,
				(Y+yOff+(Y1-Y)/2)*f));
			gp.Transform(m);

			if (this.Filled)
			{
				// With LockedLayers and DebugOverlay equal, every colour is painted. LockedLayers
				// alone paints only black, and DebugOverlay alone paints only non-black. Color
				// equality also compares how the colour was built, so a black made with FromArgb
				// does not count as Color.Black.
				if (Shapes.LockedLayers == (this.FillColor == Color.Black))
					g.FillPath(brush,gp);
				else if (Shapes.DebugOverlay == (this.FillColor != Color.Black))
					g.FillPath(brush,gp);
			}
			if (this.ShowBorder)
			{
				// This follows the same rule as the fill, tested on LineColor, so fill and border
				// can be kept or dropped separately.
				if (Shapes.LockedLayers == (this.LineColor == Color.Black))
					g.DrawPath(canvaspen,gp);
				else if (Shapes.DebugOverlay == (this.LineColor != Color.Black))
					g.DrawPath(canvaspen,gp);
			}
            gp.Dispose();
            canvaspen.Dispose();
            if (brush != null) brush.Dispose();
		}

		#endregion
		}
}
