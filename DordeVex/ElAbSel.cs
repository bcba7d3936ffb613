/*
 * Provides selection overlays and line shapes for the canvas. AbSel and SelRectBK copy another
 * Element's corners and rotation into a frame. SelRectBK's HitTestName maps a point to a handle
 * name, and Draw paints the handles at the same offsets, so the two must change together. OLine
 * and VLine switch on two of those names, "Resize_TL" and "Resize_BR", in ApplyEdit. Linea draws a
 * capped line from (X, Y) to (X1, Y1), and its subclasses pin one axis.
 */
using System;
using System.Drawing;
using Singletons;

namespace DordeVex
{
	[Serializable]
	public class AbSel : Element
	{
		/// <summary>
		/// The position is copied before InitializeElement, and rot and _rotation are assigned
		/// after it. As a result, h's rotation values override anything that call sets.
		/// </summary>
		public AbSel(Element h)
		{
			base.X = h.X;
			base.Y = h.Y;
			X1 = h.X1;
			Y1 = h.Y1;
			Selected = false;
			base.InitializeElement();
			rot = h.rot;
			base._rotation = h._rotation;
		}

		public void SetGroupFlag(bool locking)
		{
			base.IamGroup = locking;
		}

		public string HitTestName(int x, int y)
		{
			if (HitTest(x, y))
			{
				return "Pan";
			}
			return "NoAction";
		}

		public override void TakeUndoSnapshot()
		{
			undoEle = CloneElement();
		}

		/// <summary>
		/// Only the outline is drawn, using (coord + origin) × zoom. For example, X 10, Y 20, X1
		/// 110 and Y1 80 with orx 5, ory 0 and z 2 give a box at (30, 40) sized 200 × 120.
		/// </summary>
		public override void Draw(Graphics g, int orx, int ory, float z)
		{
			SolidBrush solidBrush = new SolidBrush(sel_fcol);
			solidBrush.Color = AdjustColor(sel_fcol, 35);
			Pen penckDash = new Pen(Color.Black, 1.5f);
			Pen pen = new Pen(Color.White);
			g.DrawRectangle(penckDash, (X + orx) * z, (Y + ory) * z, (X1 - X) * z, (Y1 - Y) * z);
			penckDash.Dispose();
			solidBrush.Dispose();
		}
	}
	[Serializable]
	public class SelRectBK : Element
	{
		public SelRectBK(Element h)
		{
			base.X = h.X;
			base.Y = h.Y;
			X1 = h.X1;
			Y1 = h.Y1;
			Selected = false;
			base.InitializeElement();
			rot = h.rot;
			base._rotation = h._rotation;
		}

		public void SetGroupFlag(bool locking)
		{
			base.IamGroup = locking;
		}

		/// <summary>
		/// Each handle is a 20-unit box centred on its point. Rectangle.Contains includes the left
		/// and top edges but not the right and bottom, so a handle at X 50 answers for x from 40 to
		/// 59. Tests run in a fixed order and the first match wins, so on a small frame,
		/// overlapping boxes resolve to the earlier name: with X 0 and X1 10, point (5, 5) gives
		/// Resize_TL. No orx or z is applied, so x and y must be in element coordinates.
		/// </summary>
		public string HitTestName(int x, int y)
		{
			Rectangle bounds = default(Rectangle);
			bounds.X = X - 10;
			bounds.Y = Y - 10;
			bounds.Width = 20;
			bounds.Height = 20;
			// When Locked is true the corner handles are neither tested here nor drawn in Draw;
			// keep both guards in step.
			if (!Locked)
			{
				if (bounds.Contains(x, y))
				{
					return "Resize_TL";
				}
				bounds.X = X1 - 10;
				bounds.Y = Y1 - 10;
				if (bounds.Contains(x, y))
				{
					return "Resize_BR";
				}
			}
			// With sonoUnaLinea set, only the two corner handles and the body are tested, which
			// matches the single diagonal that Draw paints.
			if (!sonoUnaLinea)
			{
				bounds.X = X - 10 + (X1 - X) / 2;
				bounds.Y = Y - 10;
				if (bounds.Contains(x, y))
				{
					return "Resize_Top";
				}
				if (rot)
				{
					// The rotation handle is the frame centre plus (0, -half height) passed
					// through RotateAboutOrigin with _rotation. For a 100 by 60 frame, the centre is (50, 30)
					// and the vector is (0, -30).
					float num = (X1 - X) / 2;
					float rotationFactor = (Y1 - Y) / 2;
					PointF pf = RotateAboutOrigin(new PointF(0f, 0f - rotationFactor), _rotation);
					num += pf.X;
					rotationFactor += pf.Y;
					// Integer division runs before the float conversion, so a frame 101 wide gives
					// 50. The (int) casts then truncate the rotated offset, and adding X and Y
					// makes it absolute. Rot is tested before the corner and edge handles below,
					// so it wins where their boxes overlap.
					bounds.X = X + (int)num - 10;
					bounds.Y = Y + (int)rotationFactor - 10;
					if (bounds.Contains(x, y))
					{
						return "Rot";
					}
				}
				if (!Locked)
				{
					bounds.X = X1 - 10;
					bounds.Y = Y - 10;
					if (bounds.Contains(x, y))
					{
						return "Resize_TR";
					}
				}
				// The right and bottom edge handles are tested whatever Locked holds.
				bounds.X = X1 - 10;
				bounds.Y = Y - 10 + (Y1 - Y) / 2;
				if (bounds.Contains(x, y))
				{
					return "Resize_Right";
				}
				bounds.X = X - 10 + (X1 - X) / 2;
				bounds.Y = Y1 - 10;
				if (bounds.Contains(x, y))
				{
					return "Resize_Bottom";
				}
				if (!Locked)
				{
					bounds.X = X - 10;
					bounds.Y = Y1 - 10;
					if (bounds.Contains(x, y))
					{
						return "Resize_BL";
					}
				}
				bounds.X = X - 10;
				bounds.Y = Y - 10 + (Y1 - Y) / 2;
				if (bounds.Contains(x, y))
				{
					return "Resize_Left";
				}
			}
			if (HitTest(x, y))
			{
				return "Pan";
			}
			return "NoAction";
		}

		public override void TakeUndoSnapshot()
		{
			undoEle = CloneElement();
		}

		public override void Draw(Graphics g, int orx, int ory, float z)
		{
			// Nothing is drawn, handles included, while Printable is false.
			if (!Printable)
			{
				return;
			}
			// Handles are drawn at (coord + origin − 10) × z with a side of 20 × z. These are the
			// same 20-unit boxes that HitTestName tests, scaled to the screen.
			SolidBrush solidBrush = new SolidBrush(sel_fcol);
			solidBrush.Color = AdjustColor(sel_fcol, 35);
			Pen penckDash = new Pen(Color.Black, 1.5f);
			Pen pen = new Pen(Color.White);
			if (!Locked)
			{
				g.FillRectangle(solidBrush, new RectangleF((X + orx - 10) * z, (Y + ory - 10) * z, 20f * z, 20f * z));
				g.DrawRectangle(pen, (X + orx - 10) * z, (Y + ory - 10) * z, 20f * z, 20f * z);
				g.FillRectangle(solidBrush, new RectangleF((X1 + orx - 10) * z, (Y1 + ory - 10) * z, 20f * z, 20f * z));
				g.DrawRectangle(pen, (X1 + orx - 10) * z, (Y1 + ory - 10) * z, 20f * z, 20f * z);
			}
			if (!sonoUnaLinea)
			{
				g.DrawRectangle(penckDash, (X + orx) * z, (Y + ory) * z, (X1 - X) * z, (Y1 - Y) * z);
				g.FillRectangle(solidBrush, (X + orx - 10 + (X1 - X) / 2) * z, (Y + ory - 10) * z, 20f * z, 20f * z);
				g.DrawRectangle(pen, (X + orx - 10 + (X1 - X) / 2) * z, (Y + ory - 10) * z, 20f * z, 20f * z);
				if (!Locked)
				{
					g.FillRectangle(solidBrush, (X1 + orx - 10) * z, (Y + ory - 10) * z, 20f * z, 20f * z);
					g.DrawRectangle(pen, (X1 + orx - 10) * z, (Y + ory - 10) * z, 20f * z, 20f * z);
				}
				g.FillRectangle(solidBrush, (X1 + orx - 10) * z, (Y + ory - 10 + (Y1 - Y) / 2) * z, 20f * z, 20f * z);
				g.DrawRectangle(pen, (X1 + orx - 10) * z, (Y + ory - 10 + (Y1 - Y) / 2) * z, 20f * z, 20f * z);
				g.FillRectangle(solidBrush, (X + orx - 10 + (X1 - X) / 2) * z, (Y1 + ory - 10) * z, 20f * z, 20f * z);
				g.DrawRectangle(pen, (X + orx - 10 + (X1 - X) / 2) * z, (Y1 + ory - 10) * z, 20f * z, 20f * z);
				if (!Locked)
				{
					g.FillRectangle(solidBrush, (X + orx - 10) * z, (Y1 + ory - 10) * z, 20f * z, 20f * z);
					g.DrawRectangle(pen, (X + orx - 10) * z, (Y1 + ory - 10) * z, 20f * z, 20f * z);
				}
				g.FillRectangle(solidBrush, (X + orx - 10) * z, (Y + ory - 10 + (Y1 - Y) / 2) * z, 20f * z, 20f * z);
				g.DrawRectangle(pen, (X + orx - 10) * z, (Y + ory - 10 + (Y1 - Y) / 2) * z, 20f * z, 20f * z);
				// The rotation handle is drawn as an ellipse at the frame centre, a square at the
				// rotated top point, and a black line between them. The square uses HitTestName's
				// "Rot" offsets but keeps the fractions that HitTestName truncates.
				if (rot)
				{
					float num = (X1 - X) / 2;
					float rotationFactor = (Y1 - Y) / 2;
					g.FillEllipse(solidBrush, (X + num + orx - 10f) * z, (Y + ory - 10 + rotationFactor) * z, 20f * z, 20f * z);
					g.DrawEllipse(pen, (X + num + orx - 10f) * z, (Y + ory - 10 + rotationFactor) * z, 20f * z, 20f * z);
					PointF pointF = new PointF(0f, 0f - rotationFactor);
					PointF pointF2 = RotateAboutOrigin(pointF, _rotation);
					pointF2.X += num;
					pointF2.Y += rotationFactor;
					g.FillRectangle(solidBrush, (X + pointF2.X + orx - 10f) * z, (Y + ory - 10 + pointF2.Y) * z, 20f * z, 20f * z);
					g.DrawRectangle(pen, (X + pointF2.X + orx - 10f) * z, (Y + ory - 10 + pointF2.Y) * z, 20f * z, 20f * z);
					g.DrawLine(penckDash, (X + num + orx) * z, (Y + rotationFactor + ory) * z, (X + pointF2.X + orx) * z, (Y + pointF2.Y + ory) * z);
				}
			}
			else
			{
				// A line-shaped selection shows only its diagonal, with no frame or edge handles.
				g.DrawLine(penckDash, (X + orx) * z, (Y + ory) * z, (X1 + orx) * z, (Y1 + ory) * z);
			}
			penckDash.Dispose();
			solidBrush.Dispose();
		}
	}
	[Serializable]
	public class Linea : Element
	{
		private System.Drawing.Drawing2D.LineCap _starCap;

		private System.Drawing.Drawing2D.LineCap _endCap;

		[GlobalizedCategory("GRPLineAppearance")]
		public System.Drawing.Drawing2D.LineCap starCap
		{
			get
			{
				return _starCap;
			}
			set
			{
				_starCap = value;
			}
		}

		[GlobalizedCategory("GRPLineAppearance")]
		public System.Drawing.Drawing2D.LineCap endCap
		{
			get
			{
				return _endCap;
			}
			set
			{
				_endCap = value;
			}
		}

		[GlobalizedCategory("GRPDescription")]
		public string ObjectType => "Line";

		/// <summary>
		/// Leaves both caps at LineCap.Flat, the enum's zero value, and does not call
		/// InitializeElement.
		/// </summary>
		public Linea()
		{
		}

		public Linea(int x1, int y1, int x2, int y2)
		{
			base.X = x1;
			base.Y = y1;
			X1 = x2;
			Y1 = y2;
			sonoUnaLinea = false;
			Selected = false;
			starCap = System.Drawing.Drawing2D.LineCap.Round;
			endCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
			base.InitializeElement();
			rot = false;
		}

		/// <summary>
		/// The object initializer runs after the constructor, so the copied caps replace Round and
		/// ArrowAnchor. rot is not copied and stays false, as does Selected.
		/// </summary>
		public override Element CloneElement()
		{
			return new Linea(X, Y, X1, Y1)
			{
				fib_col = fib_col,
				Transparency = Transparency,
				PenWidth = PenWidth,
				dashstyle = dashstyle,
				sonoUnaLinea = sonoUnaLinea,
				LineColor = LineColor,
				starCap = starCap,
				endCap = endCap,
				Arrows = Arrows,
				StrokeType = StrokeType,
				Height = Height,
				_UnitOfMeasure = _UnitOfMeasure,
				gprZoomX = gprZoomX,
				gprZoomY = gprZoomY
			};
		}

		/// <summary>
		/// CopyElement runs first, so if h is not a Linea, the cast throws InvalidCastException after part
		/// of the state has already been copied.
		/// </summary>
		public override void CopyFrom(Element h)
		{
			CopyElement(h, this);
			endCap = ((Linea)h).endCap;
			starCap = ((Linea)h).starCap;
		}

		public override void TakeUndoSnapshot()
		{
			undoEle = CloneElement();
		}

		public override void AddToPath(System.Drawing.Drawing2D.GraphicsPath gp, int orx, int ory, float z)
		{
			gp.AddLine((X + (float)orx) * z, (Y + (float)ory) * z, (X1 + (float)orx) * z, (Y1 + (float)ory) * z);
		}

		/// <summary>
		/// The pen colour comes from the first case that matches: ShowLabels with Highlighted, then
		/// AllowRotation with Highlighted, and otherwise fib_col.
		/// </summary>
		public override void DrawWithBorder(Graphics g, int orx, int ory, float z, bool DrawNumSteps)
		{
			if (Printable)
			{
				Pen pen = null;
				if (Shapes.ShowLabels && Highlighted)
				{
					pen = new Pen(Color.FromArgb(180, 200, 200), GetPenWidth(z));
					pen.Color = WithAlphaOf(Color.FromArgb(180, 200, 200), LineColor);
				}
				else if (Shapes.AllowRotation && Highlighted)
				{
					pen = new Pen(Color.FromArgb(250, 150, 180), GetPenWidth(z));
					pen.Color = WithAlphaOf(Color.FromArgb(250, 150, 180), LineColor);
				}
				else
				{
					pen = new Pen(fib_col, GetPenWidth(z));
					pen.Color = WithAlphaOf(fib_col, LineColor);
				}
				pen.DashPattern = DashPattern;
				pen.StartCap = starCap;
				pen.EndCap = endCap;
				// The adjusted, widened pen is also used for the line below, so a selected line is
				// drawn 2 wider. The 1 × 1 ellipse marks the start point.
				if (Selected)
				{
					pen.Color = AdjustColor(pen.Color, 64);
					pen.Width = pen.Width + 2f;
					g.DrawEllipse(pen, (X + orx) * z, (Y + ory) * z, 1f, 1f);
				}
				// A plain Linea is drawn when LockedLayers is true or DebugOverlay is false. A
				// subclass is drawn when LockedLayers is false or DebugOverlay is true. For
				// example, with LockedLayers false and DebugOverlay true, an OLine is drawn but a
				// Linea is not.
				if (Shapes.LockedLayers == (GetType() == typeof(Linea)))
				{
					if (X == X1 && Y == Y1)
					{
						g.DrawEllipse(pen, (X + orx) * z, (Y + ory) * z, 1f, 1f);
					}
					else
					{
						g.DrawLine(pen, (X + orx) * z, (Y + ory) * z, (X1 + orx) * z, (Y1 + ory) * z);
					}
				}
				else if (Shapes.DebugOverlay == (GetType() != typeof(Linea)))
				{
					if (X == X1 && Y == Y1)
					{
						g.DrawEllipse(pen, (X + orx) * z, (Y + ory) * z, 1f, 1f);
					}
					else
					{
						g.DrawLine(pen, (X + orx) * z, (Y + ory) * z, (X1 + orx) * z, (Y1 + ory) * z);
					}
				}
				pen.Dispose();
			}
		}
	}
	[Serializable]
	public class OLine : Linea
	{
		/// <summary>
		/// y2 is ignored because Y1 takes y1, so the line starts horizontal.
		/// </summary>
		public OLine(int x1, int y1, int x2, int y2)
		{
			base.X = x1;
			base.Y = y1;
			X1 = x2;
			Y1 = y1;
			sonoUnaLinea = false;
			Selected = false;
			starCap = System.Drawing.Drawing2D.LineCap.Round;
			endCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
			base.InitializeElement();
			rot = false;
		}

		/// <summary>
		/// Only x is used: Resize_TL sets X and Resize_BR sets X1, each from its start value plus
		/// the offset. Any other name changes nothing but still runs the clamp. If the right end
		/// reaches or passes the left end, it jumps to X + 100, so X 50 with X1 dragged to 40 gives
		/// X1 150.
		/// </summary>
		public override void ApplyEdit(int x, int y, string qMoveHandle)
		{
			switch (qMoveHandle)
			{
			case "Resize_TL":
				base.X = startX + x;
				break;
			case "Resize_BR":
				base.X1 = startX1 + x;
				break;
			}
			if (!sonoUnaLinea)
			{
				if (X1 <= X)
				{
					X1 = X + 100;
				}
				if (Y1 < Y)
				{
					Y1 = Y + 100;
				}
			}
		}
	}
	[Serializable]
	public class VLine : Linea
	{
		/// <summary>
		/// x2 is ignored because X1 takes x1, so the line starts vertical.
		/// </summary>
		public VLine(int x1, int y1, int x2, int y2)
		{
			base.X = x1;
			base.Y = y1;
			X1 = x1;
			Y1 = y2;
			sonoUnaLinea = false;
			Selected = false;
			starCap = System.Drawing.Drawing2D.LineCap.Round;
			endCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
			base.InitializeElement();
			rot = false;
		}

		/// <summary>
		/// Mirrors OLine on the Y axis: only y is used, and a Y1 at or above Y (Y1 &lt;= Y) is
		/// reset to Y + 100.
		/// </summary>
		public override void ApplyEdit(int x, int y, string qMoveHandle)
		{
			switch (qMoveHandle)
			{
			case "Resize_TL":
				base.Y = startY + y;
				break;
			case "Resize_BR":
				base.Y1 = startY1 + y;
				break;
			}
			if (!sonoUnaLinea)
			{
				if (X1 < X)
				{
					X1 = X + 100;
				}
				if (Y1 <= Y)
				{
					Y1 = Y + 100;
				}
			}
		}
	}
}
