/*
 * Holds a graph drawing element: a list of PointWr vertices stored relative to the element origin
 * X,Y, and a list of GraphArc edges that refer to those same point objects. The constructors,
 * UpdateBounds and lineMoving keep the points normalized so their smallest offsets are 0, with
 * X1,Y1 marking the far corner. Scaling, rotation, snapping and selection act on the points. Clone
 * rebuilds the arcs over copied points so that shared vertices stay shared. Draw strokes each arc
 * as its own rotated line segment.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Design;
namespace DordeVex
{
[Serializable()] 
public class Graph:Element
{
  public ArrayList points;
  public ArrayList arcs;  
  public Graph( int x,int y,int  x1,int  y1
     , ArrayList pts)
     {
     X=x;
     Y=y;
     X1=x1;
     Y1=y1;
     Selected=false;
     this.points=pts;
     this.arcs=new ArrayList();
     if(points!=null)
     {
     PointWr _oldP=null;
     foreach(PointWr p in points)
      {
       // Chains consecutive points, so points A,B,C give arcs A-B and B-C; a list of one point
       // gives no arcs.
       if(_oldP!=null)arcs.Add(new GraphArc(_oldP, p));
       _oldP=p;
      }
     }
    // UpdateBounds runs first, so the start positions that ResetPoints saves are the already
    // normalized ones.
    UpdateBounds();
    ResetPoints();
    RotationAngle=0;
    rot=false;
    }  
public Graph( int x,int y,int  x1,int  y1
    , ArrayList pts,ArrayList arcs)
    {
     X=x;
     Y=y;
     X1=x1;
     Y1=y1;
    Selected=false;
    this.points=pts;
    // Takes the arc list as given, with no check that its endpoints are in pts; Clone uses this to
    // pass arcs built over its copied points.
    this.arcs=arcs;
    UpdateBounds();
    ResetPoints();
    RotationAngle=0;
    rot=false;
    }

[DisplayName("Points")]
[Category("Graph")]
[Description("Points")]
[Editor(typeof(Singletons.ArrayListEditor), typeof(UITypeEditor))]
public ArrayList Points
{
    get{
     return points;
    }
    set{
     points=value;
     }
}
[DisplayName("Type")]
[Category("Description")]
[Description("Graph")]
public string ObjectType
{
get{return "graph";}
}

[DisplayName("RotationAngle")]
[Description("Rotation angle")]
public int RotationAngle{get{return _rotation;}set{_rotation=value;}}
/// <summary>
/// Shifts every point so the smallest X and Y become 0, and moves the origin by the same amount, so
/// absolute positions do not change. E.g. X=10 with points (5,3),(20,8) gives points (0,0),(15,5)
/// and X=15.
/// </summary>
void lineMoving()
{
  if(points!=null)
  {
   int _x=0,_y=0;
   PointWr p;
   // Seeds the minimum with the first point; an empty list leaves it at 0 and changes nothing.
   foreach(PointWr i in points)
   {_x=i.X;
    _y=i.Y;
    break;
   }
   foreach(PointWr j in points)
    {
     p=j;
     if(p.X<_x)_x=p.X;
     if(p.Y<_y)_y=p.Y;
    }
  foreach(PointWr k in points)
    {
     p=k;
     p.X-= _x;
     p.Y-= _y;
    }
  X+=_x;
  Y+=_y;
  }
}



/// <summary>
/// Returns System.Drawing.Point copies in absolute coordinates, so changing them does not move the
/// graph.
/// </summary>
public ArrayList  GetAbsolutePoints()
{
 ArrayList result=new ArrayList();
 foreach(PointWr p in points)
 result.Add(new Point(p.X+X,p.Y+Y));
 return result;
}
public void Touch()
{
}

/// <summary>
/// Sets the far corner from the largest offsets before normalizing; the offsets start at 0, so
/// points that are all negative give X1=X. In the lineMoving example, max 20 with X=10 gives X1=30,
/// which still equals 15+15 after the shift.
/// </summary>
public void  UpdateBounds()
{
 if(points!=null)
 {
  int _w=0;int _h=0;
   foreach(PointWr p in points)
   { if(_w<p.X)_w=p.X;
     if(_h<p.Y)_h=p.Y;
   }
   Y1=Y+_h;
   X1=X+_w;
 lineMoving();
 }
}
public override void ResetPoints()
{
 base.ResetPoints();
 foreach(PointWr p in this.points)p.SaveStart();
}
public override void ApplyScale(int x,int y,String  state)
{
base.ApplyScale( x, y, state);
// The factor is the current width over the width saved by ResetPoints, e.g. 100 grown to 150 gives
// 1.5; a zero saved width falls back to 1 to avoid dividing by zero.
float dx=(startX1-startX)!=0? (X1 - X) / (float)(startX1-startX):1;
float dy=(startY1-startY)!=0? (Y1 - Y) / (float)(startY1-startY):1;
foreach(PointWr p in this.points)p.ScaleFromStart(dx, dy);
}
public override bool HitTest(int x,int y)
{
int left=X;
 int top=Y;
 int right=X1;
 int bottom=Y1;
// Widens the box to cover points lying outside X..X1 or Y..Y1; Rectangle.Contains excludes the
// right and bottom edges.
foreach(PointWr p in points){
if(left>X+p.X)left=X+p.X;
if(top>Y+p.Y)top=Y+p.Y;
if(right<X+p.X)right=X+p.X;
if(bottom<Y+p.Y)bottom=Y+p.Y;
}
Rectangle r=new Rectangle(left, top, right-left, bottom-top);
return  r.Contains(x,y);
}

public override void SnapToGrid(int grid)
{
base.SnapToGrid(grid);
if(points!=null){
foreach(PointWr p in points)
  {p.X=grid*(p.X/grid);
   p.Y=grid*(p.Y/grid);}
}
}

public override void ApplyRotation( float sizeX, float sizeY)
{
if(Angle>0)
 {
 // Center of the box in point coordinates; the halving is integer division done before the
 // conversion to float.
 float dx=(X1-X)/2;
 float dy=(Y1-Y)/2;

  foreach(PointWr line in points){
   line.RotateAround(dx, dy, Angle);
  }

 RotationAngle=0;
 }
}
/// <summary>
/// The parameters X and Y hide the properties of the same name and only choose which axes are
/// nudged; UpdateBounds then normalizes the points again.
/// </summary>
public void SetPointStates( bool X,bool Y)
{
 foreach(PointWr p in points)
 { 
 if(X)p.NudgeX(BoundingBoxX);
 if(Y)p.NudgeY(BoundingBoxY);
 }
 UpdateBounds();
}
public void AddArcBetween(PointWr start,PointWr end)
{
   bool res=false;
 foreach(GraphArc arc in arcs)
 {
  // & binds tighter than |, so this matches the arc in either direction, and a duplicate is not
  // added.
  if(arc.start==start & arc.end==end |arc.start==end & arc.end==start)
     {res=true;
      break;}
 }
 if(!res)
 {
  int ix=arcs.Add(new GraphArc(start,end));
 }

}
public void RemoveArcsOf(PointWr point)
{
 // Matching arcs are collected first because removing from an ArrayList inside its own foreach
 // throws.
 ArrayList arcs_temp=new ArrayList();
 foreach(GraphArc arc in arcs)
 {if((arc.start==point)|(arc.end==point))
  {arcs_temp.Add(arc);
  }
 }
 if(arcs_temp!=null)
 {
 foreach(GraphArc da in arcs_temp)this.arcs.Remove(da);
 }
}
 

public override void ResetSelection()
{
foreach(PointWr p in this.points)
 p.selected=false;
}
public override void SelectInRectangle(int x1, int y1, int x2, int y2)
{
foreach(PointWr p in points)
 {p.selected=false;
  // Expects x1<=x2 and y1<=y2, since a negative width or height contains no point; points are
  // tested in absolute coordinates.
  if(new Rectangle(x1,y1,x2-x1,y2-y1).Contains(new Point(p.X+X,p.Y+Y)))p.selected=true;
 }
}
public override Element Clone ()
{
// id marks which source points already have a copy: 0 means not yet, and each copy gets the same
// id as its source, e.g. arcs A-B and B-C give A id 1, B id 2 and C id 3, and the second arc finds
// B's copy by id. The ids stay set on the source points afterwards.
int id_count=0;
if(points!=null)
{
foreach(PointWr p in points)
    { p.id=0;}
}
else
return null;
ArrayList pointsAR=new ArrayList();
ArrayList arcsAR=new ArrayList();
if(arcs!=null)
{
foreach(GraphArc arc in arcs)
{ PointWr p1=arc.start;
  PointWr p2=arc.end;
  PointWr start=null;
  PointWr end=null;
  // Each point is cloned once and shared by every arc that uses it. Points in no arc are copied
  // after the arcs.
  if(p1.id>0)
  {
   foreach(PointWr p in pointsAR)
     if(p.id==p1.id)
       {
       start=p;
       break;
       }
  }
  else
  {p1.id=++id_count;
   start=p1.Clone();
   start.id=p1.id;
   pointsAR.Add(start);
  }
   if(p2.id>0)
  {
  foreach(PointWr p in pointsAR)
   {
   if(p.id==p2.id)
    {end=p;
     break;
     }
   }
  }
  else
   {p2.id=++id_count;
    end=p2.Clone();
    end.id=p2.id;
    pointsAR.Add(end);}
    
    GraphArc new_arc=new GraphArc(start, end);
    int ix=arcsAR.Add(new_arc);
 }
}
foreach(PointWr p in points)
{
 if(p.id==0)
 {p.id=++id_count;
  PointWr c=p.Clone();
  c.id=p.id;
  pointsAR.Add(c);}
}
// The second constructor runs UpdateBounds again, which leaves already normalized points where
// they are.
Graph newE=new Graph(X, Y, X1, Y1,
      pointsAR, 
      arcsAR);
newE.description=description;
newE.Element_Name=Element_Name;
newE.CheckedInCheckbox=CheckedInCheckbox;
newE.Angle=Angle;
newE.Graph_border_active=Graph_border_active;
newE.Layer=Layer;
newE.LineColor=LineColor;
newE.FillColor=FillColor;
newE.sonoUnaLinea=sonoUnaLinea;
newE.lineWidth=lineWidth;
newE.solid=solid;
newE.strTag=strTag;
newE.LineStyle=LineStyle;
newE.CopyBaseFrom(this);
return newE;
}
public override void RestoreFrom(Element ele)
{
 CopyBase(ele,this);
 // The cast throws InvalidCastException when ele is not a Graph.
 RotationAngle=((Graph)ele).RotationAngle;
}
public override void BeforeOperation()
{
// Snapshot for undo taken before an edit; Clone also rewrites the id fields of the current points.
undoEle=Clone();
}
public override void Draw(Graphics  bufGraph,int panning_x,int panning_y,float zoomFactor)
{
     PointF pt1;
     PointF pt2;
     if(!ShouldDrawMe())
           return;
   Brush sb=CreateFillBrush( panning_x,  panning_y, zoomFactor);
   Pen p = new Pen(LineColor, ScaledLineWidth(zoomFactor));
   p.DashStyle=LineStyle;
    if(Selected)
         {
          p.Color=Color.Red;
          p.Color=ShiftColor(p.Color, 1);
          p.Width=p.Width+1;
         }
    foreach(GraphArc arc in arcs)
    {
     GraphicsPath  path = new GraphicsPath();
     // Screen position is (offset + X + panning) * zoom, e.g. offset 5, X=10, panning 20 and zoom
     // 2 give 70.
     pt1=new PointF((arc.GetStartPoint().X + X + panning_x) * zoomFactor, (arc.GetStartPoint().Y + Y + panning_y) * zoomFactor);
     pt2 = new PointF((arc.GetEndPoint().X + X + panning_x) * zoomFactor, (arc.GetEndPoint().Y + Y + panning_y) * zoomFactor);
     path.AddLine(pt1, pt2);
     Matrix myMatrix = new Matrix();
     // Each segment is rotated by Angle about the box center in screen coordinates, so all arcs
     // turn together.
     myMatrix.RotateAt(Angle, new PointF((X + panning_x + (X1 - X) / 2) * zoomFactor,
       (Y + panning_y + (Y1 - Y) / 2) * zoomFactor));
     path.Transform(myMatrix);
     // When CheckedInCheckbox is set, the path is filled and the outline is drawn only if
     // Graph_border_active; otherwise only the outline is drawn.
     if(CheckedInCheckbox){bufGraph.FillPath(sb, path);
        if(Graph_border_active)bufGraph.DrawPath(p , path);}
     else bufGraph.DrawPath(p , path);
     path.Dispose();}

p.Dispose();
if(sb!=null)sb.Dispose();}
}}
