/*
 * Builds three Windows Forms windows and declares native calls for a USB scanner driver. Each
 * form's constructor calls InitializeComponent to create and nest its controls, then applies
 * settings. MainForm copies colours from DordeVex.Properties.Settings.Default. SignaturePadForm
 * hands the SignWidth setting to its signature control. DeviceSetupForm picks an encode device and
 * a card type from the local settings passed to it. Many starting values come from
 * ResourceStore.dik with a numeric key, read while fields initialize or while a constructor runs;
 * ToolbarRenderer paints MainForm's toolStrip2, and UsbScanner holds only static DllImport entries
 * and nested types.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Topaz;
using DordeVex;

namespace Singletons;


public sealed partial class MainForm : Form
{
  private ComponentResourceManager resources;
  /// <summary>
  /// Outer split of the main area: Panel1 holds editorToolbar and Panel2 holds splitContainer2, so
  /// both panels fill whatever toolStripContainer's content panel leaves.
  /// </summary>
  private SplitContainer splitContainer1;
  private EditorToolbar editorToolbar;
  private Button button1;
  /// <summary>
  /// Carries the four top-level items menuItem1 to menuItem4; every other menu item hangs below one
  /// of them as a drop-down entry.
  /// </summary>
  private MenuStrip menuStrip;
  private ToolStripMenuItem menuItem1;
  private ToolStripMenuItem menuItem2;
  private ToolStripMenuItem menuItem3;
  private ToolStripMenuItem menuItem4;
  /// <summary>
  /// Docked to fill the form; its top panel stacks toolStrip1 to toolStrip4 and its content panel
  /// holds splitContainer1.
  /// </summary>
  private ToolStripContainer toolStripContainer;
  private ToolStrip toolStrip1;
  private ToolStripButton toolStripButton1;
  /// <summary>
  /// The busiest strip, with 27 items ending in comboBox2. Only toolStrip2 is given
  /// ToolbarRenderer; toolStrip1, toolStrip3 and toolStrip4 are not.
  /// </summary>
  private ToolStrip toolStrip2;
  private ToolStripButton toolStripButton2;
  private ToolStripButton toolStripButton3;
  private ToolStripButton toolStripButton4;
  private ToolStripButton toolStripButton5;
  private ToolStripButton toolStripButton6;
  private ToolStripButton toolStripButton7;
  private ToolStripButton toolStripButton8;
  private ToolStripButton toolStripButton9;
  private ToolStripMenuItem menuItem5;
  private ToolStripSeparator separator1;
  private ToolStripMenuItem menuItem6;
  private ToolStripMenuItem menuItem7;
  private ToolStripSeparator separator2;
  private ToolStripMenuItem menuItem8;
  private ToolStripMenuItem menuItem9;
  private ToolStripMenuItem menuItem10;
  private ToolStripMenuItem menuItem11;
  private ToolStripSeparator separator3;
  private ToolStripMenuItem menuItem12;
  private ToolStripMenuItem menuItem13;
  private ToolStripMenuItem menuItem14;
  private ToolStripMenuItem menuItem15;
  private ToolStripMenuItem menuItem16;
  private ToolStripSeparator separator4;
  private ToolStripMenuItem menuItem17;
  private ToolStripButton toolStripButton10;
  private ToolStripButton toolStripButton11;
  private ToolStripSeparator separator5;
  private ToolStripButton toolStripButton12;
  private ToolStripButton toolStripButton13;
  private ToolStripSeparator separator6;
  private ToolStripButton toolStripButton14;
  private ToolStripButton toolStripButton15;
  private ToolStripSeparator separator7;
  private ToolStripButton toolStripButton16;
  private ToolStripButton toolStripButton17;
  private ToolStripSeparator separator8;
  private ToolStripButton toolStripButton18;
  private ToolStripButton toolStripButton19;
  private ToolStripComboBox comboBox1;
  private ToolStripLabel label1;
  private ToolStripButton toolStripButton20;
  private ToolStripButton toolStripButton21;
  private ToolStripMenuItem menuItem18;
  private PrintDialog printDialog;
  private PageSetupDialog pageSetupDialog;
  private ToolStripMenuItem menuItem19;
  private ToolStripMenuItem menuItem20;
  private ToolStripMenuItem menuItem21;
  private ToolStripMenuItem menuItem22;
  /// <summary>
  /// Filled with three zoom strings, so the only valid indexes are 0, 1, 2, or -1 for no selection.
  /// </summary>
  private ToolStripComboBox comboBox2;
  private ToolStripMenuItem menuItem23;
  private ToolStripMenuItem menuItem24;
  private ToolStripSeparator separator9;
  /// <summary>
  /// Nested inside splitContainer1.Panel2; its Panel1 holds both ItemValue controls and button1 at
  /// fixed positions.
  /// </summary>
  private SplitContainer splitContainer2;
  /// <summary>
  /// itemValue1 sits at x 8 and is 60 wide, ending at 68; itemValue2 starts at 74, leaving a
  /// 6-pixel gap, and button1 sits below them at y 34, which is 8 + 20 + 6.
  /// </summary>
  private ItemValue itemValue1;
  private ItemValue itemValue2;
  private ToolStrip toolStrip3;
  private ToolStripLabel label2;
  private ToolStripMenuItem menuItem25;
  private ToolStripMenuItem menuItem26;
  private ToolStripMenuItem menuItem27;
  private ToolStripSeparator separator10;
  private ToolStrip toolStrip4;
  private ToolStripLabel label3;
  private ToolStripSeparator separator11;
  private ToolStripComboBox comboBox3;
  private ToolStripComboBox comboBox4;
  /// <summary>
  /// Opens menuItem28 to menuItem30; splitButton2 opens nine entries, menuItem31 to menuItem39.
  /// </summary>
  private ToolStripSplitButton splitButton1;
  private ToolStripMenuItem menuItem28;
  private ToolStripMenuItem menuItem29;
  private ToolStripMenuItem menuItem30;
  private ToolStripSplitButton splitButton2;
  private ToolStripMenuItem menuItem31;
  private ToolStripMenuItem menuItem32;
  private ToolStripMenuItem menuItem33;
  private ToolStripMenuItem menuItem34;
  private ToolStripMenuItem menuItem35;
  private ToolStripMenuItem menuItem36;
  private ToolStripButton toolStripButton22;
  private ToolStripButton toolStripButton23;
  private ToolStripMenuItem menuItem37;
  private ToolStripMenuItem menuItem38;
  private ToolStripMenuItem menuItem39;
  private ToolStripButton toolStripButton24;
  private ToolStripButton toolStripButton25;
  private ToolStripButton toolStripButton26;
  private ToolStripButton toolStripButton27;
  private ToolStripButton toolStripButton28;
  private ToolStripMenuItem menuItem40;
  /// <summary>
  /// Field initializers run before the constructor body, so ResourceStore.dik is called for this
  /// field and the next two before InitializeComponent.
  /// </summary>
  private int stateValue = ResourceStore.dik(30792);
  /// <summary>
  /// A cast from int to an enum accepts any number, including one that names no DialogResult
  /// member.
  /// </summary>
  private DialogResult dialogResult = (DialogResult)ResourceStore.dik(30796);
  /// <summary>
  /// The array length is fixed here; entries cannot grow later.
  /// </summary>
  private string[] entries = new string[ResourceStore.dik(30800)];
  /// <summary>
  /// If this is still null when Dispose(true) runs, the null test there skips components.Dispose.
  /// </summary>
  private IContainer components = null;

  public MainForm()
  {
    // The fields read below have no initializer, so each must be assigned before it is used; InitializeComponent()
    // is the only call ahead of them.
    InitializeComponent();
    // Set the custom renderer before the colour and font calls that follow, which also work on
    // toolStrip2.
    toolStrip2.Renderer = new ToolbarRenderer();
    // InitializeComponent calls SuspendLayout and never resumes it; FinishLayout must follow it so
    // that layout of the new controls happens once, here, after the renderer is set.
    FinishLayout();
    // Language resources are looked up through DordeVex.Language, not through MainForm's own
    // resources.
    resources = new ComponentResourceManager(typeof(DordeVex.Language));
    // Both values come from stored numbers and are assigned after layout, so the controls already
    // have their final bounds.
    itemValue1.Value = ResourceStore.dik(30804);
    itemValue2.Value = ResourceStore.dik(30808);
    // Only itemValue1 gets an explicit Repaint after its value changes; itemValue2 gets no such
    // call here.
    itemValue1.Repaint();
    // The stored number must be 0, 1, 2 or -1; any other index makes the SelectedIndex setter
    // throw ArgumentOutOfRangeException.
    comboBox2.SelectedIndex = ResourceStore.dik(30812);
    // Color is a struct, so each control keeps a copy of the setting's value at this moment rather
    // than a link to the setting.
    toolStrip2.BackColor = DordeVex.Properties.Settings.Default.ToolbarColor;
    editorToolbar.BackColor = DordeVex.Properties.Settings.Default.ToolbarColor;
    toolStrip1.BackColor = DordeVex.Properties.Settings.Default.ToolbarColor;
    itemValue1.CellColor = DordeVex.Properties.Settings.Default.GridCellsColor;
    itemValue2.CellColor = DordeVex.Properties.Settings.Default.GridCellsColor;
    menuStrip.BackColor = DordeVex.Properties.Settings.Default.BoxBackColor;
    toolStrip3.BackColor = DordeVex.Properties.Settings.Default.ToolbarColor;
    toolStrip4.BackColor = DordeVex.Properties.Settings.Default.ToolbarColor;
    // The form and menuStrip share BoxBackColor, while all four tool strips and editorToolbar use
    // ToolbarColor.
    this.BackColor = DordeVex.Properties.Settings.Default.BoxBackColor;
    editorToolbar.SetBorderColor(DordeVex.Properties.Settings.Default.BorderColor);
    // Grid line and grid background both take BoxBackColor, the same colour as the form itself.
    editorToolbar.SetGridLineColor(DordeVex.Properties.Settings.Default.BoxBackColor);
    editorToolbar.SetGridBackColor(DordeVex.Properties.Settings.Default.BoxBackColor);
    label3.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
    label2.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
    // menuStrip.Items holds only the four top-level items, so drop-down entries keep their own
    // colours.
    foreach (ToolStripItem item in menuStrip.Items)
    {
      item.BackColor = DordeVex.Properties.Settings.Default.BoxBackColor;
      item.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
    }
  }

  protected override void Dispose(bool disposing)
  {
    // When disposing, components are released only if the container exists. On the finalizer path
    // the choice comes from a stored byte compared with zero.
    bool release = disposing ? components != null : (byte)ResourceStore.dik(29832) == 0;
    if (release)
      components.Dispose();
    // This runs whether or not components were released.
    base.Dispose(disposing);
  }

  /// <summary>
  /// Creates every control first and only then wires each into its parent, so no AddRange refers to
  /// an unassigned field. Docking is applied from the last added control to the first, so
  /// menuStrip, which docks to the top by default, takes its strip first and toolStripContainer
  /// fills what remains. The client area is fixed at 900 by 600.
  /// </summary>
  private void InitializeComponent()
  {
    SuspendLayout();
    splitContainer1 = new SplitContainer();
    editorToolbar = new EditorToolbar();
    button1 = new Button();
    menuStrip = new MenuStrip();
    menuItem1 = new ToolStripMenuItem();
    menuItem2 = new ToolStripMenuItem();
    menuItem3 = new ToolStripMenuItem();
    menuItem4 = new ToolStripMenuItem();
    toolStripContainer = new ToolStripContainer();
    toolStrip1 = new ToolStrip();
    toolStripButton1 = new ToolStripButton();
    toolStrip2 = new ToolStrip();
    toolStripButton2 = new ToolStripButton();
    toolStripButton3 = new ToolStripButton();
    toolStripButton4 = new ToolStripButton();
    toolStripButton5 = new ToolStripButton();
    toolStripButton6 = new ToolStripButton();
    toolStripButton7 = new ToolStripButton();
    toolStripButton8 = new ToolStripButton();
    toolStripButton9 = new ToolStripButton();
    menuItem5 = new ToolStripMenuItem();
    separator1 = new ToolStripSeparator();
    menuItem6 = new ToolStripMenuItem();
    menuItem7 = new ToolStripMenuItem();
    separator2 = new ToolStripSeparator();
    menuItem8 = new ToolStripMenuItem();
    menuItem9 = new ToolStripMenuItem();
    menuItem10 = new ToolStripMenuItem();
    menuItem11 = new ToolStripMenuItem();
    separator3 = new ToolStripSeparator();
    menuItem12 = new ToolStripMenuItem();
    menuItem13 = new ToolStripMenuItem();
    menuItem14 = new ToolStripMenuItem();
    menuItem15 = new ToolStripMenuItem();
    menuItem16 = new ToolStripMenuItem();
    separator4 = new ToolStripSeparator();
    menuItem17 = new ToolStripMenuItem();
    toolStripButton10 = new ToolStripButton();
    toolStripButton11 = new ToolStripButton();
    separator5 = new ToolStripSeparator();
    toolStripButton12 = new ToolStripButton();
    toolStripButton13 = new ToolStripButton();
    separator6 = new ToolStripSeparator();
    toolStripButton14 = new ToolStripButton();
    toolStripButton15 = new ToolStripButton();
    separator7 = new ToolStripSeparator();
    toolStripButton16 = new ToolStripButton();
    toolStripButton17 = new ToolStripButton();
    separator8 = new ToolStripSeparator();
    toolStripButton18 = new ToolStripButton();
    toolStripButton19 = new ToolStripButton();
    comboBox1 = new ToolStripComboBox();
    label1 = new ToolStripLabel();
    toolStripButton20 = new ToolStripButton();
    toolStripButton21 = new ToolStripButton();
    menuItem18 = new ToolStripMenuItem();
    printDialog = new PrintDialog();
    pageSetupDialog = new PageSetupDialog();
    menuItem19 = new ToolStripMenuItem();
    menuItem20 = new ToolStripMenuItem();
    menuItem21 = new ToolStripMenuItem();
    menuItem22 = new ToolStripMenuItem();
    comboBox2 = new ToolStripComboBox();
    menuItem23 = new ToolStripMenuItem();
    menuItem24 = new ToolStripMenuItem();
    separator9 = new ToolStripSeparator();
    splitContainer2 = new SplitContainer();
    itemValue1 = new ItemValue();
    itemValue2 = new ItemValue();
    toolStrip3 = new ToolStrip();
    label2 = new ToolStripLabel();
    menuItem25 = new ToolStripMenuItem();
    menuItem26 = new ToolStripMenuItem();
    menuItem27 = new ToolStripMenuItem();
    separator10 = new ToolStripSeparator();
    toolStrip4 = new ToolStrip();
    label3 = new ToolStripLabel();
    separator11 = new ToolStripSeparator();
    comboBox3 = new ToolStripComboBox();
    comboBox4 = new ToolStripComboBox();
    splitButton1 = new ToolStripSplitButton();
    menuItem28 = new ToolStripMenuItem();
    menuItem29 = new ToolStripMenuItem();
    menuItem30 = new ToolStripMenuItem();
    splitButton2 = new ToolStripSplitButton();
    menuItem31 = new ToolStripMenuItem();
    menuItem32 = new ToolStripMenuItem();
    menuItem33 = new ToolStripMenuItem();
    menuItem34 = new ToolStripMenuItem();
    menuItem35 = new ToolStripMenuItem();
    menuItem36 = new ToolStripMenuItem();
    toolStripButton22 = new ToolStripButton();
    toolStripButton23 = new ToolStripButton();
    menuItem37 = new ToolStripMenuItem();
    menuItem38 = new ToolStripMenuItem();
    menuItem39 = new ToolStripMenuItem();
    toolStripButton24 = new ToolStripButton();
    toolStripButton25 = new ToolStripButton();
    toolStripButton26 = new ToolStripButton();
    toolStripButton27 = new ToolStripButton();
    toolStripButton28 = new ToolStripButton();
    menuItem40 = new ToolStripMenuItem();
    toolStripContainer.Dock = DockStyle.Fill;
    toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1 });
    toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripButton2, toolStripButton3, toolStripButton4, toolStripButton5, toolStripButton6, toolStripButton7, toolStripButton8, toolStripButton9, toolStripButton10, toolStripButton11, separator5, toolStripButton12, toolStripButton13, separator6, toolStripButton14, toolStripButton15, separator7, toolStripButton16, toolStripButton17, separator8, toolStripButton18, toolStripButton19, comboBox1, label1, toolStripButton20, toolStripButton21, comboBox2 });
    toolStrip3.Items.AddRange(new ToolStripItem[] { label2, toolStripButton22, toolStripButton23, toolStripButton24, toolStripButton25, toolStripButton26, toolStripButton27, toolStripButton28 });
    toolStrip4.Items.AddRange(new ToolStripItem[] { label3, separator11, comboBox3, comboBox4, splitButton1, splitButton2 });
    splitButton1.DropDownItems.AddRange(new ToolStripItem[] { menuItem28, menuItem29, menuItem30 });
    splitButton2.DropDownItems.AddRange(new ToolStripItem[] { menuItem31, menuItem32, menuItem33, menuItem34, menuItem35, menuItem36, menuItem37, menuItem38, menuItem39 });
    comboBox2.Items.AddRange(new object[] { "50%", "100%", "200%" });
    toolStripContainer.TopToolStripPanel.Controls.AddRange(new Control[] { toolStrip1, toolStrip2, toolStrip3, toolStrip4 });
    splitContainer1.Dock = DockStyle.Fill;
    editorToolbar.SetBounds(8, 8, 300, 300);
    splitContainer1.Panel1.Controls.Add(editorToolbar);
    splitContainer2.Dock = DockStyle.Fill;
    itemValue1.SetBounds(8, 8, 60, 20);
    itemValue2.SetBounds(74, 8, 60, 20);
    button1.SetBounds(8, 34, 75, 23);
    splitContainer2.Panel1.Controls.AddRange(new Control[] { itemValue1, itemValue2, button1 });
    splitContainer1.Panel2.Controls.Add(splitContainer2);
    toolStripContainer.ContentPanel.Controls.Add(splitContainer1);
    menuStrip.Items.AddRange(new ToolStripItem[] { menuItem1, menuItem2, menuItem3, menuItem4 });
    menuItem1.DropDownItems.AddRange(new ToolStripItem[] { menuItem5, separator1, menuItem6, menuItem7, separator2, menuItem8, menuItem9, menuItem19, menuItem20, menuItem21, menuItem22 });
    menuItem2.DropDownItems.AddRange(new ToolStripItem[] { menuItem10, menuItem11, separator3, menuItem12, menuItem13, menuItem14, menuItem15, menuItem16, separator4, menuItem17 });
    menuItem3.DropDownItems.AddRange(new ToolStripItem[] { menuItem18, menuItem23, menuItem24, separator9, menuItem25, menuItem26, menuItem27, separator10 });
    menuItem4.DropDownItems.AddRange(new ToolStripItem[] { menuItem40 });
    this.Controls.AddRange(new Control[] { toolStripContainer, menuStrip });
    this.ClientSize = new System.Drawing.Size(900, 600);
  }

  /// <summary>
  /// ResumeLayout(false) ends the suspension without laying out, and PerformLayout then forces a
  /// single pass; calling this without a prior SuspendLayout leaves the suspend count unbalanced.
  /// </summary>
  private void FinishLayout()
  {
    ResumeLayout(false);
    PerformLayout();
  }
}


/// <summary>
/// Paints toolbar and menu item backgrounds itself and passes cases with no item to the other
/// handlers.
/// </summary>
public sealed class ToolbarRenderer : ToolStripProfessionalRenderer
{
  public ToolbarRenderer()
  {
  }

  /// <summary>
  /// Brushes.Transparent has zero alpha, so the fill leaves the pixels unchanged and the strip's
  /// own background shows through. Because base is skipped whenever an item exists, the
  /// professional renderer's hover and pressed highlights are not drawn for buttons.
  /// </summary>
  protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
  {
    ToolStripItem item = e.Item;
    // Stays empty on the branch without an item; it is only set and used when an item exists.
    Rectangle bounds = default;
    if (item != null)
    {
      // The rectangle starts at 0,0 because the event's Graphics is in the item's own coordinates;
      // using the item's position on the strip would shift the fill.
      bounds = new Rectangle(Point.Empty, e.Item.Size);
      e.Graphics.FillRectangle(Brushes.Transparent, bounds);
    }
    else
      base.OnRenderButtonBackground(e);
  }

  /// <summary>
  /// Expects e.Item to be a ToolStripSplitButton; for any other item the as cast yields null and
  /// the next line throws. Only the drop-down part's rectangle is filled, and base is never called
  /// here.
  /// </summary>
  protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
  {
    ToolStripSplitButton button = (object)e.Item as ToolStripSplitButton;
    GraphicsPath path = new GraphicsPath();
    path.AddRectangle(button.DropDownButtonBounds);
    // The background is filled first so that the arrow drawn next sits on top of it.
    e.Graphics.FillPath(Brushes.Transparent, path);
    // The arrow direction is a stored number cast to ArrowDirection.
    this.DrawArrow(new ToolStripArrowRenderEventArgs(e.Graphics, button, button.DropDownButtonBounds, SystemColors.ControlText, (ArrowDirection)ResourceStore.dik(30816)));
  }

  /// <summary>
  /// Uses the same transparent fill as buttons, so selected menu items show no highlight drawn by
  /// the professional renderer.
  /// </summary>
  protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
  {
    ToolStripItem item = e.Item;
    Rectangle bounds = default;
    if (item != null)
    {
      bounds = new Rectangle(Point.Empty, e.Item.Size);
      e.Graphics.FillRectangle(Brushes.Transparent, bounds);
    }
    else
      base.OnRenderMenuItemBackground(e);
  }
}


/// <summary>
/// Declarations for the native fingerprint scanner driver. Every call goes straight to the DLL, and
/// a UsbStatus other than OK is the only failure signal.
/// </summary>
public sealed class UsbScanner
{
  /// <summary>
  /// Windows file names ignore case, so "Usb4xx.dll" and "USB4XX.dll" load the same module.
  /// </summary>
  [DllImport("Usb4xx.dll")]
  public static extern UsbStatus USB_RegisterCallbacks(CallbackHandler fingerDetectCallback, CallbackHandler scannerRemovedCallback);

  /// <summary>
  /// The driver keeps the function pointer made from this delegate; the caller must hold a
  /// reference to the delegate for as long as the driver may call it, or the garbage collector can
  /// free it.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_RegisterAutoCaptureCallback(AutoCaptureHandler timedOutCallback);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_RegisterLiveImageReadyCallback(LiveImageReadyHandler liveImageReadyCallback);

  /// <summary>
  /// An enum passed by ref is marshaled as its underlying int, so the driver writes a 4-byte value.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_MV5_GetPollID(ref PollId id);

  /// <summary>
  /// hwnd is a native window handle, which is why it is passed as nint.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_Initialize(short width, short length, nint hwnd);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_Reset();

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_Uninitialize();

  /// <summary>
  /// The driver writes a single byte through this reference; any wider native value would not fit.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetProductCode(ref byte scannerType);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetBrightness(ref byte brightness);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetBrightness(byte brightness);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetContrast(ref byte contrast);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetContrast(byte contrast);

  /// <summary>
  /// A bool passed without MarshalAs is marshaled as a 4-byte Win32 BOOL, so the native value must
  /// be 32 bits wide.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetFlipHorizontal(ref bool flipH);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetFlipHorizontal(bool flipH);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetFlipVertical(ref bool flipV);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetFlipVertical(bool flipV);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetGain(ref byte gain);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetGain(byte gain);

  /// <summary>
  /// Receives an address written by the driver, not a copy of the pixels; the signature carries no
  /// size, which comes from USB_GetImageSize.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetStillImage(ref nint image);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetLiveImage(ref nint image);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_AutoDraw(nint hwnd);

  /// <summary>
  /// With no CharSet given, the string is marshaled as ANSI, so characters outside the system code
  /// page do not survive.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SaveImage(string filename);

  /// <summary>
  /// Both dimensions are signed 16-bit values, so nothing above 32767 can pass through this call or
  /// its setter.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetImageSize(ref short width, ref short length);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetImageSize(short width, short length);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetIntegrationTime(ref byte integrationTime);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetIntegrationTime(byte integrationTime);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetInverse(ref bool inverse);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetInverse(bool inverse);

  /// <summary>
  /// This is the only call here with no UsbStatus, so its failure cannot be detected.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern void USB_SetImageUniqueFrameMode(bool option);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetLiveMode(ref bool live);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetLiveMode(bool live);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetRotation(ref SolleLor.USBRotation rotation);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetRotation(SolleLor.USBRotation rotation);

  /// <summary>
  /// The crop origin and size are shorts, with the same 32767 ceiling as the image size calls.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetCroppedStillImage(ref nint image, short x, short y, short width, short length);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetCroppedLiveImage(ref nint image, short x, short y, short width, short length);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SaveCroppedImage(string filename);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_LoadSettings();

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SaveSettings();

  /// <summary>
  /// BarcodeData's two fields are private, so code outside the struct cannot read what the driver
  /// writes into them through its members.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_MV5_GetBarcodeData(ref BarcodeData data);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_MV5_GetCapturedImage(ref CapturedImage image);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_MV5_GetImageCapacity(ref int imageCount);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_MV5_IsBarcodeData(ref bool hasBarcodeData);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_MV5_IsImageCaptured();

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_MV5_SetImageCapacity(int imageCount);

  /// <summary>
  /// Unlike USB_GetStillImage, the address goes in by value, so the driver can fill memory at it
  /// but cannot change the caller's variable.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_MV5_VBGetCapturedImage(nint image);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetAutoCleanup(byte value);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetAutoCleanup(ref byte value);

  /// <summary>
  /// The driver writes into the memory this points at, and the signature carries no length; the
  /// caller must supply a large enough block.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetScannerSerialNumber(nint serialNumber);

  /// <summary>
  /// The status goes to the driver as its int value, so it must be a code the driver knows.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_DisplayErrorMessage(UsbStatus error);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetAutoShutdown(byte value);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetAutoShutdown(ref byte value);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetAutoShutdownImageCaptured(byte value);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetAutoShutdownImageCaptured(ref byte value);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_GetScannerEnabled(ref bool enabled);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_Dispose();

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_SetAutoCapture(bool value);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_GetAutoCapture(ref bool autoCapture);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_GetHistogramThresh(ref short thresh);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_SetHistogramThresh(short thresh);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_SetMinRidgeCount(short x, short y);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_GetMinRidgeCount(ref short x, ref short y);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_SetImageSizeThresholds(short smallThreshold, short largeThreshold);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_GetImageSizeThresholds(ref short smallThreshold, ref short largeThreshold);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_SetGrayscaleThresholds(short white, short black);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_GetGrayscaleThresholds(ref short white, ref short black);

  /// <summary>
  /// An unsigned 32-bit value; no unit is given in this signature.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_SetAutoCaptureTimeout(uint timeout);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_GetAutoCaptureTimeout(ref uint timeout);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_CancelAutoCapture();

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_HasTimeoutExpired(ref bool timedOut);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_IAC_SetAutoCaptureDebugFlag(bool flag);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetDetectFirstFinger(bool detectFirstFinger);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetSlopesCompensation(bool enable);

  /// <summary>
  /// The same delegate lifetime rule as for the other callback registrations applies here.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_RegisterFingerDetectCallback(FingerDetectHandler fingerDetectCallback);

  /// <summary>
  /// Each bool is marshaled as a 4-byte BOOL, so the native function must take two 32-bit values.
  /// </summary>
  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_SetFingerSensorMode(bool swipe, bool startFingerOff);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_GetFingerDetectStatus(ref FingerDetectStatus status);

  [DllImport("USB4XX.dll")]
  public static extern UsbStatus USB_Enable_V300LC_First_Init_Detect();

  /// <summary>
  /// Static fields belong to the type, not to any struct value; they start at 0 and nothing here
  /// assigns them.
  /// </summary>
  public struct Defaults
  {
    public static int DefaultValue1;
    public static int DefaultValue2;
    public static int DefaultValue3;
    public static int DefaultValue4;
  }

  /// <summary>
  /// Members take 0 to 3 in declaration order.
  /// </summary>
  public enum SensorMode
  {
    Mode0,
    Mode1,
    Mode2,
    Mode3,
  }

  /// <summary>
  /// Members are matched by number against what the driver returns, so inserting or reordering one
  /// shifts every later code. NotSupported is 35 and nothing is named 36, so a returned 36 prints
  /// as the bare number.
  /// </summary>
  public enum UsbStatus
  {
    /// <summary>
    /// OK is 0, which is also default(UsbStatus), so a status that was never assigned reads as
    /// success.
    /// </summary>
    OK,
    Fail,
    NotReady,
    OutOfRange,
    RotOutOfRange,
    LenOutOfRange,
    InvalidData,
    IOFailed,
    SettingsErr,
    MV5NoCapturedImage,
    MV5CapturedImage,
    MV5ForcedCapture,
    LiveMode,
    InvalidSerialNum,
    OldEEVersion,
    ThreadTailed,
    MV5Only,
    V500Only,
    MV5InvalidImageNum,
    MV52XOnly,
    MV5CaptureBarcode,
    MV5BCOnly,
    AllocateMemoryFailed,
    IncorrectImageWidth,
    NoInverseImage,
    AutoCaptureOnly,
    ACBlackLargerWhite,
    ACWhiteLarger255,
    ACBlackSmaller0,
    V300LCInitFailed,
    InitFailFingerPresent,
    DeviceParseFailed,
    USB2HubRequired,
    MinimumOSNotMet,
    USB2ScannerOnly,
    NotSupported,
    OwnedByAnotherProcess = 37,
  }

  /// <summary>
  /// Every value is explicit, so member order does not matter, but each number must stay as the
  /// driver expects.
  /// </summary>
  public enum UsbSetting
  {
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
    /// <summary>
    /// No member has the value 5, so casting 5 gives an unnamed UsbSetting.
    /// </summary>
    Option6 = 6,
    Option7 = 7,
    Option8 = 8,
    Option9 = 9,
    Option10 = 10,
    Option11 = 11,
    Option12 = 12,
    Option13 = 13,
    Option14 = 14,
    Option15 = 15,
    Option16 = 16,
    Option17 = 17,
    /// <summary>
    /// The numbers jump from 17 to 48; no member has 18 through 47.
    /// </summary>
    Option48 = 48,
    Option49 = 49,
    Option50 = 50,
    Option51 = 51,
    Option52 = 52,
  }

  public enum PollId
  {
    Slot0,
    Slot1,
    Slot2,
    Slot3,
    /// <summary>
    /// Slot3Alias shares the value 3 with Slot3, so ToString on 3 may return either name.
    /// </summary>
    Slot3Alias = 3,
  }

  /// <summary>
  /// Values are 0, 1 and 2 in declaration order; the driver writes one of them through
  /// USB_GetFingerDetectStatus.
  /// </summary>
  public enum FingerDetectStatus
  {
    NotDetected,
    Detected,
    Pending,
  }

  /// <summary>
  /// The layout must match the native struct byte for byte. Pack = 4 matters once pointers are 8
  /// bytes wide.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 4)]
  public struct CapturedImage
  {
    public nint Handle;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 4)]
  public struct BarcodeData
  {
    /// <summary>
    /// On 64-bit this struct is 8 + 4 = 12 bytes under Pack = 4; default alignment would pad it to
    /// 16, so the driver would see a different size.
    /// </summary>
    private nint dataPointer;
    private int dataLength;
  }

  /// <summary>
  /// Without UnmanagedFunctionPointer, these delegates use the platform default calling convention,
  /// which is stdcall on x86; the driver must call them that way.
  /// </summary>
  public delegate void CallbackHandler(nint nullFunction);

  /// <summary>
  /// A bool parameter in a delegate is also marshaled as a 4-byte BOOL, so the driver must pass a
  /// 32-bit value.
  /// </summary>
  public delegate void AutoCaptureHandler(bool reason);

  public delegate void LiveImageReadyHandler(nint nullFunction);

  public delegate void FingerDetectHandler(bool detected);
}

public sealed partial class SignaturePadForm : Form
{
  private Button button1;
  private Button button2;
  private Button button3;
  private Button button4;
  private GroupBox groupBox1;
  private ComboBox comboBox1;
  private ComboBox comboBox2;
  private Button button5;
  private Button button6;
  private Button button7;
  private ComboBox comboBox3;
  private Label label1;
  /// <summary>
  /// Placed inside groupBox2 at 8,20 with a 320 by 160 area.
  /// </summary>
  private SigPlusNET sigPlus;
  private Button button8;
  private Button button9;
  private GroupBox groupBox2;
  private TableLayoutPanel tableLayoutPanel;
  private Panel panel1;
  private Panel panel2;
  public Image ImagePreview;
  private IContainer components = null;
  /// <summary>
  /// Holds its stored starting value only until the constructor's last line replaces it.
  /// </summary>
  private int padSetting = ResourceStore.dik(31368);

  public SignaturePadForm(int padType)
  {
    // InitializeComponent() runs before sigPlus is used, because sigPlus has no initializer.
    InitializeComponent();
    // The single SignWidth number goes to the COM port, the tablet type and comboBox3's text, and
    // both sigPlus setters run before SetTabletState.
    int setting = DordeVex.Properties.Settings.Default.SignWidth;
    sigPlus.SetTabletComPort(setting);
    sigPlus.SetTabletType(setting);
    comboBox3.Text = setting.ToString();
    sigPlus.SetTabletState(ResourceStore.dik(31372));
    // padSetting is assigned last and holds the value sigPlus was given.
    padSetting = setting;
  }

  protected override void Dispose(bool disposing)
  {
    // The same release rule as in MainForm: components are released when disposing and present,
    // and otherwise the stored byte decides.
    bool release = disposing ? components != null : (byte)ResourceStore.dik(30828) == 0;
    if (release)
      components.Dispose();
    base.Dispose(disposing);
  }


  /// <summary>
  /// Uses absolute bounds with no layout suspension. The vertical stack is worked out by hand:
  /// groupBox2 spans 8 to 202, groupBox1 spans 208 to 292 and tableLayoutPanel spans 298 to 365,
  /// each 6 pixels apart, leaving 14 below inside the 379-pixel client height.
  /// </summary>
  private void InitializeComponent()
  {
    button1 = new Button();
    button2 = new Button();
    button3 = new Button();
    button4 = new Button();
    groupBox1 = new GroupBox();
    comboBox1 = new ComboBox();
    comboBox2 = new ComboBox();
    button5 = new Button();
    button6 = new Button();
    button7 = new Button();
    comboBox3 = new ComboBox();
    label1 = new Label();
    sigPlus = new SigPlusNET();
    button8 = new Button();
    button9 = new Button();
    groupBox2 = new GroupBox();
    tableLayoutPanel = new TableLayoutPanel();
    panel1 = new Panel();
    panel2 = new Panel();
    sigPlus.SetBounds(8, 20, 320, 160);
    groupBox2.Controls.Add(sigPlus);
    groupBox2.SetBounds(8, 8, 342, 194);
    label1.SetBounds(8, 20, 100, 20);
    comboBox1.SetBounds(114, 20, 150, 21);
    comboBox2.SetBounds(270, 20, 150, 21);
    comboBox3.SetBounds(8, 47, 150, 21);
    button5.SetBounds(164, 47, 75, 23);
    button6.SetBounds(245, 47, 75, 23);
    button7.SetBounds(326, 47, 75, 23);
    groupBox1.Controls.AddRange(new Control[] { label1, comboBox1, comboBox2, comboBox3, button5, button6, button7 });
    groupBox1.SetBounds(8, 208, 434, 84);
    button1.SetBounds(8, 8, 75, 23);
    button2.SetBounds(89, 8, 75, 23);
    button3.SetBounds(170, 8, 75, 23);
    button4.SetBounds(251, 8, 75, 23);
    panel1.Controls.AddRange(new Control[] { button1, button2, button3, button4 });
    panel1.SetBounds(8, 8, 340, 45);
    button8.SetBounds(8, 8, 75, 23);
    button9.SetBounds(89, 8, 75, 23);
    panel2.Controls.AddRange(new Control[] { button8, button9 });
    panel2.SetBounds(354, 8, 178, 45);
    tableLayoutPanel.Controls.AddRange(new Control[] { panel1, panel2 });
    tableLayoutPanel.SetBounds(8, 298, 546, 67);
    this.Controls.AddRange(new Control[] { groupBox2, groupBox1, tableLayoutPanel });
    this.ClientSize = new System.Drawing.Size(568, 379);
  }
}

public sealed partial class DeviceSetupForm : Form
{
  private IContainer components = null;
  private Label label1;
  private Button button1;
  private Button button2;
  private ProgressBar progressBar;
  /// <summary>
  /// A fresh object per form, so a lock on it only orders work within this one form instance.
  /// </summary>
  private object syncLock = new object();
  private ReaderSnapshot readerSnapshot = null;
  private CardConnection cardConnection = null;
  public TorreLin_LocalSettings LocalSettings;
  private TorreLin_Settings settings;
  private DataRow dataRow;
  public EncodeDevice SelectedDevice;
  public SmartCardType SelectedSmartCard;
  public string SourceName;
  /// <summary>
  /// Any nonzero stored number makes this true; only 0 gives false.
  /// </summary>
  private bool stateFlag = ResourceStore.dik(31980) != 0;
  /// <summary>
  /// Overwritten by the constructor's first statement, so the stored value lasts only while the
  /// field initializers run.
  /// </summary>
  private SourceKind sourceKind = (SourceKind)ResourceStore.dik(31984);
  /// <summary>
  /// Both lists start empty; the constructor picks from LocalSettings arrays and adds nothing to
  /// them.
  /// </summary>
  public ArrayList Devices = new ArrayList();
  public ArrayList SmartCards = new ArrayList();
  private bool resultFlag = ResourceStore.dik(31988) != 0;

  /// <summary>
  /// localSettings must not be null, and its EncodeDevices and SmartCardTypes arrays must exist, or
  /// reading Length throws NullReferenceException.
  /// </summary>
  public DeviceSetupForm(TorreLin_LocalSettings localSettings, TorreLin_Settings settings, string sourceName, DataRow dataRow, SourceKind kind)
  {
    // The arguments are stored before InitializeComponent() runs, so anything InitializeComponent() reads from these fields
    // already holds the passed values.
    sourceKind = kind;
    this.settings = settings;
    this.dataRow = dataRow;
    SourceName = sourceName;
    LocalSettings = localSettings;

    InitializeComponent();

    // The stored start must be 0 or more and the stored step above zero; a step of 0 would repeat
    // the same index without end.
    EncodeDevice[] devices = LocalSettings.EncodeDevices;
    // The loop never breaks. When several devices match, the last one wins. When none match,
    // SelectedDevice keeps its previous value.
    for (int index = ResourceStore.dik(31992); index < devices.Length; index += ResourceStore.dik(32000))
    {
      EncodeDevice device = devices[index];
      // String == compares content ordinally and case-sensitively, so "A1" and "a1" differ, and a
      // null Name matches only a null setting. If the stored number is 0, the test below passes
      // exactly when matches is true; if it is 1, it passes exactly when matches is false.
      bool matches = device.Name == LocalSettings.EncodeDevice;
      // The match result, as 0 or 1, is compared with a stored number, and the test passes
      // whenever the two differ.
      if ((matches ? 1 : 0) != ResourceStore.dik(31996))
        SelectedDevice = device;
    }

    // Same loop rules as for devices; if no card matches, SelectedSmartCard keeps whatever it held
    // before.
    SmartCardType[] cardTypes = LocalSettings.SmartCardTypes;
    for (int index = ResourceStore.dik(32004); index < cardTypes.Length; index += ResourceStore.dik(32044))
    {
      SmartCardType cardType = cardTypes[index];
      // kind is compared by its int value against stored numbers. At most one branch runs per
      // card, and each compares the card against a different LocalSettings value.
      if (((int)kind == ResourceStore.dik(32008) ? 1 : 0) != ResourceStore.dik(32012))
      {
        // The encode card setting is used in this branch, the re-encode setting in the next and
        // the read setting in the last; a kind that passes none of the three tests leaves the card
        // untouched.
        bool matches = cardType.Name == LocalSettings.EncodeCardType;
        if ((matches ? 1 : 0) != ResourceStore.dik(32016))
          SelectedSmartCard = cardType;
      }
      else if (((int)kind == ResourceStore.dik(32020) ? 1 : 0) != ResourceStore.dik(32024))
      {
        bool matches = cardType.Name == LocalSettings.ReEncodeCardType;
        if ((matches ? 1 : 0) != ResourceStore.dik(32028))
          SelectedSmartCard = cardType;
      }
      else if (((int)kind == ResourceStore.dik(32032) ? 1 : 0) != ResourceStore.dik(32036))
      {
        bool matches = cardType.Name == LocalSettings.ReadCardType;
        if ((matches ? 1 : 0) != ResourceStore.dik(32040))
          SelectedSmartCard = cardType;
      }
    }
  }

  /// <summary>
  /// Nested and private, so only code inside DeviceSetupForm can name this delegate type.
  /// </summary>
  private delegate void CardStateChangedHandler(uint ReaderState, ByteBuffer CardAtr);

  protected override void Dispose(bool disposing)
  {
    bool release = disposing ? components != null : (byte)ResourceStore.dik(31376) == 0;
    if (release)
      components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// The numbers are explicit because the constructor compares kind by int value; renumbering a
  /// member changes which card setting is used.
  /// </summary>
  public enum SourceKind
  {
    /// <summary>
    /// Primary is 0, which is also the default of an unassigned SourceKind.
    /// </summary>
    Primary = 0,
    Secondary = 1,
    Tertiary = 2,
  }

  /// <summary>
  /// Lays everything out in one row: label1 spans 8 to 108, progressBar 114 to 314, button1 320 to
  /// 395 and button2 401 to 476, each 6 apart, leaving 14 pixels inside the 490-wide client area.
  /// </summary>
  private void InitializeComponent()
  {
    label1 = new Label();
    button1 = new Button();
    button2 = new Button();
    progressBar = new ProgressBar();
    label1.SetBounds(8, 8, 100, 20);
    progressBar.SetBounds(114, 8, 200, 23);
    button1.SetBounds(320, 8, 75, 23);
    button2.SetBounds(401, 8, 75, 23);
    this.Controls.AddRange(new Control[] { label1, progressBar, button1, button2 });
    this.ClientSize = new System.Drawing.Size(490, 200);
  }
}
