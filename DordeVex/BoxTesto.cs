/*
 * Draws a rectangular text element whose content is held as an RTF string, loading that string
 * into a rich text box and rendering it inside the element's bounds. The rich text box is not
 * serialized, so EnsureEditor must run after deserialization and before DrawText. Cloning, copying
 * and undo all carry the rtf string along with the shared element settings.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Singletons;

namespace DordeVex
{
	[Serializable()]
	public class BoxTesto : Element
	{
		/// <summary>
		/// Not serialized, so after deserialization it is null (no constructor runs) until
		/// EnsureEditor recreates it; DrawText uses it without a null check.
		/// </summary>
		[NonSerialized()] protected ScalingRichTextBox editor;
		public string rtf;

		public BoxTesto(int a, int b, int e, int f)
		{
			editor = new ScalingRichTextBox();
			X = a;
			Y = b;
			X1 = e;
			Y1 = f;
			Selected = false;
			ApplyDefaultStyle();
			rtf = "";
			ShowBorder = true;
		}

		public override void EnsureEditor()
		{
			if (editor == null)
				editor = new ScalingRichTextBox();
		}

		[GlobalizedCategory("GRPDescription")]
		public string ObjectType
		{
			get
			{
				return "BoxText";
			}
		}
		public override void AddOutline(GraphicsPath p_GrpPath, int nudax, int nuday, float r)
		{
			// Offsets by nudax/nuday before scaling by r: X=10, nudax=5, r=2 gives a left edge of
			// 30.
			p_GrpPath.AddRectangle(new RectangleF((X + nudax) * r, (Y + nuday) * r, (X1 - X) * r, (Y1 - Y) * r));
		}

		public override Element CloneElement()
		{
            BoxTesto newimg = new BoxTesto(X, Y, X1, Y1);
            newimg.BorderColor = this.BorderColor;
            newimg.FillColor = this.FillColor;
            newimg.Transform = this.Transform;
            newimg.Transparent = this.Transparent;
            newimg.sonoUnaLinea = this.sonoUnaLinea;
            newimg.Opacity = this.Opacity;
            newimg.BorderAlignment = this.BorderAlignment;
            newimg.ShowBorder = this.ShowBorder;
            newimg.DatabaseField = this.DatabaseField;
            newimg.GroupId = this.GroupId;
            newimg.BorderWidth = this.BorderWidth;
            newimg.Locked = this.Locked;
            newimg.Assign(this);
            newimg.rtf = this.rtf;
            return newimg;
		}
		public override void CopyFrom(Element p_Ele)
		{
			CopyCommon(p_Ele, this);
			// The cast throws InvalidCastException when p_Ele is not a BoxTesto.
			rtf = ((BoxTesto)p_Ele).rtf;
		}
		public override void SaveUndoState()
		{
			undoEle = CloneElement();
		}
		public override void FillTextBox(RichTextBox p_TextBox)
		{
			p_TextBox.Rtf = rtf;
		}
		public override void ShowRtfEditor(TextEditorForm p_RTFFORM)
		{
			p_RTFFORM.EditorBox.Rtf = rtf;
			DialogResult result = p_RTFFORM.ShowDialog();
			// The text is written back only when the form reports a modification; the dialog
			// result itself is not checked.
			if (p_RTFFORM.IsModified)
				rtf = p_RTFFORM.EditorBox.Rtf;

		}
		public override void DrawText(Graphics gfx, int nudax, int nuday, float r)
		{
			if (!IsVisible())
				return;
			GraphicsState savedg = gfx.Save();
			Matrix matrix1;
			matrix1 = gfx.Transform;

			// Rotation is prepended so it acts on the element's own coordinates, and scaling by r
			// is appended, so the rectangles below are given in unscaled units.
			if (_rotation > 0)
				matrix1.Rotate(_rotation, MatrixOrder.Prepend);
			matrix1.Scale(r, r, MatrixOrder.Append);
			gfx.Transform = matrix1;

			Brush b = CreateFillBrush(nudax, nuday, r);
			Pen p = new Pen(BorderColor, GetPenWidth(r));
			p.Alignment = BorderAlignment;
			if (Selected)
			{
				p.Color = SystemColors.Highlight;
				p.Color = ApplyTransparency(p.Color, 128);
				p.Width = p.Width + 1.0F;
			}
			if (Transparent == false)
			{
				gfx.FillRectangle(b, X + nudax, Y + nuday, X1 - X, Y1 - Y);
			}
			if (ShowBorder || Selected)
				gfx.DrawRectangle(p, X + nudax, Y + nuday, X1 - X, Y1 - Y);
			editor.BorderStyle = BorderStyle.None;
			editor.ScrollBars = RichTextBoxScrollBars.None;
			editor.Rtf = rtf;
			RectangleF newRect = new RectangleF();
			newRect.X = X + nudax;
			newRect.Y = Y + nuday;
			newRect.Width = X1 - X;
			newRect.Height = Y1 - Y;
			if (gfx.PageScale < 2.0F)
			{
				editor.Render(gfx, newRect, 1);
			}
			else
				editor.Render(gfx, newRect, 0);
			p.Dispose();
			if (b != null)
				b.Dispose();
			// Restoring the saved state removes the rotation and scale, so later drawing on gfx is
			// unaffected.
			gfx.Restore(savedg);
		}
	}
}
