/*
 * Drives the card designer document the way its form does, and checks the results through element
 * coordinates, list order, selection state and painted pixels. Each test builds a fresh document
 * with Doc, adds elements through the Add... methods, then calls selection, editing, undo or
 * rendering methods on it. Paint renders the document onto a white bitmap and Count tallies pixels
 * that pass a colour test, so painting is judged by colour coverage rather than exact shape. Kinds
 * feeds the theory one name per element kind, and Add turns each name into the matching add call.
 * Shapes.LockedLayers is static and shared by every document, so the test that changes it restores
 * it in a finally block.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DordeVex;
using Xunit;

namespace Tests
{
    /// <summary>The card designer document, driven through Shapes as the designer form drives it.</summary>
    public class ShapesTests
    {
        /// <summary>
        /// Every test gets its own document, so no element list, selection or undo history carries
        /// over between tests.
        /// </summary>
        static Shapes Doc()
        {
            return new Shapes(96f, 96f);
        }

        static Bitmap Paint(Shapes doc)
        {
            // 200 by 160 pixels holds the 20,20 to 120,100 box that Add uses, with a margin on
            // each side.
            Bitmap b = new Bitmap(200, 160);
            using (Graphics g = Graphics.FromImage(b))
            {
                // A known white background lets the render test compare untouched pixels against
                // Color.White.
                g.Clear(Color.White);
                // Zero offsets and scale 1 put element coordinates on the same bitmap pixels,
                // which the pixel checks in the render test rely on.
                doc.PaintElements(g, 0, 0, 1f);
            }
            return b;
        }

        /// <summary>
        /// Calls GetPixel on every pixel and counts the ones the predicate accepts; on a 200 by 160
        /// bitmap that is 32000 checks.
        /// </summary>
        static int Count(Bitmap b, Func<Color, bool> match)
        {
            int n = 0;
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                    if (match(b.GetPixel(x, y)))
                        n++;
            return n;
        }

        static bool Reddish(Color c)
        {
            // The thresholds accept blended or anti-aliased red as well as pure red: (200, 40, 40)
            // passes, while white (255, 255, 255) fails because G is 100 or more.
            return c.R > 150 && c.G < 100 && c.B < 100;
        }

        /// <summary>
        /// Reads the arguments as x, y pairs, so the count must be even; Points(0, 0, 100, 0, 50,
        /// 80) gives three PointWr.
        /// </summary>
        static ArrayList Points(params int[] xy)
        {
            ArrayList list = new ArrayList();
            for (int i = 0; i < xy.Length; i += 2)
                list.Add(new PointWr(xy[i], xy[i + 1]));
            return list;
        }

        public static TheoryData<string> Kinds()
        {
            // Thirteen names, each of which needs a case in Add; a name with no case adds nothing,
            // and Assert.Single then fails.
            return new TheoryData<string> { "rect", "rrect", "ellipse", "arc", "line", "vline", "oline", "polygon", "colorpolygon", "graph", "richtext", "text", "image" };
        }

        /// <summary>
        /// Every kind is added in the same box, 20,20 to 120,100, in red with width 3. The
        /// red-pixel count in the theory depends on those colours.
        /// </summary>
        static void Add(Shapes doc, string kind)
        {
            Color red = Color.Red;
            switch (kind)
            {
                case "rect": doc.AddRectElement(20, 20, 120, 100, red, red, 3f, true); break;
                case "rrect": doc.AddRoundedRectElement(20, 20, 120, 100, red, red, 3f, true); break;
                case "ellipse": doc.AddEllipseElement(20, 20, 120, 100, red, red, 3f, true); break;
                case "arc": doc.AddArcElement(20, 20, 120, 100, red, red, 3f, true); break;
                case "line": doc.AddLineElement(20, 20, 120, 100, red, 3f); break;
                case "vline": doc.AddVLineElement(20, 20, 120, 100, red, 3f); break;
                case "oline": doc.AddOLineElement(20, 20, 120, 100, red, 3f); break;
                case "polygon": doc.AddPointSetElement(20, 20, 120, 100, red, red, 3f, true, Points(0, 0, 100, 0, 50, 80), true); break;
                case "colorpolygon":
                    // Each PointColor carries its own colour, set to red here so the painted
                    // polygon still passes Reddish.
                    ArrayList pts = new ArrayList { new PointColor(0, 0) { Color = red }, new PointColor(100, 0) { Color = red }, new PointColor(50, 80) { Color = red } };
                    doc.AddColoredPointSetElement(20, 20, 120, 100, red, red, 3f, true, pts, true);
                    break;
                case "graph": doc.AddGraphElement(20, 20, 120, 100, red, red, 3f, false, Points(0, 0, 100, 0, 50, 80)); break;
                case "richtext":
                    // The box is disposed as soon as the add call returns, yet the theory paints
                    // afterwards, so the element must not need the box after it is added.
                    using (RichTextBox box = new RichTextBox())
                    {
                        box.Text = "Card";
                        doc.AddTextBoxElement(20, 20, 120, 100, box, red, Color.White, 3f, false);
                    }
                    break;
                case "text":
                    using (RichTextBox box = new RichTextBox())
                    {
                        box.Text = "WWW";
                        // Large bold glyphs give the text enough red area to pass the theory's
                        // threshold of more than 40 pixels.
                        box.Font = new Font(FontFamily.GenericSansSerif, 24f, FontStyle.Bold);
                        doc.AddStyledTextElement(20, 20, 120, 100, box, red, Color.White, 3f, false, new string[0]);
                    }
                    break;
                case "image":
                    // A fresh GUID name keeps separate runs from writing to the same temp file.
                    string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".png");
                    using (Bitmap red8 = new Bitmap(8, 8))
                    {
                        using (Graphics g = Graphics.FromImage(red8))
                            g.Clear(red);
                        // The bitmap is saved and disposed before AddImageElement runs, so the
                        // file is complete and the test no longer holds it open.
                        red8.Save(path);
                    }
                    doc.AddImageElement(20, 20, 120, 100, path, red, 3f, new string[0]);
                    break;
            }
        }

        /// <summary>
        /// For each kind, the added element must be the only list entry, be selected, and have a
        /// selection frame in sRec. The selection is cleared before painting, and the painted
        /// bitmap must then contain more than 40 reddish pixels.
        /// </summary>
        [Theory]
        [MemberData(nameof(Kinds))]
        public void EachElementKindIsAddedSelectedAndPainted(string kind)
        {
            Shapes doc = Doc();
            // Saved so the static flag can be put back whatever the test sets it to.
            bool locked = Shapes.LockedLayers;
            // The image element paints only while LockedLayers is set.
            Shapes.LockedLayers = kind == "image";
            try
            {
                Add(doc, kind);
                Assert.Single(doc.List);
                Assert.Same(doc.List[0], doc.SelectedElement);
                Assert.True(doc.SelectedElement.Selected);
                Assert.NotNull(doc.sRec);
                doc.ClearSelection();
                using (Bitmap b = Paint(doc))
                    Assert.True(Count(b, Reddish) > 40, kind + " painted no red");
            }
            finally
            {
                Shapes.LockedLayers = locked;
            }
        }

        /// <summary>
        /// The rect spans 10..60 and the ellipse spans 40..100. Both cover 50,50, and the
        /// later-added ellipse wins, so later list entries count as on top. 15,15 hits only the
        /// rect. 150,150 hits nothing, which clears both the selection and sRec.
        /// </summary>
        [Fact]
        public void ClickSelectsTheTopmostHitAndRubberBandSelectsAllItTouches()
        {
            Shapes doc = Doc();
            doc.AddRectElement(10, 10, 60, 60, Color.Black, Color.White, 1f, false);
            doc.AddEllipseElement(40, 40, 100, 100, Color.Black, Color.White, 1f, false);
            Element rect = (Element)doc.List[0], ellipse = (Element)doc.List[1];

            doc.SelectElementAtPoint(50, 50, null);
            Assert.Same(ellipse, doc.SelectedElement);
            Assert.False(rect.Selected);
            Assert.IsType<SelRect>(doc.sRec);

            doc.SelectElementAtPoint(15, 15, null);
            Assert.Same(rect, doc.SelectedElement);

            doc.SelectElementAtPoint(150, 150, null);
            Assert.Null(doc.SelectedElement);
            Assert.Null(doc.sRec);

            // Corners given as 120,120 then 55,55 describe the box 55..120, which touches both
            // elements. The next band, 0..20, touches only the rect, and the selection is expected
            // to hold the rect alone afterwards.
            doc.SelectInRegion(120, 120, 55, 55, null);
            Assert.Equal(2, doc.GetSelectedElements().Length);
            doc.SelectInRegion(0, 0, 20, 20, null);
            Assert.Equal(new[] { rect }, doc.GetSelectedElements());

            doc.ClearSelection();
            Assert.Empty(doc.GetSelectedList());
            Assert.Null(doc.sRec);
        }

        [Fact]
        public void HitTestFollowsTheOutlineAndPolygonBoxesLeaveOutRightAndBottom()
        {
            Shapes doc = Doc();
            doc.AddLineElement(0, 0, 100, 100, Color.Black, 1f);
            Element line = (Element)doc.List[0];
            // 50,51 is one pixel off the 0,0 to 100,100 diagonal and still hits, while 80,20 lies
            // well off the line.
            Assert.True(line.HitTest(50, 51));
            Assert.False(line.HitTest(80, 20));

            doc.AddEllipseElement(0, 0, 100, 100, Color.Black, Color.White, 1f, true);
            Element ellipse = (Element)doc.List[1];
            Assert.True(ellipse.HitTest(50, 50));
            // 3,3 is inside the bounding box but outside the filled ellipse, so the hit test
            // follows the curve, not the box.
            Assert.False(ellipse.HitTest(3, 3));

            // The points are offsets from 10,10, so the polygon covers x 10..49 and y 10..39. The
            // right edge at 50 and the bottom edge at 40 both miss. Adding the offset point 0,50
            // moves the bottom down to 60, so 30,55 hits until that point is removed again.
            doc.AddPointSetElement(10, 10, 0, 0, Color.Black, Color.White, 1f, false, Points(0, 0, 40, 0, 40, 30), true);
            Element poly = (Element)doc.List[2];
            Assert.True(poly.HitTest(10, 10));
            Assert.False(poly.HitTest(50, 20));
            Assert.False(poly.HitTest(30, 40));
            ((PointSet)poly).AddPoint(new Point(0, 50));
            Assert.True(poly.HitTest(30, 55));
            ((PointSet)poly).RemovePoint(new Point(0, 50));
            Assert.False(poly.HitTest(30, 55));
        }

        [Fact]
        public void MoveResizeByHandleSnapAndZOrder()
        {
            Shapes doc = Doc();
            doc.AddRectElement(10, 10, 50, 50, Color.Black, Color.White, 1f, false);
            doc.AddRectElement(100, 100, 140, 140, Color.Black, Color.White, 1f, false);
            Element first = (Element)doc.List[0], second = (Element)doc.List[1];

            doc.ClearSelection();
            // The assertions expect the element at index 0 to move by 5,7 while the other element
            // stays at 100.
            doc.SelectAt(0);
            doc.MoveUnselected(5, 7);
            Assert.Equal(new[] { 15, 17, 55, 57 }, new[] { first.X, first.Y, first.X1, first.Y1 });
            Assert.Equal(100, second.X);

            // A handle drag edits from the bounds saved by RefreshPoints; each call gives the whole offset.
            first.RefreshPoints();
            // Both calls measure from the bounds saved at 15,17 to 55,57. The second call
            // therefore gives X1 = 55 + 20 = 75 and Y1 = 57 + 30 = 87, not the summed 85 and 107.
            first.Resize(10, 20, "Resize_BR");
            first.Resize(20, 30, "Resize_BR");
            Assert.Equal(new[] { 15, 17, 75, 87 }, new[] { first.X, first.Y, first.X1, first.Y1 });
            // A left-handle drag of -5 moves X from 15 to 10 and leaves the right edge at 75.
            first.Resize(-5, 0, "Resize_Left");
            Assert.Equal(10, first.X);

            // The expected values match rounding each coordinate down to a multiple of 10: X 10
            // stays 10, Y 17 becomes 10, X1 75 becomes 70, and Y1 87 becomes 80.
            doc.SetElementsLayer(10);
            Assert.Equal(new[] { 10, 10, 70, 80 }, new[] { first.X, first.Y, first.X1, first.Y1 });

            doc.SelectElementAtPoint(20, 20, null);
            // Afterwards the original sits at index 1. The next click at 20,20 selects it again,
            // and MoveSelectedInOrder returns it to index 0 and clears the selection.
            doc.DuplicateSelectedElement();
            Assert.Same(first, doc.List[1]);
            doc.SelectElementAtPoint(20, 20, null);
            doc.MoveSelectedInOrder();
            Assert.Same(first, doc.List[0]);
            Assert.Null(doc.SelectedElement);
        }

        /// <summary>
        /// The box 0..100 by 0..50 doubles under the 100,50 drag, so the point 100,50 scales to
        /// 200,100.
        /// </summary>
        [Fact]
        public void PolygonResizeScalesItsPointsFromTheStart()
        {
            Shapes doc = Doc();
            doc.AddPointSetElement(0, 0, 0, 0, Color.Black, Color.White, 1f, false, Points(0, 0, 100, 0, 100, 50), true);
            PointSet poly = (PointSet)doc.List[0];
            poly.RefreshPoints();
            poly.Resize(100, 50, "Resize_BR");
            Assert.Equal(new Point(200, 100), ((PointWr)poly.points[2]).point);
        }

        /// <summary>
        /// The horizontal line keeps Y and Y1 at 30 while X1 goes from 120 to 150. The vertical
        /// line keeps X and X1 at 20 while Y1 goes from 130 to 160.
        /// </summary>
        [Fact]
        public void StraightLinesStayStraightWhenAnEndIsDragged()
        {
            Shapes doc = Doc();
            doc.AddOLineElement(20, 30, 120, 30, Color.Black, 1f);
            doc.AddVLineElement(20, 30, 20, 130, Color.Black, 1f);
            Element across = (Element)doc.List[0], down = (Element)doc.List[1];
            across.RefreshPoints();
            across.Resize(30, 0, "Resize_BR");
            down.RefreshPoints();
            down.Resize(0, 30, "Resize_BR");
            Assert.Equal(new[] { 150, 30, 30 }, new[] { across.X1, across.Y, across.Y1 });
            Assert.Equal(new[] { 160, 20, 20 }, new[] { down.Y1, down.X, down.X1 });
        }

        /// <summary>
        /// The box centre is 50,25. The point 100,0 lies at offset 50,-25, which a 90-degree turn
        /// maps to 25,50, landing at 75,75. After the rotation is baked into the points, Angle
        /// reads 0.
        /// </summary>
        [Fact]
        public void RotationIsBakedIntoPolygonPointsAboutTheBoxCentre()
        {
            Shapes doc = Doc();
            doc.AddPointSetElement(0, 0, 0, 0, Color.Black, Color.White, 1f, false, Points(0, 0, 100, 0, 100, 50), true);
            PointSet poly = (PointSet)doc.List[0];
            poly.Angle = 90;
            poly._changeScale(1f, 1f);
            Assert.Equal(new Point(75, 75), ((PointWr)poly.points[1]).point);
            Assert.Equal(0, poly.Angle);
        }

        /// <summary>
        /// The outer edges are right 120 and bottom 90. Rect a keeps its 30 by 20 size and shifts
        /// to 90..120 by 70..90. Rect b already lies on both edges and stays where it is.
        /// </summary>
        [Fact]
        public void AlignRightAndBottomMeetTheOuterEdge()
        {
            Shapes doc = Doc();
            doc.AddRectElement(10, 10, 40, 30, Color.Black, Color.White, 1f, false);
            doc.AddRectElement(50, 60, 120, 90, Color.Black, Color.White, 1f, false);
            doc.SelectInRegion(0, 0, 200, 200, null);
            doc.AlignSelectedRight();
            doc.AlignSelectedBottom();
            Element a = (Element)doc.List[0], b = (Element)doc.List[1];
            Assert.Equal(new[] { 90, 120, 70, 90 }, new[] { a.X, a.X1, a.Y, a.Y1 });
            Assert.Equal(new[] { 50, 120, 60, 90 }, new[] { b.X, b.X1, b.Y, b.Y1 });
        }

        /// <summary>
        /// The copy of 10..50 is offset by 20,30 to 30..80, is a Rect, and leaves the original
        /// unselected. The group's bounds are the union 10..150. Moving the group moves its
        /// members, and ungrouping puts the three elements back with the original first. 16,16 then
        /// hits only the original, which DeleteSelected removes.
        /// </summary>
        [Fact]
        public void DuplicateDeleteGroupAndUngroup()
        {
            Shapes doc = Doc();
            doc.AddRectElement(10, 10, 50, 50, Color.Black, Color.White, 1f, false);
            doc.DuplicateSelectedOffset(20, 30);
            Assert.Equal(2, doc.List.Count);
            Element original = (Element)doc.List[0], copy = (Element)doc.List[1];
            Assert.IsType<Rect>(copy);
            Assert.Equal(new[] { 30, 40, 70, 80 }, new[] { copy.X, copy.Y, copy.X1, copy.Y1 });
            Assert.False(original.Selected);

            doc.AddEllipseElement(100, 100, 150, 150, Color.Black, Color.White, 1f, false);
            doc.SelectInRegion(0, 0, 200, 200, null);
            doc.GroupSelected();
            Group group = Assert.IsType<Group>(Assert.Single(doc.List));
            Assert.Equal(new[] { 10, 10, 150, 150 }, new[] { group.X, group.Y, group.X1, group.Y1 });
            group.Move(5, 5);
            Assert.Equal(15, original.X);

            doc.SelectInRegion(0, 0, 200, 200, null);
            doc.UngroupSelected();
            Assert.Equal(3, doc.List.Count);
            Assert.Same(original, doc.List[0]);

            doc.SelectElementAtPoint(16, 16, null);
            doc.DeleteSelected();
            Assert.Equal(2, doc.List.Count);
            Assert.DoesNotContain(original, doc.List.ToArray());
        }

        /// <summary>
        /// Three points plus two make five. The merge takes the first polygon's blue line colour.
        /// The bounds run from 10,10 to 100 + 10 = 110 on each axis.
        /// </summary>
        [Fact]
        public void SelectedPolygonsMergeIntoOneWithAllTheirPoints()
        {
            Shapes doc = Doc();
            doc.AddPointSetElement(10, 10, 0, 0, Color.Blue, Color.White, 2f, false, Points(0, 0, 20, 0, 20, 20), true);
            doc.AddPointSetElement(100, 100, 0, 0, Color.Red, Color.White, 1f, false, Points(0, 0, 10, 10), false);
            doc.SelectInRegion(0, 0, 200, 200, null);
            doc.MergeSelectedPointSets();
            PointSet merged = Assert.IsType<PointSet>(Assert.Single(doc.List));
            Assert.Equal(5, merged.points.Count);
            Assert.Equal(Color.Blue, merged.LineColor);
            Assert.Equal(new[] { 10, 10, 110, 110 }, new[] { merged.X, merged.Y, merged.X1, merged.Y1 });
        }

        /// <summary>
        /// The rubber band around 100,100 selects that vertex, and AddPolyPoint(10, 5) moves it to
        /// 110,105. ConvertPolyToPointSet is then expected to leave three points. With the
        /// insertion handle at Index 2 selected, RemoveSelectedPoint is expected to add a fourth
        /// point at 50,0.
        /// </summary>
        [Fact]
        public void PolygonPointsAreMovedInsertedAndDeletedThroughSelPoly()
        {
            Shapes doc = Doc();
            doc.AddPointSetElement(0, 0, 0, 0, Color.Black, Color.White, 1f, false, Points(0, 0, 100, 0, 100, 100, 0, 100), true);
            PointSet poly = (PointSet)doc.SelectedElement;
            SelPoly frame = Assert.IsType<SelPoly>(doc.sRec);

            // Rubber band round one vertex selects it; its handle moves it.
            doc.SelectInRegion(90, 90, 110, 110, null);
            doc.AddPolyPoint(10, 5);
            Assert.Equal(new Point(110, 105), ((PointWr)poly.points[2]).point);

            // A selected point is deleted while more than the margin of points stays.
            frame = (SelPoly)doc.sRec;
            doc.ConvertPolyToPointSet();
            Assert.Equal(3, poly.points.Count);

            // The insertion handle between two vertices offers their midpoint.
            frame = (SelPoly)doc.sRec;
            NewPointHandle between = null;
            foreach (Handle h in frame.handles)
                if (h is NewPointHandle && ((NewPointHandle)h).Index == 2)
                    between = (NewPointHandle)h;
            between.Selected = true;
            doc.RemoveSelectedPoint();
            Assert.Equal(4, poly.points.Count);
            Assert.Contains(poly.points.ToArray(), p => ((PointWr)p).point == new Point(50, 0));
        }

        /// <summary>
        /// Marks each PointHandle whose Point equals, by Equals, one of the given objects; every
        /// other handle keeps its selection state.
        /// </summary>
        static void PickHandles(Shapes doc, params object[] points)
        {
            foreach (Handle h in ((AbstractSel)doc.sRec).handles)
                if (h is PointHandle && Array.IndexOf(points, ((PointHandle)h).Point) >= 0)
                    h.Selected = true;
        }

        /// <summary>
        /// Three points start chained by two arcs. Joining points 0 and 2 adds a third arc. The
        /// insertion handle bound to the first point adds both a point and an arc, giving four of
        /// each. Deleting point 2 leaves three points, and no arc may still refer to it.
        /// </summary>
        [Fact]
        public void GraphPointsAreJoinedAddedAndDeletedThroughSelGraph()
        {
            Shapes doc = Doc();
            doc.AddGraphElement(0, 0, 0, 0, Color.Black, Color.White, 1f, false, Points(0, 0, 100, 0, 100, 100));
            Graph graph = (Graph)doc.SelectedElement;
            Assert.IsType<SelGraph>(doc.sRec);
            Assert.Equal(2, graph.arcs.Count);

            PickHandles(doc, graph.points[0], graph.points[2]);
            doc.JoinSelectedPoints();
            Assert.Equal(3, graph.arcs.Count);

            // The insertion handle bound to a vertex grows a new point joined to it.
            object first = graph.points[0];
            foreach (Handle h in ((SelGraph)doc.sRec).handles)
                if (h is NewPointHandle && ((NewPointHandle)h).BoundPoint() == first)
                    h.Selected = true;
            doc.RemoveSelectedPoint();
            Assert.Equal(4, graph.points.Count);
            Assert.Equal(4, graph.arcs.Count);

            // A deleted vertex takes its arcs with it.
            graph.ResetSelection();
            object gone = graph.points[2];
            PickHandles(doc, gone);
            doc.ReorderGraphPoints();
            Assert.Equal(3, graph.points.Count);
            Assert.DoesNotContain(gone, graph.points.ToArray());
            foreach (GraphArc arc in graph.arcs)
                Assert.True(arc.start != gone && arc.end != gone);
        }

        /// <summary>
        /// A single point with no arcs must survive Clone, along with the graph's X and Y.
        /// </summary>
        [Fact]
        public void GraphCopyKeepsPointsThatNoArcJoins()
        {
            Shapes doc = Doc();
            doc.AddGraphElement(0, 0, 0, 0, Color.Black, Color.White, 1f, false, Points(40, 30));
            Graph graph = (Graph)doc.SelectedElement;
            Graph copy = (Graph)graph.Clone();
            Assert.Equal(((PointWr)graph.points[0]).point, ((PointWr)Assert.Single(copy.points)).point);
            Assert.Equal(new[] { graph.X, graph.Y }, new[] { copy.X, copy.Y });
        }

        /// <summary>
        /// X goes to 20, which is recorded, then to 30, which is recorded again. Undo steps back to
        /// 20 and then to the starting 10. Redo replays 20 and then 30, after which nothing is left
        /// to redo.
        /// </summary>
        [Fact]
        public void UndoAndRedoStepThroughRecordsInReverseOrder()
        {
            Shapes doc = Doc();
            doc.AddRectElement(10, 10, 50, 50, Color.Black, Color.White, 1f, false);
            Element rect = doc.SelectedElement;
            rect.Move(10, 0);
            doc.RecordSelectedRemoval();
            rect.Move(10, 0);
            doc.RecordSelectedRemoval();
            Assert.True(doc.CanUndo());
            Assert.False(doc.CanRedo());

            doc.Undo();
            Assert.Equal(20, rect.X);
            doc.Undo();
            Assert.Equal(10, rect.X);
            Assert.True(doc.CanRedo());
            doc.Redo();
            Assert.Equal(20, rect.X);
            doc.Redo();
            Assert.Equal(30, rect.X);
            Assert.False(doc.CanRedo());
        }

        /// <summary>
        /// Undo returns the group and its members to their state before the 10,5 move, and Redo
        /// applies the move to all of them again.
        /// </summary>
        [Fact]
        public void UndoAndRedoOfAGroupMoveTakeItsMembersAlong()
        {
            Shapes doc = Doc();
            doc.AddRectElement(10, 10, 50, 50, Color.Black, Color.White, 1f, false);
            doc.AddEllipseElement(100, 100, 150, 150, Color.Black, Color.White, 1f, false);
            Element rect = (Element)doc.List[0], ellipse = (Element)doc.List[1];
            doc.SelectInRegion(0, 0, 200, 200, null);
            doc.GroupSelected();
            Element group = doc.SelectedElement;
            doc.RecordSelectedRemoval();
            group.Move(10, 5);
            doc.RecordSelectedRemoval();

            doc.Undo();
            Assert.Equal(new[] { 10, 10, 10, 100 }, new[] { group.X, group.Y, rect.X, ellipse.Y });
            doc.Redo();
            Assert.Equal(new[] { 20, 15, 20, 105 }, new[] { group.X, group.Y, rect.X, ellipse.Y });
        }

        /// <summary>
        /// The render helpers draw only the highlighted red rect, and screen painting draws only
        /// the blue one. At scale 2, pixel 100,60 maps back to document point 50,30, inside the red
        /// rect.
        /// </summary>
        [Fact]
        public void RenderToBitmapDrawsTheHighlightedElementsAndPaintTheRest()
        {
            Shapes doc = Doc();
            doc.AddRectElement(10, 10, 60, 60, Color.Red, Color.Red, 1f, true);
            doc.AddRectElement(100, 10, 150, 60, Color.Blue, Color.Blue, 1f, true);
            doc.ClearSelection();
            ((Element)doc.List[0]).Highlighted = true;

            using (Bitmap print = doc.RenderToBitmap(0, 0, 200, 100, 1f, true, false))
            {
                Assert.Equal(Color.Red.ToArgb(), print.GetPixel(30, 30).ToArgb());
                Assert.Equal(Color.White.ToArgb(), print.GetPixel(120, 30).ToArgb());
            }
            using (Bitmap image = (Bitmap)doc.RenderToImage(0, 0, 200, 100, 2f, true))
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(100, 60).ToArgb());
            using (Bitmap screen = Paint(doc))
            {
                Assert.Equal(Color.White.ToArgb(), screen.GetPixel(30, 30).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), screen.GetPixel(120, 30).ToArgb());
            }
        }
    }
}
