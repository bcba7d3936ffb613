/*
 * Draws a point set as one shape filled with a path gradient whose edge colors come from the
 * PointColor points and whose center color is FillColor, then rotates the shape by Angle and
 * strokes the outline when Graph_border_active is set.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DordeVex
{
[Serializable()] 
public class PointColorSet:PointSet
{
 public PointColorSet( int x,int y,int  x1,int  y1
     , ArrayList pts)
     :base(  x,  y,   x1,   y1
      , pts)
{}
public void Refresh(){

} 
public override void Draw(Graphics  bufGraph,int panning_x,int panning_y,float zoomFactor)
{

 if(!ShouldDrawMe())
          return;
 Pen p = new Pen(LineColor, ScaledLineWidth(zoomFactor));
 p.DashStyle=LineStyle;
    if(Selected)
         {
          p.Color=Color.Red;
          p.Color=ShiftColor(p.Color, 1);
          p.Width=p.Width+1;}
  GraphicsPath  path = new GraphicsPath();
    PointF[] array=new PointF[points.Count];
    Color[] colors=new Color[points.Count];
       int i=0;
      foreach(PointWr item in points)
      { array[i]=new PointF((item.X+ X + panning_x) * zoomFactor,
         (item.Y+Y+panning_y)*zoomFactor);
        if(item is PointColor )
           colors[i++]=((PointColor)item).Color;
      }
      // Fewer than two points, or a set that is not curved, use straight segments; a closed set
      // needs at least three points to become a polygon, otherwise it stays an open line.
      if(array.Length<2 | !this.Curved)
      {
       if(this.Closed & array.Length>=3)path.AddPolygon(array);
       else path.AddLines(array);
       }
       else
       {
       if(this.Closed) path.AddClosedCurve(array);
       else path.AddCurve(array);
       }
   
  // Surround colors come from the PointColor items and blend toward FillColor at the center of the
  // shape.
  PathGradientBrush pgbrush = new PathGradientBrush(path);
  pgbrush.SurroundColors=colors;
   pgbrush.CenterColor= this.FillColor;
  Matrix myMatrix = new Matrix();
  myMatrix.RotateAt(Angle,new PointF((X+panning_x+(X1-X)/2)*zoomFactor,
     (Y+panning_y+(Y1-Y)/2)*zoomFactor));
  path.Transform(myMatrix);
bufGraph.FillPath(pgbrush, path);
 if(Graph_border_active)bufGraph.DrawPath(p , path);
p.Dispose();
path.Dispose();
if(pgbrush!=null)pgbrush.Dispose();}
}
}
