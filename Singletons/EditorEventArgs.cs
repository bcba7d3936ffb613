/*
 * Defines event payloads: SelectionEventArgs carries the selected elements with their flags, and
 * TextEventArgs carries one string.
 */
using System;
using DordeVex;

namespace Singletons
{
	public sealed class SelectionEventArgs : EventArgs
	{
		public Element[] Elements;

		public bool KeepSelection;

		public bool IsMultiSelect;

		public Shapes ShapeType;

		/// <summary>
		/// Arguments are assigned by position: the second sets IsMultiSelect and the third sets
		/// KeepSelection.
		/// </summary>
		public SelectionEventArgs(Element[] selecc, bool lock_, bool desplegable_, Shapes obj_)
		{
			Elements = selecc;
			KeepSelection = desplegable_;
			IsMultiSelect = lock_;
			ShapeType = obj_;
		}
	}
	public sealed class TextEventArgs : EventArgs
	{
		public string Text;

		public TextEventArgs(string File)
		{
			Text = File;
		}
	}
}
