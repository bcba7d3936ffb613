namespace App.Options
{
    public sealed partial class MainToolbarForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolBar = new System.Windows.Forms.ToolBar();
            toolBarPanel = new System.Windows.Forms.Panel();
            logoPanel = new System.Windows.Forms.Panel();
            Logo = new System.Windows.Forms.PictureBox();
            toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            toolBarButton2 = new System.Windows.Forms.ToolBarButton();
            toolBarButton3 = new System.Windows.Forms.ToolBarButton();
            toolBarButton4 = new System.Windows.Forms.ToolBarButton();
            toolBarButton5 = new System.Windows.Forms.ToolBarButton();
            imageList = new System.Windows.Forms.ImageList(components);
            toolBar.ImageList = imageList;
            toolBar.Buttons.AddRange(new[] { toolBarButton1, toolBarButton2, toolBarButton3, toolBarButton4, toolBarButton5 });
            toolBarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            toolBarPanel.Controls.Add(toolBar);
            logoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            logoPanel.Controls.Add(Logo);
            Controls.Add(logoPanel);
            Controls.Add(toolBarPanel);
        }
    }
}
