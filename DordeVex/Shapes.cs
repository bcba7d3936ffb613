/*
 * Keeps a drawing document as an ordered ArrayList of elements painted first to last, together
 * with a primary selection, its selection frame in sRec, page and printer settings and an undo
 * history. Most edits act on every element whose Selected flag is set. The Add methods append a
 * new element, record it for undo and make it the selection with a matching frame. The
 * point-editing methods need sRec and SelectedElement to be a matching SelPoly and PointSet pair
 * or SelGraph and Graph pair, and they rebuild the frame after changing points. Each undo record
 * carries one element and a label for add, delete or in-place change, and Undo and Redo apply one
 * record per call. Painting and rendering split the list by each element's Highlighted flag, and
 * the render methods return a new image that the caller owns.
 */
namespace DordeVex
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Singletons;

    /// <summary>
    /// Serialization covers instance fields only. The static switches below and the static
    /// resolution on Element are not saved with a document. A formatter that honours NonSerialized
    /// leaves undoHistory null after loading until RefreshElements runs.
    /// </summary>
    [Serializable]
    public class Shapes
    {
        /// <summary>
        /// Process-wide switches shared by every Shapes instance. The static constructor turns each
        /// stored number into true when it is nonzero. ShowLabels makes PaintElements draw
        /// Highlighted elements as well.
        /// </summary>
        public static bool EnableSnapGrid;
        public static bool ShowLabels;
        public static bool AllowRotation;
        public static bool LockedLayers;
        public static bool DebugOverlay;

        /// <summary>
        /// Page and printer choices kept with the document. The PageSettings properties below read
        /// and write through SelPageSettings.
        /// </summary>
        public PageSettings SelPageSettings;
        public PrinterSettings SelPrinterSetting;
        public Margins SelMargins;
        /// <summary>
        /// Elements in paint order: index 0 is drawn first and lies beneath everything after it.
        /// Most methods act on every element whose Selected flag is set, not on SelectedElement
        /// alone.
        /// </summary>
        public ArrayList List;
        /// <summary>
        /// Selection frame for SelectedElement: a SelPoly for point sets, a SelGraph for graphs and
        /// a SelRect otherwise. It is drawn over the elements, so the point-editing methods
        /// construct a new one after they change an element's points.
        /// </summary>
        public AbstractSel sRec;
        /// <summary>
        /// Primary selection. The frame, the alignment of sRec and the point-editing casts all go
        /// by it, and AddPolyPoint and AddGraphPoint need its type to match sRec's.
        /// </summary>
        public Element SelectedElement;

        [NonSerialized]
        private ReaderSession undoHistory;

        /// <summary>
        /// Document settings seeded from stored numbers when a Shapes is created. minDim is the
        /// smallest side that AddRectElement lets through.
        /// </summary>
        public int FileVersion = ResourceStore.dik(44464);
        public string MagStripeTrack1Field = "";
        public string MagStripeTrack2Field = "";
        public string MagStripeTrack3Field = "";
        public string SmartChipField = "";
        /// <summary>
        /// PaperTest backs RawKind and starts from a stored number cast to PaperKind.
        /// </summary>
        public PaperKind PaperTest = (PaperKind)ResourceStore.dik(44468);
        public int minDim = ResourceStore.dik(44472);

        /// <summary>
        /// ResolutionX and ResolutionY are static on Element. Each new Shapes overwrites them for every element in
        /// the process, including the elements of other Shapes instances.
        /// </summary>
        public Shapes(float cw, float ch)
        {
            // Debug.WriteLine calls are compiled only when DEBUG is defined, and Trace.WriteLine
            // calls only when TRACE is defined.
            Debug.WriteLine(LabelResourceStore.dim(76868));
            Trace.WriteLine(LabelResourceStore.dim(76959));
            this.List = new ArrayList();
            // The history must exist before any Add method calls PushUndoRecord.
            this.ResetUndoHistory();
            Element.ResolutionX = cw;
            Element.ResolutionY = ch;
            // new PageSettings and new PrinterSettings start from the system's default printer,
            // and new Margins starts at 100 hundredths of an inch on each side.
            this.SelPageSettings = new PageSettings();
            this.SelPrinterSetting = new PrinterSettings();
            this.SelMargins = new Margins();
        }

        static Shapes()
        {
            // The static constructor runs once per process, before the first Shapes is created or
            // a static member is touched.
            EnableSnapGrid = ResourceStore.dik(44476) != 0;
            ShowLabels = ResourceStore.dik(44480) != 0;
            AllowRotation = ResourceStore.dik(44484) != 0;
            LockedLayers = ResourceStore.dik(44488) != 0;
            DebugOverlay = ResourceStore.dik(44492) != 0;
        }

        /// <summary>
        /// Brush of the selection highlight.
        /// </summary>
        public static Brush SelectionBrush()
        {
            // A new brush is made on every call from the current system highlight colour, so the
            // caller must dispose it.
            return new SolidBrush(SystemColors.Highlight);
        }

        /// <summary>
        /// These attributes group the page properties under one category in a PropertyGrid. Kind
        /// has only a getter, so it shows read-only and reflects whatever paper size the page
        /// settings hold.
        /// </summary>
        [Category("PageSettings"), Description("Page Properties"), DisplayName("Kind")]
        public PaperKind Kind
        {
            get
            {
                return this.SelPageSettings.PaperSize.Kind;
            }
        }

        [DisplayName("Landscape"), Description("Page Properties"), Category("PageSettings")]
        public Boolean Landscape
        {
            get
            {
                return this.SelPageSettings.Landscape;
            }
            set
            {
                this.SelPageSettings.Landscape = value;
            }
        }

        [DisplayName("Height"), Category("PageSettings"), Description("Page Properties")]
        public int Height
        {
            get
            {
                return this.SelPageSettings.PaperSize.Height;
            }
            set
            {
                // Height and Width write into the PaperSize object that the page settings return,
                // in the hundredths of an inch that PaperSize uses.
                this.SelPageSettings.PaperSize.Height = value;
            }
        }

        [Category("PageSettings"), Description("Page Properties"), DisplayName("RawKind")]
        public PaperKind RawKind
        {
            get
            {
                // The getter returns the stored PaperTest, not the page settings' value. It
                // therefore reads back the last value set here, even if SelPageSettings is changed
                // elsewhere.
                return this.PaperTest;
            }
            set
            {
                this.PaperTest = value;
                // Convert.ToInt32 on an enum yields its underlying integer, which becomes the
                // paper size's RawKind.
                this.SelPageSettings.PaperSize.RawKind = Convert.ToInt32(this.PaperTest);
            }
        }

        [DisplayName("Width"), Category("PageSettings"), Description("Page Properties")]
        public int Width
        {
            get
            {
                return this.SelPageSettings.PaperSize.Width;
            }
            set
            {
                this.SelPageSettings.PaperSize.Width = value;
            }
        }

        private void ResetUndoHistory()
        {
            // Replacing the object points undoHistory at a new store, and records in the old one
            // can no longer be reached through it.
            this.undoHistory = new ReaderSession(ResourceStore.dik(43656));
        }

        public bool HasElements()
        {
            // True when List holds at least one element, whether or not it is selected.
            return this.List.Count > 0;
        }

        public void RefreshElements()
        {
            // Gives the skipped undo field a fresh store after loading, then lets every element
            // run EnsureEditor.
            this.ResetUndoHistory();
            foreach (Element element in this.List)
            {
                element.EnsureEditor();
            }
        }

        public void DuplicateSelectedOffset(int dx, int dy)
        {
            // Copies are collected here and added after the loop. Adding to an ArrayList while a
            // foreach walks it makes the enumerator throw InvalidOperationException.
            ArrayList copies = new ArrayList();
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    Element copy = element.Clone();
                    // The original is deselected. sRec and SelectedElement are overwritten on each
                    // pass, so with several selected elements they end on the copy of the last one
                    // in List order.
                    element.Selected = false;
                    copy.Move(dx, dy);
                    copies.Add(copy);
                    this.sRec = new SelRect(copy);
                    this.SelectedElement = copy;
                    this.SelectedElement.RefreshPoints();
                }
            }
            // Copies go to the end of List and paint above everything. Each copy gets its own add
            // record, and Undo handles one record per call, so removing all the copies takes one
            // Undo per copy.
            foreach (Element copy in copies)
            {
                this.List.Add(copy);
                this.PushUndoRecord(LabelResourceStore.dim(76859), copy);
            }
        }

        public Element CloneSelected()
        {
            // Returns null when nothing is selected. The copy is not added to List.
            if (this.SelectedElement != null)
            {
                Element copy = this.SelectedElement.Clone();
                return copy;
            }
            return null;
        }

        public void TransformSelected(int dx, int dy)
        {
            if (this.SelectedElement != null)
            {
                // The copy is taken before ClearSelection, which nulls SelectedElement. The
                // original stays in List and the moved copy is appended, so this leaves the
                // selection duplicated at an offset, with the copy as the only selected element.
                Element copy = this.CloneSelected();
                copy.Move(dx, dy);
                this.ClearSelection();
                this.List.Add(copy);
                this.PushUndoRecord(LabelResourceStore.dim(76859), copy);
                this.sRec = new SelRect(copy);
                this.SelectedElement = copy;
                this.SelectedElement.RefreshPoints();
            }
        }

        public void DeleteSelected()
        {
            // Uses the same collect-then-remove pattern as DuplicateSelectedOffset, for the same
            // enumerator reason.
            ArrayList selected = new ArrayList();
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    selected.Add(element);
                }
            }
            // The primary selection and its frame are dropped even when the selected elements do
            // not include SelectedElement.
            if (this.SelectedElement != null)
            {
                this.SelectedElement = null;
                this.sRec = null;
            }
            foreach (Element element in selected)
            {
                // Each removal is recorded on its own. Undo puts an element back with List.Add, so
                // it returns at the end of List and paints on top instead of at its old depth.
                this.List.Remove(element);
                this.PushUndoRecord(LabelResourceStore.dim(76862), element);
            }
        }

        public void GroupSelected()
        {
            ArrayList selected = new ArrayList();
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    selected.Add(element);
                }
            }
            if (this.SelectedElement != null)
            {
                this.SelectedElement = null;
                this.sRec = null;
            }
            foreach (Element element in selected)
            {
                // Selected elements leave List and are handed to the new Group. The Group is
                // appended at the end and so paints above the rest.
                this.List.Remove(element);
            }
            Group group = new Group(selected);
            this.List.Add(group);
            this.sRec = new SelRect(group);
            this.SelectedElement = group;
            this.SelectedElement.Select();
            // A new history store replaces the old one. Records made before grouping can no longer
            // be reached through undoHistory, and no record of the grouping itself is added.
            this.undoHistory = new ReaderSession(ResourceStore.dik(43680));
        }

        public void UngroupSelected()
        {
            ArrayList selected = new ArrayList();
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    selected.Add(element);
                }
            }
            if (this.SelectedElement != null)
            {
                this.SelectedElement = null;
                this.sRec = null;
            }
            // A non-null GetChildren marks a group. Other selected elements are left where they
            // are.
            bool ungrouped = false;
            foreach (Element element in selected)
            {
                ArrayList children = element.GetChildren();
                if (children != null)
                {
                    foreach (Element child in children)
                    {
                        // Children are appended at the end of List, so a group taken from the
                        // middle of the paint order comes back on top.
                        this.List.Add(child);
                    }
                    this.List.Remove(element);
                    ungrouped = true;
                }
            }
            // The history store is replaced only when at least one group was split.
            if (ungrouped)
            {
                this.undoHistory = new ReaderSession(ResourceStore.dik(43700));
            }
        }

        /// <summary>
        /// sRec must be a SelPoly and SelectedElement a PointSet, or the casts throw
        /// InvalidCastException. When either is null, the cast passes and the call throws
        /// NullReferenceException. The handles move first, and then RebuildHandles is given the
        /// element.
        /// </summary>
        public void AddPolyPoint(int x, int y)
        {
            ((SelPoly)this.sRec).MoveSelectedHandles(x, y);
            ((SelPoly)this.sRec).RebuildHandles((PointSet)this.SelectedElement);
        }

        /// <summary>
        /// Has the same precondition with SelGraph and Graph: the handles move, and then the frame
        /// is rebuilt from the graph.
        /// </summary>
        public void AddGraphPoint(int x, int y)
        {
            ((SelGraph)this.sRec).MoveHandles(x, y);
            ((SelGraph)this.sRec).RebuildFromGraph((Graph)this.SelectedElement);
        }

        /// <summary>
        /// For a polygon frame, the selected handle's point is inserted into the point list. For a
        /// graph frame, a selected new-point handle is turned into real points and arcs.
        /// </summary>
        public void RemoveSelectedPoint()
        {
            if (this.sRec is SelPoly)
            {
                PointWr point = ((SelPoly)this.sRec).GetSelectedPoint();
                int index = ((SelPoly)this.sRec).GetSelectedHandleIndex();
                // The insert happens only when the handle index is above a stored threshold. It
                // lands at the index less a stored offset.
                if (index > ResourceStore.dik(43708))
                {
                    ((PointSet)this.SelectedElement).points.Insert(index - ResourceStore.dik(43716), point);
                    // A new SelPoly is built so that its handles match the longer point list.
                    this.sRec = new SelPoly((PointSet)this.SelectedElement);
                }
            }
            else if (this.sRec is SelGraph)
            {
                // When no new-point handle is selected, nothing changes.
                NewPointHandle handle = ((SelGraph)this.sRec).GetSelectedNewHandle();
                if (handle != null)
                {
                    PointWr point = handle.OfferedPoint();
                    // A handle bound to an arc splits that arc. A handle without an arc is joined
                    // to the point it is bound to.
                    GraphArc arc = handle.BoundArc();
                    if (point != null)
                    {
                        if (arc != null)
                        {
                            // The arc's ends are kept before the arc is removed, because both are
                            // reused for the two new halves.
                            PointWr start = arc.start;
                            PointWr end = arc.end;
                            ((Graph)this.SelectedElement).arcs.Remove(arc);
                            // The extra point has the offered point's X and its Y shifted by a
                            // stored amount.
                            PointWr extra = new PointWr(point.X, point.Y + ResourceStore.dik(43724));
                            int index = ((SelGraph)this.sRec).GetSelectedHandleIndex();
                            // When the index passes a stored threshold, both points are inserted
                            // and three arcs are added: start to point and point to end replace
                            // the removed arc, split at the offered point, and point to extra adds
                            // a spur. Example: arc A–B with offered point P and extra point E
                            // yields A–P, P–B and P–E.
                            if (index > ResourceStore.dik(43728))
                            {
                                ((Graph)this.SelectedElement).points.Insert(index - ResourceStore.dik(43736), extra);
                                ((Graph)this.SelectedElement).points.Insert(index - ResourceStore.dik(43740), point);
                                ((Graph)this.SelectedElement).arcs.Add(new GraphArc(point, extra));
                                ((Graph)this.SelectedElement).arcs.Add(new GraphArc(start, point));
                                ((Graph)this.SelectedElement).arcs.Add(new GraphArc(point, end));
                                // A fresh SelGraph picks up the new points and arcs.
                                this.sRec = new SelGraph((Graph)this.SelectedElement);
                            }
                        }
                        else
                        {
                            // The bound point is joined to the offered point by a new arc, and the
                            // offered point is inserted at a fixed stored index.
                            PointWr other = handle.BoundPoint();
                            if (other != null)
                            {
                                ((Graph)this.SelectedElement).arcs.Add(new GraphArc(other, point));
                                ((Graph)this.SelectedElement).points.Insert(ResourceStore.dik(43744), point);
                            }
                        }
                    }
                }
            }
        }

        public void JoinSelectedPoints()
        {
            if (this.sRec is SelGraph)
            {
                ArrayList handles = ((SelGraph)this.sRec).GetPointHandles();
                if (handles != null)
                {
                    // Takes the first two handles whose selected flag is set. Meeting a third
                    // stops the scan, so further selections are ignored.
                    PointWr first = null;
                    PointWr second = null;
                    foreach (PointWr point in handles)
                    {
                        if (point.selected)
                        {
                            if (first == null)
                            {
                                first = point;
                            }
                            else if (second == null)
                            {
                                second = point;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    // An arc is added only when two selected points were found.
                    if (first != null && second != null)
                    {
                        ((Graph)this.SelectedElement).AddArcBetween(first, second);
                    }
                }
                // The frame is rebuilt even when no arc was added.
                this.sRec = new SelGraph((Graph)this.SelectedElement);
            }
        }

        public void ReorderGraphPoints()
        {
            if (this.sRec is SelGraph)
            {
                ArrayList handles = ((SelGraph)this.sRec).GetPointHandles();
                // Deletion goes ahead only when the handle count is less than the graph's point
                // count minus a stored margin.
                if (handles.Count < ((Graph)this.SelectedElement).points.Count - ResourceStore.dik(43780))
                {
                    foreach (PointWr point in handles)
                    {
                        // Arcs touching a selected point are removed before the point itself, so
                        // no arc is left referring to a point that is no longer in the list.
                        if (point.selected)
                        {
                            ((Graph)this.SelectedElement).RemoveArcsOf(point);
                            ((Graph)this.SelectedElement).points.Remove(point);
                        }
                    }
                }
                this.sRec = new SelGraph((Graph)this.SelectedElement);
            }
        }

        public void ConvertPolyToPointSet()
        {
            if (this.sRec is SelPoly)
            {
                ArrayList handles = ((SelPoly)this.sRec).GetPointHandles();
                // Deletion goes ahead only when the handle count is less than the point count
                // minus a stored margin.
                if (handles.Count < ((PointSet)this.SelectedElement).points.Count - ResourceStore.dik(43796))
                {
                    // Every point returned by GetPointHandles is removed, whether or not its
                    // selected flag is set.
                    foreach (PointWr point in handles)
                    {
                        ((PointSet)this.SelectedElement).points.Remove(point);
                    }
                }
                // The frame is rebuilt so that its handles match what is left.
                this.sRec = new SelPoly((PointSet)this.SelectedElement);
            }
        }

        public void RebuildPolyElement()
        {
            if (this.sRec is SelPoly)
            {
                ArrayList handles = ((SelPoly)this.sRec).GetPointHandles();
                // Nothing happens unless the frame has more handles than a stored minimum.
                if (handles.Count > ResourceStore.dik(43808))
                {
                    ArrayList points = new ArrayList();
                    foreach (PointWr point in handles)
                    {
                        // Each handle's point is wrapped in a new PointWr, so the new element
                        // shares no PointWr objects with the frame.
                        points.Add(new PointWr(point.point));
                    }
                    // The new element takes the frame's corners and style. AddPointSetElement
                    // clears the selection and makes the new element the selection, and the
                    // element the frame came from stays in List.
                    this.AddPointSetElement(this.sRec.X, this.sRec.Y, this.sRec.X1, this.sRec.Y1, this.sRec.LineColor, this.sRec.FillColor, this.sRec.PenWidth, this.sRec.Filled, points, ResourceStore.dik(43816) != 0);
                }
            }
        }

        /// <summary>
        /// Moves each element whose Selected flag is set by dx and dy. sRec is not moved here, so a
        /// caller that keeps a frame moves it itself, as ResizeSelectedTo does.
        /// </summary>
        public void MoveUnselected(int dx, int dy)
        {
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.Move(dx, dy);
                }
            }
        }

        /// <summary>
        /// SnapToGrid receives value unchanged for every selected element.
        /// </summary>
        public void SetElementsLayer(int value)
        {
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.SnapToGrid(value);
                }
            }
        }

        /// <summary>
        /// Refreshes the points of each selected element. An in-place record is made only for those
        /// that are not Locked.
        /// </summary>
        public void PruneEmptyElements()
        {
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    // Points are refreshed before the record is made, so the clone that
                    // PushUndoRecord takes includes them.
                    element.RefreshPoints();
                    if (!element.Locked)
                    {
                        this.PushUndoRecord(LabelResourceStore.dim(76865), element);
                    }
                }
            }
        }

        /// <summary>
        /// Pushes an in-place record for every selected element, Locked or not, with the same label
        /// as PruneEmptyElements. Undo then copies saved state back into each element instead of
        /// adding or removing it.
        /// </summary>
        public void RecordSelectedRemoval()
        {
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    this.PushUndoRecord(LabelResourceStore.dim(76865), element);
                }
            }
        }

        public bool CanUndo()
        {
            // Both checks go to the history store and throw NullReferenceException while
            // undoHistory is null, as it is after loading and before RefreshElements.
            return this.undoHistory.CanStepBack();
        }

        public bool CanRedo()
        {
            return this.undoHistory.CanStepForward();
        }

        public void PushUndoRecord(string action, Element element)
        {
            // Call this after the element has changed. current is a clone of the element now.
            // previous is a clone of the snapshot left by the last push for the same element, or
            // null on its first push. Example: pushes at states S1 then S2 give records holding
            // (S1, null) and (S2, S1).
            Element previous = null;
            if (element.undoEle != null)
            {
                previous = element.undoEle.Clone();
            }
            Element current = element.Clone();
            ElementGroup record = new ElementGroup(element, current, previous, action);
            this.undoHistory.Add(record);
            // A separate clone becomes the snapshot, so the record's copy and the snapshot are
            // distinct objects and the next push sees this state as its previous.
            element.undoEle = element.Clone();
        }

        public void Undo()
        {
            // When StepBack yields null, nothing happens.
            ElementGroup record = (ElementGroup)this.undoHistory.StepBack();
            if (record != null)
            {
                string action = record.Label;
                // Labels are compared by string value. In-place records copy a saved state back
                // into the element. Add records, whose label every Add method pushes, take the
                // element out of List. Delete records, whose label comes from DeleteSelected,
                // append the element again. A record with any other label is ignored.
                if (action == LabelResourceStore.dim(76865))
                {
                    record.Primary.CopyFrom(record.Secondary);
                }
                else if (action == LabelResourceStore.dim(76859))
                {
                    this.List.Remove(record.Primary);
                }
                else if (action == LabelResourceStore.dim(76862))
                {
                    this.List.Add(record.Primary);
                }
            }
        }

        public void Redo()
        {
            ElementGroup record = (ElementGroup)this.undoHistory.StepForward();
            if (record != null)
            {
                string action = record.Label;
                // Redo reverses each Undo case: in-place copies the other saved state, add appends
                // the element again and delete removes it again.
                if (action == LabelResourceStore.dim(76865))
                {
                    record.Primary.CopyFrom(record.Tertiary);
                }
                else if (action == LabelResourceStore.dim(76859))
                {
                    this.List.Add(record.Primary);
                }
                else if (action == LabelResourceStore.dim(76862))
                {
                    this.List.Remove(record.Primary);
                }
            }
        }

        private int CountSelected()
        {
            int count = 0;
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    count += 1;
                }
            }
            return count;
        }

        public Element[] GetSelectedElements()
        {
            // Makes two passes over List. The count sizes the array, and then the selected
            // elements fill it in List order.
            Element[] selected = new Element[this.CountSelected()];
            int index = 0;
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    selected[index] = element;
                    index += 1;
                }
            }
            return selected;
        }

        public ArrayList GetSelectedList()
        {
            // Uses the same filter as GetSelectedElements but returns a new ArrayList, so changing
            // it does not change List.
            ArrayList selected = new ArrayList();
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    selected.Add(element);
                }
            }
            return selected;
        }

        public void AddElements(ArrayList elements)
        {
            // Elements are appended with no undo records, no selection change and no new frame. A
            // null argument makes foreach throw NullReferenceException.
            foreach (Element element in elements)
            {
                this.List.Add(element);
            }
        }

        public void DuplicateSelectedElement()
        {
            if (this.SelectedElement != null)
            {
                // Removing and re-adding moves SelectedElement to the end of List, so it paints
                // above all others. The count stays the same and no copy is made.
                this.List.Remove(this.SelectedElement);
                this.List.Add(this.SelectedElement);
            }
        }

        /// <summary>
        /// Moves the selection to the start of List, where it is painted first and so lies under
        /// the others. When element 0 is Locked and is not the selection itself, the selection
        /// goes to index 1 and that element stays first. The selection is cleared afterwards.
        /// </summary>
        public void MoveSelectedInOrder()
        {
            if (this.SelectedElement != null)
            {
                if (((Element)this.List[0]).Locked && this.List[0] != this.SelectedElement)
                {
                    this.List.Remove(this.SelectedElement);
                    // Example: with [L, A, S] where L is Locked, S lands at index 1 and gives [L,
                    // S, A]. Without the lock, S goes first and gives [S, L, A].
                    this.List.Insert(1, this.SelectedElement);
                    this.ClearSelection();
                }
                else
                {
                    this.List.Remove(this.SelectedElement);
                    this.List.Insert(0, this.SelectedElement);
                    this.ClearSelection();
                }
            }
        }

        public void ResizeSelectedTo(Rectangle bounds)
        {
            if (this.SelectedElement != null && this.sRec != null)
            {
                // The current size is measured from the corner coordinates before resizing. The
                // element and its frame get the same targets, built from the bounds' right and
                // bottom edges, stored offsets and that size.
                int width = this.SelectedElement.X1 - this.SelectedElement.X;
                int height = this.SelectedElement.Y1 - this.SelectedElement.Y;
                this.SelectedElement.Resize(bounds.Right + ResourceStore.dik(43900) - width, bounds.Bottom + ResourceStore.dik(43904) - height, LabelResourceStore.dim(21847));
                this.sRec.Resize(bounds.Right + ResourceStore.dik(43908) - width, bounds.Bottom + ResourceStore.dik(43912) - height, LabelResourceStore.dim(21847));
                this.SelectedElement.RefreshPoints();
                // The gap between the resized element's X and Y and the bounds' X and Y is then
                // applied to every selected element through MoveUnselected, and separately to the
                // frame.
                int dx = this.SelectedElement.X - bounds.X;
                int dy = this.SelectedElement.Y - bounds.Y;
                this.MoveUnselected(dx, dy);
                this.sRec.Move(dx, dy);
                this.SelectedElement.RefreshPoints();
                // The Selected and rot flags end up set from stored values.
                this.SelectedElement.Selected = ResourceStore.dik(43916) != 0;
                this.SelectedElement.rot = ResourceStore.dik(43920) != 0;
            }
        }

        public void AlignSelectedLeft()
        {
            // The frame is dropped here, where the other align methods move it, so PaintElements
            // draws no frame until something is selected again.
            this.sRec = null;
            // left ends as the smallest of the stored start value and every selected element's
            // Left. Example: Lefts 40, 25 and 70 give 25 when the start value is larger. With
            // nothing selected, nothing moves.
            int left = ResourceStore.dik(43924);
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    if (left > element.Left)
                    {
                        left = element.Left;
                    }
                }
            }
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.Left = left;
                    element.RefreshPoints();
                }
            }
        }

        public void AlignSelectedRight()
        {
            // right ends as the largest of the stored start value and each selected element's
            // right edge. Example: Left 10 with Width 30 and Left 50 with Width 20 give 70, so the
            // first element moves to Left 40.
            int right = ResourceStore.dik(43940);
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    if (right < element.Left + element.Width)
                    {
                        right = element.Left + element.Width;
                    }
                }
            }
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.Left = right - element.Width;
                    element.RefreshPoints();
                }
            }
            // The frame is aligned by the same rule, so it stays over the primary selection.
            if (this.sRec != null)
            {
                this.sRec.Left = right - this.sRec.Width;
                this.sRec.RefreshPoints();
            }
        }

        public void AlignSelectedTop()
        {
            // Follows AlignSelectedLeft on the vertical axis, but the frame is kept and moved to
            // the same top.
            int top = ResourceStore.dik(43956);
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    if (top > element.Top)
                    {
                        top = element.Top;
                    }
                }
            }
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.Top = top;
                    element.RefreshPoints();
                }
            }
            if (this.sRec != null)
            {
                this.sRec.Top = top;
                this.sRec.RefreshPoints();
            }
        }

        public void AlignSelectedBottom()
        {
            // Mirrors AlignSelectedRight on the vertical axis: bottom is the largest of the stored
            // start and each Top + Height.
            int bottom = ResourceStore.dik(43972);
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    if (bottom < element.Top + element.Height)
                    {
                        bottom = element.Top + element.Height;
                    }
                }
            }
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.Top = bottom - element.Height;
                    element.RefreshPoints();
                }
            }
            if (this.sRec != null)
            {
                this.sRec.Top = bottom - this.sRec.Height;
                this.sRec.RefreshPoints();
            }
        }

        public void AlignSelectedCenterH()
        {
            int left = ResourceStore.dik(43992);
            int right = ResourceStore.dik(43996);
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    if (left > element.Left)
                    {
                        left = element.Left;
                    }
                    if (right < element.Left + element.Width)
                    {
                        right = element.Left + element.Width;
                    }
                }
            }
            // Integer division truncates. Example: left 10 and right 71 give center 40, and an
            // element of width 31 gets Left 40 − 15 = 25. Odd sizes therefore sit up to half a
            // pixel off the true center.
            int center = (left + right) / 2;
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.Left = center - element.Width / 2;
                    element.RefreshPoints();
                }
            }
            if (this.sRec != null)
            {
                // The frame is centered by the same rule, using its own width.
                this.sRec.Left = center - this.sRec.Width / 2;
                this.sRec.RefreshPoints();
            }
        }

        public void AlignSelectedCenterV()
        {
            int top = ResourceStore.dik(44032);
            int bottom = ResourceStore.dik(44036);
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    if (top > element.Top)
                    {
                        top = element.Top;
                    }
                    if (bottom < element.Top + element.Height)
                    {
                        bottom = element.Top + element.Height;
                    }
                }
            }
            // Follows the same truncating arithmetic as AlignSelectedCenterH, applied to Top and
            // Height.
            int center = (top + bottom) / 2;
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.Top = center - element.Height / 2;
                    element.RefreshPoints();
                }
            }
            if (this.sRec != null)
            {
                this.sRec.Top = center - this.sRec.Height / 2;
                this.sRec.RefreshPoints();
            }
        }

        public void ApplyStraightLines()
        {
            // The is test also admits types derived from PointSet, and other selections are left
            // alone. ApplyFlags receives two stored flags, and the frame is rebuilt so its handles
            // follow the new line style.
            if (this.SelectedElement is PointSet)
            {
                ((PointSet)this.SelectedElement).ApplyFlags(ResourceStore.dik(44072) != 0, ResourceStore.dik(44076) != 0);
                this.sRec = new SelPoly((PointSet)this.SelectedElement);
            }
        }

        public void ApplyCurveLines()
        {
            // Works like ApplyStraightLines with a different pair of stored flags.
            if (this.SelectedElement is PointSet)
            {
                ((PointSet)this.SelectedElement).ApplyFlags(ResourceStore.dik(44084) != 0, ResourceStore.dik(44088) != 0);
                this.sRec = new SelPoly((PointSet)this.SelectedElement);
            }
        }

        public void ApplyMixedLines()
        {
            // Works like ApplyStraightLines with a third pair of stored flags.
            if (this.SelectedElement is PointSet)
            {
                ((PointSet)this.SelectedElement).ApplyFlags(ResourceStore.dik(44096) != 0, ResourceStore.dik(44100) != 0);
                this.sRec = new SelPoly((PointSet)this.SelectedElement);
            }
        }

        public void ClearSelection()
        {
            // Clears Selected on every element, Locked ones included. Every element-adding method
            // except AddBarChartElement and AddCurvedTextElement starts with this.
            foreach (Element element in this.List)
            {
                element.Selected = false;
            }
            this.SelectedElement = null;
            this.sRec = null;
        }

        /// <summary>
        /// Only the element's flag is set. SelectedElement and sRec are unchanged, so no frame
        /// appears. An index outside List throws ArgumentOutOfRangeException.
        /// </summary>
        public void SelectAt(int index)
        {
            ((Element)this.List[index]).Selected = true;
        }

        /// <summary>
        /// Elements are painted in List order, so later ones cover earlier ones. Elements on
        /// which Highlighted is set are skipped unless ShowLabels is set. The frame is drawn last, and only
        /// when some element is selected and sRec is set.
        /// </summary>
        public void PaintElements(Graphics g, int x, int y, float zoom)
        {
            // anySelected also counts selected elements that were skipped for drawing, so the
            // frame can appear over a hidden element.
            bool anySelected = false;
            foreach (Element element in this.List)
            {
                if (!element.Highlighted || ShowLabels)
                {
                    element.Draw(g, x, y, zoom);
                }
                if (element.Selected)
                {
                    anySelected = true;
                }
            }
            if (anySelected)
            {
                if (this.sRec != null)
                {
                    this.sRec.Draw(g, x, y, zoom);
                }
            }
        }

        /// <summary>
        /// Draws only elements that are Highlighted. The type test is exact, so classes
        /// derived from ImgBox take the four-argument Draw. The caller owns the returned image.
        /// </summary>
        public Image RenderToImage(int x, int y, int width, int height, float zoom, bool fillBackground)
        {
            // width and height must be positive, or the Bitmap constructor throws
            // ArgumentException. Without fillBackground, the new bitmap stays transparent.
            Image image = new Bitmap(width, height);
            Graphics graphics = Graphics.FromImage(image);
            if (fillBackground)
            {
                graphics.FillRectangle(Brushes.White, 0, 0, width, height);
            }
            foreach (Element element in this.List)
            {
                if (element.Highlighted)
                {
                    // ImgBox elements receive an extra stored flag through the five-argument Draw.
                    if (element.GetType() == typeof(ImgBox))
                    {
                        element.Draw(graphics, x, y, zoom, ResourceStore.dik(44156) != 0);
                    }
                    else
                    {
                        element.Draw(graphics, x, y, zoom);
                    }
                }
            }
            return image;
        }

        /// <summary>
        /// Draws only elements that are both Selected and Locked, at the given origin and zoom.
        /// </summary>
        public void PaintElementsDetailed(Graphics g, int x, int y, float zoom)
        {
            foreach (Element element in this.List)
            {
                if (element.Locked)
                {
                    Debug.WriteLine("");
                }
                if (element.Selected && element.Locked)
                {
                    element.Draw(g, x, y, zoom);
                }
            }
        }

        /// <summary>
        /// Uses the same filter as PaintElementsDetailed, but the origin and zoom come from stored
        /// values instead of parameters.
        /// </summary>
        public void PaintSelectedHandles(Graphics g)
        {
            foreach (Element element in this.List)
            {
                if (element.Selected && element.Locked)
                {
                    element.Draw(g, ResourceStore.dik(44180), ResourceStore.dik(44184), ResourceStore.qis(44188));
                }
            }
        }

        public void PaintSelectedOutline(Graphics g)
        {
            // Draws every selected element and then the frame, with stored origin and zoom. The
            // frame needs at least one selected element and a non-null sRec.
            bool anySelected = false;
            foreach (Element element in this.List)
            {
                if (element.Selected)
                {
                    element.Draw(g, ResourceStore.dik(44220), ResourceStore.dik(44224), ResourceStore.qis(44228));
                    anySelected = true;
                }
            }
            if (anySelected)
            {
                if (this.sRec != null)
                {
                    this.sRec.Draw(g, ResourceStore.dik(44240), ResourceStore.dik(44244), ResourceStore.qis(44248));
                }
            }
        }

        public void AddPointSetElement(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled, ArrayList points, bool closed)
        {
            // Clearing first leaves the new element as the only selection. The add record is
            // pushed after the element is in List, so Undo can take it out. The matching frame and
            // SelectedElement are then set, and Select runs on the element.
            this.ClearSelection();
            PointSet pointSet = new PointSet(x1, y1, x2, y2, points);
            pointSet.LineColor = color;
            pointSet.PenWidth = penWidth;
            pointSet.FillColor = fillColor;
            pointSet.Filled = filled;
            pointSet.Closed = closed;
            this.List.Add(pointSet);
            this.PushUndoRecord(LabelResourceStore.dim(76859), pointSet);
            this.sRec = new SelPoly(pointSet);
            this.SelectedElement = pointSet;
            this.SelectedElement.Select();
        }

        public void AddGraphElement(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled, ArrayList points)
        {
            // Follows the AddPointSetElement steps with a Graph, a SelGraph frame and no closed
            // flag.
            this.ClearSelection();
            Graph graph = new Graph(x1, y1, x2, y2, points);
            graph.LineColor = color;
            graph.PenWidth = penWidth;
            graph.FillColor = fillColor;
            graph.Filled = filled;
            this.List.Add(graph);
            this.PushUndoRecord(LabelResourceStore.dim(76859), graph);
            this.sRec = new SelGraph(graph);
            this.SelectedElement = graph;
            this.SelectedElement.Select();
        }

        public void AddColoredPointSetElement(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled, ArrayList points, bool closed)
        {
            // Follows the AddPointSetElement steps with a PointColorSet, which SelPoly frames like
            // a plain point set.
            this.ClearSelection();
            PointColorSet pointSet = new PointColorSet(x1, y1, x2, y2, points);
            pointSet.LineColor = color;
            pointSet.PenWidth = penWidth;
            pointSet.FillColor = fillColor;
            pointSet.Filled = filled;
            pointSet.Closed = closed;
            this.List.Add(pointSet);
            this.PushUndoRecord(LabelResourceStore.dim(76859), pointSet);
            this.sRec = new SelPoly(pointSet);
            this.SelectedElement = pointSet;
            this.SelectedElement.Select();
        }

        public void AddRectElement(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled)
        {
            // Corners are not swapped here. A far corner that is not more than minDim past the
            // first is moved to exactly minDim past it. Example with minDim 5: x1 10 and x2 12
            // give 7 ≤ 10, so x2 becomes 15. A leftward drag to x2 4 also gives 15, so the
            // rectangle grows to the right of x1.
            if (x2 - this.minDim <= x1)
            {
                x2 = x1 + this.minDim;
            }
            if (y2 - this.minDim <= y1)
            {
                y2 = y1 + this.minDim;
            }
            this.ClearSelection();
            Rect rect = new Rect(x1, y1, x2, y2);
            rect.LineColor = color;
            rect.PenWidth = penWidth;
            rect.FillColor = fillColor;
            rect.Filled = filled;
            this.List.Add(rect);
            this.PushUndoRecord(LabelResourceStore.dim(76859), rect);
            this.sRec = new SelRect(rect);
            this.SelectedElement = rect;
            this.SelectedElement.Select();
        }

        public void AddRectFromBounds(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled)
        {
            // Unlike AddRectElement, the corners go through NormalizeRect, so a reversed drag
            // keeps its direction and the minimum side is NormalizeRect's stored size.
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            this.ClearSelection();
            Rect rect = new Rect(bounds.X, bounds.Y, bounds.Right, bounds.Bottom);
            rect.LineColor = color;
            rect.PenWidth = penWidth;
            rect.FillColor = fillColor;
            rect.Filled = filled;
            this.List.Add(rect);
            this.PushUndoRecord(LabelResourceStore.dim(76859), rect);
            this.sRec = new SelRect(rect);
            this.SelectedElement = rect;
            this.SelectedElement.Select();
        }

        /// <summary>
        /// The body is empty: calling it adds nothing and leaves the selection, the frame and the
        /// history as they were.
        /// </summary>
        public void AddPlaceholder(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled, ArrayList points, bool closed)
        {
        }

        public void AddArcElement(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled)
        {
            // Follows the AddRectFromBounds steps with an ArcElement in a SelRect frame.
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            this.ClearSelection();
            ArcElement arc = new ArcElement(bounds.X, bounds.Y, bounds.Right, bounds.Bottom);
            arc.LineColor = color;
            arc.PenWidth = penWidth;
            arc.FillColor = fillColor;
            arc.Filled = filled;
            this.List.Add(arc);
            this.PushUndoRecord(LabelResourceStore.dim(76859), arc);
            this.sRec = new SelRect(arc);
            this.SelectedElement = arc;
            this.SelectedElement.Select();
        }

        public void AddLineElement(int x1, int y1, int x2, int y2, Color color, float penWidth)
        {
            // Lines keep the raw corners without NormalizeRect, so the order of the two points is
            // preserved and no minimum size is applied here. Lines take no fill settings.
            this.ClearSelection();
            Linea line = new Linea(x1, y1, x2, y2);
            line.LineColor = color;
            line.PenWidth = penWidth;
            this.List.Add(line);
            this.PushUndoRecord(LabelResourceStore.dim(76859), line);
            this.sRec = new SelRect(line);
            this.SelectedElement = line;
            this.SelectedElement.Select();
        }

        public void AddVLineElement(int x1, int y1, int x2, int y2, Color color, float penWidth)
        {
            // Follows the AddLineElement steps with a VLine.
            this.ClearSelection();
            VLine line = new VLine(x1, y1, x2, y2);
            line.LineColor = color;
            line.PenWidth = penWidth;
            this.List.Add(line);
            this.PushUndoRecord(LabelResourceStore.dim(76859), line);
            this.sRec = new SelRect(line);
            this.SelectedElement = line;
            this.SelectedElement.Select();
        }

        public void AddOLineElement(int x1, int y1, int x2, int y2, Color color, float penWidth)
        {
            // Follows the AddLineElement steps with an OLine.
            this.ClearSelection();
            OLine line = new OLine(x1, y1, x2, y2);
            line.LineColor = color;
            line.PenWidth = penWidth;
            this.List.Add(line);
            this.PushUndoRecord(LabelResourceStore.dim(76859), line);
            this.sRec = new SelRect(line);
            this.SelectedElement = line;
            this.SelectedElement.Select();
        }

        public void AddTextBoxElement(int x1, int y1, int x2, int y2, RichTextBox textBox, Color color, Color fillColor, float penWidth, bool filled)
        {
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            this.ClearSelection();
            BoxTesto box = new BoxTesto(bounds.X, bounds.Y, bounds.Right, bounds.Bottom);
            box.LineColor = color;
            box.PenWidth = penWidth;
            box.FillColor = fillColor;
            box.Filled = filled;
            // Only the RTF string is copied from the control. The RichTextBox itself is not kept,
            // so later edits in it do not reach the element.
            box.rtf = textBox.Rtf;
            this.List.Add(box);
            this.PushUndoRecord(LabelResourceStore.dim(76859), box);
            this.sRec = new SelRect(box);
            this.SelectedElement = box;
            this.SelectedElement.Select();
        }

        public void AddStyledTextElement(int x1, int y1, int x2, int y2, RichTextBox textBox, Color color, Color fillColor, float penWidth, bool filled, string[] fields)
        {
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            this.ClearSelection();
            // fields goes to the constructor. The plain Text and the Font are then taken from the
            // control, and its RTF formatting is not.
            Stext text = new Stext(bounds.X, bounds.Y, bounds.Right, bounds.Bottom, fields);
            text.Text = textBox.Text;
            text.CharFont = textBox.Font;
            text.LineColor = color;
            text.PenWidth = penWidth;
            text.FillColor = fillColor;
            text.Filled = filled;
            this.List.Add(text);
            this.PushUndoRecord(LabelResourceStore.dim(76859), text);
            this.sRec = new SelRect(text);
            this.SelectedElement = text;
            this.SelectedElement.Select();
        }

        public void AddRoundedRectElement(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled)
        {
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            this.ClearSelection();
            // Follows the AddRectFromBounds steps with an RRect.
            RRect rect = new RRect(bounds.X, bounds.Y, bounds.Right, bounds.Bottom);
            rect.LineColor = color;
            rect.PenWidth = penWidth;
            rect.FillColor = fillColor;
            rect.Filled = filled;
            this.List.Add(rect);
            this.PushUndoRecord(LabelResourceStore.dim(76859), rect);
            this.sRec = new SelRect(rect);
            this.SelectedElement = rect;
            this.SelectedElement.Select();
        }

        public void AddImageElement(int x1, int y1, int x2, int y2, string path, Color color, float penWidth, string[] fields)
        {
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            this.ClearSelection();
            ImgBox image = new ImgBox(bounds.X, bounds.Y, bounds.Right, bounds.Bottom, fields);
            image.LineColor = color;
            image.PenWidth = penWidth;
            this.List.Add(image);
            this.PushUndoRecord(LabelResourceStore.dim(76859), image);
            if (path != null)
            {
                // Any failure to load the file, such as a missing path or an unsupported format,
                // is swallowed, and the element stays without a picture. A Bitmap built from a
                // path keeps that file locked while the bitmap is alive.
                try
                {
                    Bitmap bitmap = new Bitmap(path);
                    image.Picture = bitmap;
                }
                catch
                {
                }
            }
            this.sRec = new SelRect(image);
            this.SelectedElement = image;
            this.SelectedElement.Select();
        }

        public void AddEllipseElement(int x1, int y1, int x2, int y2, Color color, Color fillColor, float penWidth, bool filled)
        {
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            this.ClearSelection();
            // Follows the AddRectFromBounds steps with an Ellipse.
            Ellipse ellipse = new Ellipse(bounds.X, bounds.Y, bounds.Right, bounds.Bottom);
            ellipse.LineColor = color;
            ellipse.PenWidth = penWidth;
            ellipse.FillColor = fillColor;
            ellipse.Filled = filled;
            this.List.Add(ellipse);
            this.PushUndoRecord(LabelResourceStore.dim(76859), ellipse);
            this.sRec = new SelRect(ellipse);
            this.SelectedElement = ellipse;
            this.SelectedElement.Select();
        }

        public void AddBarChartElement(int x1, int y1, int x2, int y2, Color color, float penWidth, string[] fields)
        {
            // The selection is not cleared first, so elements selected before keep their Selected
            // flag beside the new one, while SelectedElement and sRec move to the new element.
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            BarC barcode = new BarC(bounds.X, bounds.Y, bounds.Right, bounds.Bottom, fields);
            barcode.LineColor = color;
            barcode.PenWidth = penWidth;
            this.List.Add(barcode);
            this.PushUndoRecord(LabelResourceStore.dim(76859), barcode);
            this.sRec = new SelRect(barcode);
            this.SelectedElement = barcode;
            this.SelectedElement.Select();
        }

        public void AddCurvedTextElement(int x1, int y1, int x2, int y2, Color color, float penWidth, string[] fields)
        {
            // Like AddBarChartElement, this leaves earlier selections in place while the new
            // element becomes the primary selection.
            Rectangle bounds = this.NormalizeRect(x1, y1, x2, y2);
            MCurvedText text = new MCurvedText(bounds.X, bounds.Y, bounds.Right, bounds.Bottom, fields);
            text.LineColor = color;
            text.PenWidth = penWidth;
            this.List.Add(text);
            this.PushUndoRecord(LabelResourceStore.dim(76859), text);
            this.sRec = new SelRect(text);
            this.SelectedElement = text;
            this.SelectedElement.Select();
        }

        /// <summary>
        /// Every element is deselected, and the last element in List that passes HitTest wins,
        /// which is the one painted on top. If that element is Locked, its Selected flag comes
        /// from a stored flag and the method returns early. In that case sRec stays null while
        /// SelectedElement stays set.
        /// </summary>
        public void SelectElementAtPoint(int x, int y, RichTextBox textBox)
        {
            this.sRec = null;
            this.SelectedElement = null;
            foreach (Element element in this.List)
            {
                element.Selected = false;
                // ResetSelection runs on every element, before and after the hit alike, so the
                // scan also clears element-side selection state.
                element.ResetSelection();
                if (element.HitTest(x, y))
                {
                    this.SelectedElement = element;
                }
            }
            if (this.SelectedElement != null)
            {
                if (!this.SelectedElement.Locked)
                {
                    this.SelectedElement.Selected = true;
                }
                else
                {
                    this.SelectedElement.Selected = ResourceStore.dik(44264) != 0;
                    return;
                }
                // Both Select overloads run, and the second passes the RichTextBox on to the
                // element.
                this.SelectedElement.Select();
                this.SelectedElement.Select(textBox);
                // PointSet and its derived types get a polygon frame with point handles. Every
                // other type gets a SelRect here.
                if (this.SelectedElement is PointSet)
                {
                    this.sRec = new SelPoly((PointSet)this.SelectedElement);
                }
                else
                {
                    this.sRec = new SelRect(this.SelectedElement);
                }
            }
        }

        public void MergeSelectedPointSets()
        {
            bool first = true;
            ArrayList points = new ArrayList();
            ArrayList merged = new ArrayList();
            PointSet firstSet = null;
            foreach (Element element in this.List)
            {
                // Only selected PointSets, derived types included, take part, in List order. The
                // first one found supplies the far corner and the style.
                if (element.Selected && element is PointSet)
                {
                    if (first)
                    {
                        first = false;
                        firstSet = (PointSet)element;
                    }
                    merged.Add(element);
                    // Points are gathered from GetAbsolutePoints in List order, so the merged
                    // point list follows the paint order of its sources.
                    points.AddRange(((PointSet)element).GetAbsolutePoints());
                }
            }
            // Nothing changes unless the number of sets passes a stored threshold.
            if (merged.Count > ResourceStore.dik(44304))
            {
                foreach (Element element in merged)
                {
                    this.List.Remove(element);
                }
                // The originals are removed, and one set built from all the points is added
                // through AddPointSetElement, which selects it, frames it and records the add. Its
                // first corner comes from stored values.
                this.AddPointSetElement(ResourceStore.dik(44312), ResourceStore.dik(44316), firstSet.X1, firstSet.Y1, firstSet.LineColor, firstSet.FillColor, firstSet.PenWidth, firstSet.Filled, points, ResourceStore.dik(44320) != 0);
            }
        }

        /// <summary>
        /// Both the region and each element's bounds are put in ascending order, so corners may be
        /// given either way round. The overlap test is inclusive: a region from 0 to 10 and an
        /// element from 10 to 20 touch at 10 and count as overlapping. Every overlapping element
        /// that is not Locked is selected. SelectedElement and sRec end on the last such element in
        /// List.
        /// </summary>
        public void SelectInRegion(int x1, int y1, int x2, int y2, RichTextBox textBox)
        {
            int swap;
            if (x2 < x1)
            {
                swap = x1;
                x1 = x2;
                x2 = swap;
            }
            if (y2 < y1)
            {
                swap = y1;
                y1 = y2;
                y2 = swap;
            }
            this.sRec = null;
            this.SelectedElement = null;
            foreach (Element element in this.List)
            {
                element.Selected = false;
                element.ResetSelection();
                // Element corners can be reversed, for example on a line drawn right to left, so
                // they are sorted before the overlap test.
                int left = element.X;
                int right = element.X1;
                int top = element.Y;
                int bottom = element.Y1;
                int temp;
                if (left > right)
                {
                    temp = left;
                    left = right;
                    right = temp;
                }
                if (top > bottom)
                {
                    temp = top;
                    top = bottom;
                    bottom = temp;
                }
                // An element spanning 12 to 20 against a region ending at 10 fails, because 12 <=
                // 10 is false.
                if (left <= x2 && right >= x1 && top <= y2 && bottom >= y1)
                {
                    if (!element.Locked)
                    {
                        this.SelectedElement = element;
                        element.Selected = true;
                        element.Select();
                        element.Select(textBox);
                        // The third Select overload receives the already sorted region.
                        element.Select(x1, y1, x2, y2);
                    }
                }
            }
            if (this.SelectedElement != null)
            {
                // The frame type follows the same rule as SelectElementAtPoint: a polygon frame
                // for point sets and a SelRect otherwise.
                if (this.SelectedElement is PointSet)
                {
                    this.sRec = new SelPoly((PointSet)this.SelectedElement);
                }
                else
                {
                    this.sRec = new SelRect(this.SelectedElement);
                }
            }
        }

        private Rectangle NormalizeRect(int x1, int y1, int x2, int y2)
        {
            bool flippedX = false;
            bool flippedY = false;
            // Builds a rectangle of positive size from two corners in either order and enforces a
            // stored minimum side. The first corner always stays as one of the rectangle's edges.
            int minSize = ResourceStore.dik(44388);
            Rectangle rect = new Rectangle();
            // Equal coordinates take the else branch and count as flipped.
            if (x1 < x2)
            {
                rect.X = x1;
            }
            else
            {
                rect.X = x2;
                flippedX = true;
            }
            if (y1 < y2)
            {
                rect.Y = y1;
            }
            else
            {
                rect.Y = y2;
                flippedY = true;
            }
            rect.Width = Math.Abs(x1 - x2);
            rect.Height = Math.Abs(y1 - y2);
            if (rect.Width < minSize)
            {
                if (flippedX)
                {
                    // Example with a minimum of 10: x1 50 and x2 48 give X 48 and width 2. Being
                    // flipped, X becomes 50 − 10 = 40 with width 10, so the right edge stays at
                    // x1, which is 50. Unflipped, X stays at x1 and the rectangle grows to the
                    // right.
                    rect.X = rect.Right - minSize;
                }
                rect.Width = minSize;
            }
            if (rect.Height < minSize)
            {
                // Follows the same anchoring on the vertical axis: a flipped rectangle keeps its
                // bottom at y1.
                if (flippedY)
                {
                    rect.Y = rect.Bottom - minSize;
                }
                rect.Height = minSize;
            }
            return rect;
        }

        /// <summary>
        /// Draws the elements that are not Highlighted. RenderToBitmap draws those that are,
        /// so between them the two cover all of List. The pixel format is cast from a
        /// stored number. The caller owns the bitmap and must dispose it.
        /// </summary>
        public Bitmap RenderToPixelBitmap(int x, int y, int width, int height, float zoom, bool fillBackground, bool option)
        {
            Bitmap bitmap = new Bitmap(width, height, (PixelFormat)ResourceStore.dik(44424));
            Graphics graphics = Graphics.FromImage(bitmap);
            if (fillBackground)
            {
                // Without fillBackground, the bitmap starts blank, so only the drawn elements
                // show.
                graphics.FillRectangle(Brushes.White, 0, 0, width, height);
            }
            foreach (Element element in this.List)
            {
                if (!element.Highlighted)
                {
                    if (element.GetType() == typeof(ImgBox))
                    {
                        // option reaches only elements whose exact type is ImgBox.
                        element.Draw(graphics, x, y, zoom, option);
                    }
                    else
                    {
                        element.Draw(graphics, x, y, zoom);
                    }
                }
            }
            // The Graphics is disposed here, and the bitmap goes to the caller.
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Counterpart of RenderToPixelBitmap with the default pixel format and the opposite Highlighted
        /// filter.
        /// </summary>
        public Bitmap RenderToBitmap(int x, int y, int width, int height, float zoom, bool fillBackground, bool option)
        {
            Bitmap bitmap = new Bitmap(width, height);
            Graphics graphics = Graphics.FromImage(bitmap);
            if (fillBackground)
            {
                graphics.FillRectangle(Brushes.White, 0, 0, width, height);
            }
            foreach (Element element in this.List)
            {
                if (element.Highlighted)
                {
                    if (element.GetType() == typeof(ImgBox))
                    {
                        // Handles ImgBox the same way as RenderToPixelBitmap: option reaches only
                        // exact ImgBox elements.
                        element.Draw(graphics, x, y, zoom, option);
                    }
                    else
                    {
                        element.Draw(graphics, x, y, zoom);
                    }
                }
            }
            // The Graphics is released before returning, and the bitmap goes to the caller.
            graphics.Dispose();
            return bitmap;
        }
    }
}
