/*
 * Stores positions for a graph editor. PointWr keeps a current point and a separate baseline,
 * GraphArc joins two shared PointWr references, and PointColor adds a colour. ScaleFromStart
 * always scales from the baseline, so scales do not compound; they restart from the last
 * construction, SaveStart or nudge. RotateAround moves only the current point, so call SaveStart
 * after it, or the next scale discards the turn.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace DordeVex
{
	[Serializable]
	public class GraphArc
	{
		public PointWr start;

		public PointWr end;

		public GraphArc(PointWr ini, PointWr end)
		{
			start = ini;
			this.end = end;
		}

		/// <summary>
		/// The arc holds references, so moving a PointWr moves every arc that shares it. The
		/// returned Point is a struct copy.
		/// </summary>
		public Point GetStartPoint()
		{
			return start.point;
		}

		public Point GetEndPoint()
		{
			return end.point;
		}
	}
	[Serializable]
	public class PointWr
	{
		private Point p;

		public bool selected;

		private Point startp;

		public int id;

		[DisplayName("PintX")]
		[Category("Position")]
		[Description("X ")]
		public int X
		{
			get
			{
				return p.X;
			}
			set
			{
				p.X = value;
			}
		}

		[DisplayName("PointY")]
		[Category("Position")]
		[Description("Y ")]
		public int Y
		{
			get
			{
				return p.Y;
			}
			set
			{
				p.Y = value;
			}
		}

		[DisplayName("Point")]
		[Category("Position")]
		[Description(" ")]
		public Point point
		{
			get
			{
				return p;
			}
			set
			{
				p = value;
			}
		}

		public PointWr(Point p)
		{
			selected = false;
			this.p = p;
			startp = this.p;
		}

		public PointWr(int x, int y)
		{
			selected = false;
			p.X = x;
			p.Y = y;
			startp = p;
		}

		/// <summary>
		/// Results truncate toward zero. A baseline of (40, 25) with zx 1.5 and zy 2 gives (60,
		/// 50); with zy 1.5, Y becomes 37, not 38.
		/// </summary>
		public void ScaleFromStart(float zx, float zy)
		{
			X = (int)(startp.X * zx);
			Y = (int)(startp.Y * zy);
		}

		public void SaveStart()
		{
			startp = p;
		}

		public PointWr Clone()
		{
			return new PointWr(X, Y);
		}

		public void RotateAround(float gg, float hh, int rot)
		{
			float x2 = X - gg;
			float y2 = Y - hh;
			PointF pf = RotatePoint(new PointF(x2, y2), rot);
			pf.X += gg;
			pf.Y += hh;
			X = (int)pf.X;
			Y = (int)pf.Y;
		}

		public void NudgeX(int offx)
		{
			X = p.X + offx;
			startp = p;
		}

		public void NudgeY(int offy)
		{
			Y = p.Y + offy;
			startp = p;
		}

		/// <summary>
		/// The angle is in degrees, and a positive angle turns +X toward +Y. For example, (10, 0)
		/// at 90 gives about (0, 10), which looks clockwise on a y-down screen.
		/// </summary>
		protected PointF RotatePoint(PointF p, int rot)
		{
			double num = rot * Math.PI / 180.0;
			double cos = Math.Cos(num);
			double sin = Math.Sin(num);
			float x = (float)((double)p.X * cos - (double)p.Y * sin);
			float y = (float)((double)p.Y * cos + (double)p.X * sin);
			return new PointF(x, y);
		}
	}
	[Serializable]
	public class PointColor : PointWr
	{
		private Color _col;

		public Color Color
		{
			get
			{
				return _col;
			}
			set
			{
				_col = value;
			}
		}

		public PointColor(Point p)
			: base(p)
		{
		}

		public PointColor(int x, int y)
			: base(x, y)
		{
		}

		public PointColor CloneAsColorPoint()
		{
			return new PointColor(this.X, this.Y);
		}
	}
}
