/*
 * Builds and keeps the selection handles of a Graph element in the inherited handles list.
 * BuildFromGraph adds handles in this order: a rotation handle when rot is false, then a
 * PointHandle plus an offset insertion handle for each point, then a midpoint insertion handle for
 * each arc, and finally eight side and corner handles. RebuildFromGraph drops every NewPointHandle
 * and recreates those handles from the current points and arcs, keeping all other handles. The
 * query methods scan handles for the selected PointHandles or for the first selected
 * NewPointHandle. The overrides run the base behaviour and then hide the point-related handles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;

namespace DordeVex
{
    [Serializable]
    public class SelGraph : AbstractSel
    {
        #region 构造函数
        /// <summary>
        /// The element must be a Graph, or the cast throws InvalidCastException; handles are built
        /// only after the base constructor has run.
        /// </summary>
        public SelGraph(Element ele)
            : base(ele)
        {
            BuildFromGraph((Graph)ele);
        }
        #endregion

        /// <summary>
        /// 组合图形的拉伸比较复杂，不采用缩放处理，显示缩放没有意义。
        /// </summary>
        public void Reset()
        {
        }
        public void BuildFromGraph(Graph ele)
        {
            // Without a handles list there is nothing to add to, so the graph gets no handles at
            // all.
            if (handles == null) return;
            if (rot == false) handles.Add(SelRotHandle());

            // Index is raised before each use, so point handles are numbered from 2 and arc
            // handles continue after them: two points and one arc give 2, 3 and 4.
            long index = 1;

            //和组合点类似，每个元素的顶点加入元素刷新链
            foreach (PointWr element in ele.points)
            {
                index = index + 1;
                handles.Add(PointHandle(element));
                // The insertion handle sits at the point shifted by SUB_PICTURE_HANDLE_LENGTH and
                // SUB_PICTURE_HANDLE_HEIGHT, and setBoundTo ties it to that point.
                PointWr pw = new PointWr(element.X + SUB_PICTURE_HANDLE_LENGTH, element.Y + SUB_PICTURE_HANDLE_HEIGHT);
                NewPointHandle h = NewPointHandle(pw, (int)index);
                h.setBoundTo(element);
                handles.Add(h);
            }

            foreach (GraphArc element in ele.arcs)
            {
                index = index + 1;
                // The arc handle goes at the centre of the box spanned by the start and end
                // points, using integer division: start (10,40) and end (30,20) give (20,30),
                // while (10,20) and (15,20) give (12,20).
                int xx = Math.Min(element.GetStartPoint().X, element.GetEndPoint().X);
                int yy = Math.Min(element.GetStartPoint().Y, element.GetEndPoint().Y);
                int xx1 = Math.Max(element.GetStartPoint().X, element.GetEndPoint().X);
                int yy1 = Math.Max(element.GetStartPoint().Y, element.GetEndPoint().Y);
                PointWr pw = new PointWr(xx + (xx1 - xx) / 2, yy + (yy1 - yy) / 2);
                NewPointHandle pnth = NewPointHandle(pw, (int)index);
                pnth.setBoundTo(element);
                handles.Add(pnth);
            }

            // The eight side and corner handles come after all point and arc handles.
            handles.Add(SelTopHandle());
            handles.Add(SelBottomHandle());
            handles.Add(SelLeftHandle());
            handles.Add(SelRightHandle());
            handles.Add(SelRight_TopHandle());
            handles.Add(SelRight_BottomHandle());
            handles.Add(SelLeft_TopHandle());
            handles.Add(SelLeft_BottomHandle());
        }

        public void RebuildFromGraph(Graph ele)
        {
            if (handles == null) return;
            // Handles to drop are gathered first and removed in a second loop, so handles is not
            // changed while the foreach walks it.
            ArrayList arl = new ArrayList();
            foreach (Handle h in handles)
            {
                // Only NewPointHandles are removed; PointHandles, the rotation handle and the side
                // and corner handles stay and are not added again below.
                if (h is NewPointHandle) arl.Add(h);
            }
            foreach (Handle h in arl) handles.Remove(h);
            
            // Here numbering starts at 0 and is raised before use, so two points and one arc are
            // numbered 1, 2 and 3.
            long index = 0;
            //和组合点类似，每个元素的顶点加入元素刷新链
            foreach (PointWr element in ele.points)
            {
                index = index + 1;

                PointWr pw = new PointWr(element.X + SUB_PICTURE_HANDLE_LENGTH, element.Y + SUB_PICTURE_HANDLE_HEIGHT);
                NewPointHandle h = NewPointHandle(pw, (int)index);
                h.setBoundTo(element);
                handles.Add(h);
            }

            foreach (GraphArc element in ele.arcs)
            {
                index = index + 1;
                int xx = Math.Min(element.GetStartPoint().X, element.GetEndPoint().X);
                int yy = Math.Min(element.GetStartPoint().Y, element.GetEndPoint().Y);
                int xx1 = Math.Max(element.GetStartPoint().X, element.GetEndPoint().X);
                int yy1 = Math.Max(element.GetStartPoint().Y, element.GetEndPoint().Y);
                PointWr pw = new PointWr(xx + (xx1 - xx) / 2, yy + (yy1 - yy) / 2);
                NewPointHandle pnth = NewPointHandle(pw, (int)index);
                pnth.setBoundTo(element);
                handles.Add(pnth);
            }
        
        }

        /// <summary>
        /// 记录每个点处的编号，用于在选择状态中插入点，点击是判断是在哪个点的后面插入新点
        ///两个编号之间的部分已经插入了新点 6.28
        /// </summary>
        /// <returns></returns>
        public ArrayList GetPointHandles()
        {
            // Points of the selected PointHandles. The list is empty, never null, when none are
            // selected or handles is null.
            ArrayList lst = new ArrayList();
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
            // Returns the Index of the first NewPointHandle whose Selected is true, scanning
            // handles in order; -1 means none is selected or there is no list.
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
            // Same first-match scan, but returns that handle's point, or null when none is
            // selected.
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
        /// <summary>
        /// 获得选择手柄的类型，用于判断，防止点击重叠的手柄增加点。07.05.26
        /// </summary>
        /// <returns></returns>
        public NewPointHandle GetSelectedNewHandle()
        {
            if (handles == null) return null;
            foreach (Handle h in handles)
            {
                if (h is NewPointHandle)
                {
                    if (h.Selected)
                    {
                        return (NewPointHandle)h;
                    }
                }
            }
            return null;
        }


        //移动pointHandle选中的点 6.28
        public void MoveHandles(int dx, int dy)
        {
            // Only selected PointHandles are shifted by dx and dy; NewPointHandles are left in
            // place.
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
            // When handles is null the base method is not called either; otherwise every
            // NewPointHandle is hidden after the base has applied its state.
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
            // Point and insertion handles are hidden after the base call, whatever visibility the
            // base gave them.
            base.HideHandles(ratioX, ratioY);

            foreach (Handle h in handles)
            {
                if (h is PointHandle || h is NewPointHandle) h.visible = false;
            }
        }

        public override void DrawDashedOutline(Graphics g, int dxx, int dyy, float ZoomRatio)
        {
            base.DrawDashedOutline(g, dxx, dyy, ZoomRatio);

            // Draws a blue dashed 2-pixel box over X..X1 and Y..Y1, offset by dxx and dyy before
            // scaling: X=10, X1=50, dxx=5 and ZoomRatio=2 give left 30 and width 80. The pen is
            // disposed after drawing because it holds a GDI+ resource.
            Pen p = new Pen(Color.Blue, 2);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            g.DrawRectangle(p, (X + dxx) * ZoomRatio, (Y + dyy) * ZoomRatio, (X1 - X) * ZoomRatio, (Y1 - Y) * ZoomRatio);
            p.Dispose();

        }//end Draw
    }//end class
}
