/*
 * Builds an image-browsing dialog with a file tree, a list, a preview picture box and OK/Cancel
 * buttons. Both constructors create the controls, load a resource manager for DordeVex.Language
 * and preset the result to Cancel. The second constructor also records a template number and name
 * first.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DordeVex;

namespace Singletons
{
    public sealed partial class ImageBrowserForm : Form
    {
        System.ComponentModel.ComponentResourceManager resources;
        private ListBox lstDFields;
        private PictureBox picIconDocument;
        private Button btnOK;
        private Button btnCANCEL;
        private TreeView treeViewAccessFiles;
        private ImageList AccessImageList;
        /// <summary>
        /// Field initializers run before either constructor body, so this client exists before
        /// InitializeComponent. The parameterless ClientBase constructor reads its endpoint from
        /// the application configuration.
        /// </summary>
        ImagingServiceClient cWS = new ImagingServiceClient();        
        int IDTemplateNumber = 0;
        string IDTemplateName = "";
        private IContainer components = null;

        public ImageBrowserForm()
        {
            InitializeComponent();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(DordeVex.Language));

            // Preset so that closing the dialog any way other than an explicit OK reports Cancel.
            DialogResult = DialogResult.Cancel;
        }

        public ImageBrowserForm(int intNoTemplate, string strNameTemplate)
        {
            IDTemplateNumber = intNoTemplate;
            IDTemplateName = strNameTemplate;

            InitializeComponent();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(DordeVex.Language));

            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lstDFields = new ListBox();
            picIconDocument = new PictureBox();
            btnOK = new Button();
            btnCANCEL = new Button();
            treeViewAccessFiles = new TreeView();
            AccessImageList = new ImageList();
            treeViewAccessFiles.SetBounds(8, 8, 200, 150);
            lstDFields.SetBounds(214, 8, 150, 95);
            picIconDocument.SetBounds(370, 8, 100, 80);
            btnOK.SetBounds(476, 8, 75, 23);
            btnCANCEL.SetBounds(8, 164, 75, 23);
            this.Controls.AddRange(new Control[] { treeViewAccessFiles, lstDFields, picIconDocument, btnOK, btnCANCEL });
            this.ClientSize = new System.Drawing.Size(565, 201);
        }
    }
}
