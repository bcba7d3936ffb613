/*
 * Builds and keeps the selection handles of a PointSet polyline in the inherited handles list.
 * AddPointHandles adds a rotation handle when rot is false and a PointHandle for each point. It
 * also adds an insertion handle at the middle of each pair of neighbouring points, plus one more
 * past the last point when there are more than two points, then eight side and corner handles.
 * RebuildHandles removes every NewPointHandle and recreates only those from the current points.
 * The remaining members read or move the selected handles, or hide handles after the base
 * behaviour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;

namespace DordeVex
{
    [Serializable]
    public class SelPoly : AbstractSel
		{
			#region 构造函数
            /// <summary>
            /// The element must be a PointSet, or the cast throws InvalidCastException.
            /// </summary>
            public SelPoly(Element ele)
                : base(ele)
			{
                AddPointHandles((PointSet)ele);
			}
			#endregion
			#region 设置选择绘图工具
			//设置图形点选择状态，添加图形点手柄的前驱对象
			public void AddPointHandles(PointSet ele)
			{
				if (handles == null) return;
				if (rot == false) handles.Add(SelRotHandle());
				//加入新的点。
				PointWr pt0 = null;
				// i is the 1-based number of the current point, and pt0 holds the point before it.
				int i = 0, xx=0, yy=0,xx1=0,yy1=0;
				PointWr pw;
				foreach (PointWr pt in ele.points)
				{
					i = i + 1;
					handles.Add(PointHandle(pt));
					// The first point has no predecessor, so it gets no midpoint handle.
					if (pt0 != null)
					{
						xx= Math.Min(pt.X, pt0.X);
						yy = Math.Min(pt.Y, pt0.Y);
						xx1 = Math.Max(pt.X, pt0.X);
						yy1 = Math.Max(pt.Y, pt0.Y);

						// Each insertion handle takes the number of the later point in its pair:
						// (0,0) followed by (10,6) gives a handle at (5,3) with index 2, lying
						// between points 1 and 2.
						pw = new PointWr(xx + (xx1 - xx) / 2, yy + (yy1 - yy) / 2);
						handles.Add(NewPointHandle(pw, i));
					}

					pt0 = pt;
				}
                // With more than two points, a trailing handle numbered one past the last point is
                // placed at that point shifted by MIN_WIDTH and MIN_HEIGHT: four points give
                // midpoint handles 2, 3 and 4, and this one is 5. The i > 2 test also ensures pt0
                // is not null.
                if (i > 2)
                {
                    pw = new PointWr(pt0.X + MIN_WIDTH, pt0.Y + MIN_HEIGHT);
                    handles.Add(NewPointHandle(pw, i + 1));
                }

                handles.Add(SelTopHandle());
                handles.Add(SelBottomHandle());
				handles.Add(SelLeftHandle());
                handles.Add(SelRightHandle());
                handles.Add(SelRight_TopHandle());
                handles.Add(SelRight_BottomHandle());
                handles.Add(SelLeft_TopHandle());
                handles.Add(SelLeft_BottomHandle());
			}

            public void RebuildHandles(PointSet ele)
            {
                if (handles == null) return;
                // Insertion handles are collected first and removed afterwards, so handles is not
                // changed inside its own foreach.
                System.Collections.ArrayList lst = new System.Collections.ArrayList();
                foreach (Handle h in handles)
                {
                    if (h is NewPointHandle) lst.Add(h);
                }
                foreach (Handle h in lst) handles.Remove(h);

                //加入新的点。
                PointWr pt0 = null;
                int i = 0, xx = 0, yy = 0, xx1 = 0, yy1 = 0;
                PointWr pw;
                // Same numbering as AddPointHandles, but PointHandles and the side and corner
                // handles are not added again.
                foreach (PointWr pt in ele.points)
                {
                    i = i + 1;
                    if (pt0 != null)
                    {
                        xx = Math.Min(pt.X, pt0.X);
                        yy = Math.Min(pt.Y, pt0.Y);
                        xx1 = Math.Max(pt.X, pt0.X);
                        yy1 = Math.Max(pt.Y, pt0.Y);

                        pw = new PointWr(xx + (xx1 - xx) / 2, yy + (yy1 - yy) / 2);
                        handles.Add(NewPointHandle(pw, i));
                    }

                    pt0 = pt;
                }
                if (i > 2)
                {
                    pw = new PointWr(pt0.X + MIN_WIDTH, pt0.Y + MIN_HEIGHT);
                    handles.Add(NewPointHandle(pw, i + 1));
                }
            }

            /// <summary>
            /// 记录每个点处的编号，用于在选择状态中插入点，点击是判断是在哪个点的后面插入新点
            ///两个编号之间的部分已经插入了新点 6.28
            /// </summary>
            /// <returns></returns>
            public System.Collections.ArrayList GetPointHandles()
            {
                // Points of the selected PointHandles in list order. The list is empty, never
                // null, when nothing is selected or handles is null.
                System.Collections.ArrayList lst = new System.Collections.ArrayList();
                if (handles == null) return lst;
                foreach (Handle h in handles)
                {
                    if (h is PointHandle)
                    {
                        if (h.IsSelected) lst.Add(((PointHandle)h).Point);
                    }
                }
                return lst;
            }
            ///获得正在选择的点.多点编辑 6.29
            public int GetSelectedHandleIndex()
            {
                // Index of the first selected NewPointHandle in list order, or -1 when none is
                // selected or there is no list.
                if (handles == null) return -1;
                foreach (Handle h in handles)
                {
                    if (h is NewPointHandle)
                    {
                        if (h.Selected)
                        {
                            return ((NewPointHandle)h).Index;
                        }
                    }
                }
                return -1;
            }
            ///获得正在选择的点.多点编辑 6.29
            public PointWr GetSelectedPoint()
            {
                // Point of that same first selected NewPointHandle, or null.
                if (handles == null) return null;
                foreach (Handle h in handles)
                {
                    if (h is NewPointHandle)
                    {
                        if (h.Selected)
                        {
                            return ((NewPointHandle)h).GetPoint();
                        }
                    }
                }
                return null;
            }
			//移动pointHandle选中的点 6.28
            public void MoveSelectedHandles(int dx, int dy)
            {
                // Shifts only the selected PointHandles by dx and dy; insertion handles stay where
                // they are.
                if (handles == null) return;
                foreach (Handle h in handles)
                {
                    if (h is PointHandle)
                    {
                        if (h.IsSelected)
                        {
                            ((PointHandle)h).Move(dx, dy);
                        }
                    }
                }
            }

            public override void ApplyHandleState(int dx, int dy, string type)
            {
                // A null list skips the base call too; otherwise insertion handles are hidden
                // after the base applies its state.
                if (handles == null) return;
                base.ApplyHandleState(dx, dy, type);
                foreach (Handle h in handles)
                {
                    if (h is NewPointHandle) h.visible = false;
                }
            }

            public override void HideHandles(float ratioX, float ratioY)
            {
                if (handles == null) return;
                // Point and insertion handles are hidden after the base call, overriding whatever
                // visibility it set for them.
                base.HideHandles(ratioX, ratioY);
                foreach (Handle h in handles)
                {
                    if (h is PointHandle || h is NewPointHandle) h.visible = false;
                }
            }
			#endregion
            public override void DrawDashedOutline(Graphics g, int dxx, int dyy, float ZoomRatio)
            {
                base.DrawDashedOutline(g, dxx, dyy, ZoomRatio);

                // Blue dashed 2-pixel box over X..X1 and Y..Y1, offset by dxx and dyy then scaled:
                // X=10, X1=50, dxx=5 and ZoomRatio=2 give left 30 and width 80. The pen is
                // disposed to free its GDI+ resource.
                Pen p = new Pen(Color.Blue, 2);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawRectangle(p, (X + dxx) * ZoomRatio, (Y + dyy) * ZoomRatio, (X1 - X) * ZoomRatio, (Y1 - Y) * ZoomRatio);
                p.Dispose();

            }//end Draw
        }//end class
}
