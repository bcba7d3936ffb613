/*
 * Supplies the design-time editors a WinForms property grid opens for lists, pens, field values,
 * file and folder paths and text. Each editor reads its edit style from the number table through
 * ResourceStore.dik at its own offset, and in EditValue asks the provider for
 * IWindowsFormsEditorService; when the provider gives none, every editor returns the value it was
 * given. The list, pen and field editors load the current value into their own form, show it
 * through the service's ShowDialog, and read the result back before disposing the form. The file
 * and folder editors use the standard dialogs with captions taken from LabelResourceStore, and
 * TextEditor shows its form as an ordinary modal dialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using DordeVex;

namespace Singletons
{
    /// <summary>
    /// Edits an ArrayList property in an EditorDialog. The current list goes into the dialog's
    /// Value, and the dialog's Items becomes the new value.
    /// </summary>
    public sealed class ArrayListEditor : System.Drawing.Design.UITypeEditor
    {
        public ArrayListEditor() {
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // The style is not a literal. It is read from the number table at offset 7232, and
            // each editor below reads its style from a different offset.
            return (System.Drawing.Design.UITypeEditorEditStyle)ResourceStore.dik(7232);
        }

        /// <summary>
        /// Without an editor service the incoming value is returned untouched. A non-ArrayList
        /// value fails the cast.
        /// </summary>
        public override System.Object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService != null)
            {
                EditorDialog fontBoxDesigner = new EditorDialog();
                // A null value still passes the ArrayList cast, so Fill receives null rather than
                // the cast failing.
                fontBoxDesigner.Value.Fill((ArrayList)value);
                fontBoxDesigner.EditorService = editorService;
                // ShowDialog blocks until the form closes, so Items is read only after editing has
                // ended.
                editorService.ShowDialog(fontBoxDesigner);
                // A null Items result keeps the original list.
                if (fontBoxDesigner.Items != null)
                    value = fontBoxDesigner.Items;
                // Disposal comes after Items has been read. The returned object is whatever Items
                // referred to at that moment.
                fontBoxDesigner.Dispose();
            }
            return value;
        }
    }

    /// <summary>
    /// Edits a DordeVex.PenWR in a PenEditorForm, whose property grid is pointed at the same pen
    /// instance.
    /// </summary>
    public sealed class PenEditor : System.Drawing.Design.UITypeEditor
    {
        public PenEditor() {
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return (System.Drawing.Design.UITypeEditorEditStyle)ResourceStore.dik(7236);
        }

        public override System.Object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService != null)
            {
                PenEditorForm penDesigner = new PenEditorForm();
                // The value must be a PenWR or null; any other type throws InvalidCastException.
                penDesigner.Pen = (DordeVex.PenWR)value;
                // A property grid edits its selected object in place. Unless the form assigns a
                // different Pen, the changes land on the same instance that is returned.
                penDesigner.Grid.SelectedObject = penDesigner.Pen;
                penDesigner.EditorService = editorService;
                editorService.ShowDialog(penDesigner);
                // A null pen after the dialog leaves the original value in place.
                if (penDesigner.Pen != null)
                    value = penDesigner.Pen;
                penDesigner.Dispose();
            }
            return value;
        }
    }

    /// <summary>
    /// Edits a string value with a PenEditor-style dialog, offering a combo box of field names
    /// taken from the component being edited and a free text box for the value itself.
    /// </summary>
    public sealed class FieldSelectorEditor : System.Drawing.Design.UITypeEditor
    {
        public string[] FieldNames;

        public FieldSelectorEditor() {
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return (System.Drawing.Design.UITypeEditorEditStyle)ResourceStore.dik(7240);
        }

        public override System.Object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            // conf keeps this default array when the instance is none of the four types below.
            string[] conf = new string[ResourceStore.dik(7244)];
            if (editorService != null)
            {
                string val = "";
                // The form is built from a string array whose length comes from the number table,
                // and its entries start as null.
                ValueEditorForm designer = new ValueEditorForm(new string[ResourceStore.dik(7248)]);
                // The comparison is by exact type, so a subclass of these types falls through and
                // keeps the default conf.
                if (context.Instance.GetType() == typeof(Stext))
                    conf = ((Stext)context.Instance).FieldsToSelect;
                if (context.Instance.GetType() == typeof(BarC))
                    conf = ((BarC)context.Instance).FieldsToSelect;
                if (context.Instance.GetType() == typeof(ImgBox))
                    conf = ((ImgBox)context.Instance).FieldsToSelect;
                if (context.Instance.GetType() == typeof(MCurvedText))
                    conf = ((MCurvedText)context.Instance).FieldsToSelect;
                // Each name in conf becomes a combo box entry, in array order.
                foreach (var item in conf)
                    designer.firstComboBox.Items.Add(item);
                // The cast fails with InvalidCastException for a non-string value. val holds this
                // same starting text for the Cancel branch below.
                designer.valueTextBox.Text = (string)value;
                val = (string)value;
                designer.editorService = editorService;
                editorService.ShowDialog(designer);
                // Any result except Cancel commits the text box, including None. Cancel restores
                // the value captured before the dialog opened.
                if (designer.DialogResult != DialogResult.Cancel)
                    value = designer.valueTextBox.Text;
                else
                    value = val;
                designer.Dispose();
            }
            return value;
        }
    }

    /// <summary>
    /// Lets the user pick a file path through a standard OpenFileDialog.
    /// </summary>
    public sealed class FilePathEditor : System.Drawing.Design.UITypeEditor
    {
        public FilePathEditor() {
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return (System.Drawing.Design.UITypeEditorEditStyle)ResourceStore.dik(7284);
        }

        public override System.Object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService != null)
            {
                // The current path preselects the file name; only OK replaces the value.
                OpenFileDialog dialog = new OpenFileDialog();
                // The title, filter and default extension all come from the string table at fixed
                // offsets.
                dialog.Title = LabelResourceStore.dim(21698);
                dialog.Filter = LabelResourceStore.dim(21721);
                dialog.DefaultExt = LabelResourceStore.dim(3686);
                dialog.FileName = (string)value;
                // The dialog's own ShowDialog is called here, not the editor service, even though
                // the service is required to reach this point.
                if (dialog.ShowDialog() == DialogResult.OK)
                    value = dialog.FileName;
            }
            return value;
        }
    }

    /// <summary>
    /// Lets the user pick a folder path through a standard FolderBrowserDialog.
    /// </summary>
    public sealed class FolderPathEditor : System.Drawing.Design.UITypeEditor
    {
        public FolderPathEditor() {
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return (System.Drawing.Design.UITypeEditorEditStyle)ResourceStore.dik(7296);
        }

        public override System.Object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService != null)
            {
                // The current value is not preset in the dialog. Only OK replaces it, so Cancel
                // keeps the old folder.
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.Description = LabelResourceStore.dim(21774);
                // A nonzero entry at offset 7300 of the number table shows the New Folder button,
                // and zero hides it.
                dialog.ShowNewFolderButton = (ResourceStore.dik(7300) != 0);
                if (dialog.ShowDialog() == DialogResult.OK)
                    value = dialog.SelectedPath;
            }
            return value;
        }
    }

    /// <summary>
    /// Edits a string in a TextEditorForm, returning the new text only when the form reports a
    /// change.
    /// </summary>
    public sealed class TextEditor : System.Drawing.Design.UITypeEditor
    {
        public TextEditor() {
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return (System.Drawing.Design.UITypeEditorEditStyle)ResourceStore.dik(7312);
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService windowsFormsEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (windowsFormsEditorService != null)
            {
                // Shown as an ordinary modal dialog, not through the editor service. IsModified,
                // not the dialog result, decides whether the new text is returned.
                TextEditorForm a = new TextEditorForm();
                // The cast to string fails with InvalidCastException for a non-string value before
                // the form is shown.
                a.EditorBox.Text = (string)value;
                DialogResult dialogResult = a.ShowDialog();
                if (a.IsModified)
                {
                    // The edited text is returned from inside this block. Any other path falls
                    // through to the shared return of the incoming value.
                    return a.EditorBox.Text;
                }
            }
            return value;
        }
    }
}
